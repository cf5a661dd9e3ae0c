/*
 * Holds one adapter per analytics query, each with its SQL split into a Select constant and a
 * trailing ORDER BY or GROUP BY constant. A Fill method joins the two, adding one AND condition
 * between them (a user or the working-hours flag) when it narrows the query. It then passes the
 * text and its named parameter values to LogCommand.Fill. Every query keeps only rows that start
 * on or after StartedOn and end on or before EndedOn, so a row crossing either bound is left out.
 */
namespace CYNENIA.Business.Data.TerminalServicesAnalyticsTableAdapters {
    
    // The Fill methods below run their select through the log adapters' LogCommand.Fill, which clears the table first.
    using CYNENIA.Business.Data.TerminalServicesLogTableAdapters;
    
    
    /// <summary>
    ///Activity rows with their user's name, ordered by user, session and start, as ActivitiesBySession folds them into sessions.
    ///</summary>
    public class ActivitiesBySessionTableAdapter {
        
        /// <summary>
        /// The inner join to Users drops any activity whose UserID has no user row. The WHERE
        /// clause is left open so that an AND condition can follow before OrderBy.
        /// </summary>
        private const string Select = "SELECT Activities.SessionName, Activities.StartedOn, Activities.EndedOn, Activities.ActivityTypeID, Activities.TimeSpent, Activities.NewSession, Users.Username " +
            "FROM Activities INNER JOIN Users ON Activities.UserID = Users.UserID WHERE Activities.StartedOn >= @StartedOn AND Activities.EndedOn <= @EndedOn";
        
        /// <summary>
        /// Sorting by user, then session name, then start keeps each user's session in consecutive
        /// rows in time order. Equal session names of different users stay apart because the user
        /// sorts first.
        /// </summary>
        private const string OrderBy = " ORDER BY Users.Username, Activities.SessionName, Activities.StartedOn";
        
        public virtual int Fill(TerminalServicesAnalytics.ActivitiesBySessionDataTable dataTable, System.DateTime StartedOn, System.DateTime EndedOn, int UserID) {
            // The user filter has to go before OrderBy, since an AND placed after ORDER BY is not
            // valid SQL.
            return LogCommand.Fill(dataTable, Select + " AND Activities.UserID = @UserID" + OrderBy, "@StartedOn", StartedOn, "@EndedOn", EndedOn, "@UserID", UserID);
        }
        
        public virtual int FillForAllUsers(TerminalServicesAnalytics.ActivitiesBySessionDataTable dataTable, System.DateTime StartedOn, System.DateTime EndedOn) {
            return LogCommand.Fill(dataTable, Select + OrderBy, "@StartedOn", StartedOn, "@EndedOn", EndedOn);
        }
    }
    
    /// <summary>
    ///Type, start and end of each activity in the range, in order of start.
    ///</summary>
    public class UserActivitiesDBTableAdapter {
        
        /// <summary>
        /// Neither a user nor a session column is returned, so rows of different users can't be
        /// told apart in the result.
        /// </summary>
        private const string Select = "SELECT ActivityTypeID, StartedOn, EndedOn FROM Activities WHERE StartedOn >= @StartedOn AND EndedOn <= @EndedOn";
        
        private const string OrderBy = " ORDER BY StartedOn";
        
        public virtual int Fill(TerminalServicesAnalytics.UserActivitiesDBDataTable dataTable, System.DateTime StartedOn, System.DateTime EndedOn, int UserID) {
            return LogCommand.Fill(dataTable, Select + " AND UserID = @UserID" + OrderBy, "@StartedOn", StartedOn, "@EndedOn", EndedOn, "@UserID", UserID);
        }
        
        public virtual int FillForAllUsers(TerminalServicesAnalytics.UserActivitiesDBDataTable dataTable, System.DateTime StartedOn, System.DateTime EndedOn) {
            // Rows of all users come back interleaved purely by start, e.g. user A at 09:00, user
            // B at 09:05, user A at 09:10.
            return LogCommand.Fill(dataTable, Select + OrderBy, "@StartedOn", StartedOn, "@EndedOn", EndedOn);
        }
    }
    
    /// <summary>
    ///Per application and activity type: seconds, number of instances and average seconds, ordered by application and
    ///activity type so that the rows of one application stand together.
    ///</summary>
    public class ProcessSummaryDetailTableAdapter {
        
