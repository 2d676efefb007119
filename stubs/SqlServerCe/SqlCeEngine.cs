// Stand-in for System.Data.SqlServerCe.SqlCeEngine (SQL Server Compact): creates and compacts the SQLite file.
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum RepairOption { DeleteCorruptedRows, RecoverCorruptedRows, RecoverAllOrFail, RecoverAllPossibleRows }

    public class SqlCeEngine : IDisposable
    {
        readonly string connectionString;

        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        /// <summary>Creates the empty database file; it must not exist yet.</summary>
        public void CreateDatabase()
        {
            string file = SqlCeConnection.FileOf(connectionString);
            if (File.Exists(file)) throw new SqlCeException("The database file already exists. [ File name = " + file + " ]");
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            try
            {
                using (var c = SqlCeConnection.OpenFile(file))
                using (var cmd = new SqliteCommand("PRAGMA user_version = 1", c)) cmd.ExecuteNonQuery();
            }
            catch (SqliteException e) { throw SqlCeException.From(e); }
        }

        /// <summary>Checks the file and rebuilds it (SQLite's VACUUM); a damaged file gives the engine's message.</summary>
        public void Repair(string connectionString, RepairOption options)
        {
            // The options argument is ignored: SQL Server Compact deletes or recovers corrupted
            // rows as the option asks, but here a file that fails SQLite's integrity check only
            // raises SqlCeException, and a sound one is rebuilt with VACUUM.
            string file = SqlCeConnection.FileOf(connectionString ?? this.connectionString);
            try
            {
                using (var c = SqlCeConnection.OpenFile(file))
                {
                    using (var check = new SqliteCommand("PRAGMA integrity_check", c))
                    {
                        string result = Convert.ToString(check.ExecuteScalar());
                        if (result != "ok") throw new SqlCeException(result);
                    }
                    using (var cmd = new SqliteCommand("VACUUM", c)) cmd.ExecuteNonQuery();
                }
            }
            catch (SqliteException e) { throw SqlCeException.From(e); }
        }

        public void Dispose() { }
    }
}
