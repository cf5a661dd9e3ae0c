using System;
using System.Data;
using CYNENIA.Business.Data.TerminalServicesLogTableAdapters;

namespace CYNENIA.Business.Data
{
    /// <summary>
    /// The options kept in the Options table (OptionID, Name, Value). The service reads them on
    /// every tick, so a change made in the analytics window takes effect without a restart.
    /// </summary>
    public class Options
    {
        /// <summary>
        /// OptionID values of the Options table.
        /// </summary>
        public enum OptionID
        {
            /// <summary>
            /// Sampling interval of the service, in seconds.
            /// </summary>
            Interval = 1,
            /// <summary>
            /// Refresh interval of the dashboard, in seconds.
            /// </summary>
            RefreshInterval = 2,
            LicenseCompany = 3,
            /// <summary>
            /// First working hour of the day.
            /// </summary>
            WorkingHoursStart = 4,
            /// <summary>
            /// Hour the working hours end.
            /// </summary>
            WorkingHoursEnd = 5
        }

        /// <summary>
        /// The sampling interval in milliseconds, as timers and Thread.Sleep take it.
        /// </summary>
        public static int GetInterval()
        {
            return GetOption(OptionID.Interval) * 1000;
        }

        public static int GetOption(OptionID ID)
        {
            return Convert.ToInt32(GetOption_String(ID));
        }

        public static string GetOption_String(OptionID ID)
        {
            DataTable option = new DataTable();
            LogCommand.Fill(option, "SELECT Value FROM Options WHERE OptionID = @OptionID", "@OptionID", (int)ID);
            return Convert.ToString(option.Rows[0][0]);
        }

        public static void SetOption(OptionID ID, string Value)
        {
            LogCommand.Execute("UPDATE Options SET Value = @Value WHERE OptionID = @OptionID", "@Value", Value, "@OptionID", (int)ID);
        }
    }
}