        /// <summary>
        /// COUNT(*) counts the RunningProcesses rows in a group, and the Activities join files each
        /// row under the type of the activity it was logged in. The range is tested on the
        /// RunningProcesses dates, not on the activity's dates. For one application's rows of 30
        /// and 90 seconds under Active, the group gives TimeSpent 120, NumberOfInstances 2 and
        /// AvgTimeSpent 60.
        /// </summary>
        private const string Select = "SELECT Processes.ApplicationName, SUM(RunningProcesses.TimeSpent) AS TimeSpent, COUNT(*) AS NumberOfInstances, " +
            "AVG(RunningProcesses.TimeSpent) AS AvgTimeSpent, Activities.ActivityTypeID FROM RunningProcesses " +
            "INNER JOIN Processes ON RunningProcesses.ProcessID = Processes.ProcessID INNER JOIN Activities ON RunningProcesses.ActivityID = Activities.ActivityID " +
            "WHERE RunningProcesses.StartedOn >= @StartedOn AND RunningProcesses.EndedOn <= @EndedOn";
        
        /// <summary>
        /// This constant holds both GROUP BY and ORDER BY, so any added condition must be placed
        /// before it.
        /// </summary>
        private const string GroupBy = " GROUP BY Processes.ApplicationName, Activities.ActivityTypeID ORDER BY Processes.ApplicationName, Activities.ActivityTypeID";
        
        public virtual int Fill(TerminalServicesAnalytics.ProcessSummaryDetailDataTable dataTable, int UserID, System.DateTime StartedOn, System.DateTime EndedOn) {
            // The user filter is on RunningProcesses.UserID, not on the user of the joined
            // activity.
            return LogCommand.Fill(dataTable, Select + " AND RunningProcesses.UserID = @UserID" + GroupBy, "@UserID", UserID, "@StartedOn", StartedOn, "@EndedOn", EndedOn);
        }
        
        public virtual int FillForAllUsers(TerminalServicesAnalytics.ProcessSummaryDetailDataTable dataTable, System.DateTime StartedOn, System.DateTime EndedOn) {
            return LogCommand.Fill(dataTable, Select + GroupBy, "@StartedOn", StartedOn, "@EndedOn", EndedOn);
        }
    }
    
    /// <summary>
    ///Seconds per user spent in one activity type.
    ///</summary>
    public class UserActivityTableAdapter {
        
        /// <summary>
        /// There is no ORDER BY, so rows come back in whatever order the database returns them.
        /// </summary>
        private const string Select = "SELECT UserID, SUM(TimeSpent) AS TimeSpent FROM Activities WHERE ActivityTypeID = @ActivityTypeID AND StartedOn >= @StartedOn AND EndedOn <= @EndedOn";
        
        private const string GroupBy = " GROUP BY UserID";
        
        /// <summary>
        /// A user's rows of 600 and 300 seconds of the given type inside the range give one row
        /// with TimeSpent 900.
        /// </summary>
        public virtual int Fill(TerminalServicesAnalytics.UserActivityDataTable dataTable, int ActivityTypeID, System.DateTime StartedOn, System.DateTime EndedOn) {
            return LogCommand.Fill(dataTable, Select + GroupBy, "@ActivityTypeID", ActivityTypeID, "@StartedOn", StartedOn, "@EndedOn", EndedOn);
        }
        
        /// <summary>
        /// With WorkingHours false, only rows flagged false are summed, not all rows.
        /// </summary>
        public virtual int FillByWorkingHours(TerminalServicesAnalytics.UserActivityDataTable dataTable, int ActivityTypeID, System.DateTime StartedOn, System.DateTime EndedOn, bool WorkingHours) {
            return LogCommand.Fill(dataTable, Select + " AND WorkingHours = @WorkingHours" + GroupBy, "@ActivityTypeID", ActivityTypeID, "@StartedOn", StartedOn, "@EndedOn", EndedOn, "@WorkingHours", WorkingHours);
        }
    }
    
    /// <summary>
    ///Users with the number of sessions they started (NewSession rows).
    ///</summary>
    public class UsersWithActivitiesTableAdapter {
        
        /// <summary>
        /// Only rows flagged NewSession are counted, so TotalSessions is the number of sessions
        /// started in the range. A user with activity but no started session in the range is
        /// absent.
        /// </summary>
        private const string Select = "SELECT Users.UserID, Users.Username, COUNT(*) AS TotalSessions FROM Users INNER JOIN Activities ON Users.UserID = Activities.UserID " +
            "WHERE Activities.NewSession = 1 AND Activities.StartedOn >= @StartedOn AND Activities.EndedOn <= @EndedOn";
        
