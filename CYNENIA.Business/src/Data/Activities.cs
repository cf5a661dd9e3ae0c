using System;
using CYNENIA.Business.Reports;

namespace CYNENIA.Business.Data
{
    /// <summary>
    /// Reads the activity rows of one user for the user reports
    /// </summary>
    public class Activities
    {
        /// <summary>
        /// The user's activities that started and ended within the range, in order of start. With
        /// InProgressOnly set, only the activities still open are returned.
        /// </summary>
        public static TerminalServicesLog.ActivitiesDataTable GetUserActivitesInRange(int UserID, DateTime StartedOn, DateTime EndedOn, bool InProgressOnly)
        {
            BaseConnection connection = new BaseConnection();
            String sql = "SELECT * FROM Activities WHERE UserID=@UserID AND StartedOn>=@StartedOn AND EndedOn<=@EndedOn";

            if (InProgressOnly)
                sql += " AND InProgess=1";

            sql += " ORDER BY StartedOn";

            connection.AddSelectParameter("@UserID", UserID);
            connection.AddSelectParameter("@StartedOn", StartedOn);
            connection.AddSelectParameter("@EndedOn", EndedOn);

            TerminalServicesLog.ActivitiesDataTable activities = new TerminalServicesLog.ActivitiesDataTable();
            activities.Load(connection.ExtractData(sql).CreateDataReader());
            return activities;
        }
    }
}
