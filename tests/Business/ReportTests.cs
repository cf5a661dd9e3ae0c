/*
 * Seeds a fresh log database with a fixed two-day set of activities and process runs, then checks
 * each report class against totals worked out by hand. Every test calls Seed first, which makes a
 * new database through TestDatabase and inserts the server, users, processes, activities and runs
 * in an order that fixes their identity values, since runs refer to activities and users by those
 * numbers. Activity and Process place rows by hours counted from Day1, so hours past 24 land on
 * Day2. Expected values are minutes in the hourly tables, hours elsewhere, and "HHh MMm" text for
 * durations. Rows still open are measured up to Now only by the live lists; every other report
 * uses their stored TimeSpent.
 */
using System;
using System.Data;
using System.Linq;
using CYNENIA.Business.Data;
using CYNENIA.Business.Reports;
using CYNENIA.Business.Utilites;
using Xunit;

namespace Tests.Business
{
    /// <summary>
    /// The report classes of the analytics window over a small log: two days (Monday 3 and Tuesday
    /// 4 March 2014), server TS1, users alice (1), bob (2) and carol (3, no activity), processes
    /// Word (1), Excel (2) and Notepad (3). Rows are split at whole hours as the analyzer writes them.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Day1End and Day2End are the last second of each day, the end bounds the tests pass for
        /// whole days; Day1 to Day2End spans both days.
        /// </summary>
        static readonly DateTime Day1 = new DateTime(2014, 3, 3), Day2 = Day1.AddDays(1), Day1End = Day1.AddDays(1).AddSeconds(-1), Day2End = Day1End.AddDays(1);
        /// <summary>
        /// Tuesday 15:30. The two open activities started at 14:00 and 15:00, so the live lists
        /// report 1.5 h and 0.5 h for them, not their stored 20 and 10 minutes.
        /// </summary>
        static readonly DateTime Now = Day2.AddHours(15.5);

        /// <summary>
        /// Must run first in each test, since it replaces the database. Users, processes and
        /// activities get IDs 1, 2, 3 ... in the order inserted here, and the user argument of
        /// Activity and the activity and user arguments of Process are those numbers.
        /// </summary>
        static void Seed()
        {
            TestDatabase.Create();
            // The only server, ID 1, which Activity and Process write into every row.
            TestDatabase.Execute("INSERT INTO TerminalServers (Name, Active) VALUES ('TS1', 1)");
            foreach (string user in new[] { "alice", "bob", "carol" })
                TestDatabase.Execute("INSERT INTO Users (Username, FirstName, LastName) VALUES (@p0, '', '')", user);
            foreach (string process in new[] { "Word", "Excel", "Notepad" })
                TestDatabase.Execute("INSERT INTO Processes (Name, ApplicationName, Log) VALUES (@p0, @p0, 1)", process);
            // Activities 1-3: alice's Monday session, active, idle, then disconnected.
            Activity(1, 1, 2, "rdp-tcp#1", 9, 60, false, true);
            // Activity 2: idle from 10:00 to 10:30, NewSession false, so it continues the session
            // opened at 9:00.
            Activity(1, 2, 2, "rdp-tcp#1", 10, 30, false, false);
            // Activity 3 ends at 11:00, which becomes the session's end in the by-session report.
            Activity(1, 3, 2, "rdp-tcp#1", 10.5, 30, false, false);
            // 4: bob at the console on Monday evening; 5-7: bob's session across midnight, closed at
            // 00:00 and carried on, ending under remote control.
            Activity(2, 1, 1, "console", 18, 60, false, true);
            // Activity 5, from 23:30 to 00:00, opens rdp-tcp#2 outside working hours.
            Activity(2, 1, 2, "rdp-tcp#2", 23.5, 30, false, true);
            // Hour 24 is Tuesday 00:00. Activity 6 continues the same session without starting a
            // new one, so the by-session report joins it to activity 5.
            Activity(2, 1, 2, "rdp-tcp#2", 24, 30, false, false);
            // Activity 7 has type 4 (remote control) and runs from 00:30 to 00:45; its 15 minutes
            // show as RCtrl and count in the session total.
            Activity(2, 4, 2, "rdp-tcp#2", 24.5, 15, false, false);
            // 8-9: open now (Tuesday 15:30): alice active since 14:00, bob idle since 15:00.
            Activity(1, 1, 2, "rdp-tcp#3", 38, 20, true, true);
            // Activity 9 is bob idle at the console and starts a new session, which gives bob
            // three sessions in all.
            Activity(2, 2, 1, "console", 39, 10, true, true);
            // Word (process 1) runs in alice's activities 1 and 2: one run falls in active time,
            // one in idle time.
            Process(1, 1, 1, 9, 60, false);
            Process(1, 2, 1, 10, 30, false);
            // Excel and Notepad both run in activity 4, bob's console hour, for 40 and 45 minutes.
            Process(2, 4, 2, 18, 40, false);
            Process(3, 4, 2, 18, 45, false);
            // Runs still going inside the open activities 8 and 9: Word for alice and Excel for
            // bob.
            Process(1, 8, 1, 38, 20, true);
            Process(2, 9, 2, 39, 10, true);
        }

