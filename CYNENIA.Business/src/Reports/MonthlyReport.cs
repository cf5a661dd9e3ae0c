using System;
using System.Data;
using CYNENIA.Business.Data;
using CYNENIA.Business.Utilites;
using CYNENIA.Business.Properties;
namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// Sums time spent on each day of one month, for one or all users and activity types.
    /// </summary>
    public class MonthlyReport:BaseConnection
    {
        public TerminalServicesAnalytics.MonthlyActivitesDataTable GetMonthlyActivity(Int32 Month, Int32 Year, Int32 UserID, Int32 ActivityTypeID)
        {
            try
            {
                DateTime StartedOn = new DateTime(Year, Month, 1);
                DateTime EndedOn = Dates.End(StartedOn.AddMonths(1).AddDays(-1));

                String sql = "SELECT datepart(dd, StartedOn) As Day, sum(timespent) As TimeSpent FROM Activities WHERE StartedOn>=@StartedOn AND EndedOn<=@EndedOn";

                // -1 means all users or all activity types.
                if (UserID != -1)
                    sql += " AND Activities.UserID=@UserID";

                if (ActivityTypeID != -1)
                    sql += " AND ActivityTypeID=@ActivityTypeID";

                sql += " GROUP BY datepart(dd, StartedOn) ORDER BY datepart(dd, StartedOn)";

                AddSelectParameter("@StartedOn", StartedOn);
                AddSelectParameter("@EndedOn", EndedOn);
                if (UserID != -1)
                    AddSelectParameter("@UserID", UserID);
                if (ActivityTypeID != -1)
                    AddSelectParameter("@ActivityTypeID", ActivityTypeID);
                DataTable dt = ExtractData(sql);

                TerminalServicesAnalytics.MonthlyActivitesDataTable month = new TerminalServicesAnalytics.MonthlyActivitesDataTable();
                // The sum comes back as a long from SQL Server Compact and as an int from SQL
                // Server.
                Boolean sqlce = Settings.Default.SqlCe;

                float timeSpent;
                // Every day of the month gets a row, with zero hours where the query returned none.
                for (Int16 i = 1; i <= EndedOn.Day; i++)
                {
                    DataRow[] row = dt.Select("Day=" + i);
                    if (row.Length == 0)
                        timeSpent = 0;
                    else if (sqlce)
                        timeSpent = Time.SecondsToHours((long)row[0]["TimeSpent"]);
                    else
                        timeSpent = Time.SecondsToHours((int)row[0]["TimeSpent"]);

                    month.AddMonthlyActivitesRow(i.ToString(), timeSpent, Time.HoursToString(timeSpent));
                }

                return month;
            }
            catch (Exception ex)
            {
                EventLogger elog = new EventLogger();
                elog.WriteException(ex);
                return new TerminalServicesAnalytics.MonthlyActivitesDataTable();
            }
        }
    }
}
