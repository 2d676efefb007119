// Stand-in for System.Data.SqlServerCe.SqlCeCommand (SQL Server Compact): runs the project's SQL on SQLite after SqlDialect.
using System;
using System.Data;
using Mono.Data.Sqlite;
using SqlStandIn;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : IDisposable
    {
        public SqlCeCommand() { Parameters = new SqlCeParameterCollection(); CommandType = CommandType.Text; }
        public SqlCeCommand(string commandText) : this() { CommandText = commandText; }
        public SqlCeCommand(string commandText, SqlCeConnection connection) : this(commandText) { Connection = connection; }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public SqlCeConnection Connection { get; set; }
        public SqlCeParameterCollection Parameters { get; private set; }

        SqliteCommand Prepare(string sql)
        {
            var cmd = new SqliteCommand(SqlDialect.Translate(sql, Connection.DateColumns), Connection.Inner);
            foreach (var p in Parameters)
            {
                string name = p.ParameterName.StartsWith("@", StringComparison.Ordinal) ? p.ParameterName : "@" + p.ParameterName;
                if (sql.IndexOf(name, StringComparison.OrdinalIgnoreCase) < 0) continue;
                cmd.Parameters.Add(new SqliteParameter(name, p.Stored()));
            }
            return cmd;
        }

        void CheckOpen()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command requires an open connection.");
            // TableDirect, which SQL Server Compact accepts, throws here as well.
            if (CommandType != CommandType.Text) throw new NotSupportedException("Only text commands are supported.");
        }

        /// <summary>Runs fn on the statement to execute; an IF EXISTS batch runs its test, then one branch.</summary>
        T Run<T>(Func<SqliteCommand, T> fn, T none)
        {
            CheckOpen();
            try
            {
                string sql = CommandText;
                string test, then, otherwise;
                if (SqlDialect.TrySplitIf(sql, out test, out then, out otherwise))
                {
                    using (var t = Prepare(test)) sql = Convert.ToInt64(t.ExecuteScalar()) == 1 ? then : otherwise;
                    if (sql == null) return none;
                }
                T result;
                using (var cmd = Prepare(sql)) result = fn(cmd);
                if (SqlDialect.IsDdl(sql)) Connection.LoadDateColumns();
                return result;
            }
            catch (SqliteException e) { throw SqlCeException.From(e); }
            catch (SqlDialectException e) { throw new SqlCeException(e.Message, e); }
        }

        public int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery(), 0); }

        public object ExecuteScalar()
        {
            return Run(c =>
            {
                using (var r = new SqlCeDataReader(c)) return r.Read() ? r.GetValue(0) : null;
            }, null);
        }

        public SqlCeDataReader ExecuteReader()
        {
            return Run(c => new SqlCeDataReader(c), null);
        }

        /// <summary>
        /// Disposes nothing, unlike the real SqlCeCommand, which releases its resources.
        /// </summary>
        public void Dispose() { }
    }
}
