// Stand-in for the C1.C1Pdf document (C1PdfDocument), holding only the members the analytics window
// calls. A minimal PDF writer: Letter pages measured in points from the top left; text is set in the
// PDF's built-in Helvetica (bold for bold fonts) and wrapped to its rectangle, images are embedded as
// JPEG, rectangles are stroked with the pen's colour and width.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace C1.C1Pdf
{
	public class C1PdfDocument
	{
		private const float PageWidth = 612, PageHeight = 792;
		private List<StringBuilder> _pages = new List<StringBuilder>();
		private List<byte[]> _images = new List<byte[]>();
		private List<Size> _imageSizes = new List<Size>();

		public C1PdfDocument()
		{
			Clear();
		}

		public RectangleF PageRectangle
		{
			// The page is always Letter portrait here, 612 by 792 points, while the library's
			// PageRectangle follows the document's paper size and orientation.
			get { return new RectangleF(0, 0, PageWidth, PageHeight); }
		}

		/// <summary>Starts over with one empty page.</summary>
		public void Clear()
		{
			_pages.Clear();
			_images.Clear();
			_imageSizes.Clear();
			NewPage();
		}

		public void NewPage()
		{
			_pages.Add(new StringBuilder());
		}

		private StringBuilder Page
		{
			get { return _pages[_pages.Count - 1]; }
		}

		private static string N(double Value)
		{
			return Value.ToString("0.###", CultureInfo.InvariantCulture);
		}

		private static string Rgb(Color C)
		{
			return N(C.R / 255.0) + " " + N(C.G / 255.0) + " " + N(C.B / 255.0);
		}

		/// <summary>
		/// The text is always set in Helvetica or Helvetica-Bold, whatever the font's family, and
		/// characters above 255 print as '?'; the library draws the text in the font it is given.
		/// </summary>
		public void DrawString(string Text, Font Font, Brush Brush, RectangleF Rect)
		{
			float size = Font.SizeInPoints, lineHeight = size * 1.2f;
			SolidBrush solid = Brush as SolidBrush;
			Page.Append("BT /").Append(Font.Bold ? "F2 " : "F1 ").Append(N(size)).Append(" Tf ").Append(Rgb(solid != null ? solid.Color : Color.Black)).Append(" rg\n");
			float y = Rect.Top + size;
			using (Bitmap b = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(b))
			{
				g.PageUnit = GraphicsUnit.Point;
				foreach (string paragraph in Text.Replace("\r", "").Split('\n'))
				{
					// Words go on the line while it fits the rectangle's width.
					string line = "";
					foreach (string word in paragraph.Split(' '))
					{
						string longer = line == "" ? word : line + " " + word;
						if (line != "" && g.MeasureString(longer, Font).Width > Rect.Width)
						{
							TextLine(Rect.Left, y, line);
							y += lineHeight;
							longer = word;
						}
						line = longer;
					}
					TextLine(Rect.Left, y, line);
					y += lineHeight;
				}
			}
			Page.Append("ET\n");
		}

		private void TextLine(float X, float Y, string Line)
		{
			StringBuilder s = new StringBuilder();
			foreach (char c in Line)
			{
				if (c == '(' || c == ')' || c == '\\')
					s.Append('\\');
				s.Append(c < 256 ? c : '?');
			}
			Page.Append("1 0 0 1 ").Append(N(X)).Append(' ').Append(N(PageHeight - Y)).Append(" Tm (").Append(s).Append(") Tj\n");
		}

		public void DrawImage(Image Image, RectangleF Rect)
		{
			using (Bitmap flat = new Bitmap(Image.Width, Image.Height, PixelFormat.Format24bppRgb))
			using (MemoryStream jpeg = new MemoryStream())
			{
				using (Graphics g = Graphics.FromImage(flat))
				{
					g.Clear(Color.White);
					g.DrawImage(Image, 0, 0, Image.Width, Image.Height);
				}
				flat.Save(jpeg, ImageFormat.Jpeg);
				_images.Add(jpeg.ToArray());
				_imageSizes.Add(flat.Size);
			}
			Page.Append("q ").Append(N(Rect.Width)).Append(" 0 0 ").Append(N(Rect.Height)).Append(' ').Append(N(Rect.Left)).Append(' ').Append(N(PageHeight - Rect.Bottom)).Append(" cm /Im").Append(_images.Count).Append(" Do Q\n");
		}

		public void DrawRectangle(Pen Pen, RectangleF Rect)
		{
			Page.Append(Rgb(Pen.Color)).Append(" RG ").Append(N(Pen.Width)).Append(" w ").Append(N(Rect.Left)).Append(' ').Append(N(PageHeight - Rect.Bottom)).Append(' ').Append(N(Rect.Width)).Append(' ').Append(N(Rect.Height)).Append(" re S\n");
		}

		/// <summary>
		/// Objects: 1 catalog, 2 page tree, 3 and 4 fonts, 5 resources, then the images, then a
		/// page and its content for each page.
		/// </summary>
		public void Save(string FileName)
		{
			Encoding latin1 = Encoding.GetEncoding(28591);
			int firstPage = 6 + _images.Count;
			List<long> offsets = new List<long>();
			using (FileStream f = new FileStream(FileName, FileMode.Create))
			{
				Action<string> write = delegate(string s) { byte[] b = latin1.GetBytes(s); f.Write(b, 0, b.Length); };
				Action<string> obj = delegate(string s) { offsets.Add(f.Position); write(offsets.Count + " 0 obj\n" + s + "\nendobj\n"); };
				write("%PDF-1.4\n");
				obj("<< /Type /Catalog /Pages 2 0 R >>");
				StringBuilder kids = new StringBuilder();
				for (int i = 0; i < _pages.Count; i++)
					kids.Append(firstPage + 2 * i).Append(" 0 R ");
				obj("<< /Type /Pages /Kids [" + kids + "] /Count " + _pages.Count + " /MediaBox [0 0 " + N(PageWidth) + " " + N(PageHeight) + "] >>");
				obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
				obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
				StringBuilder images = new StringBuilder();
				for (int i = 0; i < _images.Count; i++)
					images.Append("/Im").Append(i + 1).Append(' ').Append(6 + i).Append(" 0 R ");
				obj("<< /Font << /F1 3 0 R /F2 4 0 R >> /XObject << " + images + ">> >>");
				for (int i = 0; i < _images.Count; i++)
				{
					offsets.Add(f.Position);
					write(offsets.Count + " 0 obj\n<< /Type /XObject /Subtype /Image /Width " + _imageSizes[i].Width + " /Height " + _imageSizes[i].Height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + _images[i].Length + " >>\nstream\n");
					f.Write(_images[i], 0, _images[i].Length);
					write("\nendstream\nendobj\n");
				}
				foreach (StringBuilder page in _pages)
				{
					obj("<< /Type /Page /Parent 2 0 R /Resources 5 0 R /Contents " + (offsets.Count + 2) + " 0 R >>");
					obj("<< /Length " + latin1.GetByteCount(page.ToString()) + " >>\nstream\n" + page + "endstream");
				}
				long xref = f.Position;
				StringBuilder table = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
				foreach (long offset in offsets)
					table.Append(offset.ToString("D10")).Append(" 00000 n \n");
				write(table + "trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			}
		}
	}
}
