// Stand-in for System.Data.SqlServerCe.SqlCeException: a SQLite error is reported with the nearest
// SQL Server Compact native error number that the program tells apart.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    [Serializable]
    public sealed class SqlCeException : DbException
    {
        internal SqlCeException(int nativeError, string message, Exception innerException = null)
            : base(message, innerException)
        {
            this.NativeError = nativeError;
        }

        public int NativeError { get; private set; }

        // path names the database file while it is opened: there, a file that is no database to
        // SQLite but is encrypted has a missing or wrong password.
        internal static T Wrap<T>(Func<T> action, string path = null)
        {
            try
            {
                return action();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(NativeErrorOf(e, path), e.Message, e);
            }
        }

        static int NativeErrorOf(SqliteException e, string path)
        {
            if (e.SqliteErrorCode == SQLitePCL.raw.SQLITE_NOTADB && path != null && SqlCeEngine.IsEncrypted(path))
                return 25028;                       // SSCE_M_INVALIDPASSWORD
            switch (e.SqliteErrorCode)
            {
                case SQLitePCL.raw.SQLITE_READONLY: case SQLitePCL.raw.SQLITE_CANTOPEN: return 25039;      // read-only, cannot open (a missing file is found before): SSCE_M_FILEACCESSDENIED
                case SQLitePCL.raw.SQLITE_CORRUPT: return 25017;              // corrupt: SSCE_M_DATABASECORRUPTED
                case SQLitePCL.raw.SQLITE_NOTADB: return 25011;              // not a database: SSCE_M_INVALIDDATABASE
                default: return 25501;              // any other, such as a bad statement: SSCE_M_QP_BADPARSE
            }
        }
    }
}