        /// <summary>
        /// Adds one activity, closed or open. TimeSpent is stored in seconds (minutes * 60), and
        /// EndedOn is start plus minutes even for open rows. WorkingHours is true when the start
        /// hour is 8 to 16, so hour 9 counts and hours 18 or 23.5 do not.
        /// </summary>
        static void Activity(int user, int type, int connection, string session, double hour, int minutes, bool inProgress, bool newSession)
        {
            // Fractional hours give minutes: 10.5 is 10:30, and 38 is Tuesday 14:00.
            DateTime start = Day1.AddHours(hour);
            TestDatabase.Execute("INSERT INTO Activities (UserID, ActivityTypeID, ConnectionTypeID, StartedOn, EndedOn, TimeSpent, InProgess, SessionName, TerminalServerID, WorkingHours, NewSession) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 1, @p8, @p9)", user, type, connection, start, start.AddMinutes(minutes), minutes * 60, inProgress, session, start.Hour >= 8 && start.Hour < 17, newSession);
        }

        /// <summary>
        /// Adds a process run tied to an activity ID and a user ID, with the same seconds and
        /// working-hours rules as Activity.
        /// </summary>
        static void Process(int process, int activity, int user, double hour, int minutes, bool running)
        {
            DateTime start = Day1.AddHours(hour);
            TestDatabase.Execute("INSERT INTO RunningProcesses (ProcessID, StartedOn, EndedOn, TimeSpent, Running, TerminalServerID, ActivityID, UserID, WorkingHours) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, 1, @p5, @p6, @p7)", process, start, start.AddMinutes(minutes), minutes * 60, running, activity, user, start.Hour >= 8 && start.Hour < 17);
        }

        [Fact]
        public void DailyActivityGivesMinutesPerHourByType()
        {
            Seed();
            // One user over one day in Days mode gives 24 rows indexed by hour of day, with
            // minutes per activity type.
            TerminalServicesAnalytics.UserActivitySummaryDataTable alice = new UserActivities().GetUserActivities(Day1, Day1End, 1, UserSummaryType.Days);
            Assert.Equal(24, alice.Rows.Count);
            Assert.Equal(new float[] { 60, 0, 0, 0 }, new[] { alice[9].Active, alice[9].Idle, alice[9].Disconnected, alice[9].RCtrl });
            // The 10:00 hour holds both the idle half hour and the disconnected half hour.
            Assert.Equal(new float[] { 0, 30, 30, 0 }, new[] { alice[10].Active, alice[10].Idle, alice[10].Disconnected, alice[10].RCtrl });

            TerminalServicesAnalytics.UserActivitySummaryDataTable all = new UserActivities().GetUserActivities(Day2, Day2End, UserSummaryType.Days);
            // All users on Tuesday: hour 0 holds bob's 30 active and 15 remote-control minutes,
            // hour 14 holds alice's stored 20 minutes rather than her time up to Now, and hour 15
            // holds bob's 10 idle minutes.
            Assert.Equal(new float[] { 30, 15, 20, 10 }, new[] { all[0].Active, all[0].RCtrl, all[14].Active, all[15].Idle });

            // 1024 copies of alice's hour from 9: 61440 minutes in one hour of an all-users report.
            for (int i = 0; i < 10; i++)
                TestDatabase.Execute("INSERT INTO Activities (UserID, ActivityTypeID, ConnectionTypeID, StartedOn, EndedOn, TimeSpent, InProgess, SessionName, TerminalServerID, WorkingHours, NewSession) " +
                    "SELECT UserID, ActivityTypeID, ConnectionTypeID, StartedOn, EndedOn, TimeSpent, InProgess, SessionName, TerminalServerID, WorkingHours, NewSession FROM Activities WHERE StartedOn = @p0", Day1.AddHours(9));
            // Each of the ten passes copies every row starting at 9:00 again, doubling them. The
            // report adds all of them into hour 9 without capping it at 60.
            Assert.Equal(61440, new UserActivities().GetUserActivities(Day1, Day1End, UserSummaryType.Days)[9].Active);
        }

