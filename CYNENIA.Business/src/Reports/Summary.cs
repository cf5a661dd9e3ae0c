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

        private TerminalServicesAnalytics.SummaryDataTable _summary;

        /// <summary>
        /// WorkingHours -1 covers the whole range, 1 keeps working hours only, and any other value
        /// keeps non-working hours only. The same filter must reach every Fill call below so that
        /// users and their times describe the same slice.
        /// </summary>
        public TerminalServicesAnalytics.SummaryDataTable GetSummary(DateTime StartedOn, DateTime EndedOn, int WorkingHours)
        {
            UserActivityTableAdapter UserActivityTa = new UserActivityTableAdapter();
            TerminalServicesAnalytics.UserActivityDataTable UserActivity_LA = new TerminalServicesAnalytics.UserActivityDataTable();
            TerminalServicesAnalytics.UserActivityDataTable UserActivity_DC = new TerminalServicesAnalytics.UserActivityDataTable();
            TerminalServicesAnalytics.UserActivityDataTable UserActivity_TC = new TerminalServicesAnalytics.UserActivityDataTable();
            TerminalServicesAnalytics.UserActivityDataTable UserActivity_DC_to_LA = new TerminalServicesAnalytics.UserActivityDataTable();

            UsersWithActivitiesTableAdapter UsersWithActivitiesTa = new UsersWithActivitiesTableAdapter();
            TerminalServicesAnalytics.UsersWithActivitiesDataTable UsersWithActivities = new TerminalServicesAnalytics.UsersWithActivitiesDataTable();

            if (WorkingHours == -1)
            {
                UsersWithActivitiesTa.Fill(UsersWithActivities, StartedOn, EndedOn);

                // Activity types 1 to 4 each fill their own table. Each table is expected to hold
                // one summed row per user, and only the first row per user is read below.
                UserActivityTa.Fill(UserActivity_LA, (int)ActivityTypes.ActivityType.Active, StartedOn, EndedOn);
                UserActivityTa.Fill(UserActivity_DC, (int)ActivityTypes.ActivityType.Idle, StartedOn, EndedOn);
                UserActivityTa.Fill(UserActivity_TC, (int)ActivityTypes.ActivityType.Disconnected, StartedOn, EndedOn);
                UserActivityTa.Fill(UserActivity_DC_to_LA, (int)ActivityTypes.ActivityType.RemoteControl, StartedOn, EndedOn);
            }
            else
            {
                bool isWorkingDay = false;
                if (WorkingHours == 1)
                {
                    isWorkingDay = true;
                }

                UsersWithActivitiesTa.FillByWorkingHours(UsersWithActivities, StartedOn, EndedOn, isWorkingDay);

                UserActivityTa.FillByWorkingHours(UserActivity_LA, (int)ActivityTypes.ActivityType.Active, StartedOn, EndedOn, isWorkingDay);
                UserActivityTa.FillByWorkingHours(UserActivity_DC, (int)ActivityTypes.ActivityType.Idle, StartedOn, EndedOn, isWorkingDay);
                UserActivityTa.FillByWorkingHours(UserActivity_TC, (int)ActivityTypes.ActivityType.Disconnected, StartedOn, EndedOn, isWorkingDay);
                UserActivityTa.FillByWorkingHours(UserActivity_DC_to_LA, (int)ActivityTypes.ActivityType.RemoteControl, StartedOn, EndedOn, isWorkingDay);
            }

            // The same table instance is returned on every call, so a new call clears the result
            // of the previous one.
            _summary.Clear();

            double LoggedIn, LoggedOut, TSConnected, TSDisconnected;
            foreach (TerminalServicesAnalytics.UsersWithActivitiesRow UserWithActivity in UsersWithActivities)
            {
                // Users with no sessions get no summary row at all.
                if ((UserWithActivity.TotalSessions > 0))
                {
                    // This is a DataTable.Select filter expression. For example, user 7 gives
                    // "UserID=7".
                    string userID = "UserID=" + UserWithActivity.UserID;

                    TerminalServicesAnalytics.UserActivityRow[] uar = (TerminalServicesAnalytics.UserActivityRow[])UserActivity_LA.Select(userID);
                    if (uar.Length > 0)
                    {
                        // The cast to float picks the float overload and loses precision on large
                        // second counts before the two-decimal rounding.
                        LoggedIn = Time.SecondsToHours((float)uar[0].TimeSpent);
                    }
                    else
                    {
                        // A user with no activity of a type counts as zero hours for it rather
                        // than being left out.
                        LoggedIn = 0;
                    }

                    if (UserActivity_DC.Select(userID).Length > 0)
                    {
                        LoggedOut = Time.SecondsToHours((float)((TerminalServicesAnalytics.UserActivityRow[])UserActivity_DC.Select(userID))[0].TimeSpent);
                    }
                    else
                    {
                        LoggedOut = 0;
                    }

                    if (UserActivity_TC.Select(userID).Length > 0)
                    {
                        TSConnected = Time.SecondsToHours((float)((TerminalServicesAnalytics.UserActivityRow[])UserActivity_TC.Select(userID))[0].TimeSpent);
                    }
                    else
                    {
                        TSConnected = 0;
                    }

                    if (UserActivity_DC_to_LA.Select(userID).Length > 0)
                    {
                        TSDisconnected = Time.SecondsToHours((float)((TerminalServicesAnalytics.UserActivityRow[])UserActivity_DC_to_LA.Select(userID))[0].TimeSpent);
                    }
                    else
                    {
                        TSDisconnected = 0;
                    }

                    // The total adds hours that were already rounded, so it can differ slightly
                    // from rounding the summed seconds.
                    double TotalHours = LoggedIn + LoggedOut + TSConnected + TSDisconnected;

					// The arguments follow the generated column order, which puts TSDisconnected
					// after the text columns. A change to the DataSet schema must keep this call
					// in step with it.
					_summary.AddSummaryRow(UserWithActivity.Username, UserWithActivity.TotalSessions, TotalHours, LoggedIn, LoggedOut, TSConnected, Time.HoursToString(TotalHours), Time.HoursToString(LoggedIn), Time.HoursToString(LoggedOut), Time.HoursToString(TSConnected), TSDisconnected, Time.HoursToString(TSDisconnected));
                }
            }
            return _summary;
        }
    }
}
