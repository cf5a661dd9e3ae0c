using System;

namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// Bounds of a day for report ranges, and the short texts that reports show for dates and times
    /// </summary>
    public class Dates
    {
        /// <summary>
        /// The first moment of the given day, e.g. 7 March 2014 15:20 gives 7 March 2014 00:00:00
        /// </summary>
        public static DateTime Start(DateTime Date)
        {
            return Date.Date;
        }

        /// <summary>
        /// The last whole second of the given day, e.g. 7 March 2014 15:20 gives 7 March 2014 23:59:59
        /// </summary>
        public static DateTime End(DateTime Date)
        {
            return Date.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// The time of day alone, as the current culture writes it
        /// </summary>
        public static string TimeValue(DateTime Date)
        {
            return Date.ToLongTimeString();
        }

        /// <summary>
        /// The date alone, as the current culture writes it
        /// </summary>
        public static string DateValue(DateTime Date)
        {
            return Date.ToShortDateString();
        }
    }
}