        [Fact]
        public void SessionThatCrossesMidnightCountsOnBothDays()
        {
            Seed();
            // Over both days, Days mode still gives rows by hour of day. Index 0 holds Tuesday's
            // 00:00 and 00:30 activities, and index 23 holds Monday's 23:30 one.
            TerminalServicesAnalytics.UserActivitySummaryDataTable bob = new UserActivities().GetUserActivities(Day1, Day2End, 2, UserSummaryType.Days);
            Assert.Equal(new float[] { 30, 15, 30 }, new[] { bob[0].Active, bob[0].RCtrl, bob[23].Active });

            // Bob's sessions come as console, console, rdp-tcp#2, so index 2 is the session that
            // crosses midnight.
            TerminalServicesAnalytics.ActivitiesBySessionReportRow session = At<TerminalServicesAnalytics.ActivitiesBySessionReportRow>(new ActivitiesBySession().Get(2, Day1, Day2End), 2);
            // Total is 75 minutes = 30 + 30 active + 15 remote control; the remote minutes appear
            // only in Total.
            Assert.Equal(new[] { "01h 15m", "01h 00m", "00h 00m", "00h 00m" }, new[] { session.Total, session.Active, session.Idle, session.Disconnected });
            Assert.Equal(Day1.AddHours(23.5), session.StartedOn);
            // Activities 5 to 7 are merged: the session takes the start of the first (23:30) and
            // the end of the last (00:45).
            Assert.Equal(Day2.AddMinutes(45), session.EndedOn);
        }

        [Fact]
        public void BySessionSplitsEachSessionIntoActiveIdleAndDisconnected()
        {
            Seed();
            // A user of -1 takes every user. Rows come grouped by user, and within bob both
            // console sessions come before rdp-tcp#2, which the indexes below rely on.
            TerminalServicesAnalytics.ActivitiesBySessionReportRow[] sessions = new ActivitiesBySession().Get(-1, Day1, Day2End).Rows.Cast<TerminalServicesAnalytics.ActivitiesBySessionReportRow>().ToArray();
            // alice rdp-tcp#1 and #3; bob's console twice (NewSession) and rdp-tcp#2.
            Assert.Equal(new[] { "alice", "alice", "bob", "bob", "bob" }, new[] { sessions[0].Username, sessions[1].Username, sessions[2].Username, sessions[3].Username, sessions[4].Username });
            // Alice's first session: 120 minutes = 60 active + 30 idle + 30 disconnected.
            Assert.Equal(new[] { "02h 00m", "01h 00m", "00h 30m", "00h 30m" }, new[] { sessions[0].Total, sessions[0].Active, sessions[0].Idle, sessions[0].Disconnected });
            Assert.Equal(Day1.AddHours(11), sessions[0].EndedOn);
            // Index 3 is bob's Tuesday console session, with 10 idle minutes.
            Assert.Equal("00h 10m", sessions[3].Idle);

            // Within one day only the times of day are shown.
            TerminalServicesAnalytics.ActivitiesBySessionReportRow alice = At<TerminalServicesAnalytics.ActivitiesBySessionReportRow>(new ActivitiesBySession().Get(1, Day1, Day1End), 0);
            // The values are Dates.TimeValue of the 9:00 start and the 11:00 end of activities 1
            // to 3.
            Assert.Equal(new[] { Dates.TimeValue(Day1.AddHours(9)), Dates.TimeValue(Day1.AddHours(11)) }, new[] { alice.LoggedOn, alice.LoggedOff });
        }

