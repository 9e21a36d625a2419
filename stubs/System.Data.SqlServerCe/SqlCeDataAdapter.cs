// Stand-in for System.Data.SqlServerCe.SqlCeDataAdapter: fills tables from a SqlCeCommand.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        /// <summary>
        /// Only this constructor exists here; the library's adapter also has a parameterless one
        /// and ones that take command text.
        /// </summary>
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { this.SelectCommand = selectCommand; }

        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
