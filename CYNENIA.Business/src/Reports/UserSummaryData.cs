using System;
using CYNENIA.Business.Utilites;
using CYNENIA.Business.Data;
	
namespace CYNENIA.Business.Reports
{
	public class UserSummaryData
    {
        #region "Constructors"
        /// <summary>
        /// The range is stored but not used by any method.
        /// </summary>
        public UserSummaryData(TimeRange UserTimeRange)
        {
            _userTimeRange = UserTimeRange;
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// This method retrieves and calculates data from the database for a specific user and time range
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="DataStartTime"></param>
        /// <param name="DataEndTime"></param>
        public void ExtractUserData(int UserID, DateTime DataStartTime, DateTime DataEndTime)
        {
            string strUserID = "UserName, " + UserID.ToString();
            // Hourly buckets covering DataStartTime to DataEndTime.
            _data = new HourDataCollection(DataStartTime, DataEndTime, UserSummaryType.Hour);
            _bodyData = new BodyData();
            _data.UserName = strUserID;
            AssignUserActivities(UserID, DataStartTime, DataEndTime);
            string strUserDisplayName = Users.GetUserTSUserName(UserID);
            // The display name and ID are joined with a comma, so a display name that contains a
            // comma adds a column.
            _output = strUserDisplayName + "," + UserID.ToString() + Environment.NewLine;
            _outputPrefix = strUserDisplayName + "," + UserID.ToString();
        }
        #endregion

        #region "Private Methods"
        /// <summary>
        /// This method retrieves the activity data for a specific user and time range
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="DataStartTime"></param>
        /// <param name="DataEndTime"></param>
        private void AssignUserActivities(int UserID, DateTime DataStartTime, DateTime DataEndTime)
        {
            var userActivities = Activities.GetUserActivitesInRange(UserID, DataStartTime, DataEndTime, false);
            ActivityCollection userActivityCollection = 
                new ActivityCollection(userActivities);
            // A user with no activities in the range adds nothing. All activities are added to the
            // bucket of the first activity's start time.
            if (userActivities.Count > 0)
            {
                DateTime startTime = userActivities[0].StartedOn;
                _data.Add(startTime, userActivityCollection);
                _bodyData.Add(startTime, userActivityCollection);
            }

        }
        #endregion

        #region "Member Variables"
        /// <summary>
        /// This collection holds all the sum by hour data for the user for a specific range
        /// </summary>
        private HourDataCollection _data;
        /// <summary>
        /// This object holds all the body data for a specific user for a specific range
        /// </summary>
        private BodyData _bodyData;
        /// <summary>
        /// The data range by which all the data will be restricted to
        /// </summary>
        private TimeRange _userTimeRange;
        /// <summary>
        /// The string to be output to the report
        /// </summary>
        private string _output;//output string for results//
        /// <summary>
        /// The users unique ID
        /// </summary>
        private string _outputPrefix;//identifying data for results//
        #endregion
    }
}