        /// <summary>
        /// Grouping by UserID as well as Username keeps two users with the same name on separate
        /// rows.
        /// </summary>
        private const string GroupBy = " GROUP BY Users.UserID, Users.Username ORDER BY Users.Username";
        
        public virtual int Fill(TerminalServicesAnalytics.UsersWithActivitiesDataTable dataTable, System.DateTime StartedOn, System.DateTime EndedOn) {
            return LogCommand.Fill(dataTable, Select + GroupBy, "@StartedOn", StartedOn, "@EndedOn", EndedOn);
        }
        
        public virtual int FillByWorkingHours(TerminalServicesAnalytics.UsersWithActivitiesDataTable dataTable, System.DateTime StartedOn, System.DateTime EndedOn, bool WorkingHours) {
            return LogCommand.Fill(dataTable, Select + " AND Activities.WorkingHours = @WorkingHours" + GroupBy, "@StartedOn", StartedOn, "@EndedOn", EndedOn, "@WorkingHours", WorkingHours);
        }
    }
    
    /// <summary>
    ///Seconds per process, most used first.
    ///</summary>
    public class FavoriteProcessesByUsersTableAdapter {
        
        /// <summary>
        /// ApplicationName is grouped together with ProcessID, so two processes with the same
        /// application name give two rows.
        /// </summary>
        private const string Select = "SELECT Processes.ProcessID, Processes.ApplicationName, SUM(RunningProcesses.TimeSpent) AS Total " +
            "FROM RunningProcesses INNER JOIN Processes ON RunningProcesses.ProcessID = Processes.ProcessID " +
            "WHERE RunningProcesses.StartedOn >= @StartedOn AND RunningProcesses.EndedOn <= @EndedOn";
        
        /// <summary>
        /// Most time comes first; ties have no defined order.
        /// </summary>
        private const string GroupBy = " GROUP BY Processes.ProcessID, Processes.ApplicationName ORDER BY SUM(RunningProcesses.TimeSpent) DESC";
        
        public virtual int Fill(TerminalServicesAnalytics.FavoriteProcessesByUsersDataTable dataTable, int UserID, System.DateTime StartedOn, System.DateTime EndedOn) {
            return LogCommand.Fill(dataTable, Select + " AND RunningProcesses.UserID = @UserID" + GroupBy, "@UserID", UserID, "@StartedOn", StartedOn, "@EndedOn", EndedOn);
        }
        
        public virtual int FillForAllUsers(TerminalServicesAnalytics.FavoriteProcessesByUsersDataTable dataTable, System.DateTime StartedOn, System.DateTime EndedOn) {
            return LogCommand.Fill(dataTable, Select + GroupBy, "@StartedOn", StartedOn, "@EndedOn", EndedOn);
        }
    }
    
    /// <summary>
    ///Seconds per user spent in one activity type, most first.
    ///</summary>
    public class TopUsersByActivity {
        
        /// <summary>
        /// Only the chosen activity type is summed. Users with none of it in the range are absent
        /// rather than listed with zero.
        /// </summary>
        private const string Select = "SELECT Users.Username, SUM(Activities.TimeSpent) AS Total FROM Activities INNER JOIN Users ON Activities.UserID = Users.UserID " +
            "WHERE Activities.StartedOn >= @StartedOn AND Activities.ActivityTypeID = @ActivityTypeID AND Activities.EndedOn <= @EndedOn";
        
        private const string GroupBy = " GROUP BY Users.UserID, Users.Username ORDER BY SUM(Activities.TimeSpent) DESC";
        
        /// <summary>
        /// The signature puts ActivityTypeID between the two dates, so positional callers must keep
        /// that order.
        /// </summary>
        public virtual int Fill(TerminalServicesAnalytics.TopUseryByActivityDataTable dataTable, System.DateTime StartedOn, int ActivityTypeID, System.DateTime EndedOn) {
            return LogCommand.Fill(dataTable, Select + GroupBy, "@StartedOn", StartedOn, "@ActivityTypeID", ActivityTypeID, "@EndedOn", EndedOn);
        }
        
        public virtual int FillByWorkingHours(TerminalServicesAnalytics.TopUseryByActivityDataTable dataTable, System.DateTime StartedOn, int ActivityTypeID, System.DateTime EndedOn, bool WorkingHours) {
            // The same query narrowed to rows whose WorkingHours flag equals the argument.
            return LogCommand.Fill(dataTable, Select + " AND Activities.WorkingHours = @WorkingHours" + GroupBy, "@StartedOn", StartedOn, "@ActivityTypeID", ActivityTypeID, "@EndedOn", EndedOn, "@WorkingHours", WorkingHours);
        }
    }
}
