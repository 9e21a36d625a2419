// Stand-in for System.Data.SqlServerCe.SqlCeEngine: creates the database file that the connection
// string's Data Source names, as an empty SQLite database. The Password keyword is accepted and
// ignored (SQLite has no password; the file is not encrypted).
using System.Data.Common;
using System.IO;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine() { }

        public SqlCeEngine(string connectionString) { this.LocalConnectionString = connectionString; }

        public string LocalConnectionString { get; set; }

        public void CreateDatabase()
        {
            var path = GetDataSource(this.LocalConnectionString);
            if (File.Exists(path))
                throw new SqlCeException(25114, "The database file already exists: " + path);
            using (var connection = OpenSqlite(this.LocalConnectionString, SqliteOpenMode.ReadWriteCreate))
            using (var command = connection.CreateCommand())
            {
                // Writes the file's header, so that an empty database is a valid file on disk.
                command.CommandText = "PRAGMA user_version = 1";
                SqlCeException.Wrap(command.ExecuteNonQuery);
            }
        }

        // Rewrites the database compactly: in place when the destination names no other file (a new
        // Password there changes nothing, as SQLite has none), else into that new file.
        public void Compact(string destinationConnectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = destinationConnectionString ?? string.Empty };
            var source = GetDataSource(this.LocalConnectionString);
            var destination = builder.ContainsKey("Data Source") || builder.ContainsKey("DataSource") ? GetDataSource(builder.ConnectionString) : source;
            using (var connection = OpenSqlite(this.LocalConnectionString, SqliteOpenMode.ReadWrite))
            using (var command = connection.CreateCommand())
            {
                if (Path.GetFullPath(destination) == Path.GetFullPath(source))
                    command.CommandText = "VACUUM";
                else if (File.Exists(destination))
                    throw new SqlCeException(25114, "The database file already exists: " + destination);
                else
                {
                    command.CommandText = "VACUUM INTO @destination";
                    command.Parameters.AddWithValue("@destination", destination);
                }
                SqlCeException.Wrap(command.ExecuteNonQuery);
            }
        }

        public void Dispose() { }

        internal static string GetDataSource(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? string.Empty };
            object value;
            if (builder.TryGetValue("Data Source", out value) || builder.TryGetValue("DataSource", out value))
                return Convert.ToString(value);
            throw new ArgumentException("The connection string names no Data Source.");
        }

        internal static SqliteConnection OpenSqlite(string connectionString, SqliteOpenMode mode)
        {
            var path = GetDataSource(connectionString);
            if (mode == SqliteOpenMode.ReadWrite && !File.Exists(path))
                throw new SqlCeException(25046, "The database file cannot be found: " + path);
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = path,
                Mode = mode,
                Pooling = false,
                ForeignKeys = true,
            }.ToString());
            SqlCeException.Wrap(() => { connection.Open(); return 0; });
            return connection;
        }
    }
}