        [Fact]
        public void WeeklyGivesHoursPerWeekdayFromSunday()
        {
            Seed();
            // -1, -1 take all users and all activity types. Rows run Sunday to Saturday whatever
            // the range covers, and values are in hours.
            TerminalServicesAnalytics.MonthlyActivitesDataTable week = new WeeklyReport().GetActivityByWeekday(Day1, Day2End, -1, -1);
            Assert.Equal(7, week.Count);
            // Monday: 60 + 30 + 30 (alice) + 60 + 30 (bob) = 210 min = 3.5 h. Tuesday: 30 + 15 +
            // 10 (bob) + 20 (alice's stored minutes) = 75 min = 1.25 h.
            Assert.Equal(new object[] { "Sunday", 0f, "Monday", 3.5f, "Tuesday", 1.25f }, new object[] { week[0].Day, week[0].Total, week[1].Day, week[1].Total, week[2].Day, week[2].Total });
            Assert.Equal("03h 30m", week[1].TotalText);

            // Up to Tuesday midnight: the range takes in all of Tuesday.
            week = new WeeklyReport().GetActivityByWeekday(Day1, Day2, -1, -1);
            Assert.Equal(new[] { 3.5f, 1.25f }, new[] { week[1].Total, week[2].Total });
        }

        /// <summary>
        /// The first row covers all users and types; the second covers only alice's active time.
        /// </summary>
        [Theory]
        [InlineData(-1, -1, 3.5f, 1.25f)]
        [InlineData(1, 1, 1f, 0.33f)]
        public void MonthlyGivesHoursForEveryDayOfTheMonth(int user, int activityType, float monday, float tuesday)
        {
            Seed();
            // Gives one row per day of month 3, with Day as the day number in text, so index 2 is
            // the 3rd. For user 1 and type 1, alice's 60 active minutes on Monday are 1 h and her
            // 20 on Tuesday are 0.33 h.
            TerminalServicesAnalytics.MonthlyActivitesDataTable month = new MonthlyReport().GetMonthlyActivity(3, 2014, user, activityType);
            Assert.Equal(31, month.Count);
            Assert.Equal(new object[] { "3", monday, "4", tuesday, 0f }, new object[] { month[2].Day, month[2].Total, month[3].Day, month[3].Total, month[30].Total });
        }

        [Theory]
        [InlineData(-1, "alice", 2, 1.33, 0.5, 0.5, 0, "bob", 3, 2.0, 0.17, 0, 0.25)]
        [InlineData(1, "alice", 2, 1.33, 0.5, 0.5, 0, "bob", 1, 0, 0.17, 0, 0)]
        [InlineData(0, "bob", 2, 2.0, 0, 0, 0.25, null, 0, 0, 0, 0, 0)]
        public void UsersSummaryFollowsTheWorkingHoursFilter(int workingHours, string user1, int sessions1, double active1, double idle1, double disconnected1, double remote1,
            string user2, int sessions2, double active2, double idle2, double disconnected2, double remote2)
        {
            Seed();
            // -1 takes every row, 1 only rows with WorkingHours set, and 0 only rows without it.
            // Under 1, bob keeps only activity 9 (10 idle min = 0.17 h, one session). Under 0,
            // alice has nothing and drops out, while bob keeps his 18:00 console hour and
            // rdp-tcp#2 (2 sessions, 2.0 h active, 0.25 h remote). Carol appears in no case.
            TerminalServicesAnalytics.SummaryDataTable summary = new Summary().GetSummary(Day1, Day2End, workingHours);
            Assert.Equal(user2 == null ? 1 : 2, summary.Count);
            // TotalOnSystem must equal the four times added together, compared after rounding to
            // two places.
            Assert.Equal(new object[] { user1, sessions1, active1, idle1, disconnected1, remote1, Math.Round(active1 + idle1 + disconnected1 + remote1, 2) }, Row(summary[0]));
            if (user2 != null)
                Assert.Equal(new object[] { user2, sessions2, active2, idle2, disconnected2, remote2, Math.Round(active2 + idle2 + disconnected2 + remote2, 2) }, Row(summary[1]));
        }

