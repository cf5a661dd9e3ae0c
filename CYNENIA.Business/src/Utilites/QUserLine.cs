/*
 * Splits one line of query user output into five values: user name, session name, connection type
 * text, activity text and idle time. The user and session names are found by scanning for runs of
 * non-space characters from the left. The connection type is the run of trailing digits, taken
 * from the right end. The activity and idle time come from fixed columns, so each line needs at
 * least 60 characters or those Substring calls throw.
 */
namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// This class handles the analysis of each line in the command prompt return data
    /// </summary>
    public class QUserLine
    {
        #region "Public Methods"
        /// <summary>
        /// Returns an array of 5 strings that represent the 
        /// most important characteristics of a given query user line;
        /// username, sessionname, connectiontype, active status, time since input
        /// </summary>
        /// <param name="LogLine"></param>
        /// <returns></returns>
        public static string[] Analyze(string LogLine)
        {
            string[] output = new string[5];
            // The index is found by scanning back over the trailing digits; a line ending in ' 12'
            // yields '12'. A line that does not end in a digit leaves the index at its length and
            // gives an empty value. A line of only digits leaves it at 0 and takes the whole line.
            int connectionTypeIndex = 0;
            // Connection type is always at the end of the string, assumed to contact at least 1 number
            for (int i = LogLine.Length - 1; i >= 0; i--)
            {
                if (!char.IsDigit(LogLine[i]))
                {
                    connectionTypeIndex = i + 1;
                    break;
                }
            }
            string connectionType = LogLine.Substring(connectionTypeIndex, LogLine.Length - connectionTypeIndex);

            bool userNameHit = false;
            string userName = string.Empty;
            // The scan starts at index 1, skipping the first column, and takes the first run of
            // non-space characters before the trailing digits.
            for (int i = 1; i < connectionTypeIndex; i++)
            {
                if(LogLine[i] != ' ')
                {
                    userNameHit = true;
                }
                if (userNameHit && LogLine[i] != ' ')
                {
                    userName += LogLine[i];
                    continue;
                }
                if (userNameHit)
                {
                    break;
                }
            }
            
            bool sessionNameHit = false;
            bool passedUserName = false;
            string sessionName = string.Empty;
            // The scan resumes just after the user name, assuming the name began at index 1, and
            // takes the next run of non-space characters. Once i is more than 30 past the user
            // name's length with only spaces seen, the next space ends the search with an empty
            // session name. For a 3-character name, that happens once i exceeds 33.
            for (int i = 1 + userName.Length; i < connectionTypeIndex; i++)
            {
                if(LogLine[i] != ' ')
                {
                    sessionNameHit = true;
                }
                if(sessionNameHit && LogLine[i] != ' ')
                {
                    sessionName += LogLine[i];
                    continue;
                }
                if(sessionNameHit || passedUserName)
                {
                    break;
                }
                if (userName.Length + 30 < i)
                {
                    passedUserName = true;
                }
            }

            bool activityTypeHit = false;
            // The activity is the first word in columns 46 to 51.
            string activityTypeString = LogLine.Substring(46, 6);
            string activityType = string.Empty;
            foreach (char c in activityTypeString)
            {
                if (c != ' ')
                {
                    activityType += c;
                    activityTypeHit = true;
                }
                if (activityTypeHit && c == ' ')
                {
                    break;
                }
            }

            bool timeHit = false;
            // The idle time is the first word in columns 52 to 59.
            string timeString = LogLine.Substring(52, 8);
            string timeSinceInput = string.Empty;
            foreach (char c in timeString)
            {
                if(c != ' ')
                {
                    timeSinceInput += c;
                    timeHit = true;
                }
                if(timeHit && c == ' ')
                {
                    break;
                }
            }
            output[0] = userName;
            output[1] = sessionName;
            output[2] = connectionType;
            output[3] = activityType;
            output[4] = timeSinceInput;
            return output;
        }
        #endregion
    }
}
