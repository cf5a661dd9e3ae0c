namespace CYNENIA.Business.Data.TerminalServicesLogTableAdapters {
    
    using System.Data.SqlServerCe;
    using CYNENIA.Business.Properties;
    
    
    /// <summary>
    ///Runs the commands of the table adapters below on the log database.
    ///</summary>
    internal static class LogCommand {
        
        /// <summary>
        ///Clears the table and fills it with the rows of the select. Parameters come as name and value pairs: "@TerminalServerID", 1, ...
        ///</summary>
        internal static int Fill(global::System.Data.DataTable dataTable, string commandText, params object[] parameters) {
            using (SqlCeConnection connection = new SqlCeConnection(Settings.Default.TerminalServicesLogConnectionString)) {
                dataTable.Clear();
                return new SqlCeDataAdapter(Create(connection, commandText, parameters)).Fill(dataTable);
            }
        }
        
        /// <summary>
        ///Runs a command that returns no rows; returns the number of rows it changed.
        ///</summary>
        internal static int Execute(string commandText, params object[] parameters) {
            using (SqlCeConnection connection = new SqlCeConnection(Settings.Default.TerminalServicesLogConnectionString)) {
                connection.Open();
                return Create(connection, commandText, parameters).ExecuteNonQuery();
            }
        }
        
        /// <summary>
        ///Inserts the added rows (the database assigns the key, so refill to read it) and updates the modified rows by
        ///their key. The commands are built from the table's columns; its first column is the key.
        ///</summary>
        internal static int Update(global::System.Data.DataTable dataTable) {
            string key = dataTable.Columns[0].ColumnName;
            string columns = "";
            string values = "";
            string assignments = "";
            for (int i = 1; i < dataTable.Columns.Count; i++) {
                string column = dataTable.Columns[i].ColumnName;
                columns += (i > 1 ? ", " : "") + column;
                values += (i > 1 ? ", @" : "@") + column;
                assignments += (i > 1 ? ", " : "") + column + " = @" + column;
            }
            using (SqlCeConnection connection = new SqlCeConnection(Settings.Default.TerminalServicesLogConnectionString)) {
                SqlCeDataAdapter adapter = new SqlCeDataAdapter();
                adapter.InsertCommand = Create(connection, "INSERT INTO " + dataTable.TableName + " (" + columns + ") VALUES (" + values + ")", dataTable);
                adapter.UpdateCommand = Create(connection, "UPDATE " + dataTable.TableName + " SET " + assignments + " WHERE " + key + " = @Original_" + key, dataTable);
                SqlCeParameter original = adapter.UpdateCommand.Parameters.Add("@Original_" + key, null);
                original.SourceColumn = key;
                original.SourceVersion = global::System.Data.DataRowVersion.Original;
                return adapter.Update(dataTable);
            }
        }
        
        private static SqlCeCommand Create(SqlCeConnection connection, string commandText, object[] parameters) {
            SqlCeCommand command = new SqlCeCommand(commandText, connection);
            for (int i = 0; i < parameters.Length; i += 2) {
                command.Parameters.Add(((string)(parameters[i])), parameters[(i + 1)]);
            }
            return command;
        }
        
        /// <summary>
        ///A command whose parameters take the values of the row's columns, all but the key.
        ///</summary>
        private static SqlCeCommand Create(SqlCeConnection connection, string commandText, global::System.Data.DataTable dataTable) {
            SqlCeCommand command = new SqlCeCommand(commandText, connection);
            for (int i = 1; i < dataTable.Columns.Count; i++) {
                command.Parameters.Add("@" + dataTable.Columns[i].ColumnName, null).SourceColumn = dataTable.Columns[i].ColumnName;
            }
            return command;
        }
    }
    
    /// <summary>
    ///Sessions' activities; an activity is open while InProgess is set.
    ///</summary>
    public class ActivitiesTableAdapter {
        
        public virtual int Fill(TerminalServicesLog.ActivitiesDataTable dataTable) {
            return LogCommand.Fill(dataTable, "SELECT * FROM Activities");
        }
        
        public virtual int FillInProgressActivies(TerminalServicesLog.ActivitiesDataTable dataTable, int TerminalServerID) {
            return LogCommand.Fill(dataTable, "SELECT * FROM Activities WHERE InProgess = 1 AND TerminalServerID = @TerminalServerID", "@TerminalServerID", TerminalServerID);
        }
        
        /// <summary>
        ///Closes the open activities of the terminal server; they keep the end of their last sample.
        ///</summary>
        public virtual int DeactivateActivites(int TerminalServerID) {
            return LogCommand.Execute("UPDATE Activities SET InProgess = 0 WHERE InProgess = 1 AND TerminalServerID = @TerminalServerID", "@TerminalServerID", TerminalServerID);
        }
        
        public virtual int Update(TerminalServicesLog.ActivitiesDataTable dataTable) {
            return LogCommand.Update(dataTable);
        }
    }
    
    public class UsersTableAdapter {
        
        public virtual int Fill(TerminalServicesLog.UsersDataTable dataTable) {
            return LogCommand.Fill(dataTable, "SELECT * FROM Users");
        }
        
        public virtual int FillOrderedByUsername(TerminalServicesLog.UsersDataTable dataTable) {
            return LogCommand.Fill(dataTable, "SELECT * FROM Users ORDER BY Username");
        }
        
        public virtual int Update(TerminalServicesLog.UsersDataTable dataTable) {
            return LogCommand.Update(dataTable);
        }
    }
    
    /// <summary>
    ///Instances of processes within activities; an instance is open while Running is set.
    ///</summary>
    public class RunningProcessesTableAdapter {
        
        public virtual int FillRunningProcesses(TerminalServicesLog.RunningProcessesDataTable dataTable, int TerminalServerID) {
            return LogCommand.Fill(dataTable, "SELECT * FROM RunningProcesses WHERE Running = 1 AND TerminalServerID = @TerminalServerID", "@TerminalServerID", TerminalServerID);
        }
        
        /// <summary>
        ///Closes the running processes of the terminal server; they keep the end of their last sample.
        ///</summary>
        public virtual int DeactivateProcesses(int TerminalServerID) {
            return LogCommand.Execute("UPDATE RunningProcesses SET Running = 0 WHERE Running = 1 AND TerminalServerID = @TerminalServerID", "@TerminalServerID", TerminalServerID);
        }
        
        public virtual int Update(TerminalServicesLog.RunningProcessesDataTable dataTable) {
            return LogCommand.Update(dataTable);
        }
    }
    
    public class ConnectionTypesTableAdapter {
        
        public virtual int Fill(TerminalServicesLog.ConnectionTypesDataTable dataTable) {
            return LogCommand.Fill(dataTable, "SELECT * FROM ConnectionTypes");
        }
    }
    
    /// <summary>
    ///Program images seen on the server; Log tells whether their instances are recorded.
    ///</summary>
    public class ProcessesTableAdapter {
        
        public virtual int Fill(TerminalServicesLog.ProcessesDataTable dataTable) {
            return LogCommand.Fill(dataTable, "SELECT * FROM Processes");
        }
        
        /// <summary>
        ///The processes that have instances recorded, by application name.
        ///</summary>
        public virtual int FillExistingProcessesOrderedByName(TerminalServicesLog.ProcessesDataTable dataTable) {
            return LogCommand.Fill(dataTable, "SELECT * FROM Processes WHERE ProcessID IN (SELECT ProcessID FROM RunningProcesses) ORDER BY ApplicationName");
        }
        
        public virtual int Update(TerminalServicesLog.ProcessesDataTable dataTable) {
            return LogCommand.Update(dataTable);
        }
    }
    
    public class TerminalServersTableAdapter {
        
        public virtual TerminalServicesLog.TerminalServersDataTable GetDataByName(string Name) {
            TerminalServicesLog.TerminalServersDataTable dataTable = new TerminalServicesLog.TerminalServersDataTable();
            LogCommand.Fill(dataTable, "SELECT * FROM TerminalServers WHERE Name = @Name", "@Name", Name);
            return dataTable;
        }
        
        public virtual int Update(TerminalServicesLog.TerminalServersDataTable dataTable) {
            return LogCommand.Update(dataTable);
        }
    }
    
    public class ActivityTypesTableAdapter {
        
        public virtual int FillOrderedByName(TerminalServicesLog.ActivityTypesDataTable dataTable) {
            return LogCommand.Fill(dataTable, "SELECT * FROM ActivityTypes ORDER BY Name");
        }
    }
}
