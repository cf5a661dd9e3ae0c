// Stands in for SQL Server Compact's SqlCeDataAdapter: DbDataAdapter's Fill and Update over
// SqlCeCommand.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// SQL Server Compact's adapter also types DeleteCommand as SqlCeCommand; this one does not.
    /// </summary>
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter()
        {
        }

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new SqlCeCommand InsertCommand
        {
            get { return (SqlCeCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new SqlCeCommand UpdateCommand
        {
            get { return (SqlCeCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }
    }
}
