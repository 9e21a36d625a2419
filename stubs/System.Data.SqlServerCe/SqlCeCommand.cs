// Stand-in for System.Data.SqlServerCe.SqlCeCommand: runs the statement on SQLite. The SQL Server
// Compact dialect that the program's statements use is translated first (see Translate), and the
// values are stored so that SQLite compares and sorts them as SQL Server Compact does: a Guid as
// its lower-case "D" text, a DateTime as fixed-width ISO text (see ToSqlite).
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        static readonly Regex top = new Regex(@"^\s*SELECT\s+TOP\s*(?:\(\s*(\d+)\s*\)|(\d+))", RegexOptions.IgnoreCase);
        static readonly Regex dateDiff = new Regex(@"\bDATEDIFF\s*\(\s*(\w+)\s*,", RegexOptions.IgnoreCase);
        static readonly Regex castDecimal = new Regex(@"\bAS\s+(?:DECIMAL|NUMERIC)\s*\(\s*\d+\s*(?:,\s*\d+\s*)?\)", RegexOptions.IgnoreCase);
        static readonly Regex dateLiteral = new Regex(@"'(\d{1,2}/\d{1,2}/\d{4} \d{1,2}:\d{2}:\d{2}(?: [AP]M)?)'");
        static readonly CultureInfo englishUS = new CultureInfo("en-US", false);

        readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand() { }

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlCeConnection Connection { get; set; }

        public new SqlCeParameterCollection Parameters { get { return this.parameters; } }

        public new SqlCeTransaction Transaction { get; set; }

        protected override DbConnection DbConnection
        {
            get { return this.Connection; }
            set { this.Connection = (SqlCeConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return this.parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return this.Transaction; }
            set { this.Transaction = (SqlCeTransaction)value; }
        }

        public override void Cancel() { }

        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        public override int ExecuteNonQuery()
        {
            using (var command = this.CreateSqliteCommand())
                return SqlCeException.Wrap(command.ExecuteNonQuery);
        }

        public override object ExecuteScalar()
        {
            using (var reader = this.ExecuteReader())
                return reader.Read() ? reader.GetValue(0) : null;
        }

        public new SqlCeDataReader ExecuteReader()
        {
            var command = this.CreateSqliteCommand();
            try
            {
                return new SqlCeDataReader(command, SqlCeException.Wrap(command.ExecuteReader));
            }
            catch
            {
                command.Dispose();
                throw;
            }
        }

        // A data adapter's Fill reads through here, on a connection it opens and closes itself.
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return this.ExecuteReader(); }

        SqliteCommand CreateSqliteCommand()
        {
            if (this.Connection == null || this.Connection.Inner == null)
                throw new InvalidOperationException("The command needs an open connection.");
            var command = this.Connection.Inner.CreateCommand();
            command.CommandText = Translate(this.CommandText);
            if (this.CommandTimeout > 0)
                command.CommandTimeout = this.CommandTimeout;
            var transaction = this.Transaction ?? this.Connection.CurrentTransaction;
            if (transaction != null)
                command.Transaction = transaction.Inner;
            foreach (SqlCeParameter parameter in this.parameters)
                command.Parameters.AddWithValue(NameInText(command.CommandText, parameter.ParameterName), ToSqlite(parameter.Value));
            return command;
        }

        // SQL Server Compact matches a parameter to its name in the text whatever the case; SQLite
        // only by the same text.
        static string NameInText(string sql, string name)
        {
            var match = string.IsNullOrEmpty(name) ? Match.Empty : Regex.Match(sql, Regex.Escape(name) + @"(?!\w)", RegexOptions.IgnoreCase);
            return match.Success ? match.Value : name;
        }

        // The SQL Server Compact dialect that SQLite reads otherwise: SELECT TOP n becomes LIMIT n,
        // DATEDIFF's datepart becomes a text argument (DATEDIFF and GETDATE are functions that
        // SqlCeConnection adds), a cast to DECIMAL(p,s) becomes REAL (so that a division keeps its
        // fraction), and a date literal written in en-US form becomes the stored form.
        internal static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            var limit = top.Match(sql);
            if (limit.Success)
                sql = "SELECT " + sql.Substring(limit.Length).TrimEnd(' ', '\t', '\r', '\n', ';') + " LIMIT " + limit.Groups[1].Value + limit.Groups[2].Value;
            sql = dateDiff.Replace(sql, "DATEDIFF('$1',");
            sql = castDecimal.Replace(sql, "AS REAL");
            return dateLiteral.Replace(sql, m => "'" + FormatDateTime(DateTime.Parse(m.Groups[1].Value, englishUS)) + "'");
        }

        internal static string FormatDateTime(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
        }

        static object ToSqlite(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is Guid)
                return ((Guid)value).ToString("D");
            if (value is DateTime)
                return FormatDateTime((DateTime)value);
            if (value is decimal)
                return (double)(decimal)value;
            if (value is Enum)
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            return value;
        }
    }
}
