// Stand-in for System.Data.SqlServerCe.SqlCeTransaction: a SQLite transaction on the connection.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeTransaction : DbTransaction
    {
        SqlCeConnection connection;
        readonly IsolationLevel isolationLevel;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.Inner = inner;
            this.isolationLevel = isolationLevel;
            connection.CurrentTransaction = this;
        }

        internal SqliteTransaction Inner { get; private set; }

        public new SqlCeConnection Connection { get { return this.connection; } }

        protected override DbConnection DbConnection { get { return this.connection; } }

        public override IsolationLevel IsolationLevel { get { return this.isolationLevel; } }

        /// <summary>
        /// The library also has Commit(CommitMode), which chooses between an immediate and a
        /// deferred flush; only this overload exists here.
        /// </summary>
        public override void Commit()
        {
            SqlCeException.Wrap(() => { this.Inner.Commit(); return 0; });
            this.End();
        }

        public override void Rollback()
        {
            SqlCeException.Wrap(() => { this.Inner.Rollback(); return 0; });
            this.End();
        }

        void End()
        {
            if (this.connection != null && this.connection.CurrentTransaction == this)
                this.connection.CurrentTransaction = null;
            this.connection = null;
        }

        // A transaction neither committed nor rolled back is rolled back when disposed.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Inner.Dispose();
                this.End();
            }
            base.Dispose(disposing);
        }
    }
}
