using System;
using System.Text;
using System.Collections;
using CYNENIA.Business.Data;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// This object represents a collection of arrays of integers that hold calculations of of user activity
    /// on an hourly or daily basis
    /// </summary>
	public class HourDataCollection
	{

        #region "Member Variables"
        /// <summary>
        /// The integer array that represents the time the user spent active as a certain connection type
        /// in the daily or hourly distribution
        /// </summary>
        ArrayList _activeDistribution;
        /// <summary>
        /// The integer array that represents the time the user spent idle as a certain connection type
        /// in the daily or hourly distribution
        /// </summary>
        ArrayList _idleDistribution;
        /// <summary>
        /// The integer array that represents the time the user spent not present as a certain connection type
        /// in the daily or hourly distribution
        /// </summary>
        ArrayList _notPresentDistribution;
        /// <summary>
        /// The integer array that represents all the time the user is considered active regardless of connection type
        /// in the daily or hourly distribution
        /// </summary>
        ArrayList _totalActiveDistribution;
        /// <summary>
        /// The integer array that represents the time the user spent active as a console in the hourly or 
        /// daily distribution
        /// </summary>
        ArrayList _activeDistributionConsole;
        /// <summary>
        /// The integer array that represents the time the user spent idle as a console in the hourly or 
        /// daily distribution
        /// </summary>
		ArrayList _idleDistributionConsole;
        /// <summary>
        /// The integer array that represents the time the user spent not present as a console in the hourly or 
        /// daily distribution
        /// </summary>
        ArrayList _notPresentDistributionConsole;
        /// <summary>
        /// The integer array that represents the time the user spent active with rdp in the hourly or 
        /// daily distribution
        /// </summary>
        ArrayList _activeDistributionRdp;
        /// <summary>
        /// The integer array that represents the time the user spent idle with rdp in the hourly or 
        /// daily distribution
        /// </summary>
		ArrayList _idleDistributionRdp;
        /// <summary>
        /// The integer array that represents the time the user spent not present with rdp in the hourly or 
        /// daily distribution
        /// </summary>
        ArrayList _notPresentDistributionRdp;
        /// <summary>
        /// The integer array that represents the time the user spent active with ica in the hourly or 
        /// daily distribution
        /// </summary>
        ArrayList _activeDistributionIca;
        /// <summary>
        /// The integer array that represents the time the user spent idle with ica in the hourly or 
        /// daily distribution
        /// </summary>
		ArrayList _idleDistributionIca;
        /// <summary>
        /// The integer array that represents the time the user spent not present with ica in the hourly or 
        /// daily distribution
        /// </summary>
        ArrayList _notPresentDistributionIca;
        /// <summary>
        /// An absolute start time for this date/time collection
        /// </summary>
		DateTime _timeStart;
        /// <summary>
        /// An absolute end time for this date/time collection
        /// </summary>
		DateTime _timeEnd;
        /// <summary>
        /// A string representation of the UserName in its current context
        /// </summary>
		string _userName;
        /// <summary>
        /// booloean value that defines activites within certain time period to look at
        /// </summary>
        bool _businessOnly;
        /// <summary>
        /// A index variable that gets updated when our code detects a different day than the one we are
        /// currently working with
        /// </summary>
		int _currentDayIndex;
        /// <summary>
        /// a counter variable that returns how many items are contained by the datetime collection
        /// </summary>
		int _count;
        /// <summary>
        /// A hidden index variable that is calculated at construction time, and offers an insight into how many
        /// days. This variable is purely informational.
        /// </summary>
        int _rangeSize;
        /// <summary>
        /// This variable determines whether we are working with daily calculations, or hourly calculations
        /// It can have the values of UserSummaryType.Days of UserSummaryType.Hour. the method works only with those
        /// two values, because it is meant to resolve to the individual hour, and the individual day, levels of detail
        /// of calculating userdata.
        /// </summary>
        UserSummaryType _type;
        #endregion

        #region "Constructors"
        /// <summary>
        /// This consstructor accepts a start and end time, as well as the formatting type to use for user activity calculations
        /// and creates a empty collection to store that data in.
        /// </summary>
        /// <param name="StartTimeToSet"></param>
		public HourDataCollection(DateTime StartTimeToSet)
		{
			// we get the operating time start and end
			_timeStart = StartTimeToSet;

			// and get the length of the session that we've been passed into (in days)
			// so that we can instantiate the new arrays to the proper size
			_rangeSize=_timeStart.Day - _timeStart.Day + 1;

            // Without an end time the collection covers the one day of the start time.
            _type = UserSummaryType.Days;
            FillInitialValues();

            _businessOnly = false;
		}
        public HourDataCollection(DateTime StartTimeToSet, DateTime EndTimeToSet, UserSummaryType UserSummaryType)
        {
            _timeStart = StartTimeToSet;
            _timeEnd = EndTimeToSet;
            // Whole days from the start date to the end date, both included.
            _rangeSize = (_timeEnd.Date - _timeStart.Date).Days + 1;
            _type = UserSummaryType;
            _businessOnly = false;
            FillInitialValues();
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// We pass it a time and an activity collection, so that it could caluclate time based on
        /// that collection
        /// </summary>
        /// <param name="CurrentTime"></param>
        /// <param name="ActivCol"></param>
        public void Add(DateTime CurrentTime,ActivityCollection ActivCol)
        {
            if(_type == UserSummaryType.Days)
            {
                // Days since the start date.
                _currentDayIndex = (CurrentTime.Date - _timeStart.Date).Days;

                AssignDayData(ActivCol, ref _activeDistribution,
                        ref _idleDistribution, ref _notPresentDistribution, ref _totalActiveDistribution, _currentDayIndex,
                        ref _activeDistributionConsole, ref _idleDistributionConsole, ref _notPresentDistributionConsole,
                        ref _activeDistributionRdp, ref _idleDistributionRdp, ref _notPresentDistributionRdp,
                        ref _activeDistributionIca, ref _idleDistributionIca, ref _notPresentDistributionIca);
            }
            else
            { //type==UserSummaryType.Hour
                //now we calculate the difference between the current tims and the start time in hours //
				TimeSpan ts=(CurrentTime.Date-_timeStart.Date);
                // Hours since the start date. For example, 3:00 on the day after the start date
                // gives 24 + 3 = 27, whatever the start time of day.
                _currentDayIndex = ts.Days * 24 + CurrentTime.Hour;

                AssignDayData(ActivCol, ref _activeDistribution,
                        ref _idleDistribution, ref _notPresentDistribution, ref _totalActiveDistribution, _currentDayIndex,
                        ref _activeDistributionConsole, ref _idleDistributionConsole, ref _notPresentDistributionConsole,
                        ref _activeDistributionRdp, ref _idleDistributionRdp, ref _notPresentDistributionRdp,
                        ref _activeDistributionIca, ref _idleDistributionIca, ref _notPresentDistributionIca); 
            }
        }

        /// <summary>
        /// Zeroes out the values in the collection, used to reset the calculations
        /// </summary>
        public void Clear()
        {
            ClearDayValues();
            ClearHourValues();
        }

        /// <summary>
        /// A Virtual method that returns a string. When called without passing a separator, it returns a
        /// comma delmitted list that represents the output from this collection, each consequatitve I tem
        /// is another day in the scope of the collection
        /// </summary>
        /// <returns></returns>
        public virtual string ToString()
        {
            //using the default argument for days //
            return ToString(UserSummaryType.Days);
        }


        /// <summary>
        /// A Virtual method that returns a string. When called without passing a separator, it returns a
        /// comma delmitted list that represents the output from this collection, each consequatitve I tem
        /// is another day in the scope of the collection
        /// </summary>
        /// <param name="Type"></param>
        /// <returns></returns>
        public virtual string ToString(UserSummaryType Type)
        {
            // we actually call the ToStringConsecuitve(int, tr) method, because
            // in both cases we're calculating consequtive times, but in this
            // base class
            return ToStringConsecutive(Type, "\t");
        }

        /// <summary>
        /// Returns a string value that represents the text version of the class's contents
        /// </summary>
        /// <param name="Type"></param>
        /// <param name="Separator"></param>
        /// <returns></returns>
		public virtual string ToStringConsecutive(UserSummaryType Type,string Separator)
		{
			StringBuilder sbReturn=new StringBuilder();

            // this mehtod keeps an accumulated total for each parameter.
            // For example, as we go thorught the lists, we create a
            // running total of the variables, so that at the end of 
            // the call, we've effectively got our sums for subsequent times

            // One line a list, named first, then its seconds for each consecutive day or hour and
            // the accumulated total last. Asking an hourly collection for days sums each 24 hours.
            int slotSize = (_type == UserSummaryType.Hour && Type == UserSummaryType.Days) ? 24 : 1;
            ArrayList[] lists = { _activeDistribution, _idleDistribution, _notPresentDistribution, _totalActiveDistribution,
                                  _activeDistributionConsole, _idleDistributionConsole, _notPresentDistributionConsole,
                                  _activeDistributionRdp, _idleDistributionRdp, _notPresentDistributionRdp,
                                  _activeDistributionIca, _idleDistributionIca, _notPresentDistributionIca };
            string[] names = { "Active", "Idle", "NotPresent", "TotalActive", "ActiveConsole", "IdleConsole", "NotPresentConsole",
                               "ActiveRdp", "IdleRdp", "NotPresentRdp", "ActiveIca", "IdleIca", "NotPresentIca" };

            for (int l = 0; l < lists.Length; l++)
            {
                int total = 0;
                sbReturn.Append(names[l]);
                for (int i = 0; i < lists[l].Count; i += slotSize)
                {
                    int slot = 0;
                    for (int j = i; j < i + slotSize; j++)
                        slot += (int)lists[l][j];
                    total += slot;
                    sbReturn.Append(Separator + slot);
                }
                sbReturn.Append(Separator + total + Environment.NewLine);
            }

			return sbReturn.ToString();
		}
        #endregion

        #region "Private Methods"
        /// <summary>
        /// Used once during the constructor to intialize the arrays to user data
        /// </summary>
        private void FillInitialValues()
        {
            int defaultCapacity;
            // Each list starts with a zero for every day, or for every hour of every day.
            if (_type == UserSummaryType.Days)
            {
                defaultCapacity = _rangeSize;
            }
            else
            {
                defaultCapacity = 24 * _rangeSize;
            }

            _activeDistribution = new ArrayList(new int[defaultCapacity]);
            _idleDistribution = new ArrayList(new int[defaultCapacity]);
            _notPresentDistribution = new ArrayList(new int[defaultCapacity]);
            _totalActiveDistribution = new ArrayList(new int[defaultCapacity]);
            _activeDistributionConsole = new ArrayList(new int[defaultCapacity]);
            _idleDistributionConsole = new ArrayList(new int[defaultCapacity]);
            _notPresentDistributionConsole = new ArrayList(new int[defaultCapacity]);
            _activeDistributionRdp = new ArrayList(new int[defaultCapacity]);
            _idleDistributionRdp = new ArrayList(new int[defaultCapacity]);
            _notPresentDistributionRdp = new ArrayList(new int[defaultCapacity]);
            _activeDistributionIca = new ArrayList(new int[defaultCapacity]);
            _idleDistributionIca = new ArrayList(new int[defaultCapacity]);
            _notPresentDistributionIca = new ArrayList(new int[defaultCapacity]);
        }

        /// <summary>
        /// Resets the values of the calculations
        /// </summary>
        private void ClearDayValues()
        {
            for (int i = 0; i < _rangeSize; i++)
            {
                //to make sure nothing goes wrong
                _activeDistribution[i] = 0;
                _idleDistribution[i] = 0;
                _notPresentDistribution[i] = 0;
                _totalActiveDistribution[i] = 0;
                _activeDistributionConsole[i] = 0;
                _idleDistributionConsole[i] = 0;
                _notPresentDistributionConsole[i] = 0;
                _activeDistributionRdp[i] = 0;
                _idleDistributionRdp[i] = 0;
                _notPresentDistributionRdp[i] = 0;
                _activeDistributionIca[i] = 0;
                _idleDistributionIca[i] = 0;
                _notPresentDistributionIca[i] = 0;
            }
        }

        /// <summary>
        /// Clears the values in the array list used to track hourly activities
        /// </summary>
        private void ClearHourValues()
        {
            int j = 0;
            int dayEnd = 0;

            // we cycle through each day and stuff each of its 24 hours with zeros
            // to clear out the hourly numbers
            for (int i = 0; i < _rangeSize; i++)
            {

                // Each day covers 24 consecutive slots, i*24 through i*24+23.
                dayEnd = i * 24 + 24;

                // get the index of the array, stuff it with zero, and move on to the next row
                for (j = i * 24; j < dayEnd; j++)
                {
                    _activeDistribution[j] = 0;
                    _idleDistribution[j] = 0;
                    _notPresentDistribution[j] = 0;
                    _totalActiveDistribution[j] = 0;
                    _activeDistributionConsole[j] = 0;
                    _idleDistributionConsole[j] = 0;
                    _notPresentDistributionConsole[j] = 0;
                    _activeDistributionRdp[j] = 0;
                    _idleDistributionRdp[j] = 0;
                    _notPresentDistributionRdp[j] = 0;
                    _activeDistributionIca[j] = 0;
                    _idleDistributionIca[j] = 0;
                    _notPresentDistributionIca[j] = 0;
                }
            }
        }


        /// <summary>
        /// helper function for the Add method, because each method is using the same calls to 
        /// the ArrayList, but just different ArrayLists, we create a method to reference things
        /// any of the ArrayLists by name; this cuts down on line and code repetition
        /// </summary>
        /// <param name="ActivCol"></param>
        /// <param name="ActivArr"></param>
        /// <param name="IdleArr"></param>
        /// <param name="NotPresArr"></param>
        /// <param name="TotalActArr"></param>
        /// <param name="CurDayIndex"></param>
        private void AssignDayData(ActivityCollection ActivCol, ref ArrayList ActivArr,
                                ref ArrayList IdleArr, ref ArrayList NotPresArr, ref ArrayList TotalActArr, int CurDayIndex,
                                ref ArrayList ActivArrCon, ref ArrayList IdleArrCon, ref ArrayList NotPresArrCon,
                                ref ArrayList ActivArrRdp, ref ArrayList IdleArrRdp, ref ArrayList NotPresArrRdp,
                                ref ArrayList ActivArrIca, ref ArrayList IdleArrIca, ref ArrayList NotPresArrIca)
        {
           

            ActivArr[CurDayIndex] = (int)ActivArr[CurDayIndex] + ActivCol.InprogressTimeActive();
            IdleArr[CurDayIndex] = (int)IdleArr[CurDayIndex] + ActivCol.InprogressTimeIdle();
            NotPresArr[CurDayIndex] = (int)NotPresArr[CurDayIndex] + ActivCol.InprogressTimeNotPresent();
            // The total is recomputed as active plus idle after both have been added to, not
            // accumulated separately.
            TotalActArr[CurDayIndex] = ((int)ActivArr[CurDayIndex] + (int)IdleArr[CurDayIndex]);

            ActivArrCon[CurDayIndex] = (int)ActivArrCon[CurDayIndex] + ActivCol.InprogressTimeActiveByConnection(ConnectionTypes.ConnectionType.Console);
            IdleArrCon[CurDayIndex] = (int)IdleArrCon[CurDayIndex] + ActivCol.InprogressTimeIdleByConnection(ConnectionTypes.ConnectionType.Console);
            NotPresArrCon[CurDayIndex] = (int)NotPresArrCon[CurDayIndex] + ActivCol.InprogressTimeNotPresentByConnection(ConnectionTypes.ConnectionType.Console);
 
            ActivArrRdp[CurDayIndex] = (int)ActivArrRdp[CurDayIndex] + ActivCol.InprogressTimeActiveByConnection(ConnectionTypes.ConnectionType.RDP);
            IdleArrRdp[CurDayIndex] = (int)IdleArrRdp[CurDayIndex] + ActivCol.InprogressTimeIdleByConnection(ConnectionTypes.ConnectionType.RDP);
            NotPresArrRdp[CurDayIndex] = (int)NotPresArrRdp[CurDayIndex] + ActivCol.InprogressTimeNotPresentByConnection(ConnectionTypes.ConnectionType.RDP);

            ActivArrIca[CurDayIndex] = (int)ActivArrIca[CurDayIndex] + ActivCol.InprogressTimeActiveByConnection(ConnectionTypes.ConnectionType.ICA);
            IdleArrIca[CurDayIndex] = (int)IdleArrIca[CurDayIndex] + ActivCol.InprogressTimeIdleByConnection(ConnectionTypes.ConnectionType.ICA);
            NotPresArrIca[CurDayIndex] = (int)NotPresArrIca[CurDayIndex] + ActivCol.InprogressTimeNotPresentByConnection(ConnectionTypes.ConnectionType.ICA);
        }
        #endregion


        #region "Properties"
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        public bool BusinessOnly
        {
            get
            {
                return _businessOnly;
            }
            set
            {
                _businessOnly = value;
            }
        }

        #endregion
    }
}
