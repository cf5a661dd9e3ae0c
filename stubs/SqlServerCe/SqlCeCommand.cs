// Stands in for SQL Server Compact's SqlCeCommand: runs its text on SQLite through
// Mono.Data.Sqlite. The text may use SQL Server Compact's datepart(part, date), which becomes
// SQLite's strftime; DateTime values are stored as sortable text (yyyy-MM-dd HH:mm:ss.fff).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";

        private static readonly Regex _datePart = new Regex(@"datepart\s*\(\s*(\w+)\s*,\s*([^()]+?)\s*\)", RegexOptions.IgnoreCase);
        /// <summary>
        /// Only yy, mm, dd and weekday are translated; other parts, and names such as year or
        /// month, throw NotSupportedException, while SQL Server Compact's DATEPART also accepts
        /// those and parts such as hour and minute.
        /// </summary>
        private static readonly Dictionary<string, string> _dateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "yy", "%Y" }, { "mm", "%m" }, { "dd", "%d" },
        };

        private static readonly Regex _from = new Regex(@"\G\s+from\b", RegexOptions.IgnoreCase);

        private SqlCeConnection _connection;
        private SqlCeParameterCollection _parameters = new SqlCeParameterCollection();

        public SqlCeCommand()
        {
            CommandType = CommandType.Text;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            _connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbTransaction DbTransaction { get; set; }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (SqlCeConnection)value; }
        }

        public new SqlCeParameterCollection Parameters
        {
            get { return _parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand command = CreateSqliteCommand();
            return new SqlCeDataReader(command.ExecuteReader(behavior), command, SumColumns(CommandText));
        }

        /// <summary>
        /// An empty body: nothing is prepared ahead, unlike SQL Server Compact, whose Prepare
        /// compiles the command before it runs.
        /// </summary>
        public override void Prepare()
        {
        }

        public override void Cancel()
        {
        }

        private SqliteCommand CreateSqliteCommand()
        {
            if (_connection == null || _connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command needs an open connection.");
            // The DbTransaction set on this command is never passed to SQLite, unlike SQL Server
            // Compact, which runs the command inside that transaction.
            SqliteCommand command = new SqliteCommand(Translate(CommandText), _connection.Inner);
            foreach (SqlCeParameter parameter in _parameters)
            {
                object value = parameter.Value;
                if (value is DateTime)
                    value = ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
                else if (value is bool)
                    value = (bool)value ? 1 : 0;
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, value ?? DBNull.Value));
            }
            return command;
        }

        /// <summary>
        /// datepart(weekday, x) counts from Sunday = 1, as SQL Server Compact does by default.
        /// </summary>
        private static string Translate(string sql)
        {
            return _datePart.Replace(sql, delegate(Match m)
            {
                string part = m.Groups[1].Value;
                string date = m.Groups[2].Value;
                if (part.Equals("weekday", StringComparison.OrdinalIgnoreCase))
                    return "(CAST(strftime('%w', " + date + ") AS INTEGER) + 1)";
                string format;
                if (!_dateParts.TryGetValue(part, out format))
                    throw new NotSupportedException("datepart(" + part + ", ...) is not supported.");
                return "CAST(strftime('" + format + "', " + date + ") AS INTEGER)";
            });
        }

        /// <summary>
        /// Marks the columns of the (first) select list that are sum(...) aggregates: SQL Server
        /// Compact gives those as bigint, and every other integer as int.
        /// </summary>
        private static bool[] SumColumns(string sql)
        {
            List<bool> sums = new List<bool>();
            Match select = Regex.Match(sql ?? "", @"^\s*select\s+(distinct\s+)?", RegexOptions.IgnoreCase);
            if (!select.Success)
                return sums.ToArray();
            int depth = 0, start = select.Length;
            for (int i = start; i <= sql.Length; i++)
            {
                bool end = i == sql.Length || (depth == 0 && _from.IsMatch(sql, i));
                if (end || (depth == 0 && sql[i] == ','))
                {
                    sums.Add(Regex.IsMatch(sql.Substring(start, i - start), @"^\s*sum\s*\(", RegexOptions.IgnoreCase));
                    start = i + 1;
                    if (end)
                        break;
                }
                else if (sql[i] == '(')
                    depth++;
                else if (sql[i] == ')')
                    depth--;
            }
            return sums.ToArray();
        }
    }
}
