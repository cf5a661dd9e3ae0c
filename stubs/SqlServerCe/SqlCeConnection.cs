// Stands in for SQL Server Compact's SqlCeConnection: opens the .sdf file named by "Data Source"
// as an SQLite database through Mono.Data.Sqlite. A relative path is taken from the current
// directory, and a missing file is an error, as with SQL Server Compact.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string _connectionString;
        private SqliteConnection _connection;

        public SqlCeConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = _connectionString;
                object dataSource;
                return builder.TryGetValue("Data Source", out dataSource) ? (string)dataSource : "";
            }
        }

        public override string Database
        {
            get { return DataSource; }
        }

        public override string ServerVersion
        {
            get { return "SQLite " + SqliteConnection.SQLiteVersion; }
        }

        public override ConnectionState State
        {
            get { return _connection == null ? ConnectionState.Closed : _connection.State; }
        }

        internal SqliteConnection Inner
        {
            get { return _connection; }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            // A missing file throws InvalidOperationException here, where SQL Server Compact
            // throws SqlCeException.
            if (!File.Exists(DataSource))
                throw new InvalidOperationException("The database file cannot be found: " + Path.GetFullPath(DataSource));
            // Only Data Source is taken from the connection string; other keywords, such as
            // Password, are dropped.
            _connection = new SqliteConnection("Data Source=" + DataSource);
            _connection.Open();
        }

        public override void Close()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Always throws NotSupportedException here, while SQL Server Compact supports
            // BeginTransaction.
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