        /// <summary>
        /// Rounds the hour values to two places so they compare with the InlineData doubles.
        /// TimesLoggedIn counts the user's sessions.
        /// </summary>
        static object[] Row(TerminalServicesAnalytics.SummaryRow row)
        {
            return new object[] { row.UserName, row.TimesLoggedIn, Math.Round(row.ActiveTime, 2), Math.Round(row.IdleTime, 2), Math.Round(row.DisconnectedTime, 2), Math.Round(row.RemoteControlTime, 2), Math.Round(row.TotalOnSystem, 2) };
        }

        [Fact]
        public void NumberOfInstancesCountsRunsPerDay()
        {
            Seed();
            TerminalServicesAnalytics.NumberOfProcessInstancesDataTable word = new NumberOfProcessInstances().ProcessInstances(1, 1, Day1, Day2End);
            // Word runs start on Monday at 9:00 and 10:00 and on Tuesday at 14:00, giving counts
            // of 2 and 1. Date holds each day's midnight.
            Assert.Equal(new object[] { Day1, 2, Day2, 1 }, new object[] { word[0].Date, word[0].Total, word[1].Date, word[1].Total });
        }

        [Fact]
        public void UserProcessSummaryJoinsActiveAndIdleRunsOfAnApplication()
        {
            Seed();
            // Whether a run counts as active or idle follows the activity it belongs to, so the
            // Word run inside idle activity 2 counts as idle.
            TerminalServicesAnalytics.ProcessSummaryRow[] alice = new ProcessSummary().GetProcessSummary(1, Day1, Day2End).Rows.Cast<TerminalServicesAnalytics.ProcessSummaryRow>().ToArray();
            // Only Word runs belong to alice, so there is one row. TimeSpent is 6600 s = 1.83 h,
            // shown as 01h 50m. AvgTimeSpentActive is 4800 / 2 runs = 0.67 h, AvgTimeSpentIdle is
            // 1800 / 1 = 0.5 h, and AvgTimeSpent of 1.17 is these two averages added.
            Assert.Single(alice);
            // Word: 4800 s in 2 active runs and 1800 s in 1 idle run.
            Assert.Equal(new object[] { "Word", 1.83f, 3, 1.17f, 0.67f, 0.5f, "01h 50m" },
                new object[] { alice[0].ApplicationName, alice[0].TimeSpent, alice[0].NumberOfInstances, alice[0].AvgTimeSpent, alice[0].AvgTimeSpentActive, alice[0].AvgTimeSpentIdle, alice[0].TimeSpentText });

            // bob: Excel runs active and idle, Notepad only active.
            TerminalServicesAnalytics.ProcessSummaryRow[] all = new ProcessSummary().GetProcessSummary(Day1, Day2End).Rows.Cast<TerminalServicesAnalytics.ProcessSummaryRow>().ToArray();
            // For all users, rows are ordered by application name.
            Assert.Equal(new[] { "Excel", "Notepad", "Word" }, new[] { all[0].ApplicationName, all[1].ApplicationName, all[2].ApplicationName });
            // Excel: bob's 40-minute run in active activity 4 and his 10-minute run in idle
            // activity 9 make 50 min = 0.83 h, with averages of 0.67 and 0.17.
            Assert.Equal(new object[] { 0.83f, 2, 0.83f, 0.67f, 0.17f }, new object[] { all[0].TimeSpent, all[0].NumberOfInstances, all[0].AvgTimeSpent, all[0].AvgTimeSpentActive, all[0].AvgTimeSpentIdle });
            // Notepad has one active run of 45 minutes and no idle run, so its idle average is 0.
            Assert.Equal(new object[] { 0.75f, 1, 0.75f, 0.75f, 0f }, new object[] { all[1].TimeSpent, all[1].NumberOfInstances, all[1].AvgTimeSpent, all[1].AvgTimeSpentActive, all[1].AvgTimeSpentIdle });
        }

