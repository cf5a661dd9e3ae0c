namespace CYNENIA.Business.Data
{
    /// <summary>
    /// Activity types of a session, with the ActivityTypeID values of the ActivityTypes table.
    /// </summary>
    public class ActivityTypes
    {
        public enum ActivityType
        {
            Active = 1,
            Idle = 2,
            Disconnected = 3,
            RemoteControl = 4,
            /// <summary>
            /// Active time in the terminal session itself, as the reports call it.
            /// </summary>
            Terminal = Active,
            /// <summary>
            /// Time under remote control, as the reports call it.
            /// </summary>
            Remote = RemoteControl,
            /// <summary>
            /// Not stored: a whole session, as the sessions chart draws it.
            /// </summary>
            Session = 5
        }

        /// <summary>
        /// Reads the STATE column of a query user line: Active, Idle, Shadow (remote control);
        /// any other state (Disc, Conn, Listen, ...) is a session nobody works in, Disconnected.
        /// </summary>
        public ActivityType GetActivityType(string State)
        {
            switch (State.ToLower())
            {
                case "active":
                    return ActivityType.Active;
                case "idle":
                    return ActivityType.Idle;
                case "shadow":
                    return ActivityType.RemoteControl;
                default:
                    return ActivityType.Disconnected;
            }
        }
    }
}
