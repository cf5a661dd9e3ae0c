using System;
using CYNENIA.Business.Data;
using CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters;

namespace CYNENIA.Business.Reports
{
   public class UserActivities
   {
      private TerminalServicesAnalytics.UserActivitiesDBDataTable _usersActivitiesDB;
      private UserActivitiesDBTableAdapter _usersActivitiesDBAdapter;

      public UserActivities()
      {
         _usersActivitiesDB = new TerminalServicesAnalytics.UserActivitiesDBDataTable();
         _usersActivitiesDBAdapter = new UserActivitiesDBTableAdapter();
      }

      /// <summary>
      /// This method gets the user summary report for all users
      /// </summary>
      /// <param name="StartedOn">Start time of the required period</param>
      /// <param name="EndedOn">End time of the required period</param>
      /// <param name="ReportType">Report type</param>
      /// <returns>User Report Summary Data Table</returns>
      public TerminalServicesAnalytics.UserActivitySummaryDataTable GetUserActivities(DateTime StartedOn, DateTime EndedOn, UserSummaryType ReportType)
      {
         _usersActivitiesDBAdapter.FillForAllUsers(_usersActivitiesDB, StartedOn, EndedOn);

         return GetUserActivites();
      }

      /// <summary>
      /// This method gets the user summary for given user
      /// </summary>
      /// <param name="StartedOn">Start time of the required period</param>
      /// <param name="EndedOn">End time of the required period</param>
      /// <param name="UserID">User ID for which the summary needs to be got</param>
      /// <param name="ReportType">Report type</param>
      /// <returns>User Report Summary Data Table</returns>
      public TerminalServicesAnalytics.UserActivitySummaryDataTable GetUserActivities(DateTime StartedOn, DateTime EndedOn, int UserID, UserSummaryType ReportType)
      {
         _usersActivitiesDBAdapter.Fill(_usersActivitiesDB, StartedOn, EndedOn, UserID);
         
         return GetUserActivites();
      }

      /// <summary>
      /// Builds 24 rows, hours 0 to 23, each totalling minutes per activity type over every loaded
      /// activity.
      /// </summary>
      private TerminalServicesAnalytics.UserActivitySummaryDataTable GetUserActivites()
      {
         TerminalServicesAnalytics.UserActivitiesDataTable userActivities = new TerminalServicesAnalytics.UserActivitiesDataTable();

         // Each activity keeps the hour it starts and ends in, so the Select below can find the
         // hours it overlaps.
         foreach (TerminalServicesAnalytics.UserActivitiesDBRow rowActivity in _usersActivitiesDB)
         {
            userActivities.AddUserActivitiesRow(rowActivity.ActivityTypeID,
                                                rowActivity.StartedOn,
                                                rowActivity.EndedOn,
                                                rowActivity.StartedOn.Hour,
                                                // A row that ends on a later day, such as one closed at
                                                // midnight, runs to the end of its first day (hour 24).
                                                rowActivity.EndedOn.Date > rowActivity.StartedOn.Date ? 24 : rowActivity.EndedOn.Hour);
         }

         TerminalServicesAnalytics.UserActivitiesRow[] rows;
         TerminalServicesAnalytics.UserActivitySummaryDataTable dtUserActivitySummary = 
                                new TerminalServicesAnalytics.UserActivitySummaryDataTable();
         // Hours are of the day only, so activities on different days of the period add into the
         // same row, and a total can exceed 60.
         for (short currentHour = 0; currentHour < 24; currentHour++)
         {
            // Sums over many rows of one hour can pass a short's range, so they are ints.
            int minutesIdle = 0, minutesActive = 0, minutesDisconnected = 0, minutesRemoteControl = 0, minutesSpent = 0;
            // The filter keeps only activities with HourStarted <= hour <= HourEnded, so the
            // exceptions below are not reached for selected rows.
            rows = (CYNENIA.Business.Data.TerminalServicesAnalytics.UserActivitiesRow[])userActivities.Select("HourStarted <=" + currentHour + " AND " +
                                          " HourEnded >=" + currentHour);

            for (int j = 0; j < rows.Length; j++)
            {
               // Started in an earlier hour, it counts all 60 minutes if it runs on, or else the
               // minutes up to its end. For example, an end at 14:25 gives 25 for hour 14.
               if (rows[j].HourStarted < currentHour)
               {
                  if (rows[j].HourEnded > currentHour)
                  {
                     // An activity that runs into a later day has HourEnded 24, so hour 23 gets
                     // the full 60.
                     minutesSpent = 60;
                  }
                  else if (rows[j].HourEnded == currentHour)
                  {
                     minutesSpent = rows[j].EndedOn.Minute;
                  }
                  else
                  {
                     throw new Exception("CYNENIA Error: 213: HourEnded is lower than current hour!");
                  }
               }
               else if (rows[j].HourStarted == currentHour)
               {
                  if (rows[j].HourEnded > currentHour)
                  {
                     // For example, a start at 09:40 that runs on gives 20 for hour 9.
                     minutesSpent = 60 - rows[j].StartedOn.Minute;
                  }
                  else if (rows[j].HourEnded == currentHour)
                  {
                     // For example, 09:10 to 09:45 gives 35. Seconds are dropped.
                     minutesSpent = rows[j].EndedOn.Minute - rows[j].StartedOn.Minute;
                  }
                  else 
                  {
                     throw new Exception("CYNENIA Error: 214: HourEnded is lower than current hour!");
                  }
               }
               else
               {
                  throw new Exception("CYNENIA Error: 215: HourStarted is greater than current hour!");
               }

               // Types other than these four add nothing to any total.
               if (rows[j].ActivityTypeID == (int)ActivityTypes.ActivityType.Active)
               {
                  minutesActive += minutesSpent;
               }
               else if (rows[j].ActivityTypeID == (int)ActivityTypes.ActivityType.Idle)
               {
                  minutesIdle += minutesSpent;
               }
               else if (rows[j].ActivityTypeID == (int)ActivityTypes.ActivityType.Disconnected)
               {
                  minutesDisconnected += minutesSpent;
               }
               else if (rows[j].ActivityTypeID == (int)ActivityTypes.ActivityType.RemoteControl)
               {
                  minutesRemoteControl += minutesSpent;
               }
            }

            dtUserActivitySummary.AddUserActivitySummaryRow(currentHour,
                                                            minutesActive,
                                                            minutesIdle,
                                                            minutesDisconnected,
                                                            minutesRemoteControl);
         }

         return dtUserActivitySummary;
      }
   }
}
