// Stand-in for the C1.Win.C1TrueDBGrid grid (C1TrueDBGrid), holding only the members the analytics
// window's CYNENIAGrid calls. A read-only DataGridView that shows a DataView with one column per
// data column, and writes the rows it shows, in the visible columns, to an Excel 2003 XML
// spreadsheet (SpreadsheetML) file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace C1.Win.C1TrueDBGrid
{
	public class C1TrueDBGrid : DataGridView
	{
		public C1TrueDBGrid()
		{
			AutoGenerateColumns = false;
			ReadOnly = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			RowHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			BackgroundColor = System.Drawing.SystemColors.Window;
		}

		/// <summary>
		/// Shows the view: column i is the view's data column i, headed by its Caption.
		/// </summary>
		public void SetDataBinding(DataView View)
		{
			Columns.Clear();
			foreach (DataColumn c in View.Table.Columns)
			{
				DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
				column.Name = c.ColumnName;
				column.DataPropertyName = c.ColumnName;
				column.HeaderText = c.Caption;
				Columns.Add(column);
			}
			DataSource = View;
		}

		/// <summary>
		/// Writes the header texts and the shown rows of the visible columns.
		/// Numbers are written as numbers, everything else as the text the grid shows.
		/// </summary>
		public void ExportToExcel(string FileName)
		{
			const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			using (XmlWriter w = XmlWriter.Create(FileName, settings))
			{
				w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
				w.WriteStartElement("Workbook", ss);
				w.WriteAttributeString("xmlns", "ss", null, ss);
				w.WriteStartElement("", "Worksheet", ss);
				w.WriteAttributeString("ss", "Name", ss, "Sheet1");
				w.WriteStartElement("", "Table", ss);
				List<DataGridViewColumn> shown = new List<DataGridViewColumn>();
				foreach (DataGridViewColumn c in Columns)
					if (c.Visible)
						shown.Add(c);
				w.WriteStartElement("", "Row", ss);
				foreach (DataGridViewColumn c in shown)
					Cell(w, "String", c.HeaderText);
				w.WriteEndElement();
				foreach (DataGridViewRow row in Rows)
				{
					w.WriteStartElement("", "Row", ss);
					foreach (DataGridViewColumn c in shown)
					{
						object value = row.Cells[c.Index].Value;
						if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
							Cell(w, "Number", Convert.ToString(value, CultureInfo.InvariantCulture));
						else
							Cell(w, "String", Convert.ToString(row.Cells[c.Index].FormattedValue));
					}
					w.WriteEndElement();
				}
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
		}

		private static void Cell(XmlWriter w, string Type, string Text)
		{
			const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
			w.WriteStartElement("", "Cell", ss);
			w.WriteStartElement("", "Data", ss);
			w.WriteAttributeString("ss", "Type", ss, Type);
			w.WriteString(Text);
			w.WriteEndElement();
			w.WriteEndElement();
		}
	}
}
