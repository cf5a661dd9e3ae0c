/*
 * Loads activity rows for one user, or for all users, between two dates through the typed table
 * adapter, then folds consecutive rows into sessions. Each time a session boundary is met, the
 * totals gathered so far are written as one report row and the counters restart from the current
 * row; one last row is written after the loop. Grouping looks only at neighbouring rows, so a
 * session's rows must arrive together: if another session's row falls between them, that session
 * yields two report rows.
 */
using System;
using CYNENIA.Business.Data;
using CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// Folds activity rows into one report row per session, with total time split into terminal
    /// (active), idle and disconnected.
    /// </summary>
    public class ActivitiesBySession
    {
        private ActivitiesBySessionTableAdapter _activitiesBySessionAdapter;

        public ActivitiesBySession()
        {
            _activitiesBySessionAdapter = new ActivitiesBySessionTableAdapter();
        }

        public TerminalServicesAnalytics.ActivitiesBySessionReportDataTable Get(Int32 UserID, DateTime StartDate, DateTime EndDate)
        {
            TerminalServicesAnalytics.ActivitiesBySessionDataTable activitiesbysession = new TerminalServicesAnalytics.ActivitiesBySessionDataTable();
            TerminalServicesAnalytics.ActivitiesBySessionReportDataTable sessionReport = new TerminalServicesAnalytics.ActivitiesBySessionReportDataTable();

            bool sameday;
            // Days counts whole 24-hour spans, not calendar days: 08:00 to 23:00 gives 0, and so
            // does 23:00 to 01:00 the next day, so both are same-day; a full 24 hours gives 1 and
            // the report shows full date-times.
            if ((EndDate - StartDate).Days < 1)
                sameday = true;
            else
                sameday = false;

            //if the UserID = -1 then the report is for all Users
            if (UserID != -1)
                _activitiesBySessionAdapter.Fill(activitiesbysession, StartDate, EndDate, UserID);
            else
                _activitiesBySessionAdapter.FillForAllUsers(activitiesbysession, StartDate, EndDate);

            // Running state of the session being built; the four counters are passed to
            // Time.SecondsToString, so they hold seconds.
            DateTime sessionend = new DateTime();
            DateTime sessionstart = new DateTime();
            int total = 0;
            int terminal = 0;
            int disconnected = 0;
            int idle = 0;
            string username = "";
            string sessionname = "";

            if (activitiesbysession.Count > 0)
            {
                for (int i = 0; i < activitiesbysession.Count; i++)
                {
                    // A row opens a session when flagged NewSession, when it is the first row, or
                    // when its user or session name differs from the previous row's; the i==0 test
                    // matters because the names start empty and would otherwise match a first row
                    // with empty names.
                    if (activitiesbysession[i].NewSession || i==0 || activitiesbysession[i].Username!= username || activitiesbysession[i].SessionName != sessionname)
                    {
                        //New session
                        if (i != 0)
                        {
                            // The finished session is written before its state is overwritten; at
                            // i 0 there is none yet. Same-day reports format start and end with
                            // Dates.TimeValue, others with the full DateTime text.
                            if (sameday)
                                sessionReport.AddActivitiesBySessionReportRow(Dates.TimeValue(sessionstart), Dates.TimeValue(sessionend), Time.SecondsToString(total), Time.SecondsToString(terminal), Time.SecondsToString(idle), Time.SecondsToString(disconnected), sessionstart, sessionend,username);
                            else
                                sessionReport.AddActivitiesBySessionReportRow(sessionstart.ToString(), sessionend.ToString(), Time.SecondsToString(total), Time.SecondsToString(terminal), Time.SecondsToString(idle), Time.SecondsToString(disconnected), sessionstart, sessionend, username);
                        }
                        //New sesion
                        sessionstart = activitiesbysession[i].StartedOn;
                        sessionend = activitiesbysession[i].EndedOn;
                        username = activitiesbysession[i].Username;
                        sessionname = activitiesbysession[i].SessionName;
                        // Total counts every activity type, so it can exceed terminal plus idle
                        // plus disconnected when remote control occurs.
                        total = activitiesbysession[i].TimeSpent;
                        
                        // Type counters restart at zero and only the matching type takes the first
                        // row's time; any other type adds to total alone.
                        terminal = 0;
                        disconnected = 0;
                        idle = 0;

                        if (activitiesbysession[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Terminal)
                            terminal = activitiesbysession[i].TimeSpent;
                        else if (activitiesbysession[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Disconnected)
                            disconnected = activitiesbysession[i].TimeSpent;
                        else if (activitiesbysession[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Idle)
                            idle = activitiesbysession[i].TimeSpent;
                    }
                    else
                    {
                        //Continue Session
                        sessionend = activitiesbysession[i].EndedOn;
                        // The end moves to each later row's EndedOn, so a session ends where its
                        // last row ends. Example: Terminal 60 then Idle 30 gives total 90,
                        // terminal 60, idle 30, disconnected 0.
                        total += activitiesbysession[i].TimeSpent;
                        
                        if (activitiesbysession[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Terminal)
                            terminal += activitiesbysession[i].TimeSpent;
                        else if (activitiesbysession[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Disconnected)
                            disconnected += activitiesbysession[i].TimeSpent;
                        else if (activitiesbysession[i].ActivityTypeID == (int)ActivityTypes.ActivityType.Idle)
                            idle += activitiesbysession[i].TimeSpent;
                    }
                }

                // The loop writes a session only when the next one begins, so the last session is
                // written here.
                if (sameday)
                    sessionReport.AddActivitiesBySessionReportRow(Dates.TimeValue(sessionstart), Dates.TimeValue(sessionend), Time.SecondsToString(total), Time.SecondsToString(terminal), Time.SecondsToString(idle), Time.SecondsToString(disconnected), sessionstart, sessionend, username);
                else
                    sessionReport.AddActivitiesBySessionReportRow(sessionstart.ToString(), sessionend.ToString(), Time.SecondsToString(total), Time.SecondsToString(terminal), Time.SecondsToString(idle), Time.SecondsToString(disconnected), sessionstart, sessionend, username);


                // With no rows the report table is returned empty.
                return sessionReport;
            }
            else
                return sessionReport;
        }
    }
}
