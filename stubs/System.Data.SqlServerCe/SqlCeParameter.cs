// Stand-in for System.Data.SqlServerCe.SqlCeParameter and SqlCeParameterCollection: the values
// are handed to SQLite when the command runs (see SqlCeCommand.ToSqlite).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameter : DbParameter
    {
        public SqlCeParameter() { }

        public SqlCeParameter(string parameterName, object value)
        {
            this.ParameterName = parameterName;
            this.Value = value;
        }

        public SqlCeParameter(string parameterName, SqlDbType dbType)
        {
            this.ParameterName = parameterName;
            this.SqlDbType = dbType;
        }

        /// <summary>
        /// SqlDbType and DbType are separate here, so setting one leaves the other unchanged, while
        /// the library's parameter keeps the two in step.
        /// </summary>
        public SqlDbType SqlDbType { get; set; }

        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        /// <summary>
        /// Only DbType goes back to Object here, and SqlDbType is left as it is, while the
        /// library's parameter infers its type again from Value.
        /// </summary>
        public override void ResetDbType() { this.DbType = DbType.Object; }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public new SqlCeParameter this[int index] { get { return this.items[index]; } }

        public SqlCeParameter Add(string parameterName, SqlDbType type)
        {
            var parameter = new SqlCeParameter(parameterName, type);
            this.items.Add(parameter);
            return parameter;
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new SqlCeParameter(parameterName, value);
            this.items.Add(parameter);
            return parameter;
        }

        public override int Count { get { return this.items.Count; } }

        public override object SyncRoot { get { return ((ICollection)this.items).SyncRoot; } }

        public override int Add(object value)
        {
            this.items.Add((SqlCeParameter)value);
            return this.items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (var value in values)
                this.Add(value);
        }

        public override void Clear() { this.items.Clear(); }

        public override bool Contains(object value) { return this.items.Contains(value as SqlCeParameter); }

        public override bool Contains(string value) { return this.IndexOf(value) >= 0; }

        public override void CopyTo(Array array, int index) { ((ICollection)this.items).CopyTo(array, index); }

        public override IEnumerator GetEnumerator() { return this.items.GetEnumerator(); }

        public override int IndexOf(object value) { return this.items.IndexOf(value as SqlCeParameter); }

        public override int IndexOf(string parameterName)
        {
            return this.items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) { this.items.Insert(index, (SqlCeParameter)value); }

        public override void Remove(object value) { this.items.Remove(value as SqlCeParameter); }

        public override void RemoveAt(int index) { this.items.RemoveAt(index); }

        public override void RemoveAt(string parameterName) { this.items.RemoveAt(this.IndexOf(parameterName)); }

        protected override DbParameter GetParameter(int index) { return this.items[index]; }

        protected override DbParameter GetParameter(string parameterName) { return this.items[this.IndexOf(parameterName)]; }

        protected override void SetParameter(int index, DbParameter value) { this.items[index] = (SqlCeParameter)value; }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            this.items[this.IndexOf(parameterName)] = (SqlCeParameter)value;
        }
    }
}
