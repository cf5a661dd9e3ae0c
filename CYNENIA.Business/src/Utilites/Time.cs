/*
 * Converts durations between seconds, decimal hours and "HHh MMm" display strings, with both
 * formatting methods handing their hour and minute parts to HoursString for the final layout and
 * minute carry.
 */
using System;

namespace CYNENIA.Business.Utilites
{
    public class Time
    {
        public static float SecondsToHours(float Seconds)
        {
            // Math.Round here rounds midpoints to even. For example, 5400 seconds give 1.5 hours.
            return (float) Math.Round(Seconds / 3600, 2);
        }

        public static double SecondsToHours(double Seconds)
        {
            return Math.Round(Seconds / 3600, 2);
        }

        public static string SecondsToString(double Seconds)
        {
            int hours;
            int minutes;
            if (Seconds > 0)
            {
                // For example, 3661 seconds give 1 hour, and the 61 remaining seconds round to 1
                // minute, giving "01h 01m".
                hours = (int) Math.Floor(Seconds / 3600);
                minutes = (int) Math.Round((Seconds % 3600) / 60, 0);
            }
            else
            {
                hours = 0;
                minutes = 0;
            }

            return HoursString(hours, minutes);
        }

        public static string HoursToString(double Hours)
        {
            int hours;
            int minutes;
            if (Hours > 0)
            {
                hours = (int)Math.Floor(Hours);
                if (hours > 0)
                {
                    // Because hours is the floor of Hours and at least 1, Hours % hours is the
                    // fractional part: 2.5 gives 2 hours and 30 minutes.
                    minutes = (int) Math.Round((Hours % hours)*60, 0);
                }
                else
                {
                    // Below one hour, all of the value becomes minutes, e.g. 0.75 gives 45.
                    minutes = (int)Math.Round(Hours * 60, 0);
                }
            }
            else
            {
                // Zero or negative durations format as "00h 00m".
                hours = 0;
                minutes = 0;
            }

            return HoursString(hours, minutes);
        }

        private static string HoursString(int Hours, int Minutes)
        {
            // Minutes rounded up to 60 carry into the hours: 3599 seconds give "01h 00m".
            return string.Format("{0:00}h {1:00}m", Hours + Minutes / 60, Minutes % 60);
        }
    }
}
