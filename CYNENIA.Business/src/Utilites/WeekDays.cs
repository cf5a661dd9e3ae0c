using System;

namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// Names the weekdays as the reports' SQL numbers them: datepart(weekday) gives 1 for Sunday
    /// through 7 for Saturday.
    /// </summary>
    public class WeekDays
    {
        public static string WeekDay(int Day)
        {
            return ((DayOfWeek)(Day - 1)).ToString();
        }
    }
}
