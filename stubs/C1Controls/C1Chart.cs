// Stand-in for the C1.Win.C1Chart chart control (C1Chart and the chart area, axes, groups, series,
// labels and legend objects and enums it hands out), holding only the members the analytics window
// calls. It is a plain renderer drawn with GDI+: line (XYPlot), bar, pie and Gantt series, the axes
// with their value labels, grid lines and titles, the attached labels and the legend. PropBag (the
// designer's saved layout) is kept as it is and not read. GetImage returns a Bitmap of the chart
// drawn at the control's size, not a Metafile: Mono's GDI+ (libgdiplus) can neither record nor play
// back metafiles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// Only four chart types exist here. The library's Chart2DTypeEnum also has types such as Area,
	/// Step, Polar and Radar.
	/// </summary>
	public enum Chart2DTypeEnum { XYPlot, Bar, Pie, Gantt }
	public enum BorderStyleEnum { None, Inset }
	public enum TickMarksEnum { Outside, None }
	public enum TickLabelsEnum { NextToAxis, None }
	public enum CompassEnum { South, North, East, West }
	public enum LinePatternEnum { Solid, Dash }
	public enum FormatEnum { NumericGeneral, DateHourMin }
	public enum SymbolShapeEnum { Box, None }
	public enum AnnotationMethodEnum { Values, ValueLabels }
	public enum AlignHorzEnum { Center, Left }
	public enum AttachMethodEnum { DataIndex }
	/// <summary>
	/// This stub has only Center and Radial. The library's LabelCompassEnum also has directions
	/// such as North, East, South and West, which place a label beside its point.
	/// </summary>
	public enum LabelCompassEnum { Center, Radial }
	public enum GradientStyleEnum { None }

	public class Border
	{
		public BorderStyleEnum BorderStyle;
		public Color Color;
		public int Thickness;
	}

	public class Style
	{
		private Border _border = new Border();
		public Border Border { get { return _border; } }
		public Font Font;
		public AlignHorzEnum HorizontalAlignment;
		public Color BackColor;
		public Color ForeColor;
		public GradientStyleEnum GradientStyle;
	}

	public class PlotArea
	{
		public Color BackColor = Color.White;
		public Color ForeColor;
		public bool Boxed;
	}

	public class GridLines
	{
		public bool AutoSpace;
		public Color Color;
		public LinePatternEnum Pattern;
		public bool Visible;
	}

	public class ValueLabel
	{
		public double NumericValue;
		public string Text;
	}

	public class ValueLabelsCollection : List<ValueLabel>
	{
		public void Add(double Value, string Text)
		{
			ValueLabel l = new ValueLabel();
			l.NumericValue = Value;
			l.Text = Text;
			Add(l);
		}
	}

	/// <summary>
	/// Setting Min, Max, UnitMajor or UnitMinor turns the matching Auto flag off. While a flag is
	/// on, drawing takes that value from the data and stores it here.
	/// </summary>
	public class Axis
	{
		private double _min, _max, _unitMajor = 1, _unitMinor = 1;
		public bool AutoMin = true, AutoMax = true, AutoMajor = true, AutoMinor = true;
		public Color ForeColor = Color.Black;
		public TickMarksEnum TickMajor, TickMinor;
		public TickLabelsEnum TickLabels;
		public CompassEnum Compass;
		public int Thickness = 1;
		public bool Reversed;
		public string Text = "";
		public FormatEnum AnnoFormat;
		public string AnnoFormatString = "";
		public AnnotationMethodEnum AnnoMethod;
		public int AnnotationRotation;
		public double Origin;
		private GridLines _gridMajor = new GridLines(), _gridMinor = new GridLines();
		private ValueLabelsCollection _valueLabels = new ValueLabelsCollection();

		public double Min { get { return _min; } set { _min = value; AutoMin = false; } }
		public double Max { get { return _max; } set { _max = value; AutoMax = false; } }
		public double UnitMajor { get { return _unitMajor; } set { _unitMajor = value; AutoMajor = false; } }
		public double UnitMinor { get { return _unitMinor; } set { _unitMinor = value; AutoMinor = false; } }
		public GridLines GridMajor { get { return _gridMajor; } }
		public GridLines GridMinor { get { return _gridMinor; } }
		public ValueLabelsCollection ValueLabels { get { return _valueLabels; } }

		/// <summary>Fixes the range and units for drawing from the data range Lo..Hi.</summary>
		internal void Resolve(double Lo, double Hi, bool Slotted)
		{
			if (Lo > Hi)
			{
				Lo = 0;
				Hi = 1;
			}
			double min = AutoMin ? Lo : _min, max = AutoMax ? Hi : _max;
			// A slotted axis (bars, Gantt rows) has room for a single value.
			if (max < min || (max == min && !Slotted))
				max = min + 1;
			if (AutoMajor)
				_unitMajor = NiceUnit((max - min) / 6);
			if (AutoMin)
				min = Math.Floor(min / _unitMajor) * _unitMajor;
			if (AutoMax)
				max = Math.Ceiling(max / _unitMajor) * _unitMajor;
			if (AutoMinor)
				_unitMinor = _unitMajor / 2;
			_min = min;
			_max = max;
		}

		private double NiceUnit(double Raw)
		{
			if (!(Raw > 0))
				return 1;
			if (AnnoFormat == FormatEnum.DateHourMin)
			{
				// Steps in days: 1, 5, 15, 30 minutes; 1, 2, 3, 6, 12 hours; 1, 2, 7 days.
				foreach (double step in new double[] { 1 / 1440.0, 5 / 1440.0, 15 / 1440.0, 30 / 1440.0, 1 / 24.0, 2 / 24.0, 3 / 24.0, 6 / 24.0, 0.5, 1, 2, 7 })
					if (step >= Raw)
						return step;
				return Math.Ceiling(Raw / 7) * 7;
			}
			double p = Math.Pow(10, Math.Floor(Math.Log10(Raw)));
			foreach (double m in new double[] { 1, 2, 5 })
				if (m * p >= Raw)
					return m * p;
			return 10 * p;
		}

		internal string Format(double Value)
		{
			if (AnnoFormat == FormatEnum.DateHourMin)
				return DateTime.FromOADate(Value).ToString("g");
			if (AnnoFormatString != "")
				return Value.ToString(AnnoFormatString);
			return Math.Round(Value, 10).ToString();
		}
	}

	public class Area
	{
		private Style _style = new Style();
		private PlotArea _plotArea = new PlotArea();
		private Axis _axisX = new Axis(), _axisY = new Axis();
		/// <summary>Swaps the axes: X runs up the left side, Y along the bottom.</summary>
		public bool Inverted;
		public Style Style { get { return _style; } }
		public PlotArea PlotArea { get { return _plotArea; } }
		public Axis AxisX { get { return _axisX; } }
		public Axis AxisY { get { return _axisY; } }
	}

	public class Legend
	{
		private Style _style = new Style();
		public Style Style { get { return _style; } }
		public bool Visible;
		public CompassEnum Compass = CompassEnum.East;
		public string Text = "";
	}

	public class AttachMethodData
	{
		public int GroupIndex, SeriesIndex, PointIndex;
	}

	public class Label
	{
		private AttachMethodData _attachMethodData = new AttachMethodData();
		public AttachMethodData AttachMethodData { get { return _attachMethodData; } }
		public AttachMethodEnum AttachMethod;
		public string Text = "";
		public LabelCompassEnum Compass;
		public bool Connected;
		/// <summary>
		/// Offset is used only for radial pie labels here, where it widens the gap between the
		/// label and the slice edge.
		/// </summary>
		public int Offset;
		public bool Visible;
	}

	public class LabelsCollection : List<Label>
	{
		public void RemoveAll()
		{
			Clear();
		}

		public Label AddNewLabel()
		{
			Label l = new Label();
			Add(l);
			return l;
		}
	}

	public class ChartLabels
	{
		private LabelsCollection _labelsCollection = new LabelsCollection();
		private Style _defaultLabelStyle = new Style();
		public LabelsCollection LabelsCollection { get { return _labelsCollection; } }
		public Style DefaultLabelStyle { get { return _defaultLabelStyle; } }
	}

	/// <summary>
	/// One array of a series' values (X, Y or Y1): numbers or DateTimes; an entry never set is
	/// null and not drawn.
	/// </summary>
	public class ChartDataArray
	{
		private C1Chart _chart;
		private object[] _values = new object[0];

		internal ChartDataArray(C1Chart Chart)
		{
			_chart = Chart;
		}

		public int Length
		{
			get { return _values.Length; }
			set
			{
				Array.Resize(ref _values, value);
				_chart.Changed();
			}
		}

		public object this[int Index]
		{
			get { return _values[Index]; }
			set
			{
				_values[Index] = value;
				_chart.Changed();
			}
		}

		public void CopyDataIn(Array Values)
		{
			_values = new object[Values.Length];
			Values.CopyTo(_values, 0);
			_chart.Changed();
		}

		/// <summary>The entry as a number (DateTimes as OLE dates), or NaN when it is unset.</summary>
		internal double Number(int Index)
		{
			if (Index >= _values.Length || _values[Index] == null)
				return double.NaN;
			if (_values[Index] is DateTime)
				return ((DateTime)_values[Index]).ToOADate();
			return Convert.ToDouble(_values[Index]);
		}
	}

	/// <summary>The series' X and Y arrays seen as PointF values.</summary>
	public class ChartDataPoints
	{
		private ChartDataSeries _series;

		internal ChartDataPoints(ChartDataSeries Series)
		{
			_series = Series;
		}

		public int Length
		{
			get { return _series.X.Length; }
			set
			{
				_series.X.Length = value;
				_series.Y.Length = value;
			}
		}

		public object this[int Index]
		{
			get
			{
				double x = _series.X.Number(Index), y = _series.Y.Number(Index);
				return double.IsNaN(x) || double.IsNaN(y) ? null : (object)new PointF((float)x, (float)y);
			}
			set
			{
				PointF p = (PointF)value;
				_series.X[Index] = p.X;
				_series.Y[Index] = p.Y;
			}
		}
	}

	public class SymbolStyle
	{
		public SymbolShapeEnum Shape;
	}

	public class LineStyle
	{
		public Color Color;
		public int Thickness = 1;
	}

	public class FillStyle
	{
		public Color Color1;
	}

	public class ChartDataSeries
	{
		private ChartDataArray _x, _y, _y1;
		private ChartDataPoints _pointData;
		private SymbolStyle _symbolStyle = new SymbolStyle();
		private LineStyle _lineStyle = new LineStyle();
		private FillStyle _fillStyle = new FillStyle();
		public string Label = "";

		internal ChartDataSeries(C1Chart Chart)
		{
			_x = new ChartDataArray(Chart);
			_y = new ChartDataArray(Chart);
			_y1 = new ChartDataArray(Chart);
			_pointData = new ChartDataPoints(this);
		}

		public ChartDataArray X { get { return _x; } }
		public ChartDataArray Y { get { return _y; } }
		public ChartDataArray Y1 { get { return _y1; } }
		public ChartDataPoints PointData { get { return _pointData; } }
		public SymbolStyle SymbolStyle { get { return _symbolStyle; } }
		public LineStyle LineStyle { get { return _lineStyle; } }
		public FillStyle FillStyle { get { return _fillStyle; } }

		public int Length
		{
			get { return Math.Max(_x.Length, _y.Length); }
		}
	}

	public class ChartDataSeriesCollection : List<ChartDataSeries>
	{
		private C1Chart _chart;

		internal ChartDataSeriesCollection(C1Chart Chart)
		{
			_chart = Chart;
		}

		public void RemoveAll()
		{
			Clear();
		}

		public ChartDataSeries AddNewSeries()
		{
			ChartDataSeries s = new ChartDataSeries(_chart);
			Add(s);
			return s;
		}
	}

	public class ChartData
	{
		private ChartDataSeriesCollection _seriesList;

		internal ChartData(C1Chart Chart)
		{
			_seriesList = new ChartDataSeriesCollection(Chart);
		}

		public ChartDataSeriesCollection SeriesList { get { return _seriesList; } }
	}

	public class PieProperties
	{
		public int OtherOffset;
		/// <summary>Angle in degrees, clockwise from 12 o'clock, where the first slice starts.</summary>
		public int Start;
	}

	public class GanttProperties
	{
		/// <summary>Bar thickness in percent of a row.</summary>
		public int Width = 80;
	}

	public class ChartGroup
	{
		private ChartData _chartData;
		private PieProperties _pie = new PieProperties();
		private GanttProperties _gantt = new GanttProperties();
		public Chart2DTypeEnum ChartType;

		internal ChartGroup(C1Chart Chart)
		{
			_chartData = new ChartData(Chart);
		}

		public ChartData ChartData { get { return _chartData; } }
		public PieProperties Pie { get { return _pie; } }
		public GanttProperties Gantt { get { return _gantt; } }
	}

	public class ChartGroups
	{
		private ChartGroup _group0;

		internal ChartGroups(C1Chart Chart)
		{
			_group0 = new ChartGroup(Chart);
		}

		/// <summary>
		/// The stub has no Group1. The library's ChartGroups holds two groups, Group0 and Group1,
		/// and index 1 returns the second one.
		/// </summary>
		public ChartGroup Group0 { get { return _group0; } }

		/// <summary>Only group 0 exists.</summary>
		public ChartGroup this[int Index]
		{
			get
			{
				if (Index != 0)
					throw new ArgumentOutOfRangeException("Index");
				return _group0;
			}
		}
	}

	public class C1Chart : Control, ISupportInitialize
	{
		private static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod, Color.MediumPurple, Color.Sienna, Color.DeepPink, Color.Teal };
		private Area _chartArea = new Area();
		private Legend _legend = new Legend();
		private ChartLabels _chartLabels = new ChartLabels();
		private ChartGroups _chartGroups;
		private bool _repaintPosted;
		private PointF _pieCenter;
		public string PropBag;

		public C1Chart()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.White;
			_chartGroups = new ChartGroups(this);
		}

		public Area ChartArea { get { return _chartArea; } }
		public Legend Legend { get { return _legend; } }
		public ChartLabels ChartLabels { get { return _chartLabels; } }
		public ChartGroups ChartGroups { get { return _chartGroups; } }

		/// <summary>
		/// Both do nothing here, so property changes between them repaint at once, through Changed,
		/// instead of waiting for EndInit.
		/// </summary>
		public void BeginInit() {}
		public void EndInit() {}

		/// <summary>A Bitmap of the chart drawn at the control's size (see the file header).</summary>
		public Image GetImage()
		{
			Bitmap image = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
			using (Graphics g = Graphics.FromImage(image))
				Draw(g, new Rectangle(0, 0, image.Width, image.Height));
			return image;
		}

		/// <summary>
		/// Data may change on another thread (the dashboard refresh): the repaint is posted to the
		/// control's own thread.
		/// </summary>
		internal void Changed()
		{
			if (IsHandleCreated && !_repaintPosted)
			{
				_repaintPosted = true;
				BeginInvoke(new MethodInvoker(delegate { _repaintPosted = false; Invalidate(); }));
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Draw(e.Graphics, ClientRectangle);
		}

		private Color SeriesColor(ChartDataSeries s, int Index, bool Fill)
		{
			Color c = Fill && !s.FillStyle.Color1.IsEmpty ? s.FillStyle.Color1 : s.LineStyle.Color;
			return c.IsEmpty ? Palette[Index % Palette.Length] : c;
		}

		private void Draw(Graphics g, Rectangle Bounds)
		{
			g.Clear(BackColor);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			ChartGroup group = _chartGroups.Group0;
			Rectangle area = Rectangle.Inflate(Bounds, -8, -8);
			if (_legend.Visible)
				area = DrawLegend(g, area, group);
			Dictionary<long, PointF> anchors = new Dictionary<long, PointF>();
			if (area.Width < 20 || area.Height < 20)
				return;
			if (group.ChartType == Chart2DTypeEnum.Pie)
				DrawPie(g, area, group, anchors);
			else
				DrawPlot(g, area, group, anchors);
			DrawLabels(g, group, anchors);
		}

		private Rectangle DrawLegend(Graphics g, Rectangle Area, ChartGroup Group)
		{
			Font font = _legend.Style.Font != null ? _legend.Style.Font : Font;
			List<ChartDataSeries> entries = Group.ChartData.SeriesList.FindAll(delegate(ChartDataSeries s) { return !string.IsNullOrEmpty(s.Label); });
			if (entries.Count == 0)
				return Area;
			float width = g.MeasureString(_legend.Text, font).Width;
			foreach (ChartDataSeries s in entries)
				width = Math.Max(width, 16 + g.MeasureString(s.Label, font).Width);
			int w = (int)width + 12, line = font.Height + 2;
			int h = (entries.Count + (_legend.Text != "" ? 1 : 0)) * line + 8;
			int x = _legend.Compass == CompassEnum.West ? Area.Left : Area.Right - w, y = Area.Top + (Area.Height - h) / 2;
			g.DrawRectangle(Pens.Gray, x, y, w, h);
			y += 4;
			if (_legend.Text != "")
			{
				g.DrawString(_legend.Text, font, Brushes.Black, x + 6, y);
				y += line;
			}
			bool fill = Group.ChartType != Chart2DTypeEnum.XYPlot;
			List<ChartDataSeries> all = Group.ChartData.SeriesList;
			foreach (ChartDataSeries s in entries)
			{
				using (Brush b = new SolidBrush(SeriesColor(s, all.IndexOf(s), fill)))
					g.FillRectangle(b, x + 6, y + (line - 10) / 2, 10, 10);
				g.DrawString(s.Label, font, Brushes.Black, x + 22, y);
				y += line;
			}
			if (_legend.Compass == CompassEnum.West)
				return Rectangle.FromLTRB(Area.Left + w + 8, Area.Top, Area.Right, Area.Bottom);
			return Rectangle.FromLTRB(Area.Left, Area.Top, Area.Right - w - 8, Area.Bottom);
		}

		private void DrawPie(Graphics g, Rectangle Area, ChartGroup Group, Dictionary<long, PointF> Anchors)
		{
			List<ChartDataSeries> list = Group.ChartData.SeriesList;
			double total = 0;
			foreach (ChartDataSeries s in list)
				for (int i = 0; i < s.Length; i++)
					if (s.Y.Number(i) > 0)
						total += s.Y.Number(i);
			float d = Math.Min(Area.Width, Area.Height) - 80;
			if (total <= 0 || d < 10)
				return;
			_pieCenter = new PointF(Area.X + Area.Width / 2f, Area.Y + Area.Height / 2f);
			float angle = Group.Pie.Start - 90;
			for (int si = 0; si < list.Count; si++)
				for (int i = 0; i < list[si].Length; i++)
				{
					double v = list[si].Y.Number(i);
					if (!(v > 0))
						continue;
					float sweep = (float)(v / total * 360);
					using (Brush b = new SolidBrush(SeriesColor(list[si], si, true)))
						g.FillPie(b, _pieCenter.X - d / 2, _pieCenter.Y - d / 2, d, d, angle, sweep);
					g.DrawPie(Pens.White, _pieCenter.X - d / 2, _pieCenter.Y - d / 2, d, d, angle, sweep);
					double mid = (angle + sweep / 2) * Math.PI / 180;
					Anchors[((long)si << 32) + i] = new PointF(_pieCenter.X + (float)Math.Cos(mid) * d / 2, _pieCenter.Y + (float)Math.Sin(mid) * d / 2);
					angle += sweep;
				}
		}

		/// <summary>
		/// Where a value sits along an axis, 0 to 1. Bars and Gantt rows sit in slots half a unit
		/// wide on each side of their X value.
		/// </summary>
		private static float Fraction(Axis A, double Value, bool Slotted)
		{
			double lo = A.Min - (Slotted ? 0.5 : 0), hi = A.Max + (Slotted ? 0.5 : 0);
			double f = (Value - lo) / (hi - lo);
			return (float)(A.Reversed ? 1 - f : f);
		}

		private List<KeyValuePair<double, string>> Annotations(Axis A, bool Slotted)
		{
			List<KeyValuePair<double, string>> list = new List<KeyValuePair<double, string>>();
			if (A.TickLabels == TickLabelsEnum.None)
				return list;
			double pad = Slotted ? 0.5 : 0;
			if (A.AnnoMethod == AnnotationMethodEnum.ValueLabels)
			{
				foreach (ValueLabel l in A.ValueLabels)
					if (l.NumericValue >= A.Min - pad && l.NumericValue <= A.Max + pad)
						list.Add(new KeyValuePair<double, string>(l.NumericValue, l.Text));
			}
			else
				foreach (double v in Steps(A, A.UnitMajor))
					list.Add(new KeyValuePair<double, string>(v, A.Format(v)));
			return list;
		}

		private static List<double> Steps(Axis A, double Unit)
		{
			List<double> list = new List<double>();
			if (Unit > 0 && (A.Max - A.Min) / Unit <= 500)
				for (int i = 0; A.Min + i * Unit <= A.Max + Unit * 1e-9; i++)
					list.Add(A.Min + i * Unit);
			return list;
		}

		private SizeF LabelExtent(Graphics g, string Text, int Rotation)
		{
			SizeF s = g.MeasureString(Text, Font);
			double r = Rotation * Math.PI / 180;
			return new SizeF((float)(s.Width * Math.Abs(Math.Cos(r)) + s.Height * Math.Abs(Math.Sin(r))), (float)(s.Width * Math.Abs(Math.Sin(r)) + s.Height * Math.Abs(Math.Cos(r))));
		}

		private void DrawPlot(Graphics g, Rectangle Area, ChartGroup Group, Dictionary<long, PointF> Anchors)
		{
			List<ChartDataSeries> list = Group.ChartData.SeriesList;
			bool gantt = Group.ChartType == Chart2DTypeEnum.Gantt, slotted = gantt || Group.ChartType == Chart2DTypeEnum.Bar;
			Axis ax = _chartArea.AxisX, ay = _chartArea.AxisY;
			// Data ranges: a Gantt series is one row at X = its index + 1, its bars run from Y to Y1.
			double xlo = double.MaxValue, xhi = double.MinValue, ylo = double.MaxValue, yhi = double.MinValue;
			for (int si = 0; si < list.Count; si++)
				for (int i = 0; i < list[si].Length; i++)
				{
					double x = gantt ? si + 1 : list[si].X.Number(i), y = list[si].Y.Number(i), y1 = gantt ? list[si].Y1.Number(i) : y;
					if (double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(y1))
						continue;
					xlo = Math.Min(xlo, x);
					xhi = Math.Max(xhi, x);
					ylo = Math.Min(ylo, Math.Min(y, y1));
					yhi = Math.Max(yhi, Math.Max(y, y1));
				}
			ax.Resolve(xlo, xhi, slotted);
			ay.Resolve(ylo, yhi, false);

			bool inverted = _chartArea.Inverted;
			Axis horizontal = inverted ? ay : ax, vertical = inverted ? ax : ay;
			bool hSlotted = slotted && !inverted, vSlotted = slotted && inverted;
			List<KeyValuePair<double, string>> hLabels = Annotations(horizontal, hSlotted), vLabels = Annotations(vertical, vSlotted);
			float vWidth = 0, hHeight = 0, hWidth = 0;
			foreach (KeyValuePair<double, string> l in vLabels)
				vWidth = Math.Max(vWidth, g.MeasureString(l.Value, Font).Width);
			foreach (KeyValuePair<double, string> l in hLabels)
			{
				SizeF e = LabelExtent(g, l.Value, horizontal.AnnotationRotation);
				hHeight = Math.Max(hHeight, e.Height);
				hWidth = Math.Max(hWidth, e.Width);
			}
			int titleHeight = Font.Height + 4;
			int left = (int)vWidth + 8 + (vertical.Text != "" ? titleHeight : 0);
			int across = (int)hHeight + 8 + (horizontal.Text != "" ? titleHeight : 0);
			bool north = horizontal.Compass == CompassEnum.North;
			// Labels turned clockwise reach right of their value, the others at most half their width.
			int right = (int)(horizontal.AnnotationRotation < 0 ? hWidth : horizontal.AnnotationRotation == 0 ? hWidth / 2 : 0) + 4;
			Rectangle plot = Rectangle.FromLTRB(Area.Left + left, Area.Top + (north ? across : 8), Area.Right - right, Area.Bottom - (north ? 8 : across));
			if (plot.Width < 10 || plot.Height < 10)
				return;

			if (!_chartArea.PlotArea.BackColor.IsEmpty)
				using (Brush b = new SolidBrush(_chartArea.PlotArea.BackColor))
					g.FillRectangle(b, plot);
			DrawGrid(g, plot, horizontal, true, hSlotted);
			DrawGrid(g, plot, vertical, false, vSlotted);

			// Data point (x, y) to pixels.
			Func<double, double, PointF> P = delegate(double x, double y)
			{
				float fx = Fraction(ax, x, slotted), fy = Fraction(ay, y, false);
				return inverted ? new PointF(plot.Left + fy * plot.Width, plot.Bottom - fx * plot.Height) : new PointF(plot.Left + fx * plot.Width, plot.Bottom - fy * plot.Height);
			};
			Func<PointF, PointF, RectangleF> R = delegate(PointF a, PointF b)
			{
				return RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
			};
			g.SetClip(plot);
			double bottom = Math.Max(ay.Min, Math.Min(0, ay.Max));
			for (int si = 0; si < list.Count; si++)
			{
				ChartDataSeries s = list[si];
				List<PointF> line = new List<PointF>();
				using (Brush fill = new SolidBrush(SeriesColor(s, si, true)))
					for (int i = 0; i < s.Length; i++)
					{
						long key = ((long)si << 32) + i;
						double x = gantt ? si + 1 : s.X.Number(i), y = s.Y.Number(i);
						if (double.IsNaN(x) || double.IsNaN(y))
							continue;
						if (Group.ChartType == Chart2DTypeEnum.XYPlot)
						{
							line.Add(Anchors[key] = P(x, y));
							if (s.SymbolStyle.Shape != SymbolShapeEnum.None)
								g.FillRectangle(fill, Anchors[key].X - 2.5f, Anchors[key].Y - 2.5f, 5, 5);
							continue;
						}
						RectangleF r;
						if (gantt)
						{
							double y1 = s.Y1.Number(i), half = Group.Gantt.Width / 200.0;
							if (double.IsNaN(y1))
								continue;
							r = R(P(x - half, y), P(x + half, y1));
						}
						else
						{
							// Bars of the series sharing an X value stand side by side in 0.8 of its slot.
							double w = 0.8 / list.Count, x0 = x - 0.4 + si * w;
							r = R(P(x0, bottom), P(x0 + w, y));
						}
						g.FillRectangle(fill, r);
						g.DrawRectangle(Pens.DimGray, r.X, r.Y, r.Width, r.Height);
						Anchors[key] = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
					}
				if (line.Count > 1)
					using (Pen pen = new Pen(SeriesColor(s, si, false), s.LineStyle.Thickness))
						g.DrawLines(pen, line.ToArray());
			}
			g.ResetClip();

			using (Pen hp = new Pen(horizontal.ForeColor, horizontal.Thickness), vp = new Pen(vertical.ForeColor, vertical.Thickness))
			{
				g.DrawLine(hp, plot.Left, north ? plot.Top : plot.Bottom, plot.Right, north ? plot.Top : plot.Bottom);
				g.DrawLine(vp, plot.Left, plot.Top, plot.Left, plot.Bottom);
			}
			if (_chartArea.PlotArea.Boxed)
				g.DrawRectangle(Pens.Black, plot);
			DrawAnnotations(g, plot, horizontal, true, hSlotted, hLabels, north);
			DrawAnnotations(g, plot, vertical, false, vSlotted, vLabels, false);
			using (Brush b = new SolidBrush(horizontal.ForeColor))
			using (StringFormat center = new StringFormat())
			{
				center.Alignment = StringAlignment.Center;
				float ty = north ? plot.Top - across : plot.Bottom + across - titleHeight;
				g.DrawString(horizontal.Text, Font, b, new RectangleF(plot.Left, ty, plot.Width, titleHeight), center);
				g.TranslateTransform(Area.Left, plot.Top + plot.Height / 2f);
				g.RotateTransform(-90);
				g.DrawString(vertical.Text, Font, b, new RectangleF(-plot.Height / 2f, 0, plot.Height, titleHeight), center);
				g.ResetTransform();
			}
		}

		private void DrawGrid(Graphics g, Rectangle Plot, Axis A, bool Horizontal, bool Slotted)
		{
			foreach (GridLines grid in new GridLines[] { A.GridMinor, A.GridMajor })
			{
				if (!grid.Visible)
					continue;
				using (Pen pen = new Pen(grid.Color.IsEmpty ? Color.LightGray : grid.Color))
				{
					if (grid.Pattern == LinePatternEnum.Dash)
						pen.DashStyle = DashStyle.Dash;
					foreach (double v in Steps(A, grid == A.GridMajor ? A.UnitMajor : A.UnitMinor))
					{
						// A minor line is left out where a major line is drawn.
						double major = (v - A.Min) / A.UnitMajor;
						if (grid == A.GridMinor && A.GridMajor.Visible && Math.Abs(major - Math.Round(major)) < 1e-6)
							continue;
						float f = Fraction(A, v, Slotted);
						if (Horizontal)
							g.DrawLine(pen, Plot.Left + f * Plot.Width, Plot.Top, Plot.Left + f * Plot.Width, Plot.Bottom);
						else
							g.DrawLine(pen, Plot.Left, Plot.Bottom - f * Plot.Height, Plot.Right, Plot.Bottom - f * Plot.Height);
					}
				}
			}
		}

		/// <summary>
		/// The value labels of an axis. A rotated label of the horizontal axis turns about its end
		/// nearest the axis: positive angles turn it counterclockwise.
		/// </summary>
		private void DrawAnnotations(Graphics g, Rectangle Plot, Axis A, bool Horizontal, bool Slotted, List<KeyValuePair<double, string>> Labels, bool North)
		{
			using (Brush b = new SolidBrush(A.ForeColor))
			using (Pen pen = new Pen(A.ForeColor))
			using (StringFormat format = new StringFormat())
				foreach (KeyValuePair<double, string> l in Labels)
				{
					float f = Fraction(A, l.Key, Slotted);
					SizeF size = g.MeasureString(l.Value, Font);
					if (!Horizontal)
					{
						float y = Plot.Bottom - f * Plot.Height;
						if (A.TickMajor != TickMarksEnum.None)
							g.DrawLine(pen, Plot.Left - 4, y, Plot.Left, y);
						g.DrawString(l.Value, Font, b, Plot.Left - 6 - size.Width, y - size.Height / 2);
						continue;
					}
					float x = Plot.Left + f * Plot.Width, edge = North ? Plot.Top : Plot.Bottom;
					if (A.TickMajor != TickMarksEnum.None)
						g.DrawLine(pen, x, edge, x, North ? edge - 4 : edge + 4);
					if (A.AnnotationRotation == 0)
					{
						g.DrawString(l.Value, Font, b, x - size.Width / 2, North ? edge - 6 - size.Height : edge + 6);
						continue;
					}
					g.TranslateTransform(x, North ? edge - 6 : edge + 6);
					g.RotateTransform(-A.AnnotationRotation);
					g.DrawString(l.Value, Font, b, A.AnnotationRotation > 0 ? -size.Width : 0, -size.Height / 2);
					g.ResetTransform();
				}
		}

		/// <summary>Labels attached by data index: radial ones outside their pie slice, the others centred on their point.</summary>
		private void DrawLabels(Graphics g, ChartGroup Group, Dictionary<long, PointF> Anchors)
		{
			Style style = _chartLabels.DefaultLabelStyle;
			using (Brush b = new SolidBrush(style.ForeColor.IsEmpty ? Color.Black : style.ForeColor))
				foreach (Label l in _chartLabels.LabelsCollection)
				{
					PointF p;
					// AttachMethod is not read: every label is placed by group, series and point
					// index. The library places labels attached by Coordinate or DataCoordinate at
					// those positions instead. A label whose point was skipped (NaN, or a
					// non-positive pie value) has no anchor and is not drawn.
					if (!l.Visible || l.AttachMethodData.GroupIndex != 0 || !Anchors.TryGetValue(((long)l.AttachMethodData.SeriesIndex << 32) + l.AttachMethodData.PointIndex, out p))
						continue;
					SizeF size = g.MeasureString(l.Text, Font);
					if (l.Compass == LabelCompassEnum.Radial && Group.ChartType == Chart2DTypeEnum.Pie)
					{
						float dx = p.X - _pieCenter.X, dy = p.Y - _pieCenter.Y, len = (float)Math.Sqrt(dx * dx + dy * dy);
						float away = l.Offset + Math.Abs(dx / len) * size.Width / 2 + Math.Abs(dy / len) * size.Height / 2;
						p = new PointF(p.X + dx / len * away, p.Y + dy / len * away);
					}
					// Connected and the DefaultLabelStyle font and border are ignored; the text is
					// always centred on the anchor in the control's font. The library draws a
					// connecting line from the label to its point when Connected is true.
					g.DrawString(l.Text, Font, b, p.X - size.Width / 2, p.Y - size.Height / 2);
				}
		}
	}
}
