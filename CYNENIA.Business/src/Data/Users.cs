using System.Collections;
using CYNENIA.Business.Data.TerminalServicesLogTableAdapters;

namespace CYNENIA.Business.Data
{
    /// <summary>
    /// The users the service has recorded.
    /// </summary>
    public class Users
    {
        /// <summary>
        /// Returns a map from user name to UserID of every recorded user.
        /// </summary>
        public static Hashtable ExistingUsers()
        {
            Hashtable users = new Hashtable();
            foreach (TerminalServicesLog.UsersRow user in GetUsers())
            {
                users[user.Username] = user.UserID;
            }
            return users;
        }

        /// <summary>
        /// Returns the terminal services user name of the user, empty if there is no such user.
        /// </summary>
        public static string GetUserTSUserName(int UserID)
        {
            foreach (TerminalServicesLog.UsersRow user in GetUsers())
            {
                if (user.UserID == UserID)
                {
                    return user.Username;
                }
            }
            return string.Empty;
        }

        private static TerminalServicesLog.UsersDataTable GetUsers()
        {
            TerminalServicesLog.UsersDataTable users = new TerminalServicesLog.UsersDataTable();
            new UsersTableAdapter().Fill(users);
            return users;
        }
    }
}
