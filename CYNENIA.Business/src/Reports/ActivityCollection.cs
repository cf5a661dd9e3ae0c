using System;
using CYNENIA.Business.Data;

namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// Sums the seconds spent in a set of activities as active, idle and not present (disconnected),
    /// overall or for one connection type.
    /// </summary>
    public class ActivityCollection
    {
        private TerminalServicesLog.ActivitiesDataTable _activities;

        public ActivityCollection(TerminalServicesLog.ActivitiesDataTable Activities)
        {
            _activities = Activities;
        }

        public int InprogressTimeActive()
        {
            return TimeSpent(ActivityTypes.ActivityType.Active, -1);
        }

        public int InprogressTimeIdle()
        {
            return TimeSpent(ActivityTypes.ActivityType.Idle, -1);
        }

        public int InprogressTimeNotPresent()
        {
            return TimeSpent(ActivityTypes.ActivityType.Disconnected, -1);
        }

        public int InprogressTimeActiveByConnection(ConnectionTypes.ConnectionType ConnectionType)
        {
            return TimeSpent(ActivityTypes.ActivityType.Active, (int)ConnectionType);
        }

        public int InprogressTimeIdleByConnection(ConnectionTypes.ConnectionType ConnectionType)
        {
            return TimeSpent(ActivityTypes.ActivityType.Idle, (int)ConnectionType);
        }

        public int InprogressTimeNotPresentByConnection(ConnectionTypes.ConnectionType ConnectionType)
        {
            return TimeSpent(ActivityTypes.ActivityType.Disconnected, (int)ConnectionType);
        }

        /// <summary>
        /// Seconds spent in activities of the type; a ConnectionTypeID of -1 means all connection types
        /// </summary>
        private int TimeSpent(ActivityTypes.ActivityType ActivityType, int ConnectionTypeID)
        {
            int timeSpent = 0;
            foreach (TerminalServicesLog.ActivitiesRow activity in _activities)
            {
                if (activity.ActivityTypeID == (int)ActivityType && (ConnectionTypeID == -1 || activity.ConnectionTypeID == ConnectionTypeID))
                    timeSpent += activity.TimeSpent;
            }
            return timeSpent;
        }
    }
}
