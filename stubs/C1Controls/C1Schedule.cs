// Stand-in for the C1.Win.C1Schedule calendar (C1Calendar, CalendarInfo, SelectionChangedEventArgs),
// holding only the members the analytics window calls. A plain drawn month view: a click picks a
// day, a drag or Shift+click a run of days, Ctrl+click adds or removes single days; the arrows in
// the title change the month. CalendarInfo keeps the designer's settings; only WeekStart (the first
// column) and WorkDays (other days shown grey) change the drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Schedule
{
	public class SelectionChangedEventArgs : EventArgs
	{
	}

	public class CalendarInfo
	{
		public string DateFormatString;
		public TimeSpan StartDayTime;
		public TimeSpan EndDayTime;
		public TimeSpan TimeScale;
		public DateTime FirstDate;
		public DateTime LastDate;
		public DayOfWeek WeekStart = DayOfWeek.Sunday;
		private List<DayOfWeek> _workDays = new List<DayOfWeek>();
		public List<DayOfWeek> WorkDays { get { return _workDays; } }
	}

	public class C1Calendar : Control
	{
		private const int TitleHeight = 20;
		private CalendarInfo _calendarInfo = new CalendarInfo();
		private List<DateTime> _selected = new List<DateTime>();
		private DateTime _month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		private DateTime _anchor = DateTime.Today;
		private bool _picking;
		private bool _changed;
		public DateTime[] BoldedDates = new DateTime[0];
		public BorderStyle BorderStyle;

		/// <summary>Raised when the selected days change, by the user or through SelectedDates.</summary>
		public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

		public C1Calendar()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = SystemColors.Window;
		}

		public CalendarInfo CalendarInfo
		{
			get { return _calendarInfo; }
		}

		/// <summary>
		/// The selected days in date order. Setting shows the month of the first one.
		/// </summary>
		public DateTime[] SelectedDates
		{
			get { return _selected.ToArray(); }
			set
			{
				_selected.Clear();
				foreach (DateTime d in value)
					if (!_selected.Contains(d.Date))
						_selected.Add(d.Date);
				_selected.Sort();
				if (_selected.Count > 0)
					_month = new DateTime(_selected[0].Year, _selected[0].Month, 1);
				Invalidate();
				OnSelectionChanged();
			}
		}

		private void OnSelectionChanged()
		{
			if (SelectionChanged != null)
				SelectionChanged(this, new SelectionChangedEventArgs());
		}

		private int RowHeight { get { return Font.Height + 4; } }
		private float ColumnWidth { get { return ClientSize.Width / 7f; } }

		/// <summary>The first day shown: the week start on or before the 1st of the month.</summary>
		private DateTime FirstShown
		{
			get { return _month.AddDays(-(((int)_month.DayOfWeek - (int)_calendarInfo.WeekStart + 7) % 7)); }
		}

		private RectangleF DayRect(int Index)
		{
			return new RectangleF(Index % 7 * ColumnWidth, TitleHeight + RowHeight * (1 + Index / 7), ColumnWidth, RowHeight);
		}

		private DateTime? DayAt(Point p)
		{
			int row = (p.Y - TitleHeight) / RowHeight - 1;
			int col = (int)(p.X / ColumnWidth);
			if (p.Y < TitleHeight || row < 0 || row > 5 || col < 0 || col > 6)
				return null;
			return FirstShown.AddDays(row * 7 + col);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			Color fore = Enabled ? ForeColor : SystemColors.GrayText;
			StringFormat center = new StringFormat();
			center.Alignment = StringAlignment.Center;
			center.LineAlignment = StringAlignment.Center;
			RectangleF title = new RectangleF(0, 0, ClientSize.Width, TitleHeight);
			g.FillRectangle(SystemBrushes.Control, title);
			using (Brush b = new SolidBrush(fore))
			using (Font bold = new Font(Font, FontStyle.Bold))
			{
				g.DrawString(_month.ToString("MMMM yyyy"), bold, b, title, center);
				g.DrawString("<", bold, b, new RectangleF(0, 0, 20, TitleHeight), center);
				g.DrawString(">", bold, b, new RectangleF(ClientSize.Width - 20, 0, 20, TitleHeight), center);
				string[] names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
				for (int i = 0; i < 7; i++)
				{
					RectangleF r = DayRect(i);
					r.Y -= RowHeight;
					g.DrawString(names[((int)_calendarInfo.WeekStart + i) % 7], Font, b, r, center);
				}
				g.DrawLine(SystemPens.ControlDark, 0, TitleHeight + RowHeight - 1, ClientSize.Width, TitleHeight + RowHeight - 1);
				DateTime day = FirstShown;
				for (int i = 0; i < 42; i++, day = day.AddDays(1))
				{
					RectangleF r = DayRect(i);
					bool selected = _selected.Contains(day);
					if (selected)
						g.FillRectangle(Enabled ? SystemBrushes.Highlight : SystemBrushes.ControlDark, r);
					Color c = selected ? SystemColors.HighlightText : (day.Month != _month.Month || (_calendarInfo.WorkDays.Count > 0 && !_calendarInfo.WorkDays.Contains(day.DayOfWeek)) ? SystemColors.GrayText : fore);
					if (day == DateTime.Today)
						g.DrawRectangle(Pens.Red, r.X, r.Y, r.Width - 1, r.Height - 1);
					using (Brush db = new SolidBrush(c))
						g.DrawString(day.Day.ToString(), Array.IndexOf(BoldedDates, day) >= 0 ? bold : Font, db, r, center);
				}
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			if (e.Y < TitleHeight)
			{
				// The arrows change the month with no limit, while the library keeps the shown
				// dates between CalendarInfo.FirstDate and LastDate.
				if (e.X < 20)
					_month = _month.AddMonths(-1);
				else if (e.X > ClientSize.Width - 20)
					_month = _month.AddMonths(1);
				Invalidate();
				return;
			}
			DateTime? day = DayAt(e.Location);
			if (day == null || e.Button != MouseButtons.Left)
				return;
			if ((ModifierKeys & Keys.Control) != 0)
			{
				if (!_selected.Remove(day.Value))
					_selected.Add(day.Value);
				_selected.Sort();
				_anchor = day.Value;
				_changed = true;
			}
			else
			{
				if ((ModifierKeys & Keys.Shift) == 0)
					_anchor = day.Value;
				SelectRun(day.Value);
				_picking = true;
			}
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			DateTime? day = DayAt(e.Location);
			if (_picking && day != null)
				SelectRun(day.Value);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			_picking = false;
			if (_changed)
			{
				_changed = false;
				OnSelectionChanged();
			}
		}

		/// <summary>Selects the days from the anchor to Day, both included.</summary>
		private void SelectRun(DateTime Day)
		{
			DateTime from = Day < _anchor ? Day : _anchor;
			DateTime to = Day < _anchor ? _anchor : Day;
			if (_selected.Count == (to - from).Days + 1 && _selected[0] == from && _selected[_selected.Count - 1] == to)
				return;
			_selected.Clear();
			for (DateTime d = from; d <= to; d = d.AddDays(1))
				_selected.Add(d);
			_changed = true;
			Invalidate();
		}
	}
}
