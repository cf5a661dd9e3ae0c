/*
 * Holds one log entry as plain get/set properties: user and session names, connection and activity
 * types, idle time and a date, with no checks or logic of its own.
 */
using System;

namespace CYNENIA.Business.Data
{
    public class Log
    {
        private String _userName;
        public String UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private ConnectionTypes.ConnectionType _connectionType;
        public ConnectionTypes.ConnectionType ConnectionType
        {
            get { return _connectionType; }
            set { _connectionType = value; }
        }

        private ActivityTypes.ActivityType _activityType;
        public ActivityTypes.ActivityType ActivityType
        {
            get { return _activityType; }
            set { _activityType = value; }
        }

        /// <summary>
        /// Idle time is kept as text, so this class never parses or checks its format.
        /// </summary>
        private String _idleTime;
        public String IdleTime
        {
            get { return _idleTime; }
            set { _idleTime = value; }
        }

        /// <summary>
        /// Left unset, Date stays at DateTime.MinValue.
        /// </summary>
        private DateTime _date;
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private String _sessionName;
        public String SessionName
        {
            get { return _sessionName; }
            set { _sessionName = value; }
        }
    }
}