        [Theory]
        [InlineData(-1, -1, "alice Active 1.5 01h 30m|bob Idle 0.5 00h 30m|")]
        [InlineData(2, -1, "bob Idle 0.5 00h 30m|")]
        [InlineData(-1, 1, "alice Active 1.5 01h 30m|")]
        public void ActiveSessionsListsOpenActivitiesWithTimeSoFar(int user, int activityType, string expected)
        {
            Seed();
            string rows = "";
            // A user or activityType of -1 means any. Each open activity's time runs from its
            // start to the given Now, in hours, and State is named after the activity type.
            foreach (TerminalServicesAnalytics.InProgressActivitiesSimpleRow row in new InProgressActivites().GetInProgressActivities(user, activityType, Now).Rows)
            {
                Assert.Equal("TS1", row.TerminalServer);
                rows += row.Username + " " + row.State + " " + row.TimeSpent + " " + row.TimeSpentText + "|";
            }
            Assert.Equal(expected, rows);
        }

        [Theory]
        [InlineData(-1, "Excel bob Idle 0.5|Word alice Active 1.5|")]
        [InlineData(1, "Word alice Active 1.5|")]
        public void ActiveProcessesListsRunningProcessesWithTimeSoFar(int process, string expected)
        {
            Seed();
            string rows = "";
            // Running processes come ordered by application name. State follows the run's
            // activity, so bob's Excel in idle activity 9 shows Idle. Time runs from start to Now:
            // 0.5 h and 1.5 h.
            foreach (TerminalServicesAnalytics.RunningProcessesSimpleRow row in new RunningProcesses().GetRunningProcesses(process, Now).Rows)
                rows += row.ApplicationName + " " + row.Username + " " + row.State + " " + row.TimeSpent + "|";
            Assert.Equal(expected, rows);
        }

        [Fact]
        public void DashboardCountsOpenSessionsByStateAndRunningProcesses()
        {
            Seed();
            // Adds an open disconnected activity for carol at Now, so each of the three states has
            // one open session. It is inserted before CurrentSessions is built and its counts
            // read.
            TestDatabase.Execute("INSERT INTO Activities (UserID, ActivityTypeID, ConnectionTypeID, StartedOn, EndedOn, TimeSpent, InProgess, SessionName, TerminalServerID, WorkingHours, NewSession) " +
                "VALUES (3, 3, 2, @p0, @p0, 0, 1, 'rdp-tcp#4', 1, 1, 1)", Now);
            CurrentSessions sessions = new CurrentSessions();
            // The two running processes are alice's Word and bob's Excel.
            Assert.Equal(new[] { 1, 1, 1, 2 }, new[] { sessions.ActiveSessions, sessions.IdleSessions, sessions.DisconnectedSessions, new RunningProcesses().Count });
        }

        [Fact]
        public void EmptyRangeGivesNoRowsOrZeroRows()
        {
            Seed();
            // A day one week before the seed, so no seeded row falls in it.
            DateTime day = Day1.AddDays(-7), dayEnd = day.AddDays(1).AddSeconds(-1);
            // Reports that have a row per session, user, application or day of runs give no rows
            // here.
            Assert.Equal(0, new ActivitiesBySession().Get(-1, day, dayEnd).Rows.Count);
            Assert.Equal(0, new Summary().GetSummary(day, dayEnd, -1).Rows.Count);
            Assert.Equal(0, new ProcessSummary().GetProcessSummary(day, dayEnd).Rows.Count);
            Assert.Equal(0, new NumberOfProcessInstances().ProcessInstances(1, 1, day, dayEnd).Rows.Count);
            // The hourly table keeps its fixed rows, all at zero.
            Assert.All(new UserActivities().GetUserActivities(day, dayEnd, UserSummaryType.Days).Rows.Cast<TerminalServicesAnalytics.UserActivitySummaryRow>(), row => Assert.Equal(0f, row.Active + row.Idle + row.Disconnected + row.RCtrl));
            Assert.All(new MonthlyReport().GetMonthlyActivity(2, 2014, -1, -1).Rows.Cast<TerminalServicesAnalytics.MonthlyActivitesRow>(), row => Assert.Equal(0f, row.Total));
            // Month 2 of that year has 28 days, and the month table keeps a row for each of them.
            Assert.Equal(28, new MonthlyReport().GetMonthlyActivity(2, 2014, -1, -1).Count);

            // Clearing the open flags empties the live lists and the running count, even though
            // the rows themselves remain.
            TestDatabase.Execute("UPDATE Activities SET InProgess = 0");
            TestDatabase.Execute("UPDATE RunningProcesses SET Running = 0");
            Assert.Equal(0, new InProgressActivites().GetInProgressActivities(-1, -1, Now).Rows.Count);
            Assert.Equal(0, new RunningProcesses().GetRunningProcesses(-1, Now).Rows.Count);
            Assert.Equal(0, new RunningProcesses().Count);
        }

