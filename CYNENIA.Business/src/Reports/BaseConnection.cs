using System;
using System.Data;
using System.Data.Common;
using CYNENIA.Business.Properties;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// Picks SQL Server Compact or full SQL Server once, from the SqlCe setting, and keeps one
    /// connection for the life of the object; subclasses build their queries on it.
    /// </summary>
    public class BaseConnection
    {
        private DbConnection _sqlConnection;
        private DbDataAdapter _dataAdapter;
        private Boolean _sqlCeConnection;

        public BaseConnection()
        {
            _sqlCeConnection = Settings.Default.SqlCe;

            if (_sqlCeConnection)
            {
                _sqlConnection = new SqlCeConnection(Settings.Default.TerminalServicesLogConnectionString);
                _dataAdapter = new SqlCeDataAdapter();
                _dataAdapter.SelectCommand = new SqlCeCommand();
            }
            else
            {
                _sqlConnection = new SqlConnection(Settings.Default.TerminalServicesLogConnectionString);
                _dataAdapter = new SqlDataAdapter();
                _dataAdapter.SelectCommand = new SqlCommand();
            }

            // The connection is opened here, so a bad one fails at once, and closed again: each
            // query opens and closes it.
            if (_sqlConnection.State == ConnectionState.Closed)
                _sqlConnection.Open();
            _sqlConnection.Close();
        }

        /// <summary>
        /// Parameters are added to the one select command for the next ExtractData, which clears
        /// them.
        /// </summary>
        public void AddSelectParameter(String ParameterName, Object Value)
        {
            if (_sqlCeConnection)
                ((SqlCeDataAdapter)_dataAdapter).SelectCommand.Parameters.Add(ParameterName, Value);
            else
                ((SqlDataAdapter)_dataAdapter).SelectCommand.Parameters.AddWithValue(ParameterName, Value);
        }

        public DataTable ExtractData(String SQLCommand)
        {
            _dataAdapter.SelectCommand.CommandText = SQLCommand;
            _dataAdapter.SelectCommand.Connection = _sqlConnection;
            DataTable dt = new DataTable();
            try
            {
                _dataAdapter.Fill(dt);
            }
            finally
            {
                _dataAdapter.SelectCommand.Parameters.Clear();
            }
            return dt;
        }
    }
}
