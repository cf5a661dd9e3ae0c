using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using CYNENIA.Business.Properties;

namespace Tests.Business
{
    /// <summary>
    /// A fresh database for one test: made from the shipped schema through the SqlCe stand-in, with
    /// the connection-string setting pointed at it.
    /// </summary>
    public static class TestDatabase
    {
        public static string Create()
        {
            string path = Path.Combine(Path.GetTempPath(), "TerminalServicesLog-" + Guid.NewGuid().ToString("N") + ".sdf");
            // An empty file is an empty SQLite database; the stand-in opens only files that exist.
            File.Create(path).Close();
            Settings.Default["TerminalServicesLogConnectionString"] = "Data Source=" + path;
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TerminalServicesLog.sql")));
            return path;
        }

        /// <summary>Runs SQL on the current test database; @p0, @p1, ... take the values.</summary>
        public static void Execute(string sql, params object[] values)
        {
            using (SqlCeConnection connection = new SqlCeConnection(Settings.Default.TerminalServicesLogConnectionString))
            {
                connection.Open();
                Command(connection, sql, values).ExecuteNonQuery();
            }
        }

        /// <summary>The rows a select returns, with the value types SQL Server Compact gives.</summary>
        public static DataTable Query(string sql, params object[] values)
        {
            using (SqlCeConnection connection = new SqlCeConnection(Settings.Default.TerminalServicesLogConnectionString))
            {
                DataTable table = new DataTable();
                new SqlCeDataAdapter(Command(connection, sql, values)).Fill(table);
                return table;
            }
        }

        static SqlCeCommand Command(SqlCeConnection connection, string sql, object[] values)
        {
            SqlCeCommand command = new SqlCeCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.Add("@p" + i, values[i]);
            return command;
        }
    }
}
