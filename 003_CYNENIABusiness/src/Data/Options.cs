using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using CYNENIA.Business.Properties;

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
            DbCommand command = CreateCommand("SELECT Value FROM Options WHERE OptionID = @OptionID", ID, null);
            using (command.Connection)
            {
                return Convert.ToString(command.ExecuteScalar());
            }
        }

        public static void SetOption(OptionID ID, string Value)
        {
            DbCommand command = CreateCommand("UPDATE Options SET Value = @Value WHERE OptionID = @OptionID", ID, Value);
            using (command.Connection)
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens a command on SQL Server Compact or full SQL Server, as the SqlCe setting picks (see
        /// BaseConnection), with its connection open. Value is given only to write.
        /// </summary>
        private static DbCommand CreateCommand(string CommandText, OptionID ID, string Value)
        {
            DbCommand command;
            if (Settings.Default.SqlCe)
            {
                SqlCeCommand ceCommand = new SqlCeCommand(CommandText, new SqlCeConnection(Settings.Default.TerminalServicesLogConnectionString));
                ceCommand.Parameters.Add("@OptionID", (int)ID);
                if (Value != null)
                    ceCommand.Parameters.Add("@Value", Value);
                command = ceCommand;
            }
            else
            {
                SqlCommand sqlCommand = new SqlCommand(CommandText, new SqlConnection(Settings.Default.TerminalServicesLogConnectionString));
                sqlCommand.Parameters.AddWithValue("@OptionID", (int)ID);
                if (Value != null)
                    sqlCommand.Parameters.AddWithValue("@Value", Value);
                command = sqlCommand;
            }
            command.Connection.Open();
            return command;
        }
    }
}
