// Stand-in for System.Data.SqlServerCe.SqlCeEngine: creates the database file that the connection
// string's Data Source names, as an empty SQLite database, encrypted with the connection string's
// Password when it has one (SQLite3 Multiple Ciphers' build of SQLite encrypts).
using System.Data.Common;
using System.IO;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine(string connectionString) { this.LocalConnectionString = connectionString; }

        public string LocalConnectionString { get; }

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

        // Rewrites the database compactly: in place when the destination names no other file, else
        // into that new file. The database then has the destination's Password (none removes it).
        public void Compact(string destinationConnectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = destinationConnectionString ?? string.Empty };
            var source = GetDataSource(this.LocalConnectionString);
            var destination = builder.ContainsKey("Data Source") || builder.ContainsKey("DataSource") ? GetDataSource(builder.ConnectionString) : source;
            var inPlace = Path.GetFullPath(destination) == Path.GetFullPath(source);
            using (var connection = OpenSqlite(this.LocalConnectionString, SqliteOpenMode.ReadWrite))
            using (var command = connection.CreateCommand())
            {
                if (inPlace)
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
            // The copy keeps the source's key until it is given the destination's.
            var copy = inPlace ? this.LocalConnectionString
                : new DbConnectionStringBuilder { ConnectionString = this.LocalConnectionString, ["Data Source"] = destination }.ConnectionString;
            using (var connection = OpenSqlite(copy, SqliteOpenMode.ReadWrite))
            using (var command = connection.CreateCommand())
            {
                // PRAGMA takes no parameter: the key is quoted as a string literal.
                command.CommandText = "PRAGMA rekey = '" + GetPassword(destinationConnectionString).Replace("'", "''") + "'";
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

        static string GetPassword(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? string.Empty };
            object value;
            return builder.TryGetValue("Password", out value) ? Convert.ToString(value) : string.Empty;
        }

        // An encrypted file has no plain SQLite header, yet is made of whole pages (a power of two, 512 at least).
        internal static bool IsEncrypted(string path)
        {
            var header = new byte[16];
            using (var file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return file.Length >= 512 && file.Length % 512 == 0 && file.Read(header, 0, header.Length) == header.Length
                    && Text.Encoding.ASCII.GetString(header) != "SQLite format 3\0";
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
                Password = GetPassword(connectionString),
            }.ToString());
            try
            {
                // Reads the schema, so that a missing password fails here, as a wrong one does.
                SqlCeException.Wrap(() =>
                {
                    connection.Open();
                    using (var command = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master", connection))
                        return command.ExecuteScalar();
                }, path);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            return connection;
        }
    }
}
