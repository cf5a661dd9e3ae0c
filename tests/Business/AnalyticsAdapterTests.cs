/*
 * Checks the top-users and favorite-processes analytics adapters against a fresh database that the
 * constructor seeds with one terminal server, two users, two processes, six activity rows and five
 * process rows. Each test fills a typed data table through one adapter method, flattens the rows
 * into a comma-joined "name:total" string and compares it, so both the sums and the row order are
 * checked. Every fill runs from Day1 to Day3, which leaves out the rows that start on the morning
 * of Day3.
 */
using System;
using System.Linq;
using CYNENIA.Business.Data;
using CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters;
using Xunit;

namespace Tests.Business
{
    /// <summary>
    /// The analytics adapters that the analytics window calls directly (no report class wraps them),
    /// on two users across two days, with a third day outside the range.
    /// </summary>
    public class AnalyticsAdapterTests
    {
        /// <summary>
        /// Three consecutive midnights, and each seeded row starts at a fixed hour on one of them.
        /// </summary>
        static readonly DateTime Day1 = new DateTime(2024, 3, 4), Day2 = Day1.AddDays(1), Day3 = Day1.AddDays(2);

        public AnalyticsAdapterTests()
        {
            // xUnit makes a new instance per test, so every test starts from this same seeded
            // data; the helper calls below refer to the users and processes by the IDs 1 and 2.
            TestDatabase.Create();
            TestDatabase.Execute("INSERT INTO TerminalServers (Name, Active) VALUES ('ts1', 1)");
            TestDatabase.Execute("INSERT INTO Users (Username, FirstName, LastName) VALUES ('alice', '', '')");
            TestDatabase.Execute("INSERT INTO Users (Username, FirstName, LastName) VALUES ('bob', '', '')");
            TestDatabase.Execute("INSERT INTO Processes (Name, ApplicationName, Log) VALUES ('word.exe', 'Word', 1)");
            TestDatabase.Execute("INSERT INTO Processes (Name, ApplicationName, Log) VALUES ('excel.exe', 'Excel', 1)");
            // user, activity type, start, seconds, working hours
            Activity(1, 1, Day1.AddHours(9), 3600, true);
            Activity(1, 2, Day1.AddHours(10), 1800, true);
            Activity(2, 1, Day1.AddHours(19), 7200, false);
            Activity(1, 1, Day2.AddHours(9), 1200, true);
            Activity(2, 1, Day2.AddHours(9), 600, true);
            Activity(2, 1, Day3.AddHours(9), 900, true);
            // process, user, start, seconds
            Process(1, 1, Day1.AddHours(9), 3600);
            Process(1, 1, Day2.AddHours(9), 600);
            Process(2, 2, Day1.AddHours(19), 7200);
            Process(1, 2, Day2.AddHours(9), 300);
            Process(2, 2, Day3.AddHours(9), 900);
        }

        /// <summary>
        /// Inserts a closed activity whose TimeSpent equals its length in seconds. Connection type,
        /// session name and terminal server are fixed, so only user, type, start and the
        /// working-hours flag vary.
        /// </summary>
        static void Activity(int user, int type, DateTime start, int seconds, bool workingHours)
        {
            TestDatabase.Execute("INSERT INTO Activities (UserID, ActivityTypeID, ConnectionTypeID, StartedOn, EndedOn, TimeSpent, InProgess, SessionName, TerminalServerID, WorkingHours, NewSession) " +
                "VALUES (@p0, @p1, 2, @p2, @p3, @p4, 0, 'RDP-Tcp#1', 1, @p5, 1)", user, type, start, start.AddSeconds(seconds), seconds, workingHours);
        }

        static void Process(int process, int user, DateTime start, int seconds)
        {
            TestDatabase.Execute("INSERT INTO RunningProcesses (ProcessID, StartedOn, EndedOn, TimeSpent, Running, TerminalServerID, ActivityID, UserID, WorkingHours) " +
                "VALUES (@p0, @p1, @p2, @p3, 0, 1, 1, @p4, 1)", process, start, start.AddSeconds(seconds), seconds, user);
        }

        /// <summary>
        /// With -1, Fill ignores working hours, so bob gets 7200 + 600 = 7800 and alice 3600 + 1200
        /// = 4800, with alice's type-2 row and bob's Day3 row left out. FillByWorkingHours drops
        /// bob's evening 7200, leaving alice 4800 and bob 600.
        /// </summary>
        [Theory]
        [InlineData(-1, "bob:7800,alice:4800")]
        [InlineData(1, "alice:4800,bob:600")]
        public void TopUsersByActivity_SumsSecondsOfOneActivityTypePerUser_MostFirst(int workingHours, string expected)
        {
            TerminalServicesAnalytics.TopUseryByActivityDataTable data = new TerminalServicesAnalytics.TopUseryByActivityDataTable();
            TopUsersByActivity adapter = new TopUsersByActivity();

            if (workingHours == -1)
                adapter.Fill(data, Day1, 1, Day3);
            else
                adapter.FillByWorkingHours(data, Day1, 1, Day3, true);

            Assert.Equal(expected, string.Join(",", Enumerable.Range(0, data.Count).Select(i => data[i].Username + ":" + data[i].Total)));
        }

        /// <summary>
        /// User 1 has Word rows of 3600 + 600 = 4200. Across all users, Excel's 7200 evening row
        /// beats Word's 3600 + 600 + 300 = 4500, and Excel's Day3 row falls outside the range.
        /// </summary>
        [Theory]
        [InlineData(1, "1 Word:4200")]
        [InlineData(-1, "2 Excel:7200,1 Word:4500")]
        public void FavoriteProcessesByUsers_SumsSecondsPerProcess_MostFirst(int userID, string expected)
        {
            TerminalServicesAnalytics.FavoriteProcessesByUsersDataTable data = new TerminalServicesAnalytics.FavoriteProcessesByUsersDataTable();
            FavoriteProcessesByUsersTableAdapter adapter = new FavoriteProcessesByUsersTableAdapter();

            if (userID != -1)
                adapter.Fill(data, userID, Day1, Day3);
            else
                adapter.FillForAllUsers(data, Day1, Day3);

            Assert.Equal(expected, string.Join(",", Enumerable.Range(0, data.Count).Select(i => data[i].ProcessID + " " + data[i].ApplicationName + ":" + data[i].Total)));
        }
    }
}
