/*
 * Exercises the data layer against a new database per test: the typed table adapters that open,
 * close and list activities and running processes, and the SQL behind the weekly and
 * process-instance reports. Rows are inserted directly with parameterized SQL through two helpers,
 * then read back through the adapters or report classes and compared as whole sequences. The last
 * test instead builds a database from the schema script with the sqlite3 command-line tool and
 * points the connection string setting at it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CYNENIA.Business.Data;
using CYNENIA.Business.Data.TerminalServicesLogTableAdapters;
using CYNENIA.Business.Properties;
using CYNENIA.Business.Reports;
using Xunit;

namespace Tests.Business
{
    /// <summary>
    /// The TerminalServicesLog table adapters and the reports' own SQL on a database made from the
    /// shipped schema, through the SQL Server Compact stand-in.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// A Monday, which the weekly report test relies on to place its rows on Monday and
        /// Wednesday.
        /// </summary>
        static readonly DateTime Monday = new DateTime(2024, 3, 4);

        public DataLayerTests()
        {
            TestDatabase.Create();
        }

        /// <summary>
        /// Inserts an activity of type 1 that lasts the given seconds. The caller chooses the
        /// in-progress flag and the terminal server, so tests can mix open and closed rows across
        /// servers.
        /// </summary>
        static void Activity(int user, DateTime start, int seconds, bool inProgress, int terminalServer)
        {
            TestDatabase.Execute("INSERT INTO Activities (UserID, ActivityTypeID, ConnectionTypeID, StartedOn, EndedOn, TimeSpent, InProgess, SessionName, TerminalServerID, WorkingHours, NewSession) " +
                "VALUES (@p0, 1, 2, @p1, @p2, @p3, @p4, 'RDP-Tcp#1', @p5, 1, 1)", user, start, start.AddSeconds(seconds), seconds, inProgress, terminalServer);
        }

        /// <summary>
        /// Every process row lasts 60 seconds and points at activity 1, so only process, user,
        /// start, running flag and terminal server vary.
        /// </summary>
        static void RunningProcess(int process, int user, DateTime start, bool running, int terminalServer)
        {
            TestDatabase.Execute("INSERT INTO RunningProcesses (ProcessID, StartedOn, EndedOn, TimeSpent, Running, TerminalServerID, ActivityID, UserID, WorkingHours) " +
                "VALUES (@p0, @p1, @p2, 60, @p3, @p4, 1, @p5, 1)", process, start, start.AddSeconds(60), running, terminalServer, user);
        }

        [Fact]
        public void AnalyzerRoundTrip_InsertsUserAndOpenActivity_ThenClosesIt()
        {
            int terminalServerID = TerminalServers.CurrentTerminalServerID();
            Assert.Equal(terminalServerID, TerminalServers.CurrentTerminalServerID());
            TerminalServicesLog.UsersDataTable users = new TerminalServicesLog.UsersDataTable();
            users.AddUsersRow("alice", "", "");
            new UsersTableAdapter().Update(users);
            int userID = (int)Users.ExistingUsers()["alice"];

            ActivitiesTableAdapter adapter = new ActivitiesTableAdapter();
            TerminalServicesLog.ActivitiesDataTable open = new TerminalServicesLog.ActivitiesDataTable();
            adapter.FillInProgressActivies(open, terminalServerID);
            Assert.Equal(0, open.Count);
            // The extra 250 milliseconds make the equality check after the reload fail if the
            // store drops sub-second precision.
            DateTime start = Monday.AddHours(9).AddMilliseconds(250);
            open.AddActivitiesRow(userID, 1, 2, start, start, 0, true, "RDP-Tcp#1", terminalServerID, true, true);
            adapter.Update(open);

            adapter.FillInProgressActivies(open, terminalServerID);
            TerminalServicesLog.ActivitiesRow activity = (TerminalServicesLog.ActivitiesRow)open.Select("UserID = " + userID + " AND SessionName = 'RDP-Tcp#1'")[0];
            Assert.Equal(start, activity.StartedOn);
            activity.EndedOn = start.AddMinutes(5);
            // Five minutes gives a TimeSpent of 300, the value checked at the end.
            activity.TimeSpent = (int)(activity.EndedOn - activity.StartedOn).TotalSeconds;
            activity.InProgess = false;
            // The ID is kept so the closed row can be found again once it no longer appears in the
            // in-progress list.
            int activityID = activity.ActivityID;
            adapter.Update(open);

            adapter.FillInProgressActivies(open, terminalServerID);
            Assert.Equal(0, open.Count);
            TerminalServicesLog terminalServicesLog = new TerminalServicesLog();
            adapter.Fill(terminalServicesLog.Activities);
            TerminalServicesLog.ActivitiesRow stored = terminalServicesLog.Activities.FindByActivityID(activityID);
            // Comparing the four fields as one array puts all of them in the failure message when
            // any one differs.
            Assert.Equal(new object[] { userID, 300, false, start.AddMinutes(5) }, new object[] { stored.UserID, stored.TimeSpent, stored.InProgess, stored.EndedOn });
        }

        [Fact]
        public void Deactivate_ClosesOnlyTheOpenRowsOfTheTerminalServer()
        {
            // One open activity and one running process on each of servers 1 and 2, so the test
            // can tell that deactivating server 1 leaves server 2 untouched.
            Activity(1, Monday, 60, true, 1);
            Activity(1, Monday, 60, true, 2);
            RunningProcess(1, 1, Monday, true, 1);
            RunningProcess(1, 1, Monday, true, 2);

            new ActivitiesTableAdapter().DeactivateActivites(1);
            new RunningProcessesTableAdapter().DeactivateProcesses(1);

            TerminalServicesLog.ActivitiesDataTable activities = new TerminalServicesLog.ActivitiesDataTable();
            new ActivitiesTableAdapter().FillInProgressActivies(activities, 2);
            Assert.Equal(1, activities.Count);
            new ActivitiesTableAdapter().FillInProgressActivies(activities, 1);
            Assert.Equal(0, activities.Count);
            TerminalServicesLog.RunningProcessesDataTable running = new TerminalServicesLog.RunningProcessesDataTable();
            new RunningProcessesTableAdapter().FillRunningProcesses(running, 1);
            Assert.Equal(0, running.Count);
            new RunningProcessesTableAdapter().FillRunningProcesses(running, 2);
            // Analyzer casts DataTable.Select's result to the typed row array.
            TerminalServicesLog.RunningProcessesRow[] rows = (TerminalServicesLog.RunningProcessesRow[])running.Select("ProcessID = 1 AND UserID=1");
            // Single also fails when the filter matches no row or more than one, so exactly one
            // open process must remain on server 2.
            Assert.True(rows.Single().Running);
        }

        [Fact]
        public void FillExistingProcessesOrderedByName_ListsProcessesWithInstances_ByApplicationName()
        {
            // The running rows below use process IDs 1 and 3, word.exe and excel.exe. calc.exe has
            // no instance and is left out, and the rest come back sorted by application name, so
            // Excel comes before Word.
            TestDatabase.Execute("INSERT INTO Processes (Name, ApplicationName, Log) VALUES ('word.exe', 'Word', 1)");
            TestDatabase.Execute("INSERT INTO Processes (Name, ApplicationName, Log) VALUES ('calc.exe', 'Calculator', 1)");
            TestDatabase.Execute("INSERT INTO Processes (Name, ApplicationName, Log) VALUES ('excel.exe', 'Excel', 1)");
            RunningProcess(1, 1, Monday, false, 1);
            RunningProcess(3, 1, Monday, false, 1);

            TerminalServicesLog.ProcessesDataTable processes = new TerminalServicesLog.ProcessesDataTable();
            new ProcessesTableAdapter().FillExistingProcessesOrderedByName(processes);

            Assert.Equal(new[] { "excel.exe", "word.exe" }, processes.Cast<TerminalServicesLog.ProcessesRow>().Select(p => p.Name));
        }

        [Fact]
        public void WeeklyReport_SumsHoursPerWeekday()
        {
            // Monday gets 3600 + 1800 seconds from two users, which is 1.5 hours, and Wednesday
            // gets 7200, which is 2 hours. The row a week later falls after the Monday+6 end and
            // adds nothing.
            Activity(1, Monday.AddHours(9), 3600, false, 1);
            Activity(2, Monday.AddHours(14), 1800, false, 1);
            Activity(1, Monday.AddDays(2).AddHours(9), 7200, false, 1);
            Activity(1, Monday.AddDays(7).AddHours(9), 3600, false, 1);

            TerminalServicesAnalytics.MonthlyActivitesDataTable week = new WeeklyReport().GetActivityByWeekday(Monday, Monday.AddDays(6), -1, -1);

            // Every weekday appears, starting with Sunday, with 0 where no activity was logged.
            Assert.Equal("Sunday:0 Monday:1.5 Tuesday:0 Wednesday:2 Thursday:0 Friday:0 Saturday:0",
                string.Join(" ", week.Rows.Cast<TerminalServicesAnalytics.MonthlyActivitesRow>().Select(r => r.Day + ":" + r.Total)));
        }

        [Fact]
        public void NumberOfProcessInstances_CountsInstancesPerDay()
        {
            // Only word.exe is registered, as process 1. Monday has two instances of it from two
            // users, and the process 2 row on Tuesday is not counted, which leaves Tuesday at 1.
            TestDatabase.Execute("INSERT INTO Processes (Name, ApplicationName, Log) VALUES ('word.exe', 'Word', 1)");
            RunningProcess(1, 1, Monday.AddHours(9), false, 1);
            RunningProcess(1, 2, Monday.AddHours(10), false, 1);
            RunningProcess(1, 1, Monday.AddDays(1).AddHours(9), false, 1);
            RunningProcess(2, 1, Monday.AddDays(1).AddHours(9), false, 1);

            TerminalServicesAnalytics.NumberOfProcessInstancesDataTable instances = new NumberOfProcessInstances().ProcessInstances(-1, 1, Monday, Monday.AddDays(7));

            Assert.Equal(new[] { "2024-03-04:2", "2024-03-05:1" },
                instances.Rows.Cast<TerminalServicesAnalytics.NumberOfProcessInstancesRow>().Select(r => r.Date.ToString("yyyy-MM-dd") + ":" + r.Total));
        }

        [Fact]
        public void Schema_CreatesADatabaseThatSqlite3Opens()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
            // UseShellExecute must be false for standard input to be redirected, and the schema
            // script is fed to sqlite3 through that input.
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + path + "\"") { RedirectStandardInput = true, UseShellExecute = false };
            using (System.Diagnostics.Process sqlite3 = System.Diagnostics.Process.Start(start))
            {
                sqlite3.StandardInput.Write(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TerminalServicesLog.sql")));
                // Closing standard input ends the script for sqlite3 so that it exits; without
                // this, WaitForExit would block.
                sqlite3.StandardInput.Close();
                sqlite3.WaitForExit();
                Assert.Equal(0, sqlite3.ExitCode);
            }
            // Points the shared settings at the new file, so the adapter below reads the database
            // just built rather than the one the constructor made.
            Settings.Default["TerminalServicesLogConnectionString"] = "Data Source=" + path;

            TerminalServicesLog.ActivityTypesDataTable activityTypes = new TerminalServicesLog.ActivityTypesDataTable();
            new ActivityTypesTableAdapter().FillOrderedByName(activityTypes);

            // Nothing in this test inserts activity types, so all four rows must come from the
            // schema script itself.
            Assert.Equal(4, activityTypes.Count);
        }
    }
}
