/*
 * Runs the analytics program's entry point on a separate STA thread, against a database from
 * TestDatabase.Create filled by Seed and a trial record of its own. It then finds the program's
 * forms through Application.OpenForms and drives them as a user would. Controls are read and
 * changed on the window's thread through On, Ui and Click, each of which gives up after 10
 * seconds, while the test thread polls with Wait. Exceptions from the program and from the
 * window's thread collect in _errors. Dispose closes whatever is still open, then asserts that the
 * thread ended and that nothing was collected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1Chart;
using C1.Win.C1Command;
using C1.Win.C1Schedule;
using CYNENIA.Analytics;
using CYNENIA.Business.Data;
using Tests.Business;
using Xunit;

namespace Tests.Analytics
{
    /// <summary>
    /// The analytics window as the program starts it (Program.Main on its own UI thread), driven the
    /// way a user drives it: nav bar, tree nodes, filters, calendar, menus and the dialogs they open.
    /// The log: Monday 3 March 2014 has alice active 9-10 and idle 10-10:30 (working hours) and bob
    /// active 18-19; now alice and bob are active and carol idle, running Word, Excel and Word.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        static readonly DateTime Day1 = new DateTime(2014, 3, 3);
        /// <summary>
        /// Each test instance gets its own file, so a test starts with no trial record and
        /// LicenseState counts the full 30 days until the test writes a start into it.
        /// </summary>
        readonly string _trial = Path.Combine(Path.GetTempPath(), "trial-" + Guid.NewGuid().ToString("N") + ".txt");
        /// <summary>
        /// Restored in Dispose, so this test's record does not carry over to other tests in the
        /// same process.
        /// </summary>
        readonly string _oldTrial = Environment.GetEnvironmentVariable("LICENSE_TRIAL_FILE");
        /// <summary>
        /// Filled from both the UI thread and the test thread, so every access takes its lock.
        /// </summary>
        readonly List<Exception> _errors = new List<Exception>();
        readonly string _db;
        /// <summary>
        /// Stays null until Start runs, and then Dispose skips its closing loop; _main likewise
        /// stays null when Start(false) returns before any window.
        /// </summary>
        Thread _ui;
        Main _main;
        string _splash;

        public MainWindowTests()
        {
            // Set before Start runs the program, so the program's licence checks use this test's
            // record.
            Environment.SetEnvironmentVariable("LICENSE_TRIAL_FILE", _trial);
            // Click routes the exceptions of the clicks it performs here, through
            // Application.OnThreadException.
            Application.ThreadException += OnThreadException;
            _db = TestDatabase.Create();
            Seed();
        }

        /// <summary>
        /// Keeps what the window throws but a fault of Mono's: a text box document may throw as the
        /// window is shown if the refresh loop's first rebinding of the users filter runs inside the show.
        /// </summary>
        void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Every other exception is kept and fails the test in Dispose.
            if (!e.Exception.StackTrace.Contains("Document.owner_VisibleChanged"))
                lock (_errors) _errors.Add(e.Exception);
        }

        public void Dispose()
        {
            // Every open form is closed, dialogs first, so a failed test leaves nothing running.
            for (int i = 0; i < 20 && _ui != null && !_ui.Join(500); i++)
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToArray())
                    try { form.BeginInvoke(new MethodInvoker(form.Close)); } catch (Exception) { }
            Application.ThreadException -= OnThreadException;
            Environment.SetEnvironmentVariable("LICENSE_TRIAL_FILE", _oldTrial);
            File.Delete(_trial);
            File.Delete(_db);
            // Asserted only after the cleanup, so a failing check still restores the variable and
            // deletes both files; the closing loop above gives up after 20 joins of 500 ms, about
            // 10 s.
            Assert.True(_ui == null || !_ui.IsAlive, "the window did not close");
            lock (_errors) Assert.Empty(_errors);
        }

        /// <summary>
        /// Row fills these columns in order: its six fixed values, then the caller's rest, then
        /// TerminalServerID and WorkingHours.
        /// </summary>
        const string Activities = "Activities (UserID, ActivityTypeID, StartedOn, EndedOn, TimeSpent, InProgess, ConnectionTypeID, SessionName, NewSession, TerminalServerID, WorkingHours)";
        const string Processes = "RunningProcesses (UserID, ProcessID, StartedOn, EndedOn, TimeSpent, Running, ActivityID, TerminalServerID, WorkingHours)";

        /// <summary>
        /// The ids below assume users, processes and activities are numbered from 1 in insertion
        /// order: user 1 is alice, process 2 is Excel, and the process rows point at activities 1
        /// and 3 and at 4 to 6.
        /// </summary>
        static void Seed()
        {
            TestDatabase.Execute("INSERT INTO TerminalServers (Name, Active) VALUES ('TS1', 1)");
            foreach (string user in new[] { "alice", "bob", "carol" })
                TestDatabase.Execute("INSERT INTO Users (Username, FirstName, LastName) VALUES (@p0, '', '')", user);
            foreach (string process in new[] { "Word", "Excel" })
                TestDatabase.Execute("INSERT INTO Processes (Name, ApplicationName, Log) VALUES (@p0, @p0, 1)", process);
            // Activities 1-3 on Day1, 4-6 in progress now; each user's processes in them.
            Row(Activities, 1, 1, Day1.AddHours(9), 60, false, 2, "rdp-tcp#1", true);
            // Type 2 is what the reports show as idle, as for carol's in-progress row; type 1 is
            // what they show as active.
            Row(Activities, 1, 2, Day1.AddHours(10), 30, false, 2, "rdp-tcp#1", false);
            Row(Activities, 2, 1, Day1.AddHours(18), 60, false, 1, "console", true);
            Row(Processes, 1, 1, Day1.AddHours(9), 60, false, 1);
            // Bob's 40 minutes of Excel inside activity 3; starting at 18:00, they fall outside
            // working hours.
            Row(Processes, 2, 2, Day1.AddHours(18), 40, false, 3);
            for (int user = 1; user <= 3; user++)
            {
                // User n's activity began 5n minutes before the seed ran and ends then, so bob's
                // lasts 10 minutes; carol (3) gets type 2, idle.
                Row(Activities, user, user == 3 ? 2 : 1, DateTime.Now.AddMinutes(-5 * user), 5 * user, true, 2, "rdp-tcp#" + user, true);
                // Bob runs Excel and the others run Word, each tied to activity 3 + n, the
                // in-progress one just inserted; WorkingHours here depends on the hour the test
                // runs.
                Row(Processes, user, user == 2 ? 2 : 1, DateTime.Now.AddMinutes(-5 * user), 5 * user, true, 3 + user);
            }
        }

        /// <summary>Inserts a row: two ids, start, end, seconds, a flag, the rest; on server 1, in or out of working hours.</summary>
        static void Row(string table, int id1, int id2, DateTime start, int minutes, bool flag, params object[] rest)
        {
            // Example: Row(Processes, 2, 2, Day1 18:00, 40, false, 3) gives 2, 2, 18:00, 18:40,
            // 2400, false, 3, 1, false. TimeSpent is in seconds, and WorkingHours is true only for
            // starts from 8:00 up to, but not including, 17:00.
            object[] values = new object[] { id1, id2, start, start.AddMinutes(minutes), minutes * 60, flag }.Concat(rest).Concat(new object[] { 1, start.Hour >= 8 && start.Hour < 17 }).ToArray();
            // Each value gets a placeholder @pN from its position, and TestDatabase.Execute
            // receives the values in the same order.
            TestDatabase.Execute("INSERT INTO " + table + " VALUES (" + string.Join(", ", values.Select((v, n) => "@p" + n)) + ")", values);
        }

        /// <summary>
        /// Runs Program.Main on a UI thread and closes the splash. When a window opens, waits for the
        /// refresh loop's first pass: its thread asleep three times running, the window idle between.
        /// </summary>
        void Start(bool window = true)
        {
            // Main is static and not public, so it is reached through reflection.
            MethodInfo entry = typeof(Main).Assembly.GetType("CYNENIA.Analytics.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            _ui = new Thread(() =>
            {
                // Invoke wraps what Main throws in a TargetInvocationException, and that is kept
                // with the window's errors.
                try { entry.Invoke(null, null); }
                catch (Exception e) { lock (_errors) _errors.Add(e); }
            });
            // Windows Forms needs a single-threaded apartment; a background thread cannot keep the
            // test process alive if the window never closes.
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.IsBackground = true;
            _ui.Start();
            Splash splash = Dialog<Splash>();
            // Read on the splash's own thread: the texts of its controls in order, joined by |,
            // which the trial test compares.
            _splash = On(splash, () => string.Join("|", splash.Controls.Cast<Control>().Select(c => c.Text)));
            // The close is posted and not waited for; the window is found afterwards by
            // Dialog<Main>.
            splash.BeginInvoke(new MethodInvoker(splash.Close));
            // The trial test passes false when no days are left and no window is expected.
            if (!window)
                return;
            _main = Dialog<Main>();
            // The refresh loop's thread, read from the window's private field under the field's
            // own name.
            FieldInfo loop = typeof(Main).GetField("_refeshDashboardThread", BindingFlags.Instance | BindingFlags.NonPublic);
            // Example: samples of asleep, asleep, busy, asleep, asleep, asleep reset quiet to 0 at
            // the busy one and end after the last three; samples are at least 20 ms apart.
            for (int quiet = 0; quiet < 3; Thread.Sleep(20))
            {
                // Wait covers the time before the window has made the thread.
                Thread t = Wait(() => (Thread)loop.GetValue(_main));
                // A round trip through the window's queue, so all work queued there so far has run
                // before the thread's state is read.
                Ui(() => 0);
                quiet = (t.ThreadState & ThreadState.WaitSleepJoin) != 0 ? quiet + 1 : 0;
            }
        }

        static T Wait<T>(Func<T> found) where T : class
        {
            // Polls every 50 ms for up to 10 s; a null result means "not yet", so callers turn a
            // condition into "" or null.
            for (DateTime end = DateTime.Now.AddSeconds(10); DateTime.Now < end; Thread.Sleep(50))
            {
                T t = null;
                // An InvalidOperationException also means "not yet", for instance when OpenForms
                // changes while it is enumerated from this thread.
                try { t = found(); } catch (InvalidOperationException) { }
                if (t != null) return t;
            }
            throw new TimeoutException();
        }

        /// <summary>The shown form of type T (with this title, if given); message boxes by their caption.</summary>
        static T Dialog<T>(string text = null) where T : Form
        {
            // A form counts only once its handle exists and it is visible, so a dialog that is
            // still being made, or already hidden, is not returned.
            return Wait(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.IsHandleCreated && f.Visible && (text == null || f.Text == text)));
        }

        /// <summary>Runs f on c's thread; bounded, so a blocked window fails the test.</summary>
        static T On<T>(Control c, Func<T> f)
        {
            // BeginInvoke is used instead of Invoke so that the wait can be bounded; EndInvoke
            // then gives back f's result.
            IAsyncResult call = c.BeginInvoke(f);
            Assert.True(call.AsyncWaitHandle.WaitOne(10000), "the window did not answer");
            return (T)c.EndInvoke(call);
        }

        T Ui<T>(Func<T> f)
        {
            return On(_main, f);
        }

        void Ui(Action a)
        {
            Ui(() => { a(); return 0; });
        }

        /// <summary>
        /// Clicks a button or menu item after returning, so a modal dialog it opens can be driven.
        /// What the click throws goes where the message loop sends it; BeginInvoke would keep it.
        /// </summary>
        static void Click(Control owner, Func<Control, Component> item)
        {
            // The outer call only queues the click and returns the inner BeginInvoke's handle, so
            // this returns before the click runs; the item is looked up on the window's thread
            // when the click runs.
            On(owner, () => owner.BeginInvoke(new MethodInvoker(() =>
            {
                // Anything that is not a Button is cast to ToolStripItem; PerformClick runs the
                // handler, which may stay inside a modal dialog until the test drives it.
                try { Component i = item(owner); if (i is Button) ((Button)i).PerformClick(); else ((ToolStripItem)i).PerformClick(); }
                catch (Exception e) { Application.OnThreadException(e); }
            })));
        }

        static void Ok(string caption)
        {
            // The message box is found by its caption, and its OK button among all of its
            // controls.
            Click(Dialog<Form>(caption), m => All(m).OfType<Button>().First(b => b.Text == "OK"));
        }

        void Menu(string menu, string command)
        {
            // Finds the top menu by its text, then the command by its exact text, including the
            // mnemonic ampersand, as in "&Print...".
            Click(_main, m => m.Controls.OfType<MenuStrip>().First().Items.Cast<ToolStripMenuItem>().First(i => i.Text == menu).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == command));
        }

        static T Child<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; a name that is not there throws IndexOutOfRangeException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        static IEnumerable<Control> All(Control c)
        {
            // Each child comes first, then its descendants, then the next child, so First()
            // returns the first match in that order.
            return c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }

        /// <summary>The control of type T that the current report shows (call on the window's thread).</summary>
        T Shown<T>() where T : Control
        {
            // Null when the report shows no control of that type; Chart and Grid turn that into
            // null and an empty array.
            return All(Child<Control>(_main, "mainTableLayoutPanel")).OfType<T>().FirstOrDefault();
        }

        /// <summary>Opens the user reports (or with no parent node, process reports) panel and selects a node.</summary>
        void Report(int parent, int node)
        {
            Ui(() =>
            {
                // A parent below 0 picks the process reports, whose tree holds the reports at its
                // top level; Report(2, 1) picks the second report under the third node of the user
                // tree.
                C1NavBarPanel navBarPanel = Child<C1NavBarPanel>(_main, parent < 0 ? "processReportsPanel" : "userReportsPanel");
                // A panel that is already shown is left as it is.
                if (!navBarPanel.Visible)
                    navBarPanel.Button.PerformClick();
                TreeView tree = All(navBarPanel).OfType<TreeView>().First();
                // Selecting the node, as a click would, is all that opens the report here.
                tree.SelectedNode = parent < 0 ? tree.Nodes[node] : tree.Nodes[parent].Nodes[node];
            });
        }

        void Dates(DateTime first, int days = 1)
        {
            // Example: Dates(Day1, 7) selects 3 to 9 March 2014.
            Ui(() => All(_main).OfType<C1Calendar>().First().SelectedDates = Enumerable.Range(0, days).Select(i => first.AddDays(i)).ToArray());
        }

        void Choose(string comboBox, string text)
        {
            // A text that is not in the list gives index -1, which leaves no item chosen instead
            // of failing.
            Ui(() => { ComboBox c = Child<ComboBox>(_main, comboBox); c.SelectedIndex = c.Items.Cast<object>().Select(c.GetItemText).ToList().IndexOf(text); });
        }

        /// <summary>The items of a filter, the chosen one in brackets.</summary>
        string Filter(string comboBox)
        {
            // Example: "alice,bob,carol,[(all)]" lists three users with (all) chosen.
            return Ui(() => { ComboBox c = Child<ComboBox>(_main, comboBox); return string.Join(",", c.Items.Cast<object>().Select(i => i == c.SelectedItem ? "[" + c.GetItemText(i) + "]" : c.GetItemText(i))); });
        }

        string Header()
        {
            return Ui(() => Child<System.Windows.Forms.Label>(_main, "headerLabel").Text);
        }

        /// <summary>The shown chart's series: label, then x=y of its non-zero points, or its Gantt bars' times.</summary>
        string Chart()
        {
            // While a point's index is below Y1's length, the point is a Gantt bar from Y to Y1 in
            // HH:mm; otherwise only PointF points with a non-zero Y are written. So "Active 10=60
            // 19=60" is an Active series with y 60 at x 10 and x 19 and zero elsewhere, and a
            // series of zeros leaves only its label.
            return Ui(() => Shown<CYNENIAChart>() == null ? null : string.Join("|", Shown<CYNENIAChart>().Chart.ChartGroups[0].ChartData.SeriesList.Select(s => (s.Label + string.Concat(Enumerable.Range(0, s.Length).Select(i =>
                s.Y1.Length > i ? string.Format(" {0:HH:mm}-{1:HH:mm}", s.Y[i], s.Y1[i]) : s.PointData[i] is PointF && ((PointF)s.PointData[i]).Y != 0 ? string.Format(" {0}={1}", ((PointF)s.PointData[i]).X, ((PointF)s.PointData[i]).Y) : ""))).Trim())));
        }

        /// <summary>The shown grid's visible columns: the captions, then each row's cells as shown.</summary>
        string[] Grid(int columns = 99)
        {
            return Ui(() =>
            {
                DataGridView grid = Shown<DataGridView>();
                // Grid(3) keeps the first three visible columns, so rows can be compared without
                // the time columns that change with the clock.
                DataGridViewColumn[] visible = grid == null ? new DataGridViewColumn[0] : grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Take(columns).ToArray();
                // Cells are read as FormattedValue, the text the grid shows, so times compare as
                // text such as "02h 30m".
                return grid == null ? new string[0] : new[] { string.Join("|", visible.Select(c => c.HeaderText)) }.Concat(grid.Rows.Cast<DataGridViewRow>()
                    .Select(row => string.Join("|", visible.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue))))).ToArray();
            });
        }

        [Theory]
        [InlineData(-1, "30 days left in the trial period")]
        [InlineData(31, "0 days left in the trial period")]
        public void Start_ShowsTheSplashWhileUnlicensed_AndClosesWhenNoTrialDaysAreLeft(int trialStartedDaysAgo, string daysLeft)
        {
            // With -1 no record is written and the trial stands at 30 days; with 31 the start goes
            // 31 days back in the round-trip format LicenseState parses, leaving max(0, 30 - 31) =
            // 0 days.
            if (trialStartedDaysAgo >= 0)
                File.WriteAllText(_trial, DateTime.Now.AddDays(-trialStartedDaysAgo).ToString("o"));
            // Start waits for a window only when days are left.
            Start(trialStartedDaysAgo < 0);
            Assert.Equal("CYNENIA Analytics|Unregistered version|" + daysLeft, _splash);
            if (_main == null)
            {
                // The window closed itself while being made, so the program ran none.
                Assert.True(_ui.Join(10000));
                return;
            }
            Assert.Equal("CYNENIA Analytics - Unregistered version", Ui(() => _main.Text));
            Assert.Equal("Dashboard", Header());
        }

        [Fact]
        public void Dashboard_ChartsAndCountsTheSessionsTheRefreshLoopSamples()
        {
            Options.SetOption(Options.OptionID.Interval, "1");
            Start();
            // The newest sample is point 0, drawn at "0s"; then the counts of active, idle,
            // disconnected sessions and running processes.
            Func<string> newest = () => Ui(() => string.Join(",", Shown<CYNENIAChart>().Chart.ChartGroups[0].ChartData.SeriesList.Select(s => ((PointF)s.PointData[0]).Y.ToString())
                .Concat(All(Shown<UsersDashboard>()).Where(c => c.Name.EndsWith("ValueLabel")).Select(c => c.Text))));
            // From the seed: 2 active and 1 idle session in the chart's two series, then the
            // labels' 2 active, 1 idle, 0 disconnected and 3 processes.
            Assert.Equal("2,1,2,1,0,3", newest());

            // Carol's in-progress session becomes type 3, which the dashboard counts as
            // disconnected.
            TestDatabase.Execute("UPDATE Activities SET ActivityTypeID = 3 WHERE UserID = 3 AND InProgess = 1");
            // Waits for a later pass of the loop to sample the change.
            Wait(() => newest() == "2,0,2,0,1,3" ? "" : null);
            // The sample before, with its one idle session, has moved from point 0 to point 1.
            Assert.Contains("Idle sessions 1=1", Chart());
        }

        [Fact]
        public void DashboardChart_RaisesItsScaleToTheNewestSample()
        {
            // No program runs here: the chart is made and fed on the test thread, with 20 samples
            // of 3.
            CYNENIAChart chart = new CYNENIAChart(5, Enumerable.Repeat(new CYNENIA.Business.Utilites.DashboardPair(3, 0), 20).ToArray());
            chart.UpdateDashboard(Enumerable.Repeat(new CYNENIA.Business.Utilites.DashboardPair(3, 0), 20).ToArray());
            // The newest sample is the first.
            chart.UpdateDashboard(new[] { new CYNENIA.Business.Utilites.DashboardPair(10, 0) }.Concat(Enumerable.Repeat(new CYNENIA.Business.Utilites.DashboardPair(3, 0), 19)).ToArray());
            // A newest sample of 10 after samples of 3 must lift the axis to at least 10.
            Assert.True(chart.Chart.ChartArea.AxisY.Max >= 10);
        }

        [Fact]
        public void InstancesChart_PlotsTheFirstTenDaysOnly()
        {
            TerminalServicesAnalytics.NumberOfProcessInstancesDataTable days = new TerminalServicesAnalytics.NumberOfProcessInstancesDataTable();
            // Twelve days with counts 1 to 12 give the points (1,1) to (10,10), so a day's x is
            // its 1-based place and days 11 and 12 are dropped.
            for (int i = 0; i < 12; i++)
                days.AddNumberOfProcessInstancesRow(Day1.AddDays(i), i + 1);
            ChartDataSeries series = new CYNENIAChart(days).Chart.ChartGroups[0].ChartData.SeriesList[0];
            Assert.Equal(Enumerable.Range(1, 10).Select(i => new PointF(i, i)), Enumerable.Range(0, series.Length).Select(i => (PointF)series.PointData[i]));
        }

        /// <summary>
        /// A parent of -1 means the process reports tree, and the other values are groups of the
        /// user reports tree. rows counts the grid's rows below the captions, and row, when given,
        /// is one of them. Example: the weekly Monday total 02h 30m is alice's 60 + 30 minutes plus
        /// bob's 60, 150 minutes, charted as 2.5 at x 2.
        /// </summary>
        [Theory]
        [InlineData(0, 0, "Active 10=60 19=60|Idle 11=30|Disconnected|Remote control", 24, "9|60|0|0|0")]
        [InlineData(0, 1, "Users 2=2.5", 7, "Monday|02h 30m")]
        [InlineData(0, 2, "Users 3=2.5", 31, "3|02h 30m")]
        [InlineData(1, 0, "09:00-10:00|10:00-10:30", 0, null)]
        [InlineData(1, 1, "09:00-10:30", 1, "09:00:00|10:30:00|01h 30m|01h 00m|00h 30m|00h 00m")]
        [InlineData(2, 0, null, 2, "18:00:00|19:00:00|01h 00m|01h 00m|00h 00m|00h 00m|bob")]
        [InlineData(2, 1, "1=1 2=1", 2, "bob|01h 00m")]
        [InlineData(2, 2, "Active 1=0.8|Idle 1=0.2|Disconnected|Remote Control", 2, "alice|1|01h 30m|01h 00m|00h 30m|00h 00m|00h 00m")]
        [InlineData(-1, 0, "1=1 2=0.67", 2, "Excel|00h 40m")]
        [InlineData(-1, 1, "1=1", 1, "2014-03-03|1")]
        [InlineData(-1, 2, "Active 10=60 19=60|Idle 11=30|Disconnected|Remote control", 2, "Excel|1|00h 40m|00h 40m|00h 40m|00h 00m")]
        public void Reports_FromTheTrees_ChartAndListTheDay(int parent, int node, string chart, int rows, string row)
        {
            Start();
            Dates(Day1);
            Report(parent, node);
            // Number Of Process Instances needs one process (and one user: the first).
            if (Ui(() => Child<ComboBox>(_main, "processComboBox").Enabled))
                Choose("processComboBox", "Word");
            Assert.Equal(chart, Chart());
            string[] grid = Grid();
            // Math.Max turns a missing grid, given as an empty array, into 0 rows, the same as a
            // grid of captions only.
            Assert.Equal(rows, Math.Max(0, grid.Length - 1));
            if (row != null)
                Assert.Contains(row, grid);
        }

        [Fact]
        public void ActiveSessionsAndProcesses_OpenFromTheDashboardButtons_AndFollowTheirFilters()
        {
            Start();
            // showUsersButton is read on the window's thread, from the dashboard shown when the
            // click runs.
            Click(_main, m => Shown<UsersDashboard>().showUsersButton);
            Wait(() => Header().StartsWith("Active Sessions") ? "" : null);
            Assert.Equal("Terminal Server|State|Username|Session Started On|Time Spent", Grid()[0]);
            // Grid(3) leaves out the time columns, and the rows are sorted before comparing, so
            // their order on screen does not matter.
            Assert.Equal(new[] { "TS1|Active|alice", "TS1|Active|bob", "TS1|Idle|carol" }, Grid(3).Skip(1).OrderBy(r => r));
            // Bob's session began 10 minutes before the seed ran (5 x 2), hence 00h 10m.
            Assert.Contains(Grid(), r => r.StartsWith("TS1|Active|bob|") && r.EndsWith("|00h 10m"));
            Choose("stateComboBox", "Idle");
            Assert.Equal(new[] { "TS1|Idle|carol" }, Grid(3).Skip(1));
            // The state goes back to (all) first, so the user filter alone decides the next grid.
            Choose("stateComboBox", "(all)");
            Choose("_usersComboBox", "bob");
            Assert.Equal(new[] { "TS1|Active|bob" }, Grid(3).Skip(1));

            // Returns to the dashboard, whose other button opens the processes.
            Ui(() => Child<C1NavBarPanel>(_main, "dashboardNavBarPanel").Button.PerformClick());
            Click(_main, m => Shown<UsersDashboard>().showRunningProcessesButton);
            Wait(() => Header().StartsWith("Active Processes") ? "" : null);
            // From the seed: bob runs Excel and alice and carol run Word, and the state column
            // follows each user's session.
            Assert.Equal(new[] { "TS1|Active|Word|alice", "TS1|Active|Excel|bob", "TS1|Idle|Word|carol" }, Grid(4).Skip(1));
            Choose("processComboBox", "Excel");
            Assert.Equal(new[] { "TS1|Active|Excel|bob" }, Grid(4).Skip(1));
        }

        [Fact]
        public void Print_PreviewsTheTitleChartAndRowsOfTheShownReport()
        {
            Start();
            Dates(Day1);
            Report(0, 0);
            string title = Header();
            Menu("File", "&Print...");
            PrintPreview preview = Dialog<PrintPreview>();
            Assert.Equal("Print preview - " + title, On(preview, () => preview.Text));
            Bitmap page = On(preview, () =>
            {
                // PreviewPrintController draws the pages to images in memory instead of on a
                // printer; Single() requires the report to fit on one page.
                PreviewPrintController controller = new PreviewPrintController();
                preview.Document.PrintController = controller;
                preview.Document.Print();
                preview.Close();
                return (Bitmap)controller.GetPreviewPageInfo().Single().Image;
            });
            BitmapData bits = page.LockBits(new Rectangle(Point.Empty, page.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // ink[y] will count the dark pixels (brightness below 0.5) in row y of the page.
            int[] argb = new int[page.Width * page.Height], ink = new int[page.Height];
            // The 32-bit ARGB pixels are copied row by row, so pixel i lies in row i / Width.
            Marshal.Copy(bits.Scan0, argb, 0, argb.Length);
            page.UnlockBits(bits);
            for (int i = 0; i < argb.Length; i++)
                ink[i / page.Width] += Color.FromArgb(argb[i]).GetBrightness() < 0.5 ? 1 : 0;
            // The chart's Active bars; the captions' rule (the widest line) with a line of text per row under it.
            Assert.Contains(CYNENIA.Analytics.Style.Color.ActivityTypeColor(ActivityTypes.ActivityType.Active).ToArgb(), argb);
            int rule = Array.IndexOf(ink, ink.Max());
            // Counts the rows that have ink right below an empty row, each the top of a line of
            // text: 24, one for each hourly row.
            Assert.Equal(24, Enumerable.Range(rule + 1, page.Height - rule - 1).Count(y => ink[y] > 0 && ink[y - 1] == 0));
        }

        [Fact]
        public void ExportToExcel_WritesTheShownGrid_OrWarnsWhenThereIsNone()
        {
            Start();
            Menu("File", "Export to Excel...");
            // With only the dashboard shown there is no grid, so the export warns instead of
            // asking for a file.
            Ok("Warning");

            Dates(Day1);
            Report(0, 1);
            // Cancelling the save dialog exports nothing.
            Menu("File", "Export to Excel...");
            Form cancelled = Dialog<Form>("Save As");
            Click(cancelled, s => All(s).OfType<Button>().First(b => b.Text == "Cancel"));
            // Hidden is not yet closed: the next click must not reach the dialog's own message loop.
            Wait(() => cancelled.Modal ? null : "");

            string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ".xls");
            Menu("File", "Export to Excel...");
            Form save = Dialog<Form>("Save As");
            // The file name is typed into the dialog's editable combo box.
            On(save, () => All(save).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file);
            Click(save, s => All(s).OfType<Button>().First(b => b.Text == "Save"));
            // Confirms the message box titled Save that the export shows.
            Ok("Save");
            Wait(() => File.Exists(file) ? file : null);
            // Returns only once the window's thread is free, so the export handler has finished
            // with the file before it is read.
            Ui(() => 0);
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            File.Delete(file);
            // SpreadsheetML, the XML format of Excel that the export writes.
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            Assert.Equal(new[] { "Day|Time Spent", "Sunday|00h 00m", "Monday|02h 30m", "Tuesday|00h 00m" }, doc.GetElementsByTagName("Row", ss).Cast<XmlElement>()
                .Select(r => string.Join("|", r.GetElementsByTagName("Data", ss).Cast<XmlElement>().Select(d => d.InnerText))).Take(4));
            // The captions row plus one row for each of the week's seven days.
            Assert.Equal(8, doc.GetElementsByTagName("Row", ss).Count);

            // A report that turns empty on another day leaves nothing of the day before to export.
            Report(2, 2);
            // A week before Day1 holds no data, so the summary is empty.
            Dates(Day1.AddDays(-7));
            Menu("File", "Export to Excel...");
            Ok("Warning");
        }

        [Fact]
        public void Preferences_ShowsAndWritesTheOptions()
        {
            Start();
            Menu("File", "Preferences");
            PreferencesDialog dialog = Dialog<PreferencesDialog>();
            NumericUpDown[] values = On(dialog, () => All(dialog).OfType<NumericUpDown>().ToArray());
            // The values are in control order; the last assertion maps them to Interval,
            // RefreshInterval, WorkingHoursStart and WorkingHoursEnd.
            Assert.Equal(new decimal[] { 60, 60, 8, 17 }, On(dialog, () => values.Select(v => v.Value).ToArray()));
            On(dialog, () => values[0].Value = 30);
            On(dialog, () => values[2].Value = 9);
            Click(dialog, d => Child<Button>(d, "okButton"));
            // Once the dialog is hidden, OK has run, so the options are read after they were
            // written.
            Wait(() => dialog.Visible ? null : "");
            Assert.Equal(new[] { 30, 60, 9, 17 }, new[] { Options.OptionID.Interval, Options.OptionID.RefreshInterval, Options.OptionID.WorkingHoursStart, Options.OptionID.WorkingHoursEnd }.Select(Options.GetOption));
        }

        [Fact]
        public void About_ShowsTheProductAndVersion()
        {
            Start();
            Menu("Help", "About");
            About about = Dialog<About>();
            Assert.Equal("CYNENIA Analytics|Version " + typeof(Main).Assembly.GetName().Version + "|Copyright © CYNENIA|OK", On(about, () => string.Join("|", about.Controls.Cast<Control>().Select(c => c.Text))));
            Click(about, a => Child<Button>(a, "okButton"));
            Wait(() => about.Visible ? null : "");
        }

        [Fact]
        public void Register_IsRefused_AndTheLicenceIsCheckedAgainAfter()
        {
            Start();
            Menu("Help", "Register");
            Register register = Dialog<Register>();
            On(register, () => Child<TextBox>(register, "companyTextBox").Text = "ACME");
            On(register, () => Child<TextBox>(register, "keyTextBox").Text = "ABCD-EFGH");
            Click(register, r => Child<Button>(r, "registerButton"));
            // LicenseState.Activate refuses every key, so a message box titled Register appears
            // and no company is stored.
            Ok("Register");
            Assert.Equal("", Options.GetOption_String(Options.OptionID.LicenseCompany));
            Assert.True(On(register, () => register.Visible));

            // The trial runs out while the dialog is open: the check after it closes the window.
            File.WriteAllText(_trial, DateTime.Now.AddDays(-31).ToString("o"));
            // Cancel closes the dialog, and the program's check after it finds 0 days left, so the
            // whole program ends.
            Click(register, r => Child<Button>(r, "cancelButton"));
            Assert.True(_ui.Join(10000));
        }

        [Fact]
        public void Filters_ChangeTheReport_AndThoseAReportDoesNotUseResetToAll()
        {
            Start();
            Dates(Day1);
            Report(0, 1);
            // Alice alone on Monday: 60 active minutes plus 30 idle.
            Choose("_usersComboBox", "alice");
            Assert.Contains("Monday|01h 30m", Grid());
            Choose("stateComboBox", "Idle");
            // Only her 30 idle minutes.
            Assert.Contains("Monday|00h 30m", Grid());

            // Top users: no users filter; the state is kept.
            Report(2, 1);
            Assert.Equal("alice,bob,carol,[(all)]", Filter("_usersComboBox"));
            // Idle is kept from before, and alice's 30 minutes are the only idle time of Day1.
            Assert.Equal(new[] { "Username|Total time", "alice|00h 30m" }, Grid());
            Choose("stateComboBox", "Active");
            Choose("workingHoursComboBox", "Non working hours");
            // Bob's hour from 18:00 is the only active time outside working hours.
            Assert.Equal(new[] { "Username|Total time", "bob|01h 00m" }, Grid());

            // Users summary: no state filter; the working hours are kept.
            Report(2, 2);
            Assert.Equal("Active,Disconnected,Idle,Remote control,[(all)]", Filter("stateComboBox"));
            // Non working hours is kept, so only bob's row remains.
            Assert.Equal(new[] { "bob|1|01h 00m|01h 00m|00h 00m|00h 00m|00h 00m" }, Grid().Skip(1));

            Report(0, 0);
            // The hourly report resets working hours to (all), so alice's hour at 10 and bob's at
            // 19 both return.
            Assert.Equal("[(all)],Working hours,Non working hours", Filter("workingHoursComboBox"));
            Assert.Equal("Active 10=60 19=60|Idle 11=30|Disconnected|Remote control", Chart());
            Dates(Day1.AddDays(1));
            // The next day has no data: the series keep their labels with no points.
            Assert.Equal("Active|Idle|Disconnected|Remote control", Chart());
        }

        [Fact]
        public void OneUserReports_ListTheUsersWithoutAll()
        {
            Start();
            Dates(Day1);
            Report(0, 0);
            Assert.Equal("alice,bob,carol,[(all)]", Filter("_usersComboBox"));
            Report(1, 0);
            // (all) is removed and the first user is chosen.
            Assert.Equal("[alice],bob,carol", Filter("_usersComboBox"));
            Assert.Equal("09:00-10:00|10:00-10:30", Chart());
            Choose("_usersComboBox", "bob");
            Assert.Equal("18:00-19:00", Chart());
            Report(1, 1);
            Assert.Equal("alice,[bob],carol", Filter("_usersComboBox"));
            Assert.Equal("18:00-19:00", Chart());

            // Back on a report for all users "(all)" returns, and the chosen user stays chosen.
            Report(0, 0);
            // (all) comes back at the end of the list but is not chosen, so only bob's hour is
            // charted.
            Assert.Equal("alice,[bob],carol,(all)", Filter("_usersComboBox"));
            Assert.Equal("Active 19=60|Idle|Disconnected|Remote control", Chart());
        }

        [Fact]
        public void MonthlyReport_WidensTheSelectionToItsMonth()
        {
            Start();
            Report(0, 2);
            // Seven days from 14 March all fall within March, so the whole month is shown.
            Dates(new DateTime(2014, 3, 14), 7);
            Func<int, string> month = m => string.Format("Monthly Activity Report [{0} of 2014]", CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m));
            Assert.Equal(month(3), Header());
            // Day1's 2.5 hours are charted at x 3, the third of March.
            Assert.Equal("Users 3=2.5", Chart());
            // One row for each day of March.
            Assert.Equal(31, Grid().Length - 1);

            // Days from the month's first or to its last keep the month shown; a day of another month does not.
            CYNENIAChart shown = Ui(() => Shown<CYNENIAChart>());
            Dates(new DateTime(2014, 3, 1), 10);
            Dates(new DateTime(2014, 3, 20), 12);
            // The same instance, so these selections did not rebuild the chart.
            Assert.Same(shown, Ui(() => Shown<CYNENIAChart>()));
            Dates(new DateTime(2014, 2, 10));
            Assert.Equal(month(2), Header());
            // 2014 is not a leap year, so February has 28 rows.
            Assert.Equal(28, Grid().Length - 1);
        }

        [Theory]
        [InlineData(true, 2, 2, "There is no data to show for this report! Please select another user of different time period!")]
        [InlineData(false, 1, 0, "Please select an user to display report for!")]
        [InlineData(true, -1, 1, "Please select a process to display report for!")]
        public void ReportsWithNothingToShow_SayWhy(bool users, int parent, int node, string message)
        {
            // With no users, the one-user report has none to choose.
            if (!users)
                TestDatabase.Execute("DELETE FROM Users");
            Start();
            // A week before any of the seeded data.
            Dates(Day1.AddDays(-7));
            Report(parent, node);
            Assert.Equal(message, Ui(() => Shown<ErrorLabel>().Message));
            // The message takes the place of both the chart and the grid.
            Assert.Null(Chart());
            Assert.Empty(Grid());
        }
    }
}
