/*
 * Sums activity time per weekday over whole days, optionally for one user and one activity type,
 * and turns it into seven rows of hours with a day label. The query runs on the inherited
 * connection; weekdays missing from the result are filled with zero.
 */
using System;
using System.Data;
using CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters;
using CYNENIA.Business.Data;
using CYNENIA.Business.Utilites;
using CYNENIA.Business.Properties;
namespace CYNENIA.Business.Reports
{
    public class WeeklyReport:BaseConnection
    {
        public TerminalServicesAnalytics.MonthlyActivitesDataTable GetActivityByWeekday(DateTime StartedOn, DateTime EndedOn, Int32 UserID, Int32 ActivityTypeID)
        {
            try
            {
                // The range runs from the start of the first day to the end of the last.
                StartedOn = Dates.Start(StartedOn);
                EndedOn = Dates.End(EndedOn);

                // Activities count only when they lie wholly in the range; datepart(weekday)
                // numbers days 1 to 7, and on SQL Server which day is 1 depends on its DATEFIRST
                // setting.
                String sql = "SELECT datepart(weekday, StartedOn) As Day, sum(timespent) As TimeSpent FROM Activities WHERE StartedOn>=@StartedOn AND EndedOn<=@EndedOn";
                
                if (UserID != -1)
                    sql += " AND Activities.UserID=@UserID";
            
                // -1 drops the activity-type filter; clause and parameter are added under the same
                // test.
                if (ActivityTypeID != -1)
                    sql += " AND ActivityTypeID=@ActivityTypeID";

                sql += " GROUP BY datepart(weekday, StartedOn) ORDER BY datepart(weekday, StartedOn)";


                AddSelectParameter("@StartedOn", StartedOn);
                AddSelectParameter("@EndedOn", EndedOn);
                if (UserID != -1)
                    AddSelectParameter("@UserID", UserID);
                if (ActivityTypeID != -1)
                    AddSelectParameter("@ActivityTypeID", ActivityTypeID);
                DataTable dt = ExtractData(sql);

                TerminalServicesAnalytics.MonthlyActivitesDataTable month = new TerminalServicesAnalytics.MonthlyActivitesDataTable();
                Boolean sqlce = Settings.Default.SqlCe;

                float timeSpent;
                // Looping 1 to 7 gives seven rows on success even when the query returns fewer.
                for (Int16 i = 1; i <= 7; i++)
                {
                    DataRow[] row = dt.Select("Day=" +  i);
                    // The sum is cast to long under SqlCe and to int otherwise, following the same
                    // setting that chose the connection; a mismatched type throws and lands in the
                    // catch.
                    if (row.Length == 0)
                        timeSpent = 0;
                    else if (sqlce)
                        timeSpent = Time.SecondsToHours((long)row[0]["TimeSpent"]);                        
                    else
                        timeSpent = Time.SecondsToHours((int)row[0]["TimeSpent"]);

                    month.AddMonthlyActivitesRow(WeekDays.WeekDay(i),timeSpent, Time.HoursToString(timeSpent));
                }

                return month;
            }
            catch (Exception ex)
            {
                // Errors are logged and an empty table returned, not seven zero rows.
                EventLogger elog = new EventLogger();
                elog.WriteException(ex);
                return new TerminalServicesAnalytics.MonthlyActivitesDataTable();
            }
        }
    }
}
