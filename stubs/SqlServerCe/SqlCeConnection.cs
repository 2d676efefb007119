// Stand-in for System.Data.SqlServerCe.SqlCeConnection (SQL Server Compact): a connection to a SQLite file.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        static readonly Dictionary<string, KeyValuePair<long, HashSet<string>>> dateColumns = new Dictionary<string, KeyValuePair<long, HashSet<string>>>();

        static SqlCeConnection() { SqlCeFunctions.Register(); }

        SqliteConnection inner;

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State { get { return inner == null ? ConnectionState.Closed : ConnectionState.Open; } }

        internal SqliteConnection Inner { get { return inner; } }

        /// <summary>The names (lower case) of the date columns of the database.</summary>
        internal HashSet<string> DateColumns { get; private set; }

        /// <summary>The file named by "Data Source" (|DataDirectory| is the program's folder).</summary>
        internal static string FileOf(string connectionString)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            object v;
            if (!b.TryGetValue("Data Source", out v) && !b.TryGetValue("DataSource", out v)) throw new ArgumentException("The connection string has no Data Source.");
            // Here |DataDirectory| always becomes the program's base folder, whereas SQL Server
            // Compact first takes the DataDirectory value set on the AppDomain, so a program that
            // sets that value opens a different file here.
            string path = Convert.ToString(v).Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar);
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        internal static SqliteConnection OpenFile(string file)
        {
            var c = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
            c.Open();
            return c;
        }

        public void Open()
        {
            if (inner != null) throw new InvalidOperationException("The connection is already open.");
            string file = FileOf(ConnectionString);
            if (!File.Exists(file)) throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + file + " ]");
            try { inner = OpenFile(file); }
            catch (SqliteException e) { inner = null; throw SqlCeException.From(e); }
            LoadDateColumns(file);
        }

        /// <summary>Reads the date columns of every table, again only when the schema changed.</summary>
        internal void LoadDateColumns(string file = null)
        {
            file = file ?? FileOf(ConnectionString);
            long version;
            using (var cmd = new SqliteCommand("PRAGMA schema_version", inner)) version = Convert.ToInt64(cmd.ExecuteScalar());
            lock (dateColumns)
            {
                KeyValuePair<long, HashSet<string>> known;
                if (dateColumns.TryGetValue(file, out known) && known.Key == version) { DateColumns = known.Value; return; }
            }
            var set = new HashSet<string>();
            using (var cmd = new SqliteCommand("SELECT p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'", inner))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    if (r.GetString(1).ToLowerInvariant().Contains("date")) set.Add(r.GetString(0).ToLowerInvariant());
            lock (dateColumns) dateColumns[file] = new KeyValuePair<long, HashSet<string>>(version, set);
            DateColumns = set;
        }

        public void Close()
        {
            if (inner == null) return;
            inner.Close();
            inner.Dispose();
            inner = null;
        }

        public void Dispose() { Close(); }
    }
}
