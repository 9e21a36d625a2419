// Stand-in for System.Data.SqlServerCe.SqlCeDataReader: reads a SQLite result and gives each value
// the type that SQL Server Compact gives its column: the column's declared type decides (a
// uniqueidentifier column reads as Guid, bit as bool, int as Int32, datetime as DateTime, money as
// decimal, ...), and COUNT(*) reads as Int32. Other expressions keep SQLite's own types.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        readonly SqliteCommand command;
        readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteCommand command, SqliteDataReader inner)
        {
            this.command = command;
            this.inner = inner;
        }

        static Type DeclaredType(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "uniqueidentifier": return typeof(Guid);
                case "bit": return typeof(bool);
                case "tinyint": return typeof(byte);
                case "smallint": return typeof(short);
                case "int": return typeof(int);
                case "bigint": return typeof(long);
                case "float": return typeof(double);
                case "money": case "decimal": case "numeric": return typeof(decimal);
                case "datetime": return typeof(DateTime);
                case "nvarchar": case "nchar": case "ntext": return typeof(string);
                case "image": case "varbinary": case "binary": case "rowversion": return typeof(byte[]);
                // Names not listed here, such as real, fall to this default and keep SQLite's
                // types, so a real column reads as double, where SQL Server Compact gives float
                // (Single).
                default: return null;
            }
        }

        // SQLite names a column without declared type by the storage class of its current value
        // (INTEGER, REAL, TEXT, BLOB): those keep SQLite's types, but for COUNT.
        Type MappedType(int ordinal)
        {
            var name = this.inner.GetDataTypeName(ordinal);
            var paren = name.IndexOf('(');
            var type = DeclaredType(paren < 0 ? name : name.Substring(0, paren).Trim());
            // Only a column whose name starts with COUNT( is mapped. For example, SELECT COUNT(*)
            // AS n gives a column named n with no declared type and storage INTEGER, so it reads
            // as long, where SQL Server Compact gives int for any COUNT.
            if (type == null && name == "INTEGER" && this.inner.GetName(ordinal).StartsWith("COUNT(", StringComparison.OrdinalIgnoreCase))
                type = typeof(int);
            return type;
        }

        public override object GetValue(int ordinal)
        {
            if (this.inner.IsDBNull(ordinal))
                return DBNull.Value;
            var value = this.inner.GetValue(ordinal);
            var type = this.MappedType(ordinal);
            if (type == null || type.IsInstanceOfType(value))
                return value;
            if (type == typeof(Guid))
                return value is byte[] ? new Guid((byte[])value) : Guid.Parse(Convert.ToString(value, CultureInfo.InvariantCulture));
            if (type == typeof(DateTime))
                return SqlCeConnection.ParseDateTime(value);
            if (type == typeof(byte[]))
                return this.inner.GetFieldValue<byte[]>(ordinal);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override Type GetFieldType(int ordinal) { return this.MappedType(ordinal) ?? this.inner.GetFieldType(ordinal); }

        public override int GetValues(object[] values)
        {
            var count = Math.Min(values.Length, this.FieldCount);
            for (var i = 0; i < count; i++)
                values[i] = this.GetValue(i);
            return count;
        }

        public override object this[int ordinal] { get { return this.GetValue(ordinal); } }

        public override object this[string name] { get { return this.GetValue(this.GetOrdinal(name)); } }

        public override int FieldCount { get { return this.inner.FieldCount; } }

        public override bool HasRows { get { return this.inner.HasRows; } }

        public override bool IsClosed { get { return this.inner.IsClosed; } }

        public override int RecordsAffected { get { return this.inner.RecordsAffected; } }

        public override int Depth { get { return 0; } }

        public override bool Read() { return SqlCeException.Wrap(this.inner.Read); }

        public override bool NextResult() { return SqlCeException.Wrap(this.inner.NextResult); }

        public override string GetName(int ordinal) { return this.inner.GetName(ordinal); }

        public override int GetOrdinal(string name) { return this.inner.GetOrdinal(name); }

        public override string GetDataTypeName(int ordinal) { return this.inner.GetDataTypeName(ordinal); }

        public override bool IsDBNull(int ordinal) { return this.inner.IsDBNull(ordinal); }

        public override bool GetBoolean(int ordinal) { return (bool)this.As(ordinal, typeof(bool)); }

        public override byte GetByte(int ordinal) { return (byte)this.As(ordinal, typeof(byte)); }

        public override char GetChar(int ordinal) { return (char)this.As(ordinal, typeof(char)); }

        public override DateTime GetDateTime(int ordinal) { return (DateTime)this.As(ordinal, typeof(DateTime)); }

        public override decimal GetDecimal(int ordinal) { return (decimal)this.As(ordinal, typeof(decimal)); }

        public override double GetDouble(int ordinal) { return (double)this.As(ordinal, typeof(double)); }

        public override float GetFloat(int ordinal) { return (float)this.As(ordinal, typeof(float)); }

        public override Guid GetGuid(int ordinal) { return (Guid)this.As(ordinal, typeof(Guid)); }

        public override short GetInt16(int ordinal) { return (short)this.As(ordinal, typeof(short)); }

        public override int GetInt32(int ordinal) { return (int)this.As(ordinal, typeof(int)); }

        public override long GetInt64(int ordinal) { return (long)this.As(ordinal, typeof(long)); }

        public override string GetString(int ordinal) { return (string)this.As(ordinal, typeof(string)); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return this.inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return this.inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        object As(int ordinal, Type type)
        {
            var value = this.GetValue(ordinal);
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(Guid))
                return Guid.Parse(Convert.ToString(value, CultureInfo.InvariantCulture));
            if (type == typeof(DateTime))
                return SqlCeConnection.ParseDateTime(value);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override void Close()
        {
            this.inner.Close();
            this.command.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Close();
            base.Dispose(disposing);
        }
    }
}
