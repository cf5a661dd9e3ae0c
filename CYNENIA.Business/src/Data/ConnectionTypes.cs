using System;

namespace CYNENIA.Business.Data
{
    /// <summary>
    /// How a session is connected, with the ConnectionTypeID values of the ConnectionTypes table.
    /// </summary>
    public class ConnectionTypes
    {
        public enum ConnectionType
        {
            Console = 1,
            RDP = 2,
            ICA = 3
        }

        /// <summary>
        /// The number at the end of a query user line is the connection type's ID.
        /// </summary>
        public static ConnectionType GetConnectionType(string ConnectionTypeID)
        {
            return (ConnectionType)Convert.ToInt32(ConnectionTypeID);
        }
    }
}
