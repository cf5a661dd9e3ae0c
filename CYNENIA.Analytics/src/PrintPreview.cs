/*
 * Previews and prints a report through a PrintDocument whose two handlers share the _row cursor.
 * BeginPrint resets the cursor to 0. Each PrintPage call draws rows from the cursor until the
 * margin area is full, then asks for another page while rows remain. Because _row is 0 only before
 * any row is drawn, it also marks the first page, which alone gets the title and chart. Every page
 * repeats the captions of the visible columns, which split the width evenly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CYNENIA.Analytics
{
    /// <summary>
    /// Print preview of the shown report: its title, the chart image (when there is one) and the
    /// grid's rows, one line per row under the captions of the visible columns. Rows that do not
    /// fit go on the next pages.
    /// </summary>
    public class PrintPreview : System.Windows.Forms.PrintPreviewDialog
    {
        private DataTable _table;
        private Image _chart;
        private string[] _captions;
        private bool[] _visibleColumns;
        private string _title;
        private int _row;
        private PrintDocument _document;

        public PrintPreview(DataTable Table, Image Chart, string[] Captions, bool[] VisibleColumns, string Title)
        {
            _table = Table;
            _chart = Chart;
            _captions = Captions;
            _visibleColumns = VisibleColumns;
            _title = Title;

            _document = new PrintDocument();
            _document.DocumentName = Title;
            _document.BeginPrint += new PrintEventHandler(document_BeginPrint);
            _document.PrintPage += new PrintPageEventHandler(document_PrintPage);

            this.Document = _document;
            this.Text = "Print preview - " + Title;
            this.ClientSize = new Size(800, 700);
        }

        private void document_BeginPrint(object sender, PrintEventArgs e)
        {
            // Runs at the start of every print run, so printing after a preview, or previewing
            // again, starts from the first row and shows the title again.
            _row = 0;
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF area = e.MarginBounds;
            float y = area.Top;

            using (Font titleFont = new Font("Arial", 14, FontStyle.Bold))
            using (Font headerFont = new Font("Arial", 8, FontStyle.Bold))
            using (Font font = new Font("Arial", 8))
            {
                // The first page carries the title and the chart, scaled to the page width and
                // to at most half of its height.
                if (_row == 0)
                {
                    g.DrawString(_title, titleFont, Brushes.Black, area.Left, y);
                    y += titleFont.GetHeight(g) + 10;

                    if (_chart != null)
                    {
                        // Fits both limits: a 1000x400 chart on a 650x900 area gives min(0.65, 450
                        // / 400 = 1.125) = 0.65, so the chart is drawn 650x260.
                        float scale = Math.Min(area.Width / _chart.Width, area.Height / 2 / _chart.Height);
                        RectangleF chartRect = new RectangleF(area.Left, y, _chart.Width * scale, _chart.Height * scale);
                        g.DrawImage(_chart, chartRect);
                        y = chartRect.Bottom + 10;
                    }
                }

                int[] columns = VisibleColumnIndexes();
                // With no visible column, printing stops after the title and chart even when the
                // table has rows. This also keeps the width from being divided by zero and a null
                // table from being read.
                if (columns.Length == 0)
                {
                    e.HasMorePages = false;
                    return;
                }

                float width = area.Width / columns.Length;
                float lineHeight = font.GetHeight(g) + 4;
                // Keeps each cell on one line, cut with an ellipsis when it is wider than its
                // column.
                StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
                format.Trimming = StringTrimming.EllipsisCharacter;

                for (int c = 0; c < columns.Length; c++)
                {
                    g.DrawString(_captions[columns[c]], headerFont, Brushes.Black, new RectangleF(area.Left + c * width, y, width, lineHeight), format);
                }
                y += lineHeight;
                g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
                y += 2;

                // A row is drawn only if it fits whole: with a lineHeight of 16 and 30 points
                // left, one row is drawn and the remaining 14 points stay empty.
                while (_row < _table.Rows.Count && y + lineHeight <= area.Bottom)
                {
                    for (int c = 0; c < columns.Length; c++)
                    {
                        g.DrawString(Convert.ToString(_table.Rows[_row][columns[c]]), font, Brushes.Black, new RectangleF(area.Left + c * width, y, width, lineHeight), format);
                    }
                    y += lineHeight;
                    _row++;
                }
            }

            // A table with zero rows gives a single page.
            e.HasMorePages = _row < _table.Rows.Count;
        }

        /// <summary>
        /// The columns shown in the grid. A report without a grid (the dashboard) has none.
        /// </summary>
        private int[] VisibleColumnIndexes()
        {
            System.Collections.Generic.List<int> columns = new System.Collections.Generic.List<int>();
            if (_table != null && _captions != null && _visibleColumns != null)
            {
                // Only indexes present in the table, the captions and the flags alike are taken,
                // so arrays shorter than the table leave the extra columns out.
                for (int i = 0; i < _table.Columns.Count && i < _captions.Length && i < _visibleColumns.Length; i++)
                {
                    if (_visibleColumns[i])
                    {
                        columns.Add(i);
                    }
                }
            }
            return columns.ToArray();
        }
    }
}
