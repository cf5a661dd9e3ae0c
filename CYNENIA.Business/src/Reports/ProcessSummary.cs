using System;
using CYNENIA.Business.Data;
using CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Business.Reports
{
   public class ProcessSummary
   {
      private TerminalServicesAnalytics.ProcessSummaryDetailDataTable _processSummaryDetailed;
      private ProcessSummaryDetailTableAdapter _processSummaryDetailedAdapter;

      public ProcessSummary()
      {
         _processSummaryDetailed = new TerminalServicesAnalytics.ProcessSummaryDetailDataTable();
         _processSummaryDetailedAdapter = new ProcessSummaryDetailTableAdapter();
      }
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

      private TerminalServicesAnalytics.ProcessSummaryDataTable GetProcessSummary()
      {
         //Create Report Summary Data Table
         TerminalServicesAnalytics.ProcessSummaryDataTable dtProcessSummaryReport =
                                      new TerminalServicesAnalytics.ProcessSummaryDataTable();

         for (int i = 0; i < _processSummaryDetailed.Rows.Count; i++)
         {
            if (i < (_processSummaryDetailed.Rows.Count - 1))
            {
               if (_processSummaryDetailed[i].ApplicationName == _processSummaryDetailed[i + 1].ApplicationName)
               {
                  //Get the Time Spent
                  float timeified = _processSummaryDetailed[i].TimeSpent + _processSummaryDetailed[i + 1].TimeSpent;

                  //Get Number of Instances
                  float numOfInstances = _processSummaryDetailed[i].NumberOfInstances + _processSummaryDetailed[i + 1].NumberOfInstances;

                  //Get Avg Time Spent
                  float correctAvgTimeSpent;
                  float avgTimeSpent_1;
                  float avgTimeSpent_2;
                  if (_processSummaryDetailed[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Active)
                  {
                      avgTimeSpent_1 = _processSummaryDetailed[i].AvgTimeSpent;
                      avgTimeSpent_2 = _processSummaryDetailed[i + 1].AvgTimeSpent;
                  }
                  else
                  {
                      avgTimeSpent_1 = _processSummaryDetailed[i + 1].AvgTimeSpent;
                      avgTimeSpent_2 = _processSummaryDetailed[i].AvgTimeSpent;
                  }

                  correctAvgTimeSpent = avgTimeSpent_1 + avgTimeSpent_2;

                  dtProcessSummaryReport.AddProcessSummaryRow(_processSummaryDetailed[i].ApplicationName,
                     Time.SecondsToHours(timeified), (int)numOfInstances, Time.SecondsToHours(correctAvgTimeSpent), Time.SecondsToHours(avgTimeSpent_1),
                     Time.SecondsToHours(avgTimeSpent_2), Time.SecondsToString(timeified), Time.SecondsToString(correctAvgTimeSpent), Time.SecondsToString(avgTimeSpent_1), Time.SecondsToString(avgTimeSpent_2));

                  i++;
               }
               else
               {
                  // Calculate new average time spent
                  float tempAvgTimeSpent = (float)_processSummaryDetailed[i].TimeSpent / _processSummaryDetailed[i].NumberOfInstances;
                  float avgTimeSpent_1, avgTimeSpent_2;
                  if (_processSummaryDetailed[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Active)
                  {
                     avgTimeSpent_1 = tempAvgTimeSpent;
                     avgTimeSpent_2 = 0f;
                  }
                  else
                  {
                     avgTimeSpent_1 = 0f;
                     avgTimeSpent_2 = tempAvgTimeSpent;
                  }

                  // Add Row
                  dtProcessSummaryReport.AddProcessSummaryRow(_processSummaryDetailed[i].ApplicationName,
                     Time.SecondsToHours((float)_processSummaryDetailed[i].TimeSpent), _processSummaryDetailed[i].NumberOfInstances, Time.SecondsToHours(tempAvgTimeSpent),
                     Time.SecondsToHours(avgTimeSpent_1), Time.SecondsToHours(avgTimeSpent_2), Time.SecondsToString(_processSummaryDetailed[i].TimeSpent), Time.SecondsToString(tempAvgTimeSpent), Time.SecondsToString(avgTimeSpent_1), Time.SecondsToString(avgTimeSpent_2));
               }
            }
            else
            {
               // This is the last row
               //Calculate new average time spent
               float tempAvgTimeSpent = (float)_processSummaryDetailed[i].TimeSpent / _processSummaryDetailed[i].NumberOfInstances;
               float avgTimeSpent_1, avgTimeSpent_2;
               if (_processSummaryDetailed[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Active)
               {
                  avgTimeSpent_1 = tempAvgTimeSpent;
                  avgTimeSpent_2 = 0f;
               }
               else
               {
                  avgTimeSpent_1 = 0f;
                  avgTimeSpent_2 = tempAvgTimeSpent;
               }

               // Add Row
               dtProcessSummaryReport.AddProcessSummaryRow(_processSummaryDetailed[i].ApplicationName,
                  Time.SecondsToHours((float)_processSummaryDetailed[i].TimeSpent), _processSummaryDetailed[i].NumberOfInstances, Time.SecondsToHours(tempAvgTimeSpent),
                  Time.SecondsToHours(avgTimeSpent_1), Time.SecondsToHours(avgTimeSpent_2), Time.SecondsToString(_processSummaryDetailed[i].TimeSpent), Time.SecondsToString(tempAvgTimeSpent), Time.SecondsToString(avgTimeSpent_1), Time.SecondsToString(avgTimeSpent_2));
            }
         }

         return dtProcessSummaryReport;
      }
   }
}
