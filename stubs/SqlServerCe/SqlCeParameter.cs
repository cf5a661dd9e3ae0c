// Stands in for SQL Server Compact's SqlCeParameter and SqlCeParameterCollection: named values
// that SqlCeCommand binds to SQLite's @name parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameter : DbParameter
    {
        public SqlCeParameter()
        {
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public SqlCeParameter(string parameterName, object value) : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>
        /// DbType is neither inferred from Value nor given to SQLite: SqlCeCommand binds only the
        /// name and the value, where SQL Server Compact infers the type and uses it.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            // Sets Object instead of returning the parameter to inferring its type from Value, as
            // SQL Server Compact does.
            DbType = DbType.Object;
        }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private List<SqlCeParameter> _items = new List<SqlCeParameter>();

        public SqlCeParameter Add(string parameterName, object value)
        {
            SqlCeParameter parameter = new SqlCeParameter(parameterName, value);
            _items.Add(parameter);
            return parameter;
        }

        public override int Add(object value)
        {
            _items.Add((SqlCeParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override int Count { get { return _items.Count; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override object SyncRoot { get { return _items; } }

        public override void Clear() { _items.Clear(); }
        public override bool Contains(object value) { return _items.Contains((SqlCeParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) != -1; }
        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        public override int IndexOf(object value) { return _items.IndexOf((SqlCeParameter)value); }
        public override int IndexOf(string parameterName) { return _items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { _items.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { _items.Remove((SqlCeParameter)value); }
        public override void RemoveAt(int index) { _items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return _items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return _items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { _items[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { _items[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }
}
