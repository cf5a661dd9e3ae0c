/*
 * Counts runs of one process per calendar day, for one user or all users, over a date range, by
 * building a SQL query on the inherited connection and copying the result into a typed table.
 * Parameters are added before ExtractData, which runs the query and then clears them.
 */
using System;
using System.Data;
using CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters;
using CYNENIA.Business.Data;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Business.Reports
{
    public class NumberOfProcessInstances : BaseConnection
    {
        public TerminalServicesAnalytics.NumberOfProcessInstancesDataTable ProcessInstances(Int32 UserID, Int32 ProcessID, DateTime StartedOn, DateTime EndedOn)
        {
            try
            {
                TerminalServicesAnalytics.NumberOfProcessInstancesDataTable instances = new TerminalServicesAnalytics.NumberOfProcessInstancesDataTable();

                // Only runs that both start and end inside the range count; a run crossing either
                // bound is left out.
                String sql = "SELECT     datepart(yy, StartedOn) AS Year, datepart(mm, StartedOn) AS Month, datepart(dd, StartedOn) AS Day, Processes.ApplicationName, COUNT(*) AS Total " +
                                            "FROM         RunningProcesses INNER JOIN " +
                                                                  "Processes ON RunningProcesses.ProcessID = Processes.ProcessID " +
                                            "WHERE (RunningProcesses.ProcessID = @ProcessID) AND (RunningProcesses.StartedOn >= @StartedOn) " +
                                                                  "AND (RunningProcesses.EndedOn <= @EndedOn)";
                // -1 means all users; the user clause and the @UserID parameter are added under
                // the same test so they stay in step.
                if (UserID != -1)
                    sql += " AND (RunningProcesses.UserID = @UserID)";

                sql += " GROUP BY  datepart(yy, StartedOn), datepart(mm, StartedOn), datepart(dd, StartedOn), Processes.ApplicationName";

                AddSelectParameter("@StartedOn", StartedOn);
                AddSelectParameter("@EndedOn", EndedOn);
                if (UserID != -1)
                    AddSelectParameter("@UserID", UserID);
                AddSelectParameter("@ProcessID", ProcessID);
                DataTable dtInstances = ExtractData(sql);

                // Year, month and day are rebuilt into a midnight DateTime for each group, paired
                // with its count.
                for (int i = 0; i < dtInstances.Rows.Count; i++)
                    instances.AddNumberOfProcessInstancesRow(new DateTime((int)dtInstances.Rows[i]["Year"], (int)dtInstances.Rows[i]["Month"], (int)dtInstances.Rows[i]["Day"]), (int)dtInstances.Rows[i]["Total"]);

                return instances;
            }
            catch (Exception ex)
            {
                // Any failure is logged and an empty table returned, so a caller sees the same
                // result for an error as for no data.
                EventLogger elog = new EventLogger();
                elog.WriteException(ex);
                return new TerminalServicesAnalytics.NumberOfProcessInstancesDataTable();
            }
        }   
    }
}
