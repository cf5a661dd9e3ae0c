// Stands in for SQL Server Compact's data reader: reads SQLite's rows through Mono.Data.Sqlite
// and gives each value the type SQL Server Compact would: integers are int (INTEGER PRIMARY KEY
// columns, COUNT, datepart, arithmetic), except sum(...), which is bigint (long).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal sealed class SqlCeDataReader : DbDataReader
    {
        private SqliteDataReader _reader;
        private SqliteCommand _command;
        private bool[] _sums;

        internal SqlCeDataReader(SqliteDataReader reader, SqliteCommand command, bool[] sums)
        {
            _reader = reader;
            _command = command;
            _sums = sums;
        }

        public override Type GetFieldType(int ordinal)
        {
            Type type = _reader.GetFieldType(ordinal);
            // An integer column not marked as a sum is reported as int even when it is bigint,
            // unlike SQL Server Compact, which gives long; GetValue then throws OverflowException
            // for a value beyond int's range.
            if (type == typeof(long) && (ordinal >= _sums.Length || !_sums[ordinal]))
                return typeof(int);
            return type;
        }

        public override object GetValue(int ordinal)
        {
            object value = _reader.GetValue(ordinal);
            if (value is long && GetFieldType(ordinal) == typeof(int))
                return checked((int)(long)value);
            return value;
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int FieldCount { get { return _reader.FieldCount; } }
        public override bool HasRows { get { return _reader.HasRows; } }
        public override bool IsClosed { get { return _reader.IsClosed; } }
        public override int RecordsAffected { get { return _reader.RecordsAffected; } }
        public override int Depth { get { return 0; } }

        public override bool Read() { return _reader.Read(); }
        public override bool NextResult() { return _reader.NextResult(); }
        public override string GetName(int ordinal) { return _reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _reader.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return _reader.GetDataTypeName(ordinal); }
        /// <summary>
        /// The schema table comes straight from SQLite, so its types need not match GetFieldType.
        /// </summary>
        public override DataTable GetSchemaTable() { return _reader.GetSchemaTable(); }
        public override bool IsDBNull(int ordinal) { return _reader.IsDBNull(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return _reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override void Close()
        {
            _reader.Close();
            _command.Dispose();
        }
    }
}
