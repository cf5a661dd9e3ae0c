/*
 * A WinForms user control that wraps one C1Chart and builds a different report chart in each
 * constructor. Each constructor first calls InitializeComponent and then InitializeLegend, because
 * the chart and the legend panels are created in InitializeComponent. It then replaces the
 * designer-loaded series and sets the axes, the chart type and the points from the table it was
 * given. The dashboard constructor builds a two-series live plot, and UpdateDashboard later
 * changes its points in place. The Gantt constructors share InitalizeGanttChart for axis setup and
 * AddGanttSeriesData, which adds one series per row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Chart;
using CYNENIA.Business.Utilites;
using static CYNENIA.Business.Data.ActivityTypes;
using static CYNENIA.Business.Data.TerminalServicesAnalytics;

namespace CYNENIA.Analytics
{
	/// <summary>
	/// Most charts label the x axis with ValueLabels keyed by integer x positions instead of
	/// numeric annotations.
	/// </summary>
	public class CYNENIAChart : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created in InitializeComponent, so no constructor may touch it before that call; its
		/// initial settings come from the resource PropBag.
		/// </summary>
		private C1.Win.C1Chart.C1Chart _mainChart;

		#region Designer generated
		/// <summary>
		/// Returns the inner chart so callers can change it after construction.
		/// </summary>
		public C1.Win.C1Chart.C1Chart Chart
		{
			get
			{
				return _mainChart;
			}
		}
		/// <summary>
		/// Colour-key strip that overlays the bottom of the chart; InitializeComponent hides it,
		/// and only InitializeLegend(true) shows it again.
		/// </summary>
		private System.Windows.Forms.Panel legendPanel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel activeUsersPanel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel rctrlPanel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel discPanel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel idlePanel;
		private System.Windows.Forms.Label label3;
		#endregion

		/// <summary>
		/// Takes the larger value and adds 10% headroom, rounded up: Active 9 and Idle 4 give
		/// ceil(9.9) = 10.
		/// </summary>
		private int MaxValue(float ActiveUsers,float IdleUsers)
		{
			return (int)Math.Ceiling(Math.Max(ActiveUsers,IdleUsers) * 1.1);
		}
		/// <summary>
		/// Takes the larger value rounded up without headroom: 60 and 72.3 give 73.
		/// </summary>
		private int MaxValue_NoIncrease(float CurrentMax,float Value)
		{
			return (int)Math.Ceiling(Math.Max(CurrentMax,Value));
		}

		/// <summary>
		/// Needs at least 20 pairs with index 0 as the newest, or the fill loop throws; RefreshRate
		/// is the number of seconds between samples and is used only for the x labels.
		/// </summary>
		public CYNENIAChart(int RefreshRate,DashboardPair[] DashboardPairs)
		{
			#region setup
			InitializeComponent();
			InitializeLegend(false);

			this._mainChart.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
			this._mainChart.Legend.Visible = true;
			C1.Win.C1Chart.Style ChartAreaStyle = _mainChart.ChartArea.Style;
			ChartAreaStyle.Border.BorderStyle = BorderStyleEnum.Inset;
			ChartAreaStyle.Border.Color = SystemColors.AppWorkspace;
			ChartAreaStyle.Border.Thickness = 0;
			PlotArea plotArea = _mainChart.ChartArea.PlotArea;
			plotArea.BackColor = Color.Black;
			plotArea.ForeColor = Color.Green;
			plotArea.Boxed = true;

			Axis AxisX = _mainChart.ChartArea.AxisX;
			AxisX.ForeColor = Color.Black;
			AxisX.Min = 0;
			AxisX.Max = 20;
			AxisX.TickMajor = TickMarksEnum.None;
			AxisX.TickMinor = TickMarksEnum.None;
			AxisX.TickLabels = TickLabelsEnum.None;
			// The x axis is placed on top. Because it is also reversed, index 0, the newest
			// sample, sits at the right edge.
			AxisX.Compass = CompassEnum.North;
			AxisX.AutoMax = true;
			AxisX.AutoMin = false;
			AxisX.AutoMajor = false;
			AxisX.AutoMinor = false;
			AxisX.UnitMinor = 1;
			AxisX.UnitMajor = 2;
			AxisX.Thickness = 1;
			AxisX.GridMajor.AutoSpace = true;
			AxisX.GridMajor.Color = Color.Green;
			AxisX.GridMajor.Pattern = LinePatternEnum.Solid;
			AxisX.GridMajor.Visible = true;
			AxisX.GridMinor.AutoSpace = true;
			AxisX.GridMinor.Color = Color.Green;
			AxisX.GridMinor.Pattern = LinePatternEnum.Solid;
			AxisX.GridMinor.Visible = true;
			AxisX.Reversed = true;
			AxisX.Text = "";

			Axis AxisY = _mainChart.ChartArea.AxisY;
			AxisY.ForeColor = Color.Black;
			AxisY.Min = 0;
			AxisY.TickMajor = TickMarksEnum.None;
			AxisY.TickMinor = TickMarksEnum.None;
			AxisY.UnitMinor = 1;
			AxisY.UnitMajor = 1;
			AxisY.Thickness = 1;
			AxisY.AnnoFormat = FormatEnum.NumericGeneral;
			// With this format the y annotations show as whole numbers.
			AxisY.AnnoFormatString = "#";
			AxisY.GridMajor.AutoSpace = true;
			AxisY.GridMajor.Color = Color.Green;
			AxisY.GridMajor.Pattern = LinePatternEnum.Solid;
			AxisY.GridMajor.Visible = true;
			AxisY.GridMinor.AutoSpace = true;
			AxisY.GridMinor.Color = Color.Green;
			AxisY.GridMinor.Pattern = LinePatternEnum.Solid;
			AxisY.GridMinor.Visible = true;
			AxisY.Text = "Sessions";

			// Clearing the designer series first makes the order fixed: series 0 is active and
			// series 1 is idle, which UpdateDashboard relies on.
			_mainChart.ChartGroups[0].ChartData.SeriesList.RemoveAll();
			ChartDataSeries active = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			active.SymbolStyle.Shape = SymbolShapeEnum.None;
			active.LineStyle.Color = Color.LawnGreen;
			// Twenty points fix both the plot width and the minimum input length.
			active.PointData.Length = 20;
			active.Label = "Active sessions";

			ChartDataSeries idle = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			idle.SymbolStyle.Shape = SymbolShapeEnum.None;
			idle.LineStyle.Color = Color.Red;
			idle.PointData.Length = 20;
			idle.Label = "Idle sessions";
			#endregion

			// Clearing the labels and switching to ValueLabels replaces the numeric x annotations
			// with the relative-time labels added below.
			AxisX.ValueLabels.Clear();
			AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;


			active.LineStyle.Thickness = 2;
			idle.LineStyle.Thickness = 2;
			for(int i = 0;i < active.PointData.Length;i++)
			{
				active.PointData[i] = new PointF(i,DashboardPairs[i].Active);
				idle.PointData[i] = new PointF(i,DashboardPairs[i].Idle);
				// With RefreshRate 5, i = 0 gives "0s" and i = 3 gives "-15s".
				AxisX.ValueLabels.Add(i,(-1*i*RefreshRate).ToString()+"s");
			}
		}

		/// <summary>
		/// Needs the two series that the dashboard constructor creates, and at least 20 pairs in
		/// the same newest-first order.
		/// </summary>
		public void UpdateDashboard(DashboardPair[] DashboardPairs)
		{
			// The newest pair is at index 0 ("0s"), and only it is checked against the current
			// maximum. Older pairs were checked on earlier calls. An empty array throws.
			int MostRecent = 0;
			// Active 9 and Idle 4 give NewMax 10; if AxisY.Max is 8 it becomes 11. The axis only
			// grows and never shrinks.
			int NewMax = MaxValue(DashboardPairs[MostRecent].Active,DashboardPairs[MostRecent].Idle);
			if(_mainChart.ChartArea.AxisY.Max < NewMax)
			{
				_mainChart.ChartArea.AxisY.Max = NewMax + 1;
			}
			
			ChartDataSeries active = _mainChart.ChartGroups[0].ChartData.SeriesList[0];
			ChartDataSeries idle = _mainChart.ChartGroups[0].ChartData.SeriesList[1];
			// Only points whose Y value changed are reassigned. X stays equal to the index, so
			// each slot keeps its relative-time label.
			for (int i = 0;i < active.PointData.Length;i++)
			{
				if (((PointF)active.PointData[i]).Y != DashboardPairs[i].Active)
				{
					active.PointData[i] = new PointF(i,DashboardPairs[i].Active);
				}
				if (((PointF)idle.PointData[i]).Y != DashboardPairs[i].Idle)
				{
					idle.PointData[i] = new PointF(i,DashboardPairs[i].Idle);
				}
			}
		}

		/// <summary>
		/// Bar chart with one bar per row, capped at 10. Row i goes at x = i+1 and is labelled with
		/// its username.
		/// </summary>
		public CYNENIAChart(TopUseryByActivityDataTable Values)
		{
			InitializeComponent();
			InitializeLegend(false);
			#region setup
			Axis AxisX = _mainChart.ChartArea.AxisX;
			AxisX.Min = 1;
			// AutoMax is switched on only for more than one row; a single row keeps the designer's
			// maximum.
			if(Values.Rows.Count > 1)
				AxisX.AutoMax = true;
			AxisX.UnitMajor = 1;
			AxisX.Thickness = 1;
			AxisX.Text = "Users";

			AxisX.ValueLabels.Clear();

			Axis AxisY = _mainChart.ChartArea.AxisY;
			AxisY.Min = 0;
			AxisY.AutoMax = true;
			AxisY.AutoMajor = true;
			AxisY.Thickness = 1;
			AxisY.AnnoMethod = AnnotationMethodEnum.Values;
			AxisY.Text = "Active time [h]";

			_mainChart.ChartGroups[0].ChartType = Chart2DTypeEnum.Bar;
			_mainChart.ChartGroups[0].ChartData.SeriesList.RemoveAll();
			ChartDataSeries s = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			// An empty table gives no points, leaving only the blank label at 0.
			s.PointData.Length = Math.Min(Values.Rows.Count, 10);
			#endregion
			// A blank label at x = 0 keeps the axis start unlabelled, so the first bar at x = 1
			// carries the first name.
			AxisX.ValueLabels.Add(0,"");
			for(int i = 0;i < s.PointData.Length;i++)
			{
				s.PointData[i] = new PointF(i+1,(float)Values[i].Total);
				AxisX.ValueLabels.Add(i+1,Values[i].Username);
			}
			AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;

		}

		/// <summary>
		/// Line plot of up to 10 rows of instance totals, with x = i+1 labelled by the row's date
		/// formatted through Dates.DateValue.
		/// </summary>
		public CYNENIAChart(NumberOfProcessInstancesDataTable Values)
		{
			InitializeComponent();
			InitializeLegend(false);
			#region setup
			Axis AxisX = _mainChart.ChartArea.AxisX;
			AxisX.Min = 1;
			AxisX.AutoMax = true;
			AxisX.UnitMajor = 1;
			AxisX.Thickness = 1;
			AxisX.TickMinor = TickMarksEnum.None;
			// The 45-degree rotation lets longer date labels fit between neighbouring positions.
			AxisX.AnnotationRotation = 45;
			AxisX.Text = "Processes";

			AxisX.ValueLabels.Clear();

			Axis AxisY = _mainChart.ChartArea.AxisY;
			AxisY.Min = 0;
			AxisY.AutoMax = true;
			AxisY.AutoMajor = true;
			AxisY.Thickness = 1;
			AxisY.TickMinor = TickMarksEnum.None;
			AxisY.AnnoMethod = AnnotationMethodEnum.Values;
			AxisY.Text = "Number of instances";

			_mainChart.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
			_mainChart.ChartGroups[0].ChartData.SeriesList.RemoveAll();
			ChartDataSeries s = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			s.PointData.Length = Math.Min(Values.Rows.Count, 10);
			#endregion
			AxisX.ValueLabels.Add(0,"");

			s.LineStyle.Thickness = 2;
			for(int i = 0;i < s.PointData.Length;i++)
			{
				s.PointData[i] = new PointF(i+1,Values[i].Total);
				AxisX.ValueLabels.Add(i+1,Dates.DateValue(Values[i].Date));
			}
			AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
		}
        
		/// <summary>
		/// Bar chart of up to 10 process totals at x = i+1. Names longer than 17 characters are
		/// shortened on the axis.
		/// </summary>
		public CYNENIAChart(FavoriteProcessesByUsersDataTable Values)
		{
			InitializeComponent();
			InitializeLegend(false);
			#region setup
			Axis AxisX = _mainChart.ChartArea.AxisX;
			AxisX.Min = 1;
			AxisX.AutoMax = true;
			AxisX.UnitMajor = 1;
			AxisX.Thickness = 1;
			AxisX.Text = "Processes";

			AxisX.ValueLabels.Clear();
			AxisX.AnnotationRotation = 45;

			Axis AxisY = _mainChart.ChartArea.AxisY;
			AxisY.Min = 0;
			AxisY.AutoMax = true;
			AxisY.AutoMajor = true;
			AxisY.Thickness = 1;
			AxisY.AnnoMethod = AnnotationMethodEnum.Values;
			AxisY.Text = "Active time [h]";

			_mainChart.ChartGroups[0].ChartType = Chart2DTypeEnum.Bar;
			_mainChart.ChartGroups[0].ChartData.SeriesList.RemoveAll();
			ChartDataSeries s = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			s.PointData.Length = Math.Min(Values.Rows.Count, 10);
			#endregion

			for(int i = 0;i < s.PointData.Length;i++)
			{
				s.PointData[i] = new PointF(i+1,(float)Values[i].Total);
				// A 20-character name becomes its first 17 characters plus "...", and names of 17
				// characters or fewer are kept whole.
				if (Values[i].ApplicationName.Length > 17)
					AxisX.ValueLabels.Add(i+1,Values[i].ApplicationName.Substring(0,17)+"...");
				else
					AxisX.ValueLabels.Add(i+1,Values[i].ApplicationName);
			}
			AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
		}
        
		/// <summary>
		/// Pie chart
		/// </summary>
		/// <param name="Values">Values</param>
		public CYNENIAChart(double[] Values)
		{
			// Each value becomes its own single-point series, and so its own slice. Values are
			// fractions of the whole, and there can be at most four because Names has only four
			// entries; a fifth value throws.
			InitializeComponent();
			InitializeLegend(false);
			#region Setup
			Legend legend = _mainChart.Legend;
			legend.Compass = CompassEnum.West;
			legend.Style.Border.Thickness = 4;
			legend.Style.Font = new Font("Arial Narrow", 10);
			legend.Style.HorizontalAlignment = AlignHorzEnum.Left;
			legend.Visible = true;
			legend.Text="State";

			Area area = _mainChart.ChartArea;
			area.Style.Border.Thickness = 0;
			
			ChartGroup group0 = _mainChart.ChartGroups[0];
			group0.ChartType = Chart2DTypeEnum.Pie;
			group0.Pie.OtherOffset = 0;
			group0.Pie.Start = 0;

			ChartData chartData = group0.ChartData;
			chartData.SeriesList.Clear();
			// The order here sets the meaning of Values: index 0 is Active, 1 Idle, 2
			// Disconnected, 3 Remote Control.
			string[] Names = new String[]{"Active", "Idle", "Disconnected","Remote Control"};
			_mainChart.ChartLabels.LabelsCollection.RemoveAll();
			for (int i=0; i<Values.Length; i++)
			{
				ChartDataSeries s = chartData.SeriesList.AddNewSeries();
				s.PointData.Length = 1;
				s.PointData[0] = new PointF(1, (float)Values[i]);
				s.Label = Names[i];
				C1.Win.C1Chart.Label label = _mainChart.ChartLabels.LabelsCollection.AddNewLabel();
				// Each percentage label is attached by data index to point 0 of series i in group
				// 0, so it follows its own slice.
				label.AttachMethod = AttachMethodEnum.DataIndex;
				AttachMethodData attachData = label.AttachMethodData;
				attachData.GroupIndex = 0;
				attachData.PointIndex = 0;
				attachData.SeriesIndex = i;
				// A value of 0.4567 becomes 45.67, is rounded to 45.7, and shows as "45.7 %".
				label.Text = Math.Round((Values[i] * 100), 1).ToString() + " %";
				label.Compass = LabelCompassEnum.Radial;
				label.Connected = false;
				label.Offset = 5;
				label.Visible = true;
			}
			#endregion
		}
        
		/// <summary>
		/// Uses every row with no cap. WeeklyReport picks a bar chart with weekday names, or a line
		/// plot labelled with day numbers.
		/// </summary>
		public CYNENIAChart(MonthlyActivitesDataTable Activities,bool WeeklyReport)
		{
			InitializeComponent();
			InitializeLegend(false);
			#region setup
			Axis AxisX = _mainChart.ChartArea.AxisX;
			AxisX.Min = 1;
			AxisX.AutoMax = true;
			AxisX.UnitMajor = 1;
			AxisX.TickMinor = TickMarksEnum.None;
			AxisX.Thickness = 1;
			if(WeeklyReport)
				AxisX.Text = "Days of week";
			else
				AxisX.Text = "Days of month";

			Axis AxisY = _mainChart.ChartArea.AxisY;
			AxisY.Min = 0;
			AxisY.AutoMax = true;
			AxisY.AutoMajor = true;
			AxisY.Thickness = 1;
			AxisY.AnnoMethod = AnnotationMethodEnum.Values;
			AxisY.Text = "Hours";
			
			if(WeeklyReport)
				_mainChart.ChartGroups[0].ChartType = Chart2DTypeEnum.Bar;
			else
				_mainChart.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
			_mainChart.ChartGroups[0].ChartData.SeriesList.RemoveAll();
			ChartDataSeries s = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			s.Label = "Users";
			// SeriesList[0] is the series s just added, so this sets its line thickness.
			_mainChart.ChartGroups[0].ChartData.SeriesList[0].LineStyle.Thickness = 2;
			s.PointData.Length = Activities.Rows.Count;
			#endregion

			AxisX.ValueLabels.Clear();
			AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;

			AxisX.ValueLabels.Add(0,"");
			for(int i = 0;i < s.PointData.Length;i++)
			{
				if (WeeklyReport)
				{
					s.PointData[i] = new PointF(i+1,Activities[i].Total);
					// The weekday helper takes a 1-based position, so row 0 gets WeekDay(1).
					AxisX.ValueLabels.Add(i+1,WeekDays.WeekDay(i+1));
				}
				else
				{
					s.PointData[i] = new PointF(i+1,Activities[i].Total);
					AxisX.ValueLabels.Add(i+1,Convert.ToString(i+1));
				}
			}
		}
        
		private void AddGanttTaskLabels(C1.Win.C1Chart.C1Chart chart,ChartDataSeriesCollection seriesList)
		{
			ChartLabels chartLabels = chart.ChartLabels;
			chartLabels.DefaultLabelStyle.BackColor = Color.Transparent;
			chartLabels.DefaultLabelStyle.GradientStyle = GradientStyleEnum.None;
			chartLabels.DefaultLabelStyle.ForeColor = Color.Azure;
			chartLabels.DefaultLabelStyle.HorizontalAlignment = AlignHorzEnum.Center;
			LabelsCollection labels = chartLabels.LabelsCollection;
			labels.Clear();

			for (int serieIndex =0;serieIndex <= seriesList.Count-1; serieIndex++)
			{
				ChartDataSeries series = seriesList[serieIndex];
				int pointCount = series.Length;
				for (int pointIndex =0;pointIndex <= pointCount-1; pointIndex++)
				{
					C1.Win.C1Chart.Label label = labels.AddNewLabel();
					DateTime start = (DateTime)series.Y[pointIndex];
					DateTime end = (DateTime)series.Y1[pointIndex];
					label.Text = start.ToString("ddMMM") + "-" + end.ToString("ddMMM");
					label.AttachMethod = AttachMethodEnum.DataIndex;
					label.AttachMethodData.GroupIndex = 0;
					label.AttachMethodData.SeriesIndex = serieIndex;
					label.AttachMethodData.PointIndex = pointIndex;
					label.Compass = LabelCompassEnum.Center;
					label.Offset = 0;
					label.Visible = true;
				}
			}
		}

		/// <summary>
		/// Adds one series whose line colour comes from the activity type. Y holds the start times
		/// and Y1 the end times, pairing each start with the end at the same index.
		/// </summary>
		private void AddGanttSeriesData(C1.Win.C1Chart.ChartDataSeriesCollection seriesList,ActivityType ActivityType,DateTime[] startTimes,DateTime[] endTimes)
		{
			ChartDataSeries series = seriesList.AddNewSeries();
			series.LineStyle.Color = Style.Color.ActivityTypeColor(ActivityType);
			series.Y.CopyDataIn(startTimes);
			series.Y1.CopyDataIn(endTimes);
		}

		/// <summary>
		/// Call after InitializeComponent. Inverting the area turns the x axis (activities)
		/// vertical and runs time along the horizontal y axis. Returns the emptied series list for
		/// the caller to fill.
		/// </summary>
		private ChartDataSeriesCollection InitalizeGanttChart()
		{
			_mainChart.ChartArea.Inverted = true;

			Axis yAxis = _mainChart.ChartArea.AxisY;
			yAxis.AnnoFormat = FormatEnum.DateHourMin;
			yAxis.AnnotationRotation = -30;
			yAxis.AutoMin = true;
			yAxis.AutoMax  = true;
			// The origin takes the axis minimum as it stands now, before any series are added.
			yAxis.Origin = yAxis.Min;
			yAxis.TickMinor = TickMarksEnum.None;
			yAxis.GridMajor.Pattern = LinePatternEnum.Dash;
			yAxis.GridMajor.Color = Color.LightGray;
			yAxis.GridMajor.Visible = true;
			yAxis.Text = "Hours of day";

			Axis xAxis = _mainChart.ChartArea.AxisX;
			xAxis.TickMinor = TickMarksEnum.None;
			xAxis.Reversed = true;
			xAxis.UnitMajor = 1;
			xAxis.GridMinor.Pattern = LinePatternEnum.Dash;
			xAxis.GridMinor.Color = Color.LightGray;
			xAxis.GridMinor.Visible = true;
			xAxis.GridMajor.Pattern = LinePatternEnum.Solid;
			// Major grid lines take the plot background colour, so they blend in, and the dashed
			// minor lines mark out the rows.
			xAxis.GridMajor.Color = _mainChart.ChartArea.PlotArea.BackColor;
			xAxis.GridMajor.Visible = true;
			xAxis.TickMajor = TickMarksEnum.None;
			xAxis.AnnoMethod = AnnotationMethodEnum.ValueLabels;
			xAxis.Text = "Activities";

			ChartGroup group0 = _mainChart.ChartGroups.Group0;
			group0.ChartType = Chart2DTypeEnum.Gantt;
			group0.Gantt.Width = 40;
			ChartDataSeriesCollection seriesList = group0.ChartData.SeriesList;
			seriesList.Clear();

			return seriesList;
		}

		/// <summary>
		/// Adds one Gantt series per session row, all in the Session colour, with that session's
		/// start and end as its only bar.
		/// </summary>
		public CYNENIAChart(ActivitiesBySessionReportDataTable ActivitiesBySession)
		{
			this.InitializeComponent();
			this.InitializeLegend(false);

			#region Activities
			ChartDataSeriesCollection seriesList = this.InitalizeGanttChart();

			foreach(ActivitiesBySessionReportRow BySessionReportRow in ActivitiesBySession)
			{
				 AddGanttSeriesData(seriesList,
					 ActivityType.Session, 
					 new DateTime[]{BySessionReportRow.StartedOn},
					 new DateTime[]{BySessionReportRow.EndedOn});
			}
			#endregion
		}

		/// <summary>
		/// Colours are set only when the legend is shown, and each swatch matches the colour
		/// AddGanttSeriesData uses for the same activity type.
		/// </summary>
		public void InitializeLegend(bool ShowLegend)
		{
			legendPanel.Visible = ShowLegend;
			if (ShowLegend)
			{
				activeUsersPanel.BackColor = Style.Color.ActivityTypeColor(ActivityType.Active);
				idlePanel.BackColor = Style.Color.ActivityTypeColor(ActivityType.Idle);
				discPanel.BackColor = Style.Color.ActivityTypeColor(ActivityType.Disconnected);
				rctrlPanel.BackColor = Style.Color.ActivityTypeColor(ActivityType.RemoteControl);
			}
		}

		/// <summary>
		/// The only constructor that shows the custom legend. ActivityTypeID is cast straight to
		/// the enum to choose each bar's colour.
		/// </summary>
		public CYNENIAChart(UserActivitiesDBDataTable UserActivities)
		{
			this.InitializeComponent();
			this.InitializeLegend(true);

			ChartDataSeriesCollection seriesList = this.InitalizeGanttChart();
			
			foreach(UserActivitiesDBRow Row in UserActivities)
			{
				 this.AddGanttSeriesData(seriesList,
					 (ActivityType)Row.ActivityTypeID,
					 new DateTime[]{Row.StartedOn},
					 new DateTime[]{Row.EndedOn});
			}
		}

		/// <summary>
		/// Stacks four bar series per hour and needs at least 24 rows, one per hour, or the loop
		/// throws. Hour i is plotted at x = i+1 and labelled i.
		/// </summary>
		public CYNENIAChart(UserActivitySummaryDataTable UserActivitiesSummary)
		{
			InitializeComponent();
			InitializeLegend(false);
			#region setup
			Axis AxisX = _mainChart.ChartArea.AxisX;
			AxisX.Min = 0;
			// The range 0..25, with blank labels at 0 and 25, leaves a margin on both sides of the
			// 24 bars.
			AxisX.Max = 25;
			AxisX.TickMinor = TickMarksEnum.None;
			AxisX.UnitMajor = 1;
			AxisX.Thickness = 1;
			AxisX.Text = "Hours";

			Axis AxisY = _mainChart.ChartArea.AxisY;
			AxisY.Min = 0;
			AxisY.Max = 60;
			AxisY.AutoMax = true;
			AxisY.TickMinor = TickMarksEnum.None;
			AxisY.Thickness = 1;
			AxisY.Text = "Minutes";

			_mainChart.ChartGroups[0].ChartData.SeriesList.RemoveAll();
			_mainChart.ChartGroups[0].ChartType = Chart2DTypeEnum.Bar;
			ChartDataSeries active = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			ChartDataSeries idle = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			ChartDataSeries disconnect = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			ChartDataSeries rctrl = _mainChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
			active.Label = "Active";
			active.FillStyle.Color1 = Style.Color.ActivityTypeColor(ActivityType.Active);
			idle.Label = "Idle";
			idle.FillStyle.Color1 = Style.Color.ActivityTypeColor(ActivityType.Idle);
			disconnect.Label = "Disconnected";
			disconnect.FillStyle.Color1 = Style.Color.ActivityTypeColor(ActivityType.Disconnected);
			rctrl.Label = "Remote control";
			rctrl.FillStyle.Color1 = Style.Color.ActivityTypeColor(ActivityType.RemoteControl);
			_mainChart.Legend.Visible = true;
			_mainChart.Legend.Text = "State";
			active.PointData.Length = 24;
			idle.PointData.Length = 24;
			disconnect.PointData.Length = 24;
			rctrl.PointData.Length = 24;
			#endregion

			// Starting at 60 gives the y grid a floor of 60. The loop raises it to the rounded-up
			// largest value seen.
			int MaxGrid = 60;
			AxisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
			AxisX.ValueLabels.Add(0,"");
			AxisX.ValueLabels.Add(25,"");
			for(int i = 0;i < 24;i++)
			{
				active.PointData[i] = new PointF(i+1,UserActivitiesSummary[i].Active);
				MaxGrid = this.MaxValue_NoIncrease(MaxGrid,UserActivitiesSummary[i].Active);
				idle.PointData[i] = new PointF(i+1,UserActivitiesSummary[i].Idle);
				MaxGrid = this.MaxValue_NoIncrease(MaxGrid,UserActivitiesSummary[i].Idle);
				disconnect.PointData[i] = new PointF(i+1,UserActivitiesSummary[i].Disconnected);
				MaxGrid = this.MaxValue_NoIncrease(MaxGrid,UserActivitiesSummary[i].Disconnected);
				rctrl.PointData[i] = new PointF(i+1,UserActivitiesSummary[i].RCtrl);
				MaxGrid = this.MaxValue_NoIncrease(MaxGrid,UserActivitiesSummary[i].RCtrl);
				AxisX.ValueLabels.Add(i+1,i.ToString());
			}
			// Integer division sets about ten major steps: 60 gives 6 and 73 gives 7, and the step
			// is never below 6.
			AxisY.UnitMajor = MaxGrid/10;
			_mainChart.Dock = DockStyle.Fill;
		}

		#region Component Designer generated code
		/// <summary>
		/// Disposes the designer components container when called with disposing true, then lets
		/// the base class release the control.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Builds the chart and the legend controls. The legend panel is added to Controls before
		/// the chart, so it is drawn above the chart's bottom 20 pixels while visible.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYNENIAChart));
			this._mainChart = new C1.Win.C1Chart.C1Chart();
			this.legendPanel = new System.Windows.Forms.Panel();
			this.rctrlPanel = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.discPanel = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.idlePanel = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.activeUsersPanel = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._mainChart)).BeginInit();
			this.legendPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _mainChart
			// 
			this._mainChart.Dock = System.Windows.Forms.DockStyle.Fill;
			this._mainChart.Location = new System.Drawing.Point(0, 0);
			this._mainChart.Name = "_mainChart";
			this._mainChart.PropBag = resources.GetString("_mainChart.PropBag");
			this._mainChart.Size = new System.Drawing.Size(769, 440);
			this._mainChart.TabIndex = 0;
			// 
			// legendPanel
			// 
			this.legendPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right));
			this.legendPanel.BackColor = System.Drawing.Color.Transparent;
			this.legendPanel.Controls.Add(this.rctrlPanel);
			this.legendPanel.Controls.Add(this.label5);
			this.legendPanel.Controls.Add(this.discPanel);
			this.legendPanel.Controls.Add(this.label4);
			this.legendPanel.Controls.Add(this.idlePanel);
			this.legendPanel.Controls.Add(this.label3);
			this.legendPanel.Controls.Add(this.activeUsersPanel);
			this.legendPanel.Controls.Add(this.label2);
			this.legendPanel.Controls.Add(this.label1);
			this.legendPanel.Location = new System.Drawing.Point(0, 420);
			this.legendPanel.Name = "legendPanel";
			this.legendPanel.Size = new System.Drawing.Size(769, 20);
			this.legendPanel.TabIndex = 1;
			this.legendPanel.Visible = false;
			// 
			// rctrlPanel
			// 
			this.rctrlPanel.BackColor = System.Drawing.Color.Red;
			this.rctrlPanel.Location = new System.Drawing.Point(388, 7);
			this.rctrlPanel.Name = "rctrlPanel";
			this.rctrlPanel.Size = new System.Drawing.Size(11, 10);
			this.rctrlPanel.TabIndex = 20;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(405, 4);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(122, 13);
			this.label5.TabIndex = 19;
			this.label5.Text = "Remote control sessions";
			// 
			// discPanel
			// 
			this.discPanel.BackColor = System.Drawing.Color.Red;
			this.discPanel.Location = new System.Drawing.Point(252, 7);
			this.discPanel.Name = "discPanel";
			this.discPanel.Size = new System.Drawing.Size(11, 10);
			this.discPanel.TabIndex = 18;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(269, 4);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(116, 13);
			this.label4.TabIndex = 17;
			this.label4.Text = "Disconnected sessions";
			// 
			// idlePanel
			// 
			this.idlePanel.BackColor = System.Drawing.Color.Red;
			this.idlePanel.Location = new System.Drawing.Point(162, 7);
			this.idlePanel.Name = "idlePanel";
			this.idlePanel.Size = new System.Drawing.Size(11, 10);
			this.idlePanel.TabIndex = 16;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(179, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "Idle sessions";
			// 
			// activeUsersPanel
			// 
			this.activeUsersPanel.BackColor = System.Drawing.Color.Lime;
			this.activeUsersPanel.Location = new System.Drawing.Point(54, 7);
			this.activeUsersPanel.Name = "activeUsersPanel";
			this.activeUsersPanel.Size = new System.Drawing.Size(11, 10);
			this.activeUsersPanel.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(71, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Active sessions";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Legend: ";
			// 
			// CYNENIAChart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.legendPanel);
			this.Controls.Add(this._mainChart);
			this.Name = "CYNENIAChart";
			this.Size = new System.Drawing.Size(769, 440);
			((System.ComponentModel.ISupportInitialize)(this._mainChart)).EndInit();
			this.legendPanel.ResumeLayout(false);
			this.legendPanel.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
