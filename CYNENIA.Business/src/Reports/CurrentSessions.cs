/*
 * Runs one grouped query over the open activities, then looks up each state's count in its result,
 * so the three properties only return numbers fixed at construction.
 */
using System;
using System.Data;
using CYNENIA.Business.Data;

namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// Counts the sessions open now by state, for the dashboard. The counts are read once, when the
    /// object is made.
    /// </summary>
    public class CurrentSessions : BaseConnection
    {
        private int _activeSessions;
        private int _idleSessions;
        private int _disconnectedSessions;

        public CurrentSessions()
        {
            DataTable dt = ExtractData("SELECT ActivityTypeID, COUNT(*) AS Users FROM Activities WHERE InProgess = 1 GROUP BY ActivityTypeID");

            _activeSessions = Sessions(dt, ActivityTypes.ActivityType.Active);
            _idleSessions = Sessions(dt, ActivityTypes.ActivityType.Idle);
            _disconnectedSessions = Sessions(dt, ActivityTypes.ActivityType.Disconnected);
        }

        /// <summary>
        /// Finds the row for the activity type in the grouped counts; a type with no open activity
        /// has no row and counts as zero, so if only Active rows exist, IdleSessions and
        /// DisconnectedSessions are 0.
        /// </summary>
        private static int Sessions(DataTable Counts, ActivityTypes.ActivityType ActivityType)
        {
            DataRow[] row = Counts.Select("ActivityTypeID=" + (int)ActivityType);
            if (row.Length == 0)
                return 0;
            else
                return (int)row[0]["Users"];
        }

        public int ActiveSessions
        {
            get { return _activeSessions; }
        }

        public int IdleSessions
        {
            get { return _idleSessions; }
        }

        public int DisconnectedSessions
        {
            get { return _disconnectedSessions; }
        }
    }
}
