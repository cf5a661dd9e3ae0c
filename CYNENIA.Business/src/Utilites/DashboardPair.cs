namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// This class represents one point of Dashboard activity
    /// </summary>
    public class DashboardPair
    {
        #region "Constructors"
        /// <summary>
        /// Accepts two integers and stores them for use In this class
        /// </summary>
        /// <param name="Active"></param>
        /// <param name="Idle"></param>
        public DashboardPair(int Active, int Idle)
        {
            // Counts of active and idle users at one point in time.
            _active = Active;
            _idle = Idle;
        }
        #endregion

        #region "Member Variables"
        /// <summary>
        /// The number of active users
        /// </summary>
        private int _active;
        /// <summary>
        /// The number of idle users
        /// </summary>
        private int _idle;
        #endregion

        #region "Properties""
        public int Active
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
            }
        }

        public int Idle
        {
            get
            {
                return _idle;
            }
            set
            {
                _idle = value;
            }
        }
        #endregion
    }
}
