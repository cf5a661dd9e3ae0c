/*
 * Builds a query of the open activities joined to their server, state and user names, optionally
 * narrowed to one user or activity type, runs it, and turns each row into a display row with the
 * time elapsed since it started. Any exception is written to the event log and an empty table is
 * returned instead.
 */
using System;
using System.Data;
using CYNENIA.Business.Data;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// Lists the activities still open, with the time spent in each so far.
    /// </summary>
    public class InProgressActivites : BaseConnection
    {
        public TerminalServicesAnalytics.InProgressActivitiesSimpleDataTable GetInProgressActivities(Int32 UserID, Int32 ActivityTypeID, DateTime CurrentTime)
        {
            try
            {
                String sql = "SELECT TerminalServers.Name AS TerminalServer, ActivityTypes.Name AS State, Users.Username, Activities.StartedOn " +
                             "FROM Activities INNER JOIN TerminalServers ON Activities.TerminalServerID = TerminalServers.TerminalServerID " +
                             "INNER JOIN ActivityTypes ON Activities.ActivityTypeID = ActivityTypes.ActivityTypeID " +
                             "INNER JOIN Users ON Activities.UserID = Users.UserID " +
                             "WHERE Activities.InProgess = 1";

                // -1 means all users or all activity types.
                if (UserID != -1)
                    sql += " AND Activities.UserID = @UserID";

                if (ActivityTypeID != -1)
                    sql += " AND Activities.ActivityTypeID = @ActivityTypeID";

                sql += " ORDER BY Users.Username, Activities.StartedOn";

                // Each parameter is added under the same test that appended its placeholder, so
                // every placeholder in the query has a value and no unused parameter is given.
                if (UserID != -1)
                    AddSelectParameter("@UserID", UserID);
                if (ActivityTypeID != -1)
                    AddSelectParameter("@ActivityTypeID", ActivityTypeID);
                DataTable dt = ExtractData(sql);

                TerminalServicesAnalytics.InProgressActivitiesSimpleDataTable activities = new TerminalServicesAnalytics.InProgressActivitiesSimpleDataTable();
                foreach (DataRow row in dt.Rows)
                {
                    DateTime startedOn = (DateTime)row["StartedOn"];
                    // Time so far is measured against the caller's CurrentTime, not the stored
                    // TimeSpent; an activity started at 10:00 with CurrentTime 11:30 gives 5400
                    // seconds.
                    double timeSpent = (CurrentTime - startedOn).TotalSeconds;
                    activities.AddInProgressActivitiesSimpleRow((string)row["TerminalServer"], (string)row["State"], (string)row["Username"], startedOn.ToString(), Time.SecondsToHours(timeSpent), Time.SecondsToString(timeSpent));
                }

                return activities;
            }
            catch (Exception ex)
            {
                // An empty table here looks the same to callers as having no open activities.
                EventLogger elog = new EventLogger();
                elog.WriteException(ex);
                return new TerminalServicesAnalytics.InProgressActivitiesSimpleDataTable();
            }
        }
    }
}
