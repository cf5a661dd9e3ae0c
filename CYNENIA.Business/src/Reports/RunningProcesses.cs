/*
 * Builds the report of processes that are running now. Count counts the rows flagged Running.
 * GetRunningProcesses joins each running row to its process, terminal server, activity type and
 * user, and can be limited to one process. It then copies the rows into a typed table, adding the
 * time elapsed up to a moment the caller passes in. The SQL runs through ExtractData, and any
 * parameter must be registered with AddSelectParameter before ExtractData is called. An exception
 * is written to the event log and an empty table is returned instead.
 */
using System;
using System.Data;
using CYNENIA.Business.Data;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// The processes running now, each with the state of the activity it runs under.
    /// </summary>
    public class RunningProcesses : BaseConnection
    {
        /// <summary>
        /// The number of processes running now
        /// </summary>
        public int Count
        {
            get
            {
                // COUNT(*) yields exactly one row even when nothing runs, so Rows[0] exists and
                // reads 0 in that case.
                return (int)ExtractData("SELECT COUNT(*) AS Total FROM RunningProcesses WHERE Running = 1").Rows[0]["Total"];
            }
        }

        public TerminalServicesAnalytics.RunningProcessesSimpleDataTable GetRunningProcesses(Int32 ProcessID, DateTime CurrentTime)
        {
            try
            {
                String sql = "SELECT TerminalServers.Name AS TerminalServer, ActivityTypes.Name AS State, Processes.ApplicationName, Users.Username, RunningProcesses.StartedOn " +
                             "FROM RunningProcesses INNER JOIN Processes ON RunningProcesses.ProcessID = Processes.ProcessID " +
                             "INNER JOIN TerminalServers ON RunningProcesses.TerminalServerID = TerminalServers.TerminalServerID " +
                             "INNER JOIN Activities ON RunningProcesses.ActivityID = Activities.ActivityID " +
                             "INNER JOIN ActivityTypes ON Activities.ActivityTypeID = ActivityTypes.ActivityTypeID " +
                             "INNER JOIN Users ON RunningProcesses.UserID = Users.UserID " +
                             "WHERE RunningProcesses.Running = 1";

                // -1 means all processes.
                if (ProcessID != -1)
                {
                    sql += " AND RunningProcesses.ProcessID = @ProcessID";
                    // The parameter is registered only together with the clause that uses it. With
                    // -1 the query has no @ProcessID placeholder.
                    AddSelectParameter("@ProcessID", ProcessID);
                }

                // The filter clause is added before ORDER BY, because SQL needs WHERE conditions
                // to come before the ordering.
                sql += " ORDER BY Processes.ApplicationName, Users.Username";
                DataTable dt = ExtractData(sql);

                TerminalServicesAnalytics.RunningProcessesSimpleDataTable processes = new TerminalServicesAnalytics.RunningProcessesSimpleDataTable();
                foreach (DataRow row in dt.Rows)
                {
                    DateTime startedOn = (DateTime)row["StartedOn"];
                    // Elapsed time is measured against the CurrentTime argument, not the clock, so
                    // all rows share one reference moment. For example, a row started at 09:15:00
                    // with CurrentTime 10:00:30 gives 2730 seconds.
                    double timeSpent = (CurrentTime - startedOn).TotalSeconds;
                    // The same second count feeds both the hours column and the text column, so
                    // the two always agree. StartedOn is written in the current culture's format.
                    processes.AddRunningProcessesSimpleRow((string)row["TerminalServer"], (string)row["State"], (string)row["ApplicationName"], (string)row["Username"], startedOn.ToString(), Time.SecondsToHours(timeSpent), Time.SecondsToString(timeSpent));
                }

                return processes;
            }
            catch (Exception ex)
            {
                EventLogger elog = new EventLogger();
                elog.WriteException(ex);
                // On failure callers get a table with no rows rather than null, so an error shows
                // up as an empty report.
                return new TerminalServicesAnalytics.RunningProcessesSimpleDataTable();
            }
        }
    }
}
