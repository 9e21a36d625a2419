// Stand-in for System.Data.SqlServerCe.SqlCeConnection (SQL Server Compact's ADO.NET provider).
// The database is a SQLite file (through Microsoft.Data.Sqlite) at the path the connection string's
// Data Source names. A Password in the connection string is the key of an encrypted file: a
// missing or wrong one fails at Open (see SqlCeEngine.OpenSqlite).
using System.Data.Common;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        SqliteConnection inner;
        string connectionString = string.Empty;

        public SqlCeConnection(string connectionString) { this.connectionString = connectionString; }

        internal SqliteConnection Inner { get { return this.inner; } }

        // The transaction begun on this connection: commands run in it, as with the real provider.
        internal SqlCeTransaction CurrentTransaction { get; set; }

        public override string ConnectionString
        {
            get { return this.connectionString; }
            set { this.connectionString = value ?? string.Empty; }
        }

        public override string Database { get { return this.DataSource; } }

        public override string DataSource { get { return SqlCeEngine.GetDataSource(this.connectionString); } }

        public override string ServerVersion { get { return this.inner == null ? string.Empty : this.inner.ServerVersion; } }

        public override ConnectionState State { get { return this.inner == null ? ConnectionState.Closed : this.inner.State; } }

        public override void Open()
        {
            if (this.inner != null)
                throw new InvalidOperationException("The connection is already open.");
            var connection = SqlCeEngine.OpenSqlite(this.connectionString, SqliteOpenMode.ReadWrite);
            // Functions of SQL Server Compact's dialect that SQLite lacks (see SqlCeCommand.Translate).
            connection.CreateFunction("GETDATE", () => SqlCeCommand.FormatDateTime(DateTime.Now));
            connection.CreateFunction<string, object, object, long?>("DATEDIFF", DateDiff);
            this.inner = connection;
        }

        public override void Close()
        {
            this.CurrentTransaction = null;
            if (this.inner != null)
            {
                this.inner.Dispose();
                this.inner = null;
            }
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public new SqlCeTransaction BeginTransaction() { return this.BeginTransaction(IsolationLevel.ReadCommitted); }

        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (this.inner == null)
                throw new InvalidOperationException("The connection is not open.");
            return new SqlCeTransaction(this, SqlCeException.Wrap(() => this.inner.BeginTransaction()), isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return this.BeginTransaction(isolationLevel); }

        public new SqlCeCommand CreateCommand() { return new SqlCeCommand { Connection = this }; }

        protected override DbCommand CreateDbCommand() { return this.CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Close();
            base.Dispose(disposing);
        }

        // DATEDIFF(datepart, start, end): the number of datepart boundaries crossed from start to end.
        static long? DateDiff(string datepart, object start, object end)
        {
            if (start == null || end == null || start is DBNull || end is DBNull)
                return null;
            long unit;
            switch (datepart.ToLowerInvariant())
            {
                case "s": case "ss": case "second": unit = TimeSpan.TicksPerSecond; break;
                case "mi": case "n": case "minute": unit = TimeSpan.TicksPerMinute; break;
                case "hh": case "hour": unit = TimeSpan.TicksPerHour; break;
                case "d": case "dd": case "day": unit = TimeSpan.TicksPerDay; break;
                default: throw new NotSupportedException("DATEDIFF datepart " + datepart);
            }
            return ParseDateTime(end).Ticks / unit - ParseDateTime(start).Ticks / unit;
        }

        internal static DateTime ParseDateTime(object value)
        {
            return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
    }
}
