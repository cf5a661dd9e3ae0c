using System;
using CYNENIA.Business.Data;

namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// Activities and running processes are kept in whole-hour intervals. The first tick after an
    /// hour boundary closes the interval: open rows end at the boundary (IntervalEnd) and go on in
    /// new rows from the same boundary (IntervalStart).
    /// </summary>
    public class TimeInterval
    {
        private DateTime _currentTime;
        private DateTime _boundary;
        private int _workingHoursStart;
        private int _workingHoursEnd;

        public TimeInterval(DateTime CurrentTime)
        {
            _currentTime = CurrentTime;
            _boundary = new DateTime(CurrentTime.Year, CurrentTime.Month, CurrentTime.Day, CurrentTime.Hour, 0, 0);
            _workingHoursStart = Options.GetOption(Options.OptionID.WorkingHoursStart);
            _workingHoursEnd = Options.GetOption(Options.OptionID.WorkingHoursEnd);
        }

        /// <summary>
        /// True when the hour boundary passed since the previous tick, one sampling interval ago;
        /// for example, with a 60 s interval a tick at 10:00:30 closes and one at 10:01:30 does not.
        /// </summary>
        public bool CloseInterval()
        {
            return (_currentTime - _boundary).TotalMilliseconds < Options.GetInterval();
        }

        /// <summary>
        /// Start of the interval this tick is in: the last whole hour.
        /// </summary>
        public DateTime IntervalStart
        {
            get { return _boundary; }
        }

        /// <summary>
        /// End of the interval being closed, the same whole hour.
        /// </summary>
        public DateTime IntervalEnd
        {
            get { return _boundary; }
        }

        /// <summary>
        /// True when this tick's hour is within the working hours, from WorkingHoursStart up to
        /// (not including) WorkingHoursEnd.
        /// </summary>
        public bool CurrentTickWorkingHours()
        {
            return _currentTime.Hour >= _workingHoursStart && _currentTime.Hour < _workingHoursEnd;
        }
    }
}