        [Fact]
        public void HourDataCollectionListsSecondsPerHourAndPerDay()
        {
            Seed();
            // alice over both days (4800 s active, 1800 s idle, 1800 s disconnected, all RDP), put
            // in the bucket of Tuesday 14:00: the 39th of 48 hours.
            HourDataCollection hours = new HourDataCollection(Day1, Day2End, UserSummaryType.Hour);
            // bob's 3600 s active on Monday, in the bucket of Monday 9:00, stay when Tuesday is added.
            hours.Add(Day1.AddHours(9), new ActivityCollection(CYNENIA.Business.Data.Activities.GetUserActivitesInRange(2, Day1, Day1End, false)));
            // Alice's rows are all RDP, so the console lines stay 0 in her bucket.
            hours.Add(Day2.AddHours(14), new ActivityCollection(CYNENIA.Business.Data.Activities.GetUserActivitesInRange(1, Day1, Day2End, false)));

            // ToString(Hour) gives one tab-separated line per category: the label, the 48 hourly
            // values, and their total.
            string[] lines = hours.ToString(UserSummaryType.Hour).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // There are 13 category lines.
            Assert.Equal(13, lines.Length);
            // Column 1 + h holds hour h: column 10 is bob's 9:00, column 39 is alice's bucket, and
            // column 49 is the total 3600 + 4800 = 8400.
            Assert.Equal(new[] { "Active", "3600", "0", "4800", "8400" }, Pick(lines[0], 0, 1 + 9, 1 + 37, 1 + 38, 1 + 48));
            // TotalActive in alice's bucket is 6600, which is 1800 above her Active. NotPresentRdp
            // holds 1800, and ActiveConsole is 0.
            Assert.Equal(new[] { "TotalActive", "6600", "NotPresentRdp", "1800", "ActiveConsole", "0" }, new[] { Pick(lines[3], 0, 39), Pick(lines[9], 0, 39), Pick(lines[4], 0, 39) }.SelectMany(x => x));

            // Plain ToString adds the values per day instead: active is 3600 on Monday and 4800 on
            // Tuesday, then the total; idle is 0 and 1800.
            Assert.StartsWith("Active\t3600\t4800\t8400" + Environment.NewLine + "Idle\t0\t1800\t1800" + Environment.NewLine, hours.ToString());

            // A daily range across the end of February: 26 February to 4 March is seven days.
            HourDataCollection days = new HourDataCollection(Day1.AddDays(-5), Day2End, UserSummaryType.Days);
            // The range gives seven daily columns from five days before Day1 through Tuesday.
            // Alice's bucket is the seventh, followed by the total.
            days.Add(Day2.AddHours(14), new ActivityCollection(CYNENIA.Business.Data.Activities.GetUserActivitesInRange(1, Day1, Day2End, false)));
            Assert.StartsWith("Active\t0\t0\t0\t0\t0\t0\t4800\t4800" + Environment.NewLine, days.ToString());
        }

        /// <summary>
        /// Casts a row of an untyped DataTable to the generated typed row class.
        /// </summary>
        static T At<T>(DataTable table, int index) where T : DataRow
        {
            return (T)table.Rows[index];
        }

        /// <summary>
        /// Splits a tab-separated line. Index 0 is the label, so hour or day i sits at index i + 1.
        /// </summary>
        static string[] Pick(string line, params int[] items)
        {
            string[] all = line.Split('\t');
            return items.Select(i => all[i]).ToArray();
        }

        [Theory]
        [InlineData(1)]
        [InlineData(3)]
        public void UserSummaryDataExtractsAUserWithOrWithoutActivity(int user)
        {
            Seed();
            // Passes if extraction does not throw, both for alice (1) and for carol (3), who has
            // no activity.
            new UserSummaryData(new TimeRange()).ExtractUserData(user, Day1, Day2End);
        }
    }
}
