/*
 * Runs the main reporting window over the terminal services logs. Picking a navigation panel or
 * tree node assigns the ReportType property, which enables the filters that report uses and picks
 * a panel layout. When the parameter snapshot differs from the last build, it creates fresh panels
 * and calls CreateCurrentReport, which dispatches to one Initialize method; that method queries a
 * report class or table adapter and places a chart, grid or message in the panels. Filter and
 * calendar changes call CreateCurrentReport directly and reuse the current panels. A background
 * loop samples session and process counts and applies them on the window's thread.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using CYNENIA.Business.Reports;
using CYNENIA.Analytics.Properties;
using System.Data.SqlClient;
using System.Globalization;
using CYNENIA.Business.Data;
using CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters;
using C1.Win.C1Command;
using C1.C1Pdf;
using C1.Win.C1Schedule;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Drawing.Imaging;
using CYNENIA.Business.Utilites;
using CYNENIA.Business.Data.TerminalServicesLogTableAdapters;
using C1.Win.C1TrueDBGrid;


namespace CYNENIA.Analytics
{
    /// <summary>
    /// Main window. The navigation bar and tree nodes pick a report. The filters and calendar
    /// supply its parameters. The report is drawn into up to four panels inside a 2x2 table.
    /// </summary>
    public class Main : System.Windows.Forms.Form
    {
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private C1.Win.C1Command.C1MainMenu c1MainMenu1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1NavBar mainNavBar;
        private C1.Win.C1Command.C1NavBarPanel dashboardNavBarPanel;
        private C1.Win.C1Command.C1NavBarHorizontalRule c1NavBarHorizontalRule1;
        /// <summary>
        /// Supplies the date range for most reports: StartDate reads its first selected date and
        /// EndDate its last, and some builds rewrite its selection before querying.
        /// </summary>
        private C1.Win.C1Schedule.C1Calendar _mainCalendar;
        private C1.Win.C1Command.C1NavBarPanel userReportsPanel;
        private C1.Win.C1Command.C1NavBarPanel processReportsPanel;
        private TreeView dashboardTreeView;
        private TreeView userReportsTreeView;
        private TreeView processReportsTreeView;
        private Panel mainPanel;
        private Panel headerPanel;
        private Label headerLabel;
        private TableLayoutPanel mainTableLayoutPanel;
        private C1.Win.C1Command.C1CommandMenu reportsCommandMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink3;
        private C1.Win.C1Command.C1CommandMenu fileCommandMenu;
        private C1.Win.C1Command.C1CommandLink c1CommandLink4;
        private C1.Win.C1Command.C1Command preferencesCommand;
        private C1.Win.C1Command.C1CommandMenu helpCommandMenu;
        private C1.Win.C1Command.C1CommandMenu helpCommand;
        private C1.Win.C1Command.C1CommandLink c1CommandLink8;
        private C1.Win.C1Command.C1CommandLink c1CommandLink6;
        private C1.Win.C1Command.C1Command aboutCommand;
        private C1.Win.C1Command.C1CommandLink c1CommandLink5;
        private GroupBox filtersGroupBox;
        private TableLayoutPanel tableLayoutPanel1;
        private Label workingHoursLabel;
        private Label stateLabel;
        private C1.Win.C1Command.C1Command saveReport;
        private ComboBox stateComboBox;
        private ComboBox workingHoursComboBox;
        private Label usersLabel;
        private Label processLabel;
        /// <summary>
        /// Bound to _users with UserID as the value member; the form recognises the "(all)" row by
        /// this combo's Text rather than by its value.
        /// </summary>
        private ComboBox _usersComboBox;
        private ComboBox processComboBox;
        private C1PdfDocument exportToPDF;
        private SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel panelTable;
        private C1.Win.C1Command.C1Command c1Command1;
        private C1.Win.C1Command.C1CommandLink c1CommandLink2;
        private C1.Win.C1Command.C1Command c1Print;
        private C1.Win.C1Command.C1CommandLink c1CommandLink9;
        private C1.Win.C1Command.C1Command c1Export;
        private C1.Win.C1Command.C1Command c1Command2;
        private C1.Win.C1Command.C1CommandLink c1CommandLink7;
        private C1.Win.C1Command.C1Command c1Register;
        private C1.Win.C1Command.C1CommandMenu Register;
        private C1.Win.C1Command.C1CommandLink c1CommandLink10;
        private ToolTip calendarToolTip;

        /// <summary>
        /// Both are recreated by every InitializeUsersFilter call. _users is the users combo's data
        /// source, and UpdateFilters adds or removes its trailing "(all)" row depending on the
        /// report type.
        /// </summary>
        private CYNENIA.Business.Data.TerminalServicesLogTableAdapters.UsersTableAdapter _usersTableAdapter;
        private CYNENIA.Business.Data.TerminalServicesLog.UsersDataTable _users;
        /// <summary>
        /// Loaded once in the constructor in name order, with an "(all)" row appended last, and
        /// bound to the state combo. The process table below follows the same pattern for the
        /// process combo.
        /// </summary>
        private CYNENIA.Business.Data.TerminalServicesLog.ActivityTypesDataTable _activityTypes;
        private ActivityTypesTableAdapter _activityTypesAdapter;
        private CYNENIA.Business.Data.TerminalServicesLog.ProcessesDataTable _processes;
        private ProcessesTableAdapter _processesAdapter;

        /// <summary>
        /// Handed to the error label by SetReportState(Empty) when a report returns no rows and no
        /// more specific prompt is given.
        /// </summary>
        private const string _emptyReport = "There is no data to show for this report! Please select another user of different time period!";

        /// <summary>
        /// One entry per column of the last grid. CreateGrid fills them from the column captions
        /// and then applies per-report overrides, and c1Print_Click passes the captions and
        /// visibility flags on to the print preview. _groupedColumns holds grid column positions to
        /// group by.
        /// </summary>
        private string[] _captions;
        private bool[] _visibleColumns;
        private int[] _groupedColumns;

        /// <summary>
        /// Rolling history of active and idle session counts. The refresh loop adds one sample per
        /// pass on the window's thread, and the dashboard chart is built from Values() and updated
        /// with it.
        /// </summary>
        private Business.Utilites.DashboardQue _dashboardQue;
        /// <summary>
        /// Table of the last build, read by Print and by the row check in Export. The dashboard,
        /// the Gantt view and every Empty state store a new empty table here.
        /// </summary>
        private DataTable _gridData;
        /// <summary>
        /// Chart image captured at build time for printing. It is null for the list reports and
        /// after an Empty state, and it is taken again at print time for the dashboard.
        /// </summary>
        private Image _chartImage;

        /// <summary>
        /// _reportState records the last SetReportState call. _tableLayout is chosen by the
        /// ReportType setter and read by SetupTableLayout. _currentReport is the parameter snapshot
        /// stored after each build.
        /// </summary>
        private ReportState _reportState;
        private ReportType _reportType;
        private TableLayout _tableLayout;
        private ErrorLabel _errorLabel;
        private CurrentReport _currentReport;

        /// <summary>
        /// Month bounds stored by SelectCurrentMonth. While the monthly report is shown, the
        /// calendar handler compares the selection against them.
        /// </summary>
        private DateTime _monthStart;
        private DateTime _monthEnd;

        /// <summary>
        /// The calendar's SelectionChanged handler is wired in InitializeComponent, but it does
        /// nothing until the constructor sets this flag after the filters are filled.
        /// </summary>
        private bool _calendarSelectionChangedEnabled;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs ExecuteDashboardReport; started in Main_Load and aborted in Main_FormClosing.
        /// </summary>
        private System.Threading.Thread _refeshDashboardThread;

        /// <summary>
        /// Dashboard controls and data. The refresh loop replaces _currentSessions and
        /// _runningProcesses on every pass, and it writes to _userDashboard only while the
        /// dashboard is the current report.
        /// </summary>
        private UsersDashboard _userDashboard;
        private CYNENIAGrid _mainGrid;
        private CYNENIA.Business.Reports.CurrentSessions _currentSessions;
        private CYNENIA.Business.Reports.RunningProcesses _runningProcesses;

        /// <summary>
        /// Panels named by row and column of the 2x2 table. InitializePanels replaces all four
        /// whenever the ReportType setter finds changed parameters, while filter changes keep them.
        /// </summary>
        private Panel _p11;
        private Panel _p12;
        private Panel _p21;
        private Panel _p22;

        /// <summary>
        /// Chart of the most recent build that created one. CreateGrid captures its image, so a
        /// report with a chart must assign it before calling CreateGrid.
        /// </summary>
        private CYNENIAChart _mainChart;

        /// <summary>
        /// Cache written by the StartDate and EndDate getters on every read and by SelectDates.
        /// Code that needs the value set by SelectDates reads the field, because reading the
        /// property replaces it.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;

        protected override void Dispose( bool disposing )
        {
            // The designer container is released only on explicit disposal. It holds the calendar
            // tooltip created with it, and base.Dispose then releases the form and its child
            // controls.
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The nav bar panel IDs 1 to 3 and the order of the tree nodes set here are what
        /// mainNavBar_ButtonClick and the AfterSelect handlers map to report types, so changing
        /// them means changing those handlers. The filter combo handlers are attached in the
        /// constructor, and the dashboard tree handlers in Main_Load, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Central Dashboard");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Daily Activity Report");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Weekly Activity Report");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Monthly Activity Report");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Time Reports", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Daily Activity");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Daily Activity (by Session)");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Individual Gantt Charts", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Users and Sessions");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Top Users By Activity");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("User Summary");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Summary reports", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Favorite Applictions By User");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Number Of Process Instances");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("User - Process Summary");
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.reportsCommandMenu = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.fileCommandMenu = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1Print = new C1.Win.C1Command.C1Command();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.c1Export = new C1.Win.C1Command.C1Command();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.preferencesCommand = new C1.Win.C1Command.C1Command();
            this.helpCommandMenu = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.aboutCommand = new C1.Win.C1Command.C1Command();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1Register = new C1.Win.C1Command.C1Command();
            this.helpCommand = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.saveReport = new C1.Win.C1Command.C1Command();
            this.c1Command1 = new C1.Win.C1Command.C1Command();
            this.c1Command2 = new C1.Win.C1Command.C1Command();
            this.Register = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.mainNavBar = new C1.Win.C1Command.C1NavBar();
            this.dashboardNavBarPanel = new C1.Win.C1Command.C1NavBarPanel();
            this.dashboardTreeView = new System.Windows.Forms.TreeView();
            this.c1NavBarHorizontalRule1 = new C1.Win.C1Command.C1NavBarHorizontalRule();
            this.userReportsPanel = new C1.Win.C1Command.C1NavBarPanel();
            this.userReportsTreeView = new System.Windows.Forms.TreeView();
            this.processReportsPanel = new C1.Win.C1Command.C1NavBarPanel();
            this.processReportsTreeView = new System.Windows.Forms.TreeView();
            this._mainCalendar = new C1.Win.C1Schedule.C1Calendar();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.panelTable = new System.Windows.Forms.Panel();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.filtersGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.workingHoursLabel = new System.Windows.Forms.Label();
            this.usersLabel = new System.Windows.Forms.Label();
            this.stateLabel = new System.Windows.Forms.Label();
            this.processLabel = new System.Windows.Forms.Label();
            this.stateComboBox = new System.Windows.Forms.ComboBox();
            this._usersComboBox = new System.Windows.Forms.ComboBox();
            this.workingHoursComboBox = new System.Windows.Forms.ComboBox();
            this.processComboBox = new System.Windows.Forms.ComboBox();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.headerLabel = new System.Windows.Forms.Label();
            this.exportToPDF = new C1.C1Pdf.C1PdfDocument();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.calendarToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavBar)).BeginInit();
            this.mainNavBar.SuspendLayout();
            this.dashboardNavBarPanel.SuspendLayout();
            this.userReportsPanel.SuspendLayout();
            this.processReportsPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.panelTable.SuspendLayout();
            this.filtersGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.reportsCommandMenu);
            this.c1CommandHolder1.Commands.Add(this.fileCommandMenu);
            this.c1CommandHolder1.Commands.Add(this.preferencesCommand);
            this.c1CommandHolder1.Commands.Add(this.helpCommandMenu);
            this.c1CommandHolder1.Commands.Add(this.aboutCommand);
            this.c1CommandHolder1.Commands.Add(this.helpCommand);
            this.c1CommandHolder1.Commands.Add(this.saveReport);
            this.c1CommandHolder1.Commands.Add(this.c1Command1);
            this.c1CommandHolder1.Commands.Add(this.c1Print);
            this.c1CommandHolder1.Commands.Add(this.c1Export);
            this.c1CommandHolder1.Commands.Add(this.c1Command2);
            this.c1CommandHolder1.Commands.Add(this.Register);
            this.c1CommandHolder1.Commands.Add(this.c1Register);
            this.c1CommandHolder1.Owner = this;
            // 
            // reportsCommandMenu
            // 
            this.reportsCommandMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink3});
            this.reportsCommandMenu.HideNonRecentLinks = false;

            this.reportsCommandMenu.Name = "reportsCommandMenu";
            this.reportsCommandMenu.Text = "Reports";
            this.reportsCommandMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Text = "New Command";
            // 
            // fileCommandMenu
            // 
            this.fileCommandMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink2,
            this.c1CommandLink9,
            this.c1CommandLink4});
            this.fileCommandMenu.HideNonRecentLinks = false;
            this.fileCommandMenu.Name = "fileCommandMenu";
            this.fileCommandMenu.Text = "File";
            this.fileCommandMenu.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003;
            this.fileCommandMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.c1Print;
            // 
            // c1Print
            // 
            this.c1Print.Image = ((System.Drawing.Image)(resources.GetObject("c1Print.Image")));
            this.c1Print.Name = "c1Print";
            this.c1Print.Text = "&Print...";
            this.c1Print.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Print_Click);
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.Command = this.c1Export;
            this.c1CommandLink9.SortOrder = 1;
            // 
            // c1Export
            // 
            this.c1Export.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Export.Icon")));
            this.c1Export.Name = "c1Export";
            this.c1Export.Text = "Export to Excel...";
            this.c1Export.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Export_Click);
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.Command = this.preferencesCommand;
            this.c1CommandLink4.Delimiter = true;
            this.c1CommandLink4.SortOrder = 2;
            // 
            // preferencesCommand
            // 
            this.preferencesCommand.Name = "preferencesCommand";
            this.preferencesCommand.Text = "Preferences";
            this.preferencesCommand.Click += new C1.Win.C1Command.ClickEventHandler(this.preferencesCommand_Click);
            // 
            // helpCommandMenu
            // 
            this.helpCommandMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink6,
            this.c1CommandLink7});
            this.helpCommandMenu.HideNonRecentLinks = false;
            this.helpCommandMenu.Name = "helpCommandMenu";
            this.helpCommandMenu.Text = "Help";
            this.helpCommandMenu.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003;
            this.helpCommandMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.Command = this.aboutCommand;

            // 
            // aboutCommand
            // 
            this.aboutCommand.Name = "aboutCommand";
            this.aboutCommand.Text = "About";
            
            this.aboutCommand.Click += new C1.Win.C1Command.ClickEventHandler(this.aboutCommand_Click);
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.Command = this.c1Register;
            this.c1CommandLink7.SortOrder = 1;
            // 
            // c1Register
            // 
            this.c1Register.Name = "c1Register";
            this.c1Register.Text = "Register";
            this.c1Register.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Register_Click);
            // 
            // helpCommand
            // 
            this.helpCommand.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink8});
            this.helpCommand.HideNonRecentLinks = false;
            this.helpCommand.Name = "helpCommand";
            this.helpCommand.Text = "&Help";
            this.helpCommand.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.Text = "New Command";
            // 
            // saveReport
            // 
            this.saveReport.Image = ((System.Drawing.Image)(resources.GetObject("saveReport.Image")));
            this.saveReport.Name = "saveReport";
            this.saveReport.Text = "&Save";
            // 
            // c1Command1
            // 
            this.c1Command1.Enabled = false;
            this.c1Command1.Image = ((System.Drawing.Image)(resources.GetObject("c1Command1.Image")));
            this.c1Command1.Name = "c1Command1";
            this.c1Command1.Text = "&Save";
            this.c1Command1.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Command1_Click);
            // 
            // c1Command2
            // 
            this.c1Command2.Name = "c1Command2";
            this.c1Command2.Text = "New Command";
            // 
            // Register
            // 
            this.Register.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink10});
            this.Register.HideNonRecentLinks = false;
            this.Register.Name = "Register";
            this.Register.Text = "Register";
            this.Register.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.Text = "New Command";
            // 
            // c1MainMenu1
            // 
            this.c1MainMenu1.AccessibleName = "Menu Bar";
            this.c1MainMenu1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.c1MainMenu1.CommandHolder = this.c1CommandHolder1;
            this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink1,
            this.c1CommandLink5});
            this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
            this.c1MainMenu1.Name = "c1MainMenu1";
            this.c1MainMenu1.Size = new System.Drawing.Size(1016, 24);
            this.c1MainMenu1.VisualStyle = C1.Win.C1Command.VisualStyle.Custom;
            this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.Command = this.fileCommandMenu;
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.Command = this.helpCommandMenu;
            this.c1CommandLink5.SortOrder = 1;
            // 
            // mainNavBar
            // 
            this.mainNavBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.mainNavBar.BackColor = System.Drawing.Color.White;
            this.mainNavBar.Controls.Add(this.dashboardNavBarPanel);
            this.mainNavBar.Controls.Add(this.userReportsPanel);
            this.mainNavBar.Controls.Add(this.processReportsPanel);
            this.mainNavBar.Location = new System.Drawing.Point(0, 167);
            this.mainNavBar.Name = "mainNavBar";
            this.mainNavBar.Size = new System.Drawing.Size(206, 572);
            this.mainNavBar.VisualStyle = C1.Win.C1Command.VisualStyle.Custom;
            this.mainNavBar.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            this.mainNavBar.ButtonClick += new System.EventHandler(this.mainNavBar_ButtonClick);
            // 
            // dashboardNavBarPanel
            // 
            this.dashboardNavBarPanel.BackColor = System.Drawing.Color.White;
            this.dashboardNavBarPanel.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.dashboardNavBarPanel.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dashboardNavBarPanel.Button.PanelHeader = "Dashboard";
            this.dashboardNavBarPanel.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage")));
            this.dashboardNavBarPanel.Button.Text = "Dashboard";
            this.dashboardNavBarPanel.Controls.Add(this.dashboardTreeView);
            this.dashboardNavBarPanel.Controls.Add(this.c1NavBarHorizontalRule1);
            this.dashboardNavBarPanel.ID = 1;
            this.dashboardNavBarPanel.Name = "dashboardNavBarPanel";
            this.dashboardNavBarPanel.Size = new System.Drawing.Size(204, 410);
            // 
            // dashboardTreeView
            // 
            this.dashboardTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardTreeView.Location = new System.Drawing.Point(0, 2);
            this.dashboardTreeView.Name = "dashboardTreeView";
            treeNode1.Name = "dashboardNode";
            treeNode1.Text = "Central Dashboard";
            this.dashboardTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.dashboardTreeView.Size = new System.Drawing.Size(204, 408);
            this.dashboardTreeView.TabIndex = 1;
            // 
            // c1NavBarHorizontalRule1
            // 
            this.c1NavBarHorizontalRule1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1NavBarHorizontalRule1.Location = new System.Drawing.Point(0, 0);
            this.c1NavBarHorizontalRule1.Name = "c1NavBarHorizontalRule1";
            this.c1NavBarHorizontalRule1.Size = new System.Drawing.Size(204, 2);
            // 
            // userReportsPanel
            // 
            this.userReportsPanel.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.userReportsPanel.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.userReportsPanel.Button.PanelHeader = "User Reports";
            this.userReportsPanel.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage1")));
            this.userReportsPanel.Button.Text = "User Reports";
            this.userReportsPanel.Controls.Add(this.userReportsTreeView);
            this.userReportsPanel.ID = 2;
            this.userReportsPanel.Name = "userReportsPanel";
            this.userReportsPanel.Size = new System.Drawing.Size(204, 410);
            // 
            // userReportsTreeView
            // 
            this.userReportsTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.userReportsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userReportsTreeView.Location = new System.Drawing.Point(0, 0);
            this.userReportsTreeView.Name = "userReportsTreeView";
            treeNode2.Name = "dailyActivityReport";
            treeNode2.Text = "Daily Activity Report";
            treeNode3.Name = "weeklyActivityReportNode";
            treeNode3.Text = "Weekly Activity Report";
            treeNode4.Name = "monthlyActivityReportNode";
            treeNode4.Text = "Monthly Activity Report";
            treeNode5.Name = "Node0";
            treeNode5.Text = "Time Reports";
            treeNode6.Name = "dailyActivityReportGantt";
            treeNode6.Text = "Daily Activity";
            treeNode7.Name = "dailyActivityReportNode";
            treeNode7.Text = "Daily Activity (by Session)";
            treeNode8.Name = "Node0";
            treeNode8.Text = "Individual Gantt Charts";
            treeNode9.Name = "Node0";
            treeNode9.Text = "Users and Sessions";
            treeNode10.Name = "topUsersByActivity";
            treeNode10.Text = "Top Users By Activity";
            treeNode11.Name = "userSummaryNode";
            treeNode11.Text = "User Summary";
            treeNode12.Name = "Node1";
            treeNode12.Text = "Summary reports";
            this.userReportsTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode8,
            treeNode12});
            this.userReportsTreeView.Size = new System.Drawing.Size(204, 410);
            this.userReportsTreeView.TabIndex = 0;
            this.userReportsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.userReportsTreeView_AfterSelect);
            // 
            // processReportsPanel
            // 
            this.processReportsPanel.BackColor = System.Drawing.Color.White;
            this.processReportsPanel.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.processReportsPanel.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.processReportsPanel.Button.PanelHeader = "Process Reports";
            this.processReportsPanel.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage2")));
            this.processReportsPanel.Button.Text = "Process Reports";
            this.processReportsPanel.Controls.Add(this.processReportsTreeView);
            this.processReportsPanel.ID = 3;
            this.processReportsPanel.Name = "processReportsPanel";
            this.processReportsPanel.Size = new System.Drawing.Size(204, 410);
            // 
            // processReportsTreeView
            // 
            this.processReportsTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.processReportsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processReportsTreeView.Location = new System.Drawing.Point(0, 0);
            this.processReportsTreeView.Name = "processReportsTreeView";
            treeNode13.Name = "favoriteApplictionsByUserNode";
            treeNode13.Text = "Favorite Applictions By User";
            treeNode14.Name = "numberOfProcessInstancesNode";
            treeNode14.Text = "Number Of Process Instances";
            treeNode15.Name = "userProcessSummary";
            treeNode15.Text = "User - Process Summary";
            this.processReportsTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14,
            treeNode15});
            this.processReportsTreeView.Size = new System.Drawing.Size(204, 410);
            this.processReportsTreeView.TabIndex = 0;
            this.processReportsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.processReportsTreeView_AfterSelect);
            // 
            // _mainCalendar
            // 
            this._mainCalendar.BoldedDates = new System.DateTime[0];
            this._mainCalendar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._mainCalendar.CalendarInfo.DateFormatString = "d.M.yyyy";
            this._mainCalendar.CalendarInfo.EndDayTime = System.TimeSpan.Parse("19:00:00");
            this._mainCalendar.CalendarInfo.FirstDate = new System.DateTime(2007, 6, 15, 0, 0, 0, 0);
            this._mainCalendar.CalendarInfo.LastDate = new System.DateTime(2009, 6, 14, 0, 0, 0, 0);
            this._mainCalendar.CalendarInfo.StartDayTime = System.TimeSpan.Parse("07:00:00");
            this._mainCalendar.CalendarInfo.TimeScale = System.TimeSpan.Parse("00:30:00");
            this._mainCalendar.CalendarInfo.WeekStart = System.DayOfWeek.Monday;
            this._mainCalendar.CalendarInfo.WorkDays.AddRange(new System.DayOfWeek[] {
            System.DayOfWeek.Monday,
            System.DayOfWeek.Tuesday,
            System.DayOfWeek.Wednesday,
            System.DayOfWeek.Thursday,
            System.DayOfWeek.Friday});
            this._mainCalendar.Cursor = System.Windows.Forms.Cursors.Default;
            this._mainCalendar.Enabled = false;
            this._mainCalendar.Location = new System.Drawing.Point(0, 26);
            this._mainCalendar.Name = "_mainCalendar";
            this._mainCalendar.Size = new System.Drawing.Size(207, 200);
            this._mainCalendar.TabIndex = 3;
            this._mainCalendar.SelectionChanged += new System.EventHandler<C1.Win.C1Schedule.SelectionChangedEventArgs>(this.mainCalendar_SelectionChanged);
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.Controls.Add(this.panelTable);
            this.mainPanel.Controls.Add(this.filtersGroupBox);
            this.mainPanel.Controls.Add(this.headerPanel);
            this.mainPanel.Location = new System.Drawing.Point(206, 25);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(810, 714);
            this.mainPanel.TabIndex = 4;
            // 
            // panelTable
            // 
            this.panelTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTable.Controls.Add(this.mainTableLayoutPanel);
            this.panelTable.Location = new System.Drawing.Point(3, 111);
            this.panelTable.Name = "panelTable";
            this.panelTable.Size = new System.Drawing.Size(804, 593);
            this.panelTable.TabIndex = 3;
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 2;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 2;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(804, 593);
            this.mainTableLayoutPanel.TabIndex = 1;
            // 
            // filtersGroupBox
            // 
            this.filtersGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.filtersGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.filtersGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.filtersGroupBox.Location = new System.Drawing.Point(0, 29);
            this.filtersGroupBox.Name = "filtersGroupBox";
            this.filtersGroupBox.Size = new System.Drawing.Size(810, 79);
            this.filtersGroupBox.TabIndex = 2;
            this.filtersGroupBox.TabStop = false;
            this.filtersGroupBox.Text = "Filters";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.88889F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.88889F));
            this.tableLayoutPanel1.Controls.Add(this.workingHoursLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.usersLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.stateLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.processLabel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.stateComboBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this._usersComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.workingHoursComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.processComboBox, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(804, 60);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // workingHoursLabel
            // 
            this.workingHoursLabel.AutoSize = true;
            this.workingHoursLabel.Location = new System.Drawing.Point(3, 0);
            this.workingHoursLabel.Name = "workingHoursLabel";
            this.workingHoursLabel.Size = new System.Drawing.Size(79, 13);
            this.workingHoursLabel.TabIndex = 0;
            this.workingHoursLabel.Text = "Working hours:";
            // 
            // usersLabel
            // 
            this.usersLabel.AutoSize = true;
            this.usersLabel.Location = new System.Drawing.Point(3, 27);
            this.usersLabel.Name = "usersLabel";
            this.usersLabel.Size = new System.Drawing.Size(34, 13);
            this.usersLabel.TabIndex = 1;
            this.usersLabel.Text = "Users";
            // 
            // stateLabel
            // 
            this.stateLabel.AutoSize = true;
            this.stateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateLabel.Location = new System.Drawing.Point(404, 0);
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stateLabel.Size = new System.Drawing.Size(83, 27);
            this.stateLabel.TabIndex = 3;
            this.stateLabel.Text = "State:";
            // 
            // processLabel
            // 
            this.processLabel.AutoSize = true;
            this.processLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processLabel.Location = new System.Drawing.Point(404, 27);
            this.processLabel.Name = "processLabel";
            this.processLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.processLabel.Size = new System.Drawing.Size(83, 33);
            this.processLabel.TabIndex = 4;
            this.processLabel.Text = "Process:";
            // 
            // stateComboBox
            // 
            this.stateComboBox.DisplayMember = "Name";
            this.stateComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateComboBox.FormattingEnabled = true;
            this.stateComboBox.Location = new System.Drawing.Point(493, 3);
            this.stateComboBox.Name = "stateComboBox";
            this.stateComboBox.Size = new System.Drawing.Size(308, 21);
            this.stateComboBox.TabIndex = 11;
            this.stateComboBox.ValueMember = "ActivityTypeID";
            // 
            // _usersComboBox
            // 
            this._usersComboBox.DisplayMember = "Username";
            this._usersComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._usersComboBox.FormattingEnabled = true;
            this._usersComboBox.Items.AddRange(new object[] {
            "(All)"});
            this._usersComboBox.Location = new System.Drawing.Point(92, 30);
            this._usersComboBox.Name = "_usersComboBox";
            this._usersComboBox.Size = new System.Drawing.Size(306, 21);
            this._usersComboBox.TabIndex = 14;
            this._usersComboBox.ValueMember = "UserID";
            // 
            // workingHoursComboBox
            // 
            this.workingHoursComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workingHoursComboBox.FormattingEnabled = true;
            this.workingHoursComboBox.Items.AddRange(new object[] {
            "(all)",
            "Working hours",
            "Non working hours"});
            this.workingHoursComboBox.Location = new System.Drawing.Point(92, 3);
            this.workingHoursComboBox.Name = "workingHoursComboBox";
            this.workingHoursComboBox.Size = new System.Drawing.Size(306, 21);
            this.workingHoursComboBox.TabIndex = 15;
            // 
            // processComboBox
            // 
            this.processComboBox.DisplayMember = "ApplicationName";
            this.processComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processComboBox.FormattingEnabled = true;
            this.processComboBox.Location = new System.Drawing.Point(493, 30);
            this.processComboBox.Name = "processComboBox";
            this.processComboBox.Size = new System.Drawing.Size(308, 21);
            this.processComboBox.TabIndex = 16;
            this.processComboBox.ValueMember = "ProcessID";
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.headerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headerPanel.Controls.Add(this.headerLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(810, 29);
            this.headerPanel.TabIndex = 0;
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.Location = new System.Drawing.Point(2, 3);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(0, 19);
            this.headerLabel.TabIndex = 0;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.CreatePrompt = true;
            this.saveFileDialog.Filter = "Excel files|*.xls";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.mainNavBar);
            this.Controls.Add(this._mainCalendar);
            this.Controls.Add(this.c1MainMenu1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "Main";
            this.Text = "CYNENIA Analytics";
            this.Load += new System.EventHandler(this.Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavBar)).EndInit();
            this.mainNavBar.ResumeLayout(false);
            this.dashboardNavBarPanel.ResumeLayout(false);
            this.userReportsPanel.ResumeLayout(false);
            this.processReportsPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.panelTable.ResumeLayout(false);
            this.filtersGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Order matters here: controls first, then the panels and error label, then the filter
        /// lists, and only then the filter handlers and the calendar flag. Filling the lists
        /// therefore builds no report; the first build happens in Main_Load.
        /// </summary>
        public Main()
        {
            InitializeComponent();

            // Replaces the Monday set in InitializeComponent with the first day of the week of the
            // current culture.
            this._mainCalendar.CalendarInfo.WeekStart = DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek;

            // A single error label serves every report. SetErrorReport places it into _p11, and
            // adding it to a newer panel moves it out of the old one.
            _errorLabel = new ErrorLabel();
            _errorLabel.Dock = DockStyle.Fill;

            // Placeholder panels. The dashboard build in Main_Load replaces them through
            // InitializePanels, because the sentinel snapshot always reads as changed.
            _p11 = new Panel();
            _p11.Dock = DockStyle.Fill;
            _p12 = new Panel();
            _p12.Dock = DockStyle.Fill;
            _p21 = new Panel();
            _p21.Dock = DockStyle.Fill;
            _p22 = new Panel();
            _p22.Dock = DockStyle.Fill;

            _p11.ControlAdded += new ControlEventHandler(_p11_ControlAdded);
            _p12.ControlAdded += new ControlEventHandler(_p12_ControlAdded);
            _p21.ControlAdded += new ControlEventHandler(_p21_ControlAdded);
            _p22.ControlAdded += new ControlEventHandler(_p22_ControlAdded);

            this.calendarToolTip.SetToolTip(this._mainCalendar, "To select multiple dates - press and hold down the CTRL key");

            // Fills _users and binds it before _reportType has been assigned, so UpdateFilters
            // sees the report type at its default value on this call.
            this.InitializeUsersFilter();

            // Index 0 is "(all)", which CurrentWorkingHours turns into -1.
            this.workingHoursComboBox.SelectedIndex = 0;

            _activityTypes = new CYNENIA.Business.Data.TerminalServicesLog.ActivityTypesDataTable();
            _activityTypesAdapter = new ActivityTypesTableAdapter();
            _activityTypesAdapter.FillOrderedByName(_activityTypes);
            // "(all)" is added after the ordered fill, so it is always the last item and selecting
            // Count - 1 picks it.
            _activityTypes.AddActivityTypesRow("(all)");
            this.stateComboBox.DataSource = _activityTypes;
            this.stateComboBox.SelectedIndex = stateComboBox.Items.Count - 1;

            _processes = new CYNENIA.Business.Data.TerminalServicesLog.ProcessesDataTable();
            _processesAdapter = new ProcessesTableAdapter();
            _processesAdapter.FillExistingProcessesOrderedByName(_processes);
            // Same trailing "(all)" convention as the state list.
            _processes.AddProcessesRow("(all)", "(all)", true);
            this.processComboBox.DataSource = _processes;
            this.processComboBox.SelectedIndex = processComboBox.Items.Count - 1;

            // Expands the three group nodes so every report node is visible. This relies on the
            // three roots built in InitializeComponent.
            this.userReportsTreeView.Nodes[0].ExpandAll();
            this.userReportsTreeView.Nodes[1].ExpandAll();
            this.userReportsTreeView.Nodes[2].ExpandAll();

            _calendarSelectionChangedEnabled = true;
            // The filter handlers are attached only now, so the initial SelectedIndex assignments
            // above do not each build a report.
            processComboBox.SelectedIndexChanged += new EventHandler(processComboBox_SelectedIndexChanged);
            workingHoursComboBox.SelectedIndexChanged += new EventHandler(workingHoursComboBox_SelectedIndexChanged);
            stateComboBox.SelectedIndexChanged += new EventHandler(stateComboBox_SelectedIndexChanged);

            // Sentinel snapshot with -1 IDs and a report type other than Dashboard. The first
            // check from Main_Load therefore sees a change and builds the dashboard.
            _currentReport = new CurrentReport(-1, -1, -1, -1, DateTime.Now, DateTime.Now, ReportType.NumberOfProcessInstances);

            // The queue must exist before Main_Load builds the dashboard chart from its values.
            _dashboardQue = new CYNENIA.Business.Utilites.DashboardQue(20);

            // The splash is shown only when the license is not valid. ValidateLicense then sets
            // the title and may close the form.
            if (!License.Valid())
            {
                new Splash().ShowDialog();
            }

            ValidateLicense();
        }

        /// <summary>
        /// Reloads the user list and restores the previous selection. A selectedValue of 0 means
        /// nothing was selected yet, and -1 means "(all)" was selected; both end on the last row,
        /// which is the "(all)" row appended below. Any other value is the UserID to select again.
        /// </summary>
        private void InitializeUsersFilter()
        {
            // Detached while the data source is replaced, because rebinding changes the selected
            // index and would otherwise rebuild the report.
            _usersComboBox.SelectedIndexChanged -= new EventHandler(usersComboBox_SelectedIndexChanged);

            // 0 means no previous choice. On the first call the combo holds only the designer's
            // "(all)" item and no data source; later calls read the row that was selected before
            // the reload.
            int selectedValue = 0;

            if (_usersComboBox.Items.Count > 0 && _usersComboBox.SelectedValue != null)
            {
                if (_usersComboBox.Text != "(all)")
                {
                    // The cast needs UserID to be an int column, as bound through ValueMember.
                    // Example: with user 7 selected this gives 7, and after the reload
                    // SelectedValue = 7 selects that user's row again.
                    selectedValue = (int)_usersComboBox.SelectedValue;
                }
                else
                {
                    selectedValue = -1;
                }
            }

            // A fresh table on every call brings back any "(all)" row that UpdateFilters removed
            // earlier. UpdateFilters at the end removes it again when the current report needs one
            // user.
            _usersTableAdapter = new CYNENIA.Business.Data.TerminalServicesLogTableAdapters.UsersTableAdapter();
            _users = new CYNENIA.Business.Data.TerminalServicesLog.UsersDataTable();
            _usersTableAdapter.FillOrderedByUsername(_users);
            _users.AddUsersRow("(all)", "", "");

            // Rebinding moves the selection, which is why the handler was detached above.
            this._usersComboBox.DataSource = this._users;

            if (selectedValue == 0)
            {
                _usersComboBox.SelectedIndex = _usersComboBox.Items.Count - 1;
            }
            else
            {
                if (selectedValue == -1)
                {
                    _usersComboBox.SelectedIndex = _usersComboBox.Items.Count - 1;
                }
                else
                {
                    _usersComboBox.SelectedValue = selectedValue;
                }
            }
            
            // Reattached before UpdateFilters, which detaches it again around each selection
            // change it makes itself.
            _usersComboBox.SelectedIndexChanged += new EventHandler(usersComboBox_SelectedIndexChanged);

            this.UpdateFilters();
        }

        /// <summary>
        /// Unregistered: the title says so, and the form closes when License.DaysLeft() returns 0.
        /// Registered: the Register command is disabled and the title shows the licensed company
        /// from the options.
        /// </summary>
        public void ValidateLicense()
        {
            if (!License.Valid())
            {
                this.Text = "CYNENIA Analytics - Unregistered version";
                if (License.DaysLeft() == 0)
                {
                    this.Close();
                }
            }
            else
            {
                c1Register.Enabled = false;
                // The company name is read from the stored options on every call, so a
                // registration made later shows in the title the next time this runs.
                this.Text = string.Format("CYNENIA Analytics - Registered to {0}", Options.GetOption_String(Options.OptionID.LicenseCompany));
            }
        }

        /// <summary>
        /// Docks the control just added. Every child of the four panels fills its panel.
        /// </summary>
        private void _p22_ControlAdded(object sender, ControlEventArgs e)
        {
            // Reads the last child rather than e.Control. After the Clear in AddToPanel, that
            // child is the control just added. The three handlers below do the same for their
            // panels.
            _p22.Controls[_p22.Controls.Count - 1].Dock = DockStyle.Fill;
        }

        private void _p21_ControlAdded(object sender, ControlEventArgs e)
        {
            _p21.Controls[_p21.Controls.Count - 1].Dock = DockStyle.Fill;
        }

        private void _p12_ControlAdded(object sender, ControlEventArgs e)
        {
            _p12.Controls[_p12.Controls.Count - 1].Dock = DockStyle.Fill;
        }

        private void _p11_ControlAdded(object sender, ControlEventArgs e)
        {
            _p11.Controls[_p11.Controls.Count - 1].Dock = DockStyle.Fill;
        }

        private bool Licensed()
        {
            return false;
        }

        /// <summary>
        /// Fills in the message: the default empty-report text for Empty, an empty string
        /// otherwise.
        /// </summary>
        public void SetReportState(ReportState State)
        {
            // Example: SetReportState(ReportState.Dashboard) takes the default branch. It records
            // the state with an empty message and leaves the panels as the dashboard build filled
            // them.
            switch (State)
            {
                case ReportState.Empty:
                    {
                        SetReportState(ReportState.Empty, _emptyReport);
                        break;
                    }
                case ReportState.Normal:
                    {
                        SetReportState(ReportState.Normal, "");
                        break;
                    }
                default:
                    {
                        SetReportState(State, "");
                        break;
                    }
            }
        }

        /// <summary>
        /// Records the state. Only Empty replaces the panels with the error label.
        /// </summary>
        public void SetReportState(ReportState State, string ErrorMessage)
        {
            this._reportState = State;

            switch (State){
                case ReportState.Empty:
                    {
                        // Custom prompts such as the missing-user message also arrive here, so
                        // they too replace the panels and clear the print and export data.
                        this.SetErrorReport(ErrorMessage);
                        // Print and Export must not take the previous report's rows and chart.
                        this._gridData = new DataTable();
                        this._chartImage = null;
                
                        break;
                    }
                case ReportState.Normal:
                    {
                        break;
                    }
                default:
                    {
  
                        break;
                    }
            }
        }

        /// <summary>
        /// Enables each filter for the current report. A disabled filter is reset to its "(all)"
        /// entry: index 0 for working hours, the last item for the data-bound lists. The handler is
        /// detached during the reset so it does not trigger a build.
        /// </summary>
        private void ConfigureFilters(bool Calendar, bool WorkingHours, bool State, bool Users, bool Processes)
        {
            // Disabling the calendar blocks only user input. StartDate and EndDate still read its
            // last selection, so the dashboard and the live reports keep the previous dates in
            // their snapshot.
            this._mainCalendar.Enabled = Calendar;

            if (!WorkingHours)
            {
                workingHoursComboBox.SelectedIndexChanged -= new EventHandler(workingHoursComboBox_SelectedIndexChanged);
                workingHoursComboBox.SelectedIndex = 0;
                workingHoursComboBox.SelectedIndexChanged += new EventHandler(workingHoursComboBox_SelectedIndexChanged);
            }
            this.workingHoursComboBox.Enabled = WorkingHours;
            this.workingHoursLabel.Enabled = WorkingHours;

            // The state list is touched only when its enabled state flips. A state chosen in one
            // report is therefore kept when switching to another report that also uses it.
            if (this.stateComboBox.Enabled != State)
            {
                this.stateComboBox.SelectedIndexChanged -= new EventHandler(stateComboBox_SelectedIndexChanged);

                if (!State)
                {
                    this.stateComboBox.SelectedIndex = this.stateComboBox.Items.Count - 1;
                }

                this.stateComboBox.Enabled = State;
                this.stateLabel.Enabled = State;

                this.stateComboBox.SelectedIndexChanged += new EventHandler(stateComboBox_SelectedIndexChanged);
            }
            
            // The last item is "(all)" only while the users table still ends with it. Coming from
            // a report that removed the row, this selects the last real user. UpdateFilters then
            // appends "(all)" again and, because the combo is now disabled, moves the selection
            // onto it before the build.
            if (!Users)
            {
                _usersComboBox.SelectedIndexChanged -= new EventHandler(usersComboBox_SelectedIndexChanged);

                _usersComboBox.SelectedIndex = _usersComboBox.Items.Count - 1;

                _usersComboBox.SelectedIndexChanged += new EventHandler(usersComboBox_SelectedIndexChanged);
            }
            this._usersComboBox.Enabled = Users;
            this.usersLabel.Enabled = Users;

            if (!Processes)
            {
                processComboBox.SelectedIndexChanged -= new EventHandler(processComboBox_SelectedIndexChanged);
                this.processComboBox.SelectedIndex = this.processComboBox.Items.Count - 1;
                processComboBox.SelectedIndexChanged += new EventHandler(processComboBox_SelectedIndexChanged);
            }
            this.processComboBox.Enabled = Processes;
            this.processLabel.Enabled = Processes;
        }

        /// <summary>
        /// Sets the panel layout and which filters are enabled before the snapshot is compared.
        /// ConfigureFilters resets disabled filters to "(all)", and those values are part of the
        /// snapshot. Only when the snapshot changed are fresh panels created, laid out and filled.
        /// </summary>
        public ReportType ReportType
        {
            get 
            {
                return _reportType; 
            }
            set
            {
                // Stored first, so the snapshot compared at the end of this setter already carries
                // the new type.
                this._reportType = value;
                // One gives a single panel over the whole table (Gantt, live processes, live
                // users, users and sessions); OneOne gives a chart row above a grid row. The
                // ConfigureFilters flags are, in order: calendar, working hours, state, users and
                // processes.
                switch (this._reportType)
                {
                    case ReportType.Dashboard:
                        {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(false, false, false, false, false);
                            break;
                        }
                    case ReportType.DailyActivityReport:
                        {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(true, false, false, true, false);
                            break;
                        }
                    case ReportType.DailyActivityReportGantt:
                        {
                            _tableLayout = TableLayout.One;
                            ConfigureFilters(true, false, false, true, false);
                            break;
                        }
                    case ReportType.DailyActivityReportSession:
                        {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(true, false, false, true, false);
                            break;
                        }
                    case ReportType.WeeklyActivityReport:
                        {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(true, false, true, true, false);
                            break;
                        }
                    case ReportType.MonthlyActivityReport:
                        {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(true, false, true, true, false);
                            break;
                        }
                    case ReportType.TopUsersByActivity:
                        {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(true, true, true, false, false);
                            break;
                        }
                    case ReportType.UsersSummary:
                        {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(true, true, false, false, false);
                            break;
                        }
                    case ReportType.FavoriteApplicationsByUser:
                          {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(true, false, false, true, false);
                            break;
                          }
                    case ReportType.NumberOfProcessInstances:
                          {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(true, false, false, true, true);
                            break;
                          }

                    case ReportType.UserProcessSummary:
                        {
                            _tableLayout = TableLayout.OneOne;
                            ConfigureFilters(true, false, false, true, false);
                            break;
                        }
                    case ReportType.ActiveProcesses:
                        {
                            _tableLayout = TableLayout.One;
                            ConfigureFilters(false, false, false, false, true);
                            break;
                        }
                    case ReportType.ActiveUsers:
                        {
                            _tableLayout = TableLayout.One;
                            ConfigureFilters(false, false, true, true, false);
                            break;
                        }
                    case ReportType.UsersAndSessions:
                        {
                            _tableLayout = TableLayout.One;
                            ConfigureFilters(true, false, false, true, false);
                            break;
                        }

                    // An unlisted type keeps the previous layout and filter settings.
                    default:
                        {
                            break;
                        }

                }

                // Choosing the report already shown, with unchanged filters, builds nothing and
                // keeps the current panels. CreateCurrentReport repeats the comparison, which
                // still reports the change at that point because no new snapshot has been stored
                // yet.
                if (this.ReportParametersChanged())
                {
                    this.InitializePanels();
                    this.SetupTableLayout();
                    this.CreateCurrentReport();
                }
            }
        }

        /// <summary>
        /// Keeps the users table in step with the report type. When "(all)" is present it is always
        /// the last row, which is why the rest of the form selects it with Items.Count - 1.
        /// </summary>
        private void UpdateFilters()
        {
            // Captured before any row is removed, because afterwards the "(all)" text that
            // CurrentUserID tests for is no longer in the list.
            bool shouldUpdateComboBox = false;

            if (this.CurrentUserID() == -1)
            {
                shouldUpdateComboBox = true;
            }

            if (this._reportType == ReportType.DailyActivityReportGantt || this._reportType == ReportType.DailyActivityReportSession || this._reportType == ReportType.NumberOfProcessInstances)
            {
                // These three reports need one specific user, so the trailing "(all)" row is
                // removed from the users table. The Count > 1 check keeps at least one real user
                // in the list. If "(all)" was selected, the first user is selected instead, with
                // the handler detached so the change does not start another build.
                if (this._users.Count > 1 && this._users[this._users.Rows.Count - 1].Username == "(all)")
                {
                    this._usersComboBox.SelectedIndexChanged -= new EventHandler(usersComboBox_SelectedIndexChanged);
                    this._users.Rows.RemoveAt(this._users.Rows.Count - 1);
                    if (shouldUpdateComboBox)
                    {
                        // Example: rows [u1, u2, (all)] with "(all)" selected become [u1, u2], and
                        // the selection moves to u1.
                        _usersComboBox.SelectedValue = _users[0].UserID;
                    }
                    this._usersComboBox.SelectedIndexChanged += new EventHandler(usersComboBox_SelectedIndexChanged);
                }
            }
            else
            {
                // Every other report accepts "(all)", so the row is appended again if an earlier
                // report removed it.
                if (this._users[this._users.Rows.Count - 1].Username != "(all)")
                {
                    this._users.AddUsersRow("(all)", "", "");
                }

                // A disabled users filter must read as "(all)", so the selection moves to the last
                // row without firing the handler.
                if (!this._usersComboBox.Enabled)
                {
                    this._usersComboBox.SelectedIndexChanged -= new EventHandler(usersComboBox_SelectedIndexChanged);
                    this._usersComboBox.SelectedIndex = _usersComboBox.Items.Count - 1;
                    this._usersComboBox.SelectedIndexChanged += new EventHandler(usersComboBox_SelectedIndexChanged);
                }
            }

            // Mono's ComboBox drops its selection when the bound users table gains or loses a row,
            // while the binding's position keeps it; the selection is taken back from there.
            if (this._usersComboBox.SelectedIndex == -1)
            {
                this._usersComboBox.SelectedIndexChanged -= new EventHandler(usersComboBox_SelectedIndexChanged);
                this._usersComboBox.SelectedIndex = this._usersComboBox.BindingContext[this._users].Position;
                this._usersComboBox.SelectedIndexChanged += new EventHandler(usersComboBox_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Snapshot of every input a report depends on, compared with the one stored after the last
        /// build.
        /// </summary>
        private bool ReportParametersChanged()
        {
            // Equality is decided by the == operator of CurrentReport. Building the snapshot reads
            // StartDate and EndDate, which also resets _startDate and _endDate from the calendar.
            CurrentReport report = new CurrentReport(this.CurrentUserID(), this.CurrentWorkingHours(), this.CurrentActivityTypeID(), this.CurrentProcessID(), this.StartDate, this.EndDate, this.ReportType);

            if (this._currentReport == report)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void UpdateCurrentReportParamters()
        {
            // Must pass the same values in the same order as ReportParametersChanged, or every
            // later comparison finds a change.
            this._currentReport = new CurrentReport(this.CurrentUserID(), this.CurrentWorkingHours(), this.CurrentActivityTypeID(), this.CurrentProcessID(), this.StartDate, this.EndDate, this.ReportType);
        }

        /// <summary>
        /// Rebuilds only when a filter, the date range or the report type differs from the snapshot
        /// stored after the previous build.
        /// </summary>
        private void CreateCurrentReport()
        {
            if (this.ReportParametersChanged())
            {
                // Runs before the dispatch so the build reads a users selection already adjusted
                // for this report type. The filter handlers reach this method directly, so those
                // rebuilds reuse the existing panels, and each Initialize method replaces their
                // contents through AddToPanel.
                this.UpdateFilters();

                // A build may change the calendar selection itself (SetSelectedDatesToADate). That
                // would re-enter this method through SelectionChanged, so the handler stays
                // detached until the build is done.
                this._mainCalendar.SelectionChanged -= new EventHandler<SelectionChangedEventArgs>(mainCalendar_SelectionChanged);

                switch (this._reportType)
                {
                    case ReportType.Dashboard:
                        {
                            this.InitializeDashboardReport();
                            // An empty table makes Export report that there is no data.
                            this._gridData = new DataTable();
                            break;
                        }
                    case ReportType.DailyActivityReport:
                        {
                            this.InitializeDailyActivityReport();

                            break;
                        }
                    case ReportType.DailyActivityReportGantt:
                        {
                            this.InitializeDailyActivityReport();
                            this._gridData = new DataTable();
                            // The Gantt view builds no grid, so CreateGrid never captures its
                            // chart image; it is taken here instead.
                            _chartImage = _mainChart.Chart.GetImage();
                            break;
                        }
                    case ReportType.DailyActivityReportSession:
                        {
                            this.InitializeDailyActivityReport();

                            break;
                        }
                    case ReportType.WeeklyActivityReport:
                        {
                            this.InitializeWeeklyReport();

                            break;
                        }
                    case ReportType.MonthlyActivityReport:
                        {
                            this.InitializeMonthlyReport();
                            break;
                        }
                    case ReportType.TopUsersByActivity:
                        {
                            this.InitializeTopUsersByActivty();

                            break;
                        }
                    case ReportType.UsersSummary:
                        {
                            this.InitializeUserSummaryReport();

                            break;
                        }
                    case ReportType.FavoriteApplicationsByUser:
                        {
                            this.InitializeFavoriteProcessesReport();

                            break;
                        }
                    case ReportType.NumberOfProcessInstances:
                        {
                            this.InitializeInstancesReport();

                            break;
                        }
                    case ReportType.UserProcessSummary:
                        {
                            this.InitializeUserProcessSummaryReport();

                            break;
                        }
                    case ReportType.ActiveProcesses:
                        {
                            this.InitializeActiveProcessesReport();
                            // These list reports have no chart to print.
                            _chartImage = null;
                            break;
                        }
                    case ReportType.ActiveUsers:
                        {
                            this.InitalizeActiveUsersReport();
                            _chartImage = null;
                            break;
                        }
                    case ReportType.UsersAndSessions:
                        {
                            this.InitializeUsersAndSessions();
                            _chartImage = null;
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }

                if ((this.ReportType == ReportType.Dashboard))
                {
                    this.headerLabel.Text = ReportName.GetName(this._reportType);
                }
                else if (this.ReportType == ReportType.MonthlyActivityReport)
                {
                    // Reads the field rather than StartDate, so the month is the one
                    // SelectCurrentMonth chose. The month name follows the current culture.
                    this.headerLabel.Text = ReportName.GetName(this._reportType) + string.Format(" [{0} of {1}]", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(this._startDate.Month), this._startDate.Year);
                }
                else
                {
                    // The DateTime values are formatted with the current culture's default
                    // pattern, time of day included.
                    this.headerLabel.Text = ReportName.GetName(this._reportType) + string.Format(" [{0} - {1}]", this.StartDate, this.EndDate);
                }

                this._mainCalendar.SelectionChanged += new EventHandler<SelectionChangedEventArgs>(mainCalendar_SelectionChanged);

                // Taken after the build, so any date adjustment the build made is part of the
                // stored snapshot.
                this.UpdateCurrentReportParamters();
            }
        }

        private void InitializeWeeklyReport()
        {
            // Uses the calendar range as it stands, together with the state filter. The result is
            // the same table type as the monthly query, so both reports share
            // InitializeWeeklyMonthlyReport.
            int UserID = this.CurrentUserID();

            CYNENIA.Business.Reports.WeeklyReport report = new WeeklyReport();

            CYNENIA.Business.Data.TerminalServicesAnalytics.MonthlyActivitesDataTable Activities = report.GetActivityByWeekday(StartDate, EndDate, UserID, CurrentActivityTypeID());

            InitializeWeeklyMonthlyReport(Activities, true);
        }

        /// <summary>
        /// Widens the selection to the whole month of the start date. Example: the 14th to the 20th
        /// of a 31-day month becomes the 1st (AddDays(-13)) to the 31st (AddDays(11)). The end is
        /// measured against the start date's month. _monthStart and _monthEnd are set only for the
        /// side that moved, and they are what mainCalendar_SelectionChanged compares against.
        /// </summary>
        private void SelectCurrentMonth()
        {
            // Each property read also writes _startDate or _endDate from the calendar. When
            // neither side moves, SelectDates is skipped and the fields keep those calendar
            // values, which already cover the whole month.
            DateTime IntervalStart = this.StartDate;
            DateTime IntervalEnd = this.EndDate;

            bool sameMonth = false;

            if (IntervalStart.Day != 1)
            {
                IntervalStart = IntervalStart.AddDays(-1 * (IntervalStart.Day - 1));
                this._monthStart = IntervalStart;
                sameMonth = true;
            }

            if (IntervalEnd.Day < DateTime.DaysInMonth(IntervalStart.Year, IntervalStart.Month))
            {
                IntervalEnd = IntervalEnd.AddDays(DateTime.DaysInMonth(IntervalStart.Year, IntervalStart.Month) - IntervalEnd.Day);
                this._monthEnd = IntervalEnd;
                sameMonth = true;
            }

            if (sameMonth)
            {
                this.SelectDates(IntervalStart, IntervalEnd);
            }
        }

        /// <summary>
        /// Sets only the fields, not the calendar. The next read of StartDate or EndDate replaces
        /// them with values taken from the calendar.
        /// </summary>
        private void SelectDates(DateTime IntervalStart, DateTime IntervalEnd)
        {
            _startDate = IntervalStart;
            _endDate = IntervalEnd;
        }

        private void InitializeMonthlyReport()
        {
            int UserID = this.CurrentUserID();

            // Must run before _startDate is read below. Reading the StartDate property instead
            // would reset the field from the calendar.
            SelectCurrentMonth();

            CYNENIA.Business.Reports.MonthlyReport report = new MonthlyReport();
            // Only the month and year of the stored start are passed, so the query covers the
            // calendar month whatever day range was selected.
            CYNENIA.Business.Data.TerminalServicesAnalytics.MonthlyActivitesDataTable Activities = report.GetMonthlyActivity(_startDate.Month, _startDate.Year, UserID, CurrentActivityTypeID());

            this.InitializeWeeklyMonthlyReport(Activities, false);
        }

        /// <summary>
        /// Chart in the top panel, grid below. WeeklyReport selects the chart variant, and an empty
        /// result shows the default message.
        /// </summary>
        private void InitializeWeeklyMonthlyReport(CYNENIA.Business.Data.TerminalServicesAnalytics.MonthlyActivitesDataTable Activities, bool WeeklyReport)
        {

            // The chart is created and placed in _p11 before CreateGrid, which captures the chart
            // image and puts the grid into _p21.
            if (Activities.Count > 0)
            {
                this._mainChart = new CYNENIAChart(Activities, WeeklyReport);

                this.AddToPanel(this._p11, this._mainChart);

                this.CreateGrid(Activities);

                this.SetReportState(ReportState.Normal);
            }
            else
            {
                this.SetReportState(ReportState.Empty);
            }
        }

        private void InitalizeActiveUsersReport()
        {
            CYNENIA.Business.Reports.InProgressActivites report = new InProgressActivites();

            // Live data as of DateTime.Now, filtered by user and state. The calendar is disabled
            // for this report, and no dates are passed.
            CYNENIA.Business.Data.TerminalServicesAnalytics.InProgressActivitiesSimpleDataTable Activities = report.GetInProgressActivities(CurrentUserID(), CurrentActivityTypeID(), DateTime.Now);

            if (Activities.Count > 0)
            {
                this.CreateGrid(Activities);

                this.SetReportState(ReportState.Normal);
            }
            else
            {
                // An empty list still counts as Normal, so no error label replaces the panels.
                this.SetReportState(ReportState.Normal);
            }
        }

        /// <summary>
        /// The chart shows each category as a share of active + idle + disconnected time.
        /// Remote-control time is not in that total, so its share is taken against the same sum and
        /// the four shares can add up to more than 1. Example: 60 active, 30 idle, 10 disconnected
        /// and 20 remote control give 0.6, 0.3, 0.1 and 0.2.
        /// </summary>
        private void InitializeUserSummaryReport()
        {
            // Summed over all users for the calendar range and the working-hours filter; the users
            // filter is disabled for this report.
            CYNENIA.Business.Reports.Summary report = new Summary();
            CYNENIA.Business.Data.TerminalServicesAnalytics.SummaryDataTable Results = report.GetSummary(this.StartDate, this.EndDate, this.CurrentWorkingHours());

            double total = 0;
            double active = 0;
            double idle = 0;
            double disconnected = 0;
            double remoteControl = 0;

            if (Results.Count > 0)
            {
                for (int i = 0; i < Results.Count; i++)
                {
                    active += Results[i].ActiveTime;
                    idle += Results[i].IdleTime;
                    disconnected += Results[i].DisconnectedTime;
                    remoteControl += Results[i].RemoteControlTime;
                }

                // If all three sums are zero, each share is NaN from 0/0 in double arithmetic.
                total = active + idle + disconnected;

                double[] shares = new double[] { active / total, idle / total, disconnected / total, remoteControl / total};

                this._mainChart = new CYNENIAChart(shares);

                this.AddToPanel(this._p11, this._mainChart);

                this.CreateGrid(Results);
                this.SetReportState(ReportState.Normal);
            }
            else
            {
                this.SetReportState(ReportState.Empty);
            }
        }

        /// <summary>
        /// Defaults come from the DataColumn captions with every column visible. Both arrays are
        /// sized to the column count.
        /// </summary>
        private void RetrieveGenericNames(DataTable GridData, ref string[] Captions, ref bool[] VisibleColumns)
        {
            // A table with no columns gives two empty arrays.
            int ColumnCount = GridData.Columns.Count;
            Captions = new string[ColumnCount];
            VisibleColumns = new bool[ColumnCount];

            for (int i = 0; i < ColumnCount; i++)
            {
                Captions[i] = GridData.Columns[i].Caption;
                VisibleColumns[i] = true;
            }
        }

        /// <summary>
        /// Sets one caption and one visibility flag per column of GridData. The per-report
        /// overrides below address columns by position, so they depend on each data table's column
        /// order. Also stores the grid data and a chart image used by printing and export.
        /// </summary>
        private void CreateGrid(DataTable GridData)
        {
            // Reset first, so grouping from the previous report does not carry over to reports
            // that set none.
            _groupedColumns = new int[0];
            this.RetrieveGenericNames(GridData, ref _captions, ref _visibleColumns);

            // UsersSummary, the weekly report and the live processes report replace the arrays
            // outright. The other reports edit the generic arrays in place by index, so every
            // index they use must exist in that report's table. For example, the session report
            // sets index 8 and so needs at least nine columns.
            if (_reportType == ReportType.UsersSummary)
            {
                // Twelve entries each, one per column of the summary table. Both arrays must keep
                // the table's column count.
                this._captions = new string[] {"User","Times logged in","","","","","Time on system","Active","Idle","Disconnected","", "Remote Control"};
                this._visibleColumns = new bool[] {true, true, false, false, false, false, true, true, true, true, false, true };
                _groupedColumns = new int[0];
            }
            else
                if (_reportType == ReportType.WeeklyActivityReport)
                {
                    this._captions = new string[] { "Day", "", "Time Spent" };
                    this._visibleColumns = new bool[] { true, false, true };
                    _groupedColumns = new int[0];
                }
                else
                    if (_reportType == ReportType.MonthlyActivityReport)
                    {
                        // Only the captions are replaced. Visibility keeps the generic all-true
                        // flags except for column 1.
                        this._captions = new string[] { "Day", "", "Time Spent" };
                        this._visibleColumns[1] = false;
                    }
                    else
                        if (_reportType == ReportType.ActiveProcesses)
                        {
                            this._captions = new string[] { "Terminal Server", "State", "Application Name", "Username", "Started On", "", "Time Spent" };
                            this._visibleColumns = new bool[] { true, true, true, true, true, false, true };
                            // Grouping entries are grid column positions.
                            this._groupedColumns = new int[] { 0, 1, 3 };
                        }
                        else
                            if (_reportType == ReportType.ActiveUsers)
                            {
                                this._groupedColumns = new int[] { 0, 1 };
                               this._visibleColumns[4] = false;
                                this._captions[0] = "Terminal Server";
                                this._captions[3] = "Session Started On";
                                this._captions[5] = "Time Spent";
                            }
                            else
                                if (_reportType == ReportType.DailyActivityReport)
                                {                                    
                                    this._captions[1] = "Active (min)";
                                    this._captions[2] = "Idle (min)";
                                    this._captions[3] = "Disconnected (min)";
                                    this._captions[4] = "Remote control (min)";
                                }
                                else
                                    if (_reportType == ReportType.DailyActivityReportSession)
                                    {
                                        this._visibleColumns[6] = false;
                                        this._visibleColumns[7] = false;
                                        this._visibleColumns[8] = false;
                                        this._captions[0] = "Logged on";
                                        this._captions[1] = "Logged off";
                                        this._captions[2] = "Time Spent";
                                    }
                                    else
                                        if (_reportType == ReportType.UserProcessSummary)
                                        {
                                            this._groupedColumns = new int[] { 0 };
                                            this._visibleColumns[1] = false;
                                            this._captions[2] = "Number of instances";
                                            this._visibleColumns[3] = false;
                                            this._visibleColumns[4] = false;
                                            this._visibleColumns[5] = false;

                                            this._captions[6] = "Time spent";
                                            this._captions[7] = "Avg. time spent";

                                            this._captions[8] = "Avg. time spent (active)";
                                            this._captions[9] = "Avg. time spent (idle)";
                                        }
                                        else
                                            if (_reportType == ReportType.FavoriteApplicationsByUser)
                                            {
                                                this._visibleColumns[0] = false;
                                                this._visibleColumns[2] = false;
                                                this._captions[3] = "Total time";
                                            }
                                            else
                                                if (_reportType == ReportType.NumberOfProcessInstances)
                                                {
                                                }
                                                else
                                                    if (_reportType == ReportType.TopUsersByActivity)
                                                    {
                                                        this._visibleColumns[1] = false;
                                                        this._captions[2] = "Total time";
                                                    }
                                                    else
                                                        if (_reportType == ReportType.UsersAndSessions)
                                                        {
                                                            this._visibleColumns[6] = false;
                                                            this._visibleColumns[7] = false;
                                                            this._captions[0] = "Logged on";
                                                            this._captions[1] = "Logged off";
                                                            // Groups the sessions grid by column 8, which keeps
                                                            // its generic caption.
                                                            this._groupedColumns = new int[] { 8 };
                                                        }

            // The grid receives the table with the final caption, visibility and grouping arrays;
            // Print later reuses the same caption and visibility arrays.
            _mainGrid = new CYNENIAGrid(GridData, _captions, _visibleColumns, _groupedColumns);

            // These two reports use the single-panel layout, so their grid goes into the top
            // panel. All other reports put the grid in the lower panel.
            if (_reportType == ReportType.ActiveProcesses || _reportType == ReportType.ActiveUsers)
            {
                this.AddToPanel(_p11, _mainGrid);
            }
            else
            {
                this.AddToPanel(_p21, _mainGrid);
            }

            // The three list reports build no chart, so this captures whatever _mainChart holds
            // from an earlier build, and CreateCurrentReport then sets _chartImage to null for
            // them. The first build, the dashboard in Main_Load, creates a chart, so one is
            // present by then.
            this._chartImage = this._mainChart.Chart.GetImage();

            this._gridData = GridData;
        }

        private void InitializeActiveProcessesReport()
        {
            CYNENIA.Business.Reports.RunningProcesses report = new CYNENIA.Business.Reports.RunningProcesses();

            // Live process list as of DateTime.Now, filtered only by the process combo.
            CYNENIA.Business.Data.TerminalServicesAnalytics.RunningProcessesSimpleDataTable RunningProcesses = report.GetRunningProcesses(CurrentProcessID(), DateTime.Now);

            if (RunningProcesses.Count > 0)
            {
                this.CreateGrid(RunningProcesses);

                this.SetReportState(ReportState.Normal);
            }
            else
            {
                this.SetReportState(ReportState.Empty);
            }
        }


        /// <summary>
        /// The chart starts from the queued samples, so the dashboard shows the history gathered by
        /// the refresh loop. The dashboard buttons switch to the live users and processes reports.
        /// </summary>
        private void InitializeDashboardReport()
        {
            // The same refresh interval option goes to both the chart and the users panel.
            int interval = Options.GetOption(Options.OptionID.RefreshInterval);

            this._mainChart = new CYNENIAChart(interval, _dashboardQue.Values());
            this.AddToPanel(this._p11, this._mainChart);

            this._userDashboard = new UsersDashboard(interval);
            // The handlers go on the UsersDashboard created by this build; the previous one leaves
            // with its panel. Both buttons switch reports through the ReportType setter, which
            // replaces the panel holding these buttons.
            _userDashboard.showRunningProcessesButton.Click += new EventHandler(showRunningProcessesButton_Click);
            _userDashboard.showUsersButton.Click += new EventHandler(showUsersButton_Click);
            this.AddToPanel(this._p21, this._userDashboard);

            this.SetReportState(ReportState.Dashboard);

            // The counts are read here on the window's thread, so the panel shows values at once
            // instead of waiting for the next pass of the refresh loop.
            _currentSessions = new CurrentSessions();
            _runningProcesses = new CYNENIA.Business.Reports.RunningProcesses();

            _userDashboard.SetValues(_currentSessions.ActiveSessions, _currentSessions.IdleSessions, _currentSessions.DisconnectedSessions, _runningProcesses.Count);
        }

        /// <summary>
        /// Clearing first leaves one report control per panel. The ControlAdded handler then docks
        /// it to fill.
        /// </summary>
        private void AddToPanel(Panel p, Control c)
        {
            // Adding a control removes it from its previous parent, which
            // InitializeUsersAndSessions relies on to move its grid between panels.
            p.Controls.Clear();
            p.Controls.Add(c);
        }

        private void showUsersButton_Click(object sender, EventArgs e)
        {
            this.ReportType = ReportType.ActiveUsers;
        }

        private void showRunningProcessesButton_Click(object sender, EventArgs e)
        {
            this.ReportType = ReportType.ActiveProcesses;
        }

        /// <summary>
        /// Refresh loop run on the thread started in Main_Load. It runs until that thread is
        /// aborted in Main_FormClosing or the process ends. Samples are queued even while another
        /// report is shown, so the dashboard chart has history when it is opened again.
        /// </summary>
        private void ExecuteDashboardReport()
        {
            while (true)
            {
                // The reports are made here; the fields, the queue and the controls that the
                // reports also use are changed on the window's thread. BeginInvoke always queues
                // to that thread; Mono's Invoke runs on this one while the window is being shown.
                CurrentSessions currentSessions = new CurrentSessions();
                RunningProcesses runningProcesses = new RunningProcesses();
                // EndInvoke waits until the delegate has run on the window's thread, so each pass
                // finishes its UI update before the sleep starts and passes never overlap.
                this.EndInvoke(this.BeginInvoke(new MethodInvoker(delegate
                {
                    _currentSessions = currentSessions;
                    _runningProcesses = runningProcesses;
                    // One sample per pass, added even while another report is shown.
                    _dashboardQue.Add(this._currentSessions.ActiveSessions, this._currentSessions.IdleSessions);

                    if (this._reportType == ReportType.Dashboard)
                    {
                        // While the dashboard is the current report, _mainChart and _userDashboard
                        // are the controls its build created.
                        this._mainChart.UpdateDashboard(_dashboardQue.Values());
                        this._userDashboard.SetValues(_currentSessions.ActiveSessions, _currentSessions.IdleSessions, _currentSessions.DisconnectedSessions, _runningProcesses.Count);
                    }

                    // Re-reading the users on every pass lets users logged since start-up appear in
                    // the filter.
                    this.InitializeUsersFilter();
                })));

                // The sleep length comes from Options.GetInterval and is read again on every pass.
                Thread.Sleep(Options.GetInterval());
            }
        }

        private void SetSelectedDatesToADate()
        {
            // Example: a Monday-to-Friday selection becomes Monday alone, so queries that follow
            // read StartDate and EndDate from the same day. A selection of a single day is left as
            // it is.
            DateTime StartDate = this.StartDate;

            if (StartDate.Date != EndDate.Date)
            {
                this._mainCalendar.SelectionChanged -= new EventHandler<SelectionChangedEventArgs>(mainCalendar_SelectionChanged);

                this._mainCalendar.SelectedDates = new DateTime[] { this.StartDate };

                this._mainCalendar.SelectionChanged += new EventHandler<SelectionChangedEventArgs>(mainCalendar_SelectionChanged);
            }
        }

        /// <summary>
        /// Example: a Wednesday start goes back 3 days to Sunday, since DayOfWeek counts from
        /// Sunday = 0. A Wednesday end goes forward 4 days to the next Sunday, and a Sunday end
        /// moves forward a full 7 days.
        /// </summary>
        private void SetSelectedDatesToAWeek()
        {
            DateTime StartDate = this.StartDate;
            DateTime EndDate = this.EndDate;

            StartDate = StartDate.AddDays(-1 * (int)StartDate.DayOfWeek);
            EndDate = EndDate.AddDays(7 - (int)EndDate.DayOfWeek);

            this._mainCalendar.SelectionChanged -= new EventHandler<SelectionChangedEventArgs>(mainCalendar_SelectionChanged);

            // Only the two end dates are selected. EndDate reads the last element, so the range
            // still runs from the first date to the second.
            this._mainCalendar.SelectedDates = new DateTime[] { StartDate, EndDate}; 

            this._mainCalendar.SelectionChanged += new EventHandler<SelectionChangedEventArgs>(mainCalendar_SelectionChanged);
        }

        /// <summary>
        /// TimeSpan.Days drops partial days, so dates 1.5 days apart give 1.
        /// </summary>
        private int Days(DateTime StartDate, DateTime EndDate)
        {
            return (EndDate - StartDate).Days;
        }

        /// <summary>
        /// Shows the message in the top panel and empties the other three.
        /// </summary>
        private void SetErrorReport(string Message)
        {
            this._errorLabel.Message = Message;

            this.AddToPanel(this._p11, this._errorLabel);
            this._p12.Controls.Clear();
            this._p21.Controls.Clear();
            this._p22.Controls.Clear();
        }

        private void InitializeUsersAndSessions()
        {
            // CurrentUserID is passed as is, so "(all)" reaches Get as -1.
            ActivitiesBySession Sessions = new ActivitiesBySession();
            CYNENIA.Business.Data.TerminalServicesAnalytics.ActivitiesBySessionReportDataTable Activities = Sessions.Get(CurrentUserID(), StartDate, EndDate);

            if (Activities.Count > 0)
            {
                this.CreateGrid(Activities);
                // CreateGrid put the grid in _p21. Adding it to _p11 moves it, since a control has
                // only one parent, and this layout shows only _p11.
                this.AddToPanel(_p11, this._mainGrid);
                this.SetReportState(ReportState.Normal);
            }
            else
            {
                this.SetReportState(ReportState.Empty);
            }
        }

        /// <summary>
        /// DailyActivityReport collapses the calendar to one date and accepts "(all)" through the
        /// all-users overload. The Gantt and session views need one user; otherwise they show a
        /// prompt in place of the report.
        /// </summary>
        private void InitializeDailyActivityReport()
        {
            int UserID = this.CurrentUserID();

            if (this.ReportType == ReportType.DailyActivityReport)
            {
                // Collapses the calendar before StartDate and EndDate are read below, so the query
                // covers a single day.
                this.SetSelectedDatesToADate();

                UserActivities activities = new UserActivities();
                CYNENIA.Business.Data.TerminalServicesAnalytics.UserActivitySummaryDataTable datatable;

                // -1 from the "(all)" row selects the overload without a user.
                if (UserID == -1)
                {
                    datatable = activities.GetUserActivities(StartDate, EndDate, UserSummaryType.Days);
                }
                else
                {
                    datatable = activities.GetUserActivities(StartDate, EndDate, UserID, UserSummaryType.Days);
                }
                if (datatable.Rows.Count > 0)
                {
                    // The chart is created before CreateGrid, which takes its image, and is placed
                    // into _p11 only afterwards.
                    this._mainChart = new CYNENIAChart(datatable);
                    this.CreateGrid(datatable);

                    this.AddToPanel(this._p11, this._mainChart);
                    this.SetReportState(ReportState.Normal);
                }
                else
                {
                    this.SetReportState(ReportState.Empty);
                }
            }
            else
            {
                // For these views UpdateFilters has already replaced "(all)" with the first user.
                // -1 remains when the users table holds only the "(all)" row, which UpdateFilters
                // does not remove, or when nothing is selected.
                if (UserID != -1)
                {
                    if (this._reportType == ReportType.DailyActivityReportSession)
                    {
                        this.SetSelectedDatesToADate();

                        ActivitiesBySession sessions = new ActivitiesBySession();
                        CYNENIA.Business.Data.TerminalServicesAnalytics.ActivitiesBySessionReportDataTable datatable = sessions.Get(CurrentUserID(), StartDate, EndDate);             
                        
                        if(datatable.Count > 0)
                        {
                            this._mainChart = new CYNENIAChart(datatable);
                            this.AddToPanel(this._p11, this._mainChart);

                            this.CreateGrid(datatable);
                            this.AddToPanel(this._p21, this._mainGrid);

                            this.SetReportState(ReportState.Normal);
                        }
                        else
                        {
                            this.SetReportState(ReportState.Empty);
                        }
                    }
                    else
                    {
                        this.SetSelectedDatesToADate();

                        CYNENIA.Business.Data.TerminalServicesAnalytics.UserActivitiesDBDataTable datatable = new CYNENIA.Business.Data.TerminalServicesAnalytics.UserActivitiesDBDataTable();
                        CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters.UserActivitiesDBTableAdapter adapter = new CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters.UserActivitiesDBTableAdapter();
                        // The Gantt data come straight from the table adapter for one user and the
                        // selected day. No grid is built; CreateCurrentReport then stores an empty
                        // table and the chart image.
                        adapter.Fill(datatable, StartDate, EndDate, CurrentUserID());

                        if (datatable.Count > 0)
                        {
                            this._mainChart = new CYNENIAChart(datatable);
                            this.AddToPanel(this._p11, this._mainChart);
                            this.SetReportState(ReportState.Normal);
                        }
                        else
                        {
                            this.SetReportState(ReportState.Empty);
                        }
                    }   
                }
                else
                {
                    SetReportState(ReportState.Empty, "Please select an user to display report for!");
                }
            }
        }

        /// <summary>
        /// New panels on every rebuild, so the previous report's controls leave the layout with
        /// their old panels. The new instances need their ControlAdded handlers attached again.
        /// </summary>
        private void InitializePanels()
        {
            this._p11 = new Panel();
            this._p11.Dock = DockStyle.Fill;
            this._p12 = new Panel();
            this._p12.Dock = DockStyle.Fill;
            this._p21 = new Panel();
            this._p21.Dock = DockStyle.Fill;
            this._p22 = new Panel();
            this._p22.Dock = DockStyle.Fill;
            this._p11.ControlAdded += new ControlEventHandler(_p11_ControlAdded);
            this._p12.ControlAdded += new ControlEventHandler(_p12_ControlAdded);
            this._p21.ControlAdded += new ControlEventHandler(_p21_ControlAdded);
            this._p22.ControlAdded += new ControlEventHandler(_p22_ControlAdded);
        }

        /// <summary>
        /// Places the panels. One: _p11 spans both rows and columns. OneOne: _p11 across the top,
        /// _p21 across the bottom. OneTwo: _p11 across the top, _p21 and _p22 side by side below.
        /// Any other layout: _p11 and _p12 on top, _p21 and _p22 below. Panels flow into the next
        /// free cell in the order they are added, so each span is set right after its Add.
        /// </summary>
        private void SetupTableLayout()
        {
            this.mainTableLayoutPanel.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right);
            this.mainTableLayoutPanel.ColumnCount = 2;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(3, 111);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 2;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.mainTableLayoutPanel.TabIndex = 1;
            this.mainTableLayoutPanel.Dock = DockStyle.Fill;

            // Removes the previous report's panels before the new ones are added in cell order.
            this.mainTableLayoutPanel.Controls.Clear();

            this.mainTableLayoutPanel.Controls.Add(this._p11);
            if (this._tableLayout == TableLayout.One || this._tableLayout == TableLayout.OneOne || this._tableLayout == TableLayout.OneTwo)
            {
                this.mainTableLayoutPanel.SetColumnSpan(this._p11, 2);
            }
            else
            {
                this.mainTableLayoutPanel.Controls.Add(this._p12);
            }

            // _p12 and _p22 are not added to the table in the One and OneOne layouts, so anything
            // placed in them is not shown.
            if (this._tableLayout == TableLayout.One)
            {
                this.mainTableLayoutPanel.SetRowSpan(this._p11, 2);
            }
            else
            {
                this.mainTableLayoutPanel.Controls.Add(this._p21);
                if (this._tableLayout == TableLayout.OneOne)
                {
                    this.mainTableLayoutPanel.SetColumnSpan(this._p21, 2);
                }
                else
                {
                    this.mainTableLayoutPanel.SetColumnSpan(this._p21, 1);
                    this.mainTableLayoutPanel.Controls.Add(this._p22);
                    this.mainTableLayoutPanel.SetColumnSpan(this._p22, 1);

                    if (this.ReportType == ReportType.UserProcessSummary)
                    {
                        // For this report the bottom columns are split 40/60 instead of 50/50.
                        this.mainTableLayoutPanel.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Percent;
                        this.mainTableLayoutPanel.ColumnStyles[0].Width = 40;
                        this.mainTableLayoutPanel.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                        this.mainTableLayoutPanel.ColumnStyles[1].Width = 60;
                    }
                }
            }



        }

        private void Main_Load(object sender, System.EventArgs e)
        {
            // The report is set before the tree handlers are attached, so selecting node 0 below
            // does not build the dashboard a second time.
            this.ReportType = ReportType.Dashboard;

            this.dashboardTreeView.SelectedNode = this.dashboardTreeView.Nodes[0];

            this.dashboardTreeView.AfterSelect += new TreeViewEventHandler(dashboardTreeView_AfterSelect);
            // NodeMouseClick covers clicks on the node that is already selected, which raise no
            // AfterSelect. Clicking that node therefore still returns to the dashboard.
            this.dashboardTreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(dashboardTreeView_NodeMouseClick);

            // IsBackground keeps this thread from holding the process open after the form closes.
            // The lowest priority keeps the refreshes behind UI work.
            this._refeshDashboardThread = new System.Threading.Thread(new ThreadStart(ExecuteDashboardReport));
            this._refeshDashboardThread.IsBackground = true;
            this._refeshDashboardThread.Priority = ThreadPriority.Lowest;
            // Started after the first dashboard build, so the loop's first update finds the
            // dashboard chart and panel already created.
            this._refeshDashboardThread.Start();
        }

        /// <summary>
        /// -1 stands for "(all)", recognised by its displayed text, or for no selection. Otherwise
        /// this is the UserID bound as ValueMember.
        /// </summary>
        private int CurrentUserID()
        {
            // The "(all)" row is recognised by its text rather than by the UserID that AddUsersRow
            // gave it. Example: user 7 selected gives 7, while "(all)" or no selection gives -1.
            if (this._usersComboBox.SelectedValue == null)
            {
                return -1;
            }
            else
            {
                if (this._usersComboBox.Text != "(all)")
                {
                    return (int)this._usersComboBox.SelectedValue;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Same -1 convention as CurrentUserID, for the activity type.
        /// </summary>
        private int CurrentActivityTypeID()
        {
            // The cast needs ActivityTypeID to be an int column, as bound through ValueMember.
            if (this.stateComboBox.SelectedValue == null)
            {
                return -1;
            }
            else
            {
                if (this.stateComboBox.Text != "(all)")
                {
                    return (int)this.stateComboBox.SelectedValue;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// "(all)" gives -1 and "Working hours" gives 1. Any other text, meaning the "Non working
        /// hours" entry, gives 0. InitializeTopUsersByActivty turns 0 and 1 into the false/true
        /// argument of FillByWorkingHours.
        /// </summary>
        private int CurrentWorkingHours()
        {
            // Compares against the designer's item texts exactly; for example, "Non working hours"
            // gives 0.
            if (this.workingHoursComboBox.Text != "(all)")
            {
                if (this.workingHoursComboBox.Text == "Working hours")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same -1 convention as CurrentUserID, for the process.
        /// </summary>
        private int CurrentProcessID()
        {
            if (this.processComboBox.SelectedValue == null)
            {
                return -1;
            }
            else
            {
                if (this.processComboBox.Text != "(all)")
                {
                    return (int)this.processComboBox.SelectedValue;
                }
                else
                {
                    return -1;
                }
            }
        }

        private void InitializeUserProcessSummaryReport()
        {
            CYNENIA.Business.Reports.UserActivities activities = new CYNENIA.Business.Reports.UserActivities();
            CYNENIA.Business.Reports.ProcessSummary processSummary = new ProcessSummary();

            int UserID = this.CurrentUserID();

            CYNENIA.Business.Data.TerminalServicesAnalytics.UserActivitySummaryDataTable UserActivities;
            CYNENIA.Business.Data.TerminalServicesAnalytics.ProcessSummaryDataTable ProcessSummaryData;

            // -1 selects the overloads without a user for both queries.
            if (UserID != -1)
            {
                UserActivities = activities.GetUserActivities(StartDate, EndDate, this.CurrentUserID(), UserSummaryType.Days);
                ProcessSummaryData = processSummary.GetProcessSummary(CurrentUserID(), StartDate, EndDate);
            }
            else
            {
                UserActivities = activities.GetUserActivities(this.StartDate, this.EndDate, UserSummaryType.Days);
                ProcessSummaryData = processSummary.GetProcessSummary(StartDate, EndDate);
            }

            // Emptiness is judged on the process summary alone; the chart is built from
            // UserActivities even when that table has no rows.
            if (ProcessSummaryData.Count > 0)
            {
                this._mainChart = new CYNENIAChart(UserActivities);
                this.AddToPanel(this._p11, this._mainChart);
                this.CreateGrid(ProcessSummaryData);
                this.SetReportState(ReportState.Normal);
            }
            else
            {
                this.SetReportState(ReportState.Empty);
            }
        }

        private void InitializeFavoriteProcessesReport()
        {
            CYNENIA.Business.Data.TerminalServicesAnalytics.FavoriteProcessesByUsersDataTable data = new CYNENIA.Business.Data.TerminalServicesAnalytics.FavoriteProcessesByUsersDataTable();
            CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters.FavoriteProcessesByUsersTableAdapter adapter = new FavoriteProcessesByUsersTableAdapter(); 

            int UserID = this.CurrentUserID();

            // A specific user goes to Fill, and "(all)" goes to FillForAllUsers; both take the
            // calendar range.
            if (UserID != -1)
            {
                adapter.Fill(data, CurrentUserID(), StartDate, EndDate);
            }
            else
            {
                adapter.FillForAllUsers(data, StartDate, EndDate);
            }

            // TotalText must be set before Total is overwritten, because both conversions read the
            // value in seconds.
            for (int i = 0; i < data.Rows.Count; i++)
            {
                data[i].TotalText = Business.Utilites.Time.SecondsToString(data[i].Total);
                data[i].Total = Business.Utilites.Time.SecondsToHours(data[i].Total);
            }

            if (data.Count > 0)
            {
                this._mainChart = new CYNENIAChart(data);
                this.CreateGrid(data);

                this.AddToPanel(this._p11, this._mainChart);

                this.SetReportState(ReportState.Normal);
            }
            else
            {
                this.SetReportState(ReportState.Empty);
            }
        }

        private void InitializeInstancesReport()
        {
            // Needs both a user and a process; if either is "(all)", the prompt is shown instead.
            if (this.CurrentUserID() != -1 && this.CurrentProcessID() != -1)
            {
                NumberOfProcessInstances report = new NumberOfProcessInstances();
                CYNENIA.Business.Data.TerminalServicesAnalytics.NumberOfProcessInstancesDataTable data = report.ProcessInstances(this.CurrentUserID(), this.CurrentProcessID(), this.StartDate, this.EndDate);

                if (data.Count > 0)
                {
                    this._mainChart = new CYNENIAChart(data);
                    this.AddToPanel(this._p11, this._mainChart);

                    this.CreateGrid(data);

                    this.SetReportState(ReportState.Normal);
                }
                else
                {
                    this.SetReportState(ReportState.Empty);
                }
            }
            else
            {
                // Also shown when the report is first opened, if the process combo still holds the
                // "(all)" item the constructor selected, because ConfigureFilters leaves an
                // enabled process filter as it is.
                this.SetReportState(ReportState.Empty, "Please select a process to display report for!");
            }
        }

        private void InitializeTopUsersByActivty()
        {
            CYNENIA.Business.Data.TerminalServicesAnalytics.TopUseryByActivityDataTable data = new CYNENIA.Business.Data.TerminalServicesAnalytics.TopUseryByActivityDataTable();
            CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters.TopUsersByActivity adapter = new CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters.TopUsersByActivity();

            // This report needs a specific state. "(all)" is replaced by the first state in name
            // order, with the handler detached so the build is not restarted.
            if (this.CurrentActivityTypeID() == -1)
            {
                this.stateComboBox.SelectedIndexChanged -= new EventHandler(this.stateComboBox_SelectedIndexChanged);
                // Index 0 is the first state in name order, because "(all)" sits last.
                this.stateComboBox.SelectedIndex = 0;
                this.stateComboBox.SelectedIndexChanged += new EventHandler(this.stateComboBox_SelectedIndexChanged);
            }

            // "(all)" gives -1 and the unfiltered Fill. The state chosen above is passed in every
            // branch, and the snapshot stored after the build records it.
            if (this.CurrentWorkingHours() == -1)
            {
                adapter.Fill(data, this.StartDate, this.CurrentActivityTypeID(), this.EndDate);
            }
            else
            {
                if (this.CurrentWorkingHours() == 0)
                {
                    adapter.FillByWorkingHours(data, this.StartDate, this.CurrentActivityTypeID(), this.EndDate, false);
                }
                else
                {
                    adapter.FillByWorkingHours(data, this.StartDate, this.CurrentActivityTypeID(), this.EndDate, true);
                }
            }
            // Same order as in the favourite processes report: the text is made from seconds
            // before Total becomes hours.
            for (int i = 0; i < data.Rows.Count; i++)
            {
                data[i].TotalText = Business.Utilites.Time.SecondsToString(data[i].Total);
                data[i].Total = Business.Utilites.Time.SecondsToHours(data[i].Total);
            }

            if (data.Count > 0)
            {
                this._mainChart = new CYNENIAChart(data);
                this.CreateGrid(data);

                this.AddToPanel(this._p11, this._mainChart);

                this.SetReportState(ReportState.Normal);
            }
            else
            {
                this.SetReportState(ReportState.Empty);
            }
        }

        /// <summary>
        /// Maps a node to a report by its parent's index and its own, matching the node order in
        /// InitializeComponent. Group 0 holds daily, weekly and monthly; group 1 Gantt and by
        /// session; group 2 users and sessions, top users, and summary. Selecting a group node
        /// shows the daily activity report. Reordering the tree nodes requires changing these
        /// indexes.
        /// </summary>
        private void userReportsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A group node has no parent. Selecting one, as mainNavBar_ButtonClick does with the
            // first root, shows the daily report.
            if (e.Node.Parent == null)
            {
                this.ReportType = ReportType.DailyActivityReport;
            }
            else
            {
                // Example: "Monthly Activity Report" is child 2 of group 0 and gives
                // MonthlyActivityReport. The first test has no else, but once it matches none of
                // the later tests can, so the result is the same.
                if (e.Node.Parent.Index == 0 && e.Node.Index == 0)
                {
                    this.ReportType = ReportType.DailyActivityReport;
                }
                
                    if (e.Node.Parent.Index == 0 && e.Node.Index == 1)
                    {
                        this.ReportType = ReportType.WeeklyActivityReport;
                    }
                    else
                    {
                        if (e.Node.Parent.Index == 0 && e.Node.Index == 2)
                        {
                            this.ReportType = ReportType.MonthlyActivityReport;
                        }
                        else
                        {
                            if (e.Node.Parent.Index == 1 && e.Node.Index == 0)
                            {
                                this.ReportType = ReportType.DailyActivityReportGantt;
                            }
                            else
                            {

                                if (e.Node.Parent.Index == 1 && e.Node.Index == 1)
                                {
                                    this.ReportType = ReportType.DailyActivityReportSession;
                                }
                                else
                                {
                                    if (e.Node.Parent.Index == 2 && e.Node.Index == 0)
                                    {
                                        this.ReportType = ReportType.UsersAndSessions;
                                    }
                                    else
                                    {
                                        if (e.Node.Parent.Index == 2 && e.Node.Index == 1)
                                        {
                                            this.ReportType = ReportType.TopUsersByActivity;
                                        }
                                        else
                                        {
                                            if (e.Node.Parent.Index == 2 && e.Node.Index == 2)
                                            {
                                                this.ReportType = ReportType.UsersSummary;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                
            }
        }

        private void dashboardTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The dashboard tree has one node, so index 0 is the only case.
            if (e.Node.Index == 0)
            {
                this.ReportType = ReportType.Dashboard;
            }
        }

        /// <summary>
        /// Same index mapping for the three process report nodes.
        /// </summary>
        private void processReportsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // These nodes are roots, so e.Node.Index is the position in the process tree.
            if (e.Node.Index == 0)
            {
                this.ReportType = ReportType.FavoriteApplicationsByUser;
            }
            else
            {
                if (e.Node.Index == 1)
                {
                    this.ReportType = ReportType.NumberOfProcessInstances;
                }
                else
                {
                    if (e.Node.Index == 2)
                    {
                        this.ReportType = ReportType.UserProcessSummary;
                    }
                }
            }
        }

        private void preferencesCommand_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // Options are read where they are used, for example RefreshInterval at each dashboard
            // build and GetInterval on each refresh pass.
            PreferencesDialog preferencesDialog = new PreferencesDialog();

            preferencesDialog.ShowDialog();
        }

        private void aboutCommand_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            About about = new About();

            about.ShowDialog();
        }

        /// <summary>
        /// Reading this property overwrites _startDate as a side effect, replacing whatever
        /// SelectDates stored. With no selected dates it uses the current time, and the result goes
        /// through Dates.Start.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                DateTime[] dates = this._mainCalendar.SelectedDates;
                if (dates.Length == 0)
                {
                    this._startDate = System.DateTime.Now;
                }
                else
                {
                    this._startDate = dates[0];
                }

                this._startDate = Dates.Start(this._startDate);

                return _startDate;
            }
        }

        /// <summary>
        /// Same side effect on _endDate. It uses the last selected date, or the only one, or the
        /// current time when nothing is selected.
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                DateTime[] dates = this._mainCalendar.SelectedDates;
                if (dates.Length == 0)
                {
                    this._endDate = System.DateTime.Now;
                }
                else
                {
                    if (dates.Length == 1)
                    {
                        // With one selected date, start and end come from the same day.
                        this._endDate = dates[0];
                    }
                    else
                    {
                        this._endDate = dates[dates.Length - 1];
                    }
                }

                this._endDate = Dates.End(this._endDate);

                return _endDate;
            }
        }

        private void mainCalendar_SelectionChanged(object sender, C1.Win.C1Schedule.SelectionChangedEventArgs e)
        {
            // The flag keeps selection changes raised before the constructor finishes from
            // building anything.
            if (this._calendarSelectionChangedEnabled)
            {
                if (this._reportType != ReportType.MonthlyActivityReport)
                {
                    // Rebuilds go through the snapshot check, so a new selection that yields the
                    // same dates builds nothing.
                    this.CreateCurrentReport();
                }
                else
                {
                    // The monthly view rebuilds only when both ends of the selection differ from
                    // the month bounds stored by SelectCurrentMonth.
                    if (this._monthStart != this.StartDate && _monthEnd != this.EndDate)
                    {
                        this.CreateCurrentReport();
                    }
                }
            }
        }

        private void mainNavBar_ButtonClick(object sender, System.EventArgs e)
        {
            // IDs 1 to 3 are the panel IDs set in InitializeComponent. Opening a panel also
            // selects its first tree node.
            switch (mainNavBar.SelectedPanel.ID)
            {
                case 1:
                    {
                        // Setting SelectedNode can raise AfterSelect, which for these first nodes
                        // picks the same report, and the assignment below then finds the snapshot
                        // unchanged. When the node was already selected, no event fires and the
                        // assignment below does the work.
                        this.dashboardTreeView.SelectedNode = this.dashboardTreeView.Nodes[0];

                        this.ReportType = ReportType.Dashboard;
                        break;
                    }
                
                case 2:
                    {
                        this.userReportsTreeView.SelectedNode = this.userReportsTreeView.Nodes[0];

                        this.ReportType = ReportType.DailyActivityReport;
                        break;
                    }
                case 3:
                    {
                        this.processReportsTreeView.SelectedNode = this.processReportsTreeView.Nodes[0];

                        this.ReportType = ReportType.FavoriteApplicationsByUser;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Aborting is what ends the endless refresh loop.
            if (this._refeshDashboardThread != null && this._refeshDashboardThread.IsAlive)
            {
                this._refeshDashboardThread.Abort();
            }
        }

        private void dashboardTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // With unchanged parameters this assignment builds nothing, so repeated clicks do not
            // rebuild the dashboard.
            this.ReportType = ReportType.Dashboard;
        }
        
        private void fromDateEdit_ValueChanged(object sender, EventArgs e)
        {

        }

 
        private void usersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds in place through the snapshot check, keeping the current panels and layout.
            // The other filter handlers below do the same.
            CreateCurrentReport();
        }

        private void processComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CreateCurrentReport();
        }

        /// <summary>
        /// Moves the chart rectangle right by its width plus a 6-unit gap. It wraps to the next row
        /// past the right margin and starts a new PDF page past the bottom margin.
        /// </summary>
        private RectangleF NextChartRect(RectangleF chartRect, RectangleF pageRect)
		{
			// go to next position
			chartRect.Offset(chartRect.Width + 6, 0);

            // wrap if necessary
			if (chartRect.Right > pageRect.Right)
			{
				// Example: with a content area starting at X 72, a 470-wide chart first moves to X
				// 548. When its right edge passes the area's right edge, it returns to X 72, one
				// chart height plus 6 lower.
				chartRect.X = pageRect.X;
				chartRect.Offset(0, chartRect.Height + 6);
			}

			// new page if necessary
			if (chartRect.Bottom > pageRect.Bottom)
			{
				// A new page puts the rectangle back at the content area's top-left corner.
				exportToPDF.NewPage();
				chartRect.Location = pageRect.Location;
			}
			return chartRect;
        }

        private void c1Command1_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            this.saveFileDialog.ShowDialog();
            string fileName = this.saveFileDialog.FileName;

            // The PDF path runs only when the calling link's text is "&Save".
            if (e.CallerLink.Text == "&Save")
            {
                // Clear empties the document, so content from an earlier save is not carried over.
                exportToPDF.Clear();

                RectangleF pageRect = exportToPDF.PageRectangle;
                // Shrinks the page by 60 units on the left and right and 72 at the top and bottom,
                // then puts the left edge at 72.
                pageRect.Inflate(-60, -72);
                pageRect.X = 72;

                RectangleF chartRect = new RectangleF(pageRect.X, pageRect.Y, 470, (this._mainChart.Width / this._mainChart.Height) * 470);
                Font font = new Font("Tahoma", 16, FontStyle.Bold);
                string title = "Pdf charts created with the C1Chart control.";

                RectangleF titleRect = pageRect;
                // The title line sits 24 units above the content area.
                titleRect.Y = pageRect.Y - 24;

                exportToPDF.DrawString(title, font, Brushes.White, titleRect);

                Metafile metafile = null;

                if (this._mainChart != null)
                {
                    // The image returned by GetImage is cast to Metafile, so the chart must supply
                    // a metafile here.
                    metafile = (Metafile)this._mainChart.Chart.GetImage();
                }

                if (metafile != null)
                {
                    this.exportToPDF.DrawImage(metafile, chartRect);
                    this.exportToPDF.DrawRectangle(Pens.SteelBlue, chartRect);

                    chartRect = this.NextChartRect(chartRect, pageRect);

                    // Reached only when a chart image exists; without one, no file is written.
                    this.exportToPDF.Save(fileName);

                    try
                    {
                        // Opens the saved PDF with the application associated with its file type;
                        // a failure is shown in a message box.
                        System.Diagnostics.Process.Start(fileName);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void workingHoursComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CreateCurrentReport();
        }

        private void stateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CreateCurrentReport();
        }

        private void c1Print_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            if (this._reportType == ReportType.Dashboard)
            {
                // The dashboard chart changes on every refresh, so its image is taken at print
                // time rather than when the report was built.
                this._chartImage = this._mainChart.Chart.GetImage();
            }

            // The header text becomes the preview title. The grid data, chart image and column
            // arrays are those stored by the last build.
            PrintPreview printPreveiw = new PrintPreview(this._gridData, this._chartImage, this._captions, this._visibleColumns, this.headerLabel.Text);

            printPreveiw.ShowDialog();
        }

        private void c1Export_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // _gridData holds the table of the last built report. An empty one, as for the dashboard
            // or the Gantt view, gives the warning.
            if (this._gridData.Rows.Count > 0)
            {
                // The Excel file is written only when the dialog returns OK, and _mainGrid is the
                // grid from the last CreateGrid call.
                if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                    this._mainGrid.ExportToExcel(this.saveFileDialog.FileName);
            }
            else
            {
                MessageBox.Show("There is no data to export to Excel!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void c1Register_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            Register reg = new Register();
            reg.ShowDialog();
            // Checked again after the dialog, so the title and the Register command reflect a new
            // registration.
            this.ValidateLicense();
        }
    }
}
