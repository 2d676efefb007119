// Stand-in for System.Data.SqlServerCe.SqlCeException (SQL Server Compact): carries the SQLite engine's message.
using System;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message) { }
        public SqlCeException(string message, Exception inner) : base(message, inner) { }

        /// <summary>The engine's own message, without the provider's "SQLite error" heading.</summary>
        internal static SqlCeException From(Exception e)
        {
            string m = e.Message ?? "";
            int nl = m.IndexOf('\n');
            if (m.StartsWith("SQLite error", StringComparison.Ordinal) && nl >= 0) m = m.Substring(nl + 1).Trim();
            return new SqlCeException(m, e);
        }
    }
}
