/*
 * Builds a per-user summary of terminal-services session time over a date range. GetSummary first
 * fills one table of users with activity and four tables of per-user time, one for each activity
 * type, choosing either the unfiltered or the working-hours queries. It then looks up each user's
 * seconds in each activity table and converts them to hours with Time. Finally it appends one row
 * per user, holding numeric hours and formatted strings, to a summary table that the instance
 * keeps and clears on each call.
 */
using System;

using CYNENIA.Business.Data;
using CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Business.Reports
{
    public class Summary
    {
        public Summary()
        {
            _summary = new TerminalServicesAnalytics.SummaryDataTable();
        }

        /// <summary>
        /// One table per instance: each call clears and refills it, so a caller holding an earlier
        /// result sees that result replaced.
        /// </summary>
        private TerminalServicesAnalytics.SummaryDataTable _summary;

        /// <summary>
        /// A WorkingHours of -1 takes every activity in the range. Any other value uses the
        /// working-hours queries, with 1 meaning working time.
        /// </summary>
        public TerminalServicesAnalytics.SummaryDataTable GetSummary(DateTime StartedOn, DateTime EndedOn, int WorkingHours)
        {
            UserActivityTableAdapter UserActivityTa = new UserActivityTableAdapter();
            TerminalServicesAnalytics.UserActivityDataTable UserActivity_Active = new TerminalServicesAnalytics.UserActivityDataTable();
            TerminalServicesAnalytics.UserActivityDataTable UserActivity_Idle = new TerminalServicesAnalytics.UserActivityDataTable();
            TerminalServicesAnalytics.UserActivityDataTable UserActivity_Disconnected = new TerminalServicesAnalytics.UserActivityDataTable();
            TerminalServicesAnalytics.UserActivityDataTable UserActivity_RemoteControl = new TerminalServicesAnalytics.UserActivityDataTable();

            UsersWithActivitiesTableAdapter UsersWithActivitiesTa = new UsersWithActivitiesTableAdapter();
            TerminalServicesAnalytics.UsersWithActivitiesDataTable UsersWithActivities = new TerminalServicesAnalytics.UsersWithActivitiesDataTable();

            if (WorkingHours == -1)
            {
                UsersWithActivitiesTa.Fill(UsersWithActivities, StartedOn, EndedOn);

                UserActivityTa.Fill(UserActivity_Active, (int)ActivityTypes.ActivityType.Active, StartedOn, EndedOn);
                UserActivityTa.Fill(UserActivity_Idle, (int)ActivityTypes.ActivityType.Idle, StartedOn, EndedOn);
                UserActivityTa.Fill(UserActivity_Disconnected, (int)ActivityTypes.ActivityType.Disconnected, StartedOn, EndedOn);
                UserActivityTa.Fill(UserActivity_RemoteControl, (int)ActivityTypes.ActivityType.RemoteControl, StartedOn, EndedOn);
            }
            else
            {
                // Any value other than 1, such as 0 or 2, passes false to the working-hours
                // queries.
                bool isWorkingDay = false;
                if (WorkingHours == 1)
                {
                    isWorkingDay = true;
                }

                UsersWithActivitiesTa.FillByWorkingHours(UsersWithActivities, StartedOn, EndedOn, isWorkingDay);

                UserActivityTa.FillByWorkingHours(UserActivity_Active, (int)ActivityTypes.ActivityType.Active, StartedOn, EndedOn, isWorkingDay);
                UserActivityTa.FillByWorkingHours(UserActivity_Idle, (int)ActivityTypes.ActivityType.Idle, StartedOn, EndedOn, isWorkingDay);
                UserActivityTa.FillByWorkingHours(UserActivity_Disconnected, (int)ActivityTypes.ActivityType.Disconnected, StartedOn, EndedOn, isWorkingDay);
                UserActivityTa.FillByWorkingHours(UserActivity_RemoteControl, (int)ActivityTypes.ActivityType.RemoteControl, StartedOn, EndedOn, isWorkingDay);
            }

            _summary.Clear();

            double ActiveTime, IdleTime, DisconnectedTime, RemoteControlTime;
            // Users with zero sessions get no summary row.
            foreach (TerminalServicesAnalytics.UsersWithActivitiesRow UserWithActivity in UsersWithActivities)
            {
                if ((UserWithActivity.TotalSessions > 0))
                {
                    // This is a DataTable.Select filter expression. Only the first matching row of
                    // each activity table is read, so one row per user and type is expected.
                    string userFilter = "UserID=" + UserWithActivity.UserID;

                    TerminalServicesAnalytics.UserActivityRow[] activeRows = (TerminalServicesAnalytics.UserActivityRow[])UserActivity_Active.Select(userFilter);
                    if (activeRows.Length > 0)
                    {
                        // Seconds become hours rounded to two decimals, e.g. 5400 seconds give
                        // 1.5.
                        ActiveTime = Time.SecondsToHours((float)activeRows[0].TimeSpent);
                    }
                    else
                    {
                        // A user missing from an activity table counts zero hours of that type.
                        ActiveTime = 0;
                    }

                    if (UserActivity_Idle.Select(userFilter).Length > 0)
                    {
                        IdleTime = Time.SecondsToHours((float)((TerminalServicesAnalytics.UserActivityRow[])UserActivity_Idle.Select(userFilter))[0].TimeSpent);
                    }
                    else
                    {
                        IdleTime = 0;
                    }

                    if (UserActivity_Disconnected.Select(userFilter).Length > 0)
                    {
                        DisconnectedTime = Time.SecondsToHours((float)((TerminalServicesAnalytics.UserActivityRow[])UserActivity_Disconnected.Select(userFilter))[0].TimeSpent);
                    }
                    else
                    {
                        DisconnectedTime = 0;
                    }

                    if (UserActivity_RemoteControl.Select(userFilter).Length > 0)
                    {
                        RemoteControlTime = Time.SecondsToHours((float)((TerminalServicesAnalytics.UserActivityRow[])UserActivity_RemoteControl.Select(userFilter))[0].TimeSpent);
                    }
                    else
                    {
                        RemoteControlTime = 0;
                    }

                    // The total sums parts that are already rounded, so it matches the displayed
                    // parts; e.g. 1.5 + 0.25 = 1.75 hours shows as "01h 45m".
                    double TotalHours = ActiveTime + IdleTime + DisconnectedTime + RemoteControlTime;

					// The arguments follow the generated column order, which puts RemoteControlTime
					// after the text columns. A change to the DataSet schema must keep this call
					// in step with it.
					_summary.AddSummaryRow(UserWithActivity.Username, UserWithActivity.TotalSessions, TotalHours, ActiveTime, IdleTime, DisconnectedTime, Time.HoursToString(TotalHours), Time.HoursToString(ActiveTime), Time.HoursToString(IdleTime), Time.HoursToString(DisconnectedTime), RemoteControlTime, Time.HoursToString(RemoteControlTime));
                }
            }
            // This is the same instance returned by earlier calls on this object.
            return _summary;
        }
    }
}
