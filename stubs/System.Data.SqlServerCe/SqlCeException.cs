// Stand-in for System.Data.SqlServerCe.SqlCeException, SqlCeError and SqlCeErrorCollection: a
// SQLite error is reported with the nearest SQL Server Compact native error number.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    [Serializable]
    public sealed class SqlCeException : DbException
    {
        readonly SqlCeErrorCollection errors = new SqlCeErrorCollection();

        internal SqlCeException(int nativeError, string message, Exception innerException = null)
            : base(message, innerException)
        {
            this.errors.Add(new SqlCeError(nativeError, message));
        }

        public int NativeError { get { return this.errors[0].NativeError; } }

        public SqlCeErrorCollection Errors { get { return this.errors; } }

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
            if (e.SqliteErrorCode == 26 && path != null && SqlCeEngine.IsEncrypted(path))
                return 25028;                       // SSCE_M_INVALIDPASSWORD
            switch (e.SqliteExtendedErrorCode)
            {
                case 1555: case 2067: return 25016; // primary key or unique: SSCE_M_KEYDUPLICATE
                case 1299: return 25005;            // not null: SSCE_M_NULLINVALID
                case 787: return 25025;             // foreign key: SSCE_M_INTEGRITYVIOLATION_MSTR
            }
            switch (e.SqliteErrorCode)
            {
                case 5: case 6: return 25090;       // busy, locked: SSCE_M_LOCKTIMEOUT
                case 13: return 25037;              // full: SSCE_M_DISKFULL
                case 8: case 14: return 25039;      // read-only, cannot open (a missing file is found before): SSCE_M_FILEACCESSDENIED
                case 11: return 25017;              // corrupt: SSCE_M_DATABASECORRUPTED
                case 26: return 25011;              // not a database: SSCE_M_INVALIDDATABASE
                default: return 25501;              // any other, such as a bad statement: SSCE_M_QP_BADPARSE
            }
        }
    }

    [Serializable]
    public sealed class SqlCeError
    {
        internal SqlCeError(int nativeError, string message)
        {
            this.NativeError = nativeError;
            this.Message = message;
        }

        public int NativeError { get; private set; }

        public string Message { get; private set; }

        public override string ToString() { return this.Message; }
    }

    [Serializable]
    public sealed class SqlCeErrorCollection : IEnumerable
    {
        readonly List<SqlCeError> errors = new List<SqlCeError>();

        internal void Add(SqlCeError error) { this.errors.Add(error); }

        public int Count { get { return this.errors.Count; } }

        public SqlCeError this[int index] { get { return this.errors[index]; } }

        public IEnumerator GetEnumerator() { return this.errors.GetEnumerator(); }
    }
}
