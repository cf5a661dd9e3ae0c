/*
 * Builds a per-application process report from detail rows loaded for one user or for all users
 * over a period. Each public overload fills the shared detail table through its adapter, then
 * calls the private builder, which walks that table in order. Two neighboring rows with the same
 * application name merge into one report row, with the average split into active and idle parts.
 * Every other row becomes a report row alone. Times stay in seconds until the Time helpers convert
 * them.
 */
using System;
using CYNENIA.Business.Data;
using CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Business.Reports
{
   public class ProcessSummary
   {
      /// <summary>
      /// Shared between the fill overloads and the builder, which reads whatever the most recent
      /// fill left here.
      /// </summary>
      private TerminalServicesAnalytics.ProcessSummaryDetailDataTable _processSummaryDetailed;
      private ProcessSummaryDetailTableAdapter _processSummaryDetailedAdapter;

      public ProcessSummary()
      {
         _processSummaryDetailed = new TerminalServicesAnalytics.ProcessSummaryDetailDataTable();
         _processSummaryDetailedAdapter = new ProcessSummaryDetailTableAdapter();
      }
      /// <summary>
      /// Fills the detail table for UserID and the given period, then builds the report from it.
      /// </summary>
      public TerminalServicesAnalytics.ProcessSummaryDataTable GetProcessSummary(int UserID, DateTime StartedOn, DateTime EndedOn)
      {
         _processSummaryDetailedAdapter.Fill(_processSummaryDetailed, UserID, StartedOn, EndedOn);

         return GetProcessSummary();
      }

      public TerminalServicesAnalytics.ProcessSummaryDataTable GetProcessSummary(DateTime StartedOn, DateTime EndedOn)
      {
         _processSummaryDetailedAdapter.FillForAllUsers(_processSummaryDetailed, StartedOn, EndedOn);

         return GetProcessSummary();
      }

      /// <summary>
      /// Merging depends on the rows of one application arriving next to each other, because the
      /// builder does no sorting of its own.
      /// </summary>
      private TerminalServicesAnalytics.ProcessSummaryDataTable GetProcessSummary()
      {
         //Create Report Summary Data Table
         TerminalServicesAnalytics.ProcessSummaryDataTable dtProcessSummaryReport =
                                      new TerminalServicesAnalytics.ProcessSummaryDataTable();

         for (int i = 0; i < _processSummaryDetailed.Rows.Count; i++)
         {
            // The last row has no neighbor to compare with, so it goes to the single-row branch.
            if (i < (_processSummaryDetailed.Rows.Count - 1))
            {
               // Example: Word Active with 600 s, 2 instances and average 300, then Word Idle with
               // 120 s, 2 instances and average 60, gives one row of 720 s, 4 instances, average
               // 360, active 300 and idle 60.
               if (_processSummaryDetailed[i].ApplicationName == _processSummaryDetailed[i + 1].ApplicationName)
               {
                  //Get the Time Spent
                  float timeSpent = _processSummaryDetailed[i].TimeSpent + _processSummaryDetailed[i + 1].TimeSpent;

                  //Get Number of Instances
                  float numOfInstances = _processSummaryDetailed[i].NumberOfInstances + _processSummaryDetailed[i + 1].NumberOfInstances;

                  //Get Avg Time Spent
                  float correctAvgTimeSpent;
                  float avgTimeSpentActive;
                  float avgTimeSpentIdle;
                  // When the first of the pair is not Active, the second one is treated as the
                  // active part.
                  if (_processSummaryDetailed[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Active)
                  {
                      avgTimeSpentActive = _processSummaryDetailed[i].AvgTimeSpent;
                      avgTimeSpentIdle = _processSummaryDetailed[i + 1].AvgTimeSpent;
                  }
                  else
                  {
                      avgTimeSpentActive = _processSummaryDetailed[i + 1].AvgTimeSpent;
                      avgTimeSpentIdle = _processSummaryDetailed[i].AvgTimeSpent;
                  }

                  // The merged average is the sum of the two stored averages, not the total time
                  // divided by the total instances.
                  correctAvgTimeSpent = avgTimeSpentActive + avgTimeSpentIdle;

                  dtProcessSummaryReport.AddProcessSummaryRow(_processSummaryDetailed[i].ApplicationName,
                     Time.SecondsToHours(timeSpent), (int)numOfInstances, Time.SecondsToHours(correctAvgTimeSpent), Time.SecondsToHours(avgTimeSpentActive),
                     Time.SecondsToHours(avgTimeSpentIdle), Time.SecondsToString(timeSpent), Time.SecondsToString(correctAvgTimeSpent), Time.SecondsToString(avgTimeSpentActive), Time.SecondsToString(avgTimeSpentIdle));

                  // Skips the neighbor just merged, so at most two rows join into one report row.
                  i++;
               }
               else
               {
                  // Calculate new average time spent
                  float tempAvgTimeSpent = (float)_processSummaryDetailed[i].TimeSpent / _processSummaryDetailed[i].NumberOfInstances;
                  // A lone row's average is recomputed as TimeSpent / NumberOfInstances and
                  // counted wholly as active or idle by its type. For example, Excel Idle with 90
                  // s and 3 instances gives average 30, active 0 and idle 30.
                  float avgTimeSpentActive, avgTimeSpentIdle;
                  if (_processSummaryDetailed[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Active)
                  {
                     avgTimeSpentActive = tempAvgTimeSpent;
                     avgTimeSpentIdle = 0f;
                  }
                  else
                  {
                     avgTimeSpentActive = 0f;
                     avgTimeSpentIdle = tempAvgTimeSpent;
                  }

                  // Add Row
                  dtProcessSummaryReport.AddProcessSummaryRow(_processSummaryDetailed[i].ApplicationName,
                     Time.SecondsToHours((float)_processSummaryDetailed[i].TimeSpent), _processSummaryDetailed[i].NumberOfInstances, Time.SecondsToHours(tempAvgTimeSpent),
                     Time.SecondsToHours(avgTimeSpentActive), Time.SecondsToHours(avgTimeSpentIdle), Time.SecondsToString(_processSummaryDetailed[i].TimeSpent), Time.SecondsToString(tempAvgTimeSpent), Time.SecondsToString(avgTimeSpentActive), Time.SecondsToString(avgTimeSpentIdle));
               }
            }
            else
            {
               // This is the last row
               //Calculate new average time spent
               float tempAvgTimeSpent = (float)_processSummaryDetailed[i].TimeSpent / _processSummaryDetailed[i].NumberOfInstances;
               // Same computation as the unpaired case above, applied to the final row.
               float avgTimeSpentActive, avgTimeSpentIdle;
               if (_processSummaryDetailed[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Active)
               {
                  avgTimeSpentActive = tempAvgTimeSpent;
                  avgTimeSpentIdle = 0f;
               }
               else
               {
                  avgTimeSpentActive = 0f;
                  avgTimeSpentIdle = tempAvgTimeSpent;
               }

               // Add Row
               dtProcessSummaryReport.AddProcessSummaryRow(_processSummaryDetailed[i].ApplicationName,
                  Time.SecondsToHours((float)_processSummaryDetailed[i].TimeSpent), _processSummaryDetailed[i].NumberOfInstances, Time.SecondsToHours(tempAvgTimeSpent),
                  Time.SecondsToHours(avgTimeSpentActive), Time.SecondsToHours(avgTimeSpentIdle), Time.SecondsToString(_processSummaryDetailed[i].TimeSpent), Time.SecondsToString(tempAvgTimeSpent), Time.SecondsToString(avgTimeSpentActive), Time.SecondsToString(avgTimeSpentIdle));
            }
         }

         return dtProcessSummaryReport;
      }
   }
}
