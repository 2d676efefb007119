// Stand-in part (Microsoft SQL Server): one SQLite file per database; runs the statements after SqlDialect and gives back result sets and SQL Server's errors.
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlStandIn
{
    /// <summary>An error as the engine reports it: number and message.</summary>
    class EngineError : Exception
    {
        public readonly int Number;
        public EngineError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>A result set, read whole, its columns typed for the wire.</summary>
    class ResultSet
    {
        public readonly List<string> Names = new List<string>();
        public readonly List<ColumnType> Types = new List<ColumnType>();
        public readonly List<byte> Scales = new List<byte>();                 // of the decimal columns
        public readonly List<object[]> Rows = new List<object[]>();
    }

    /// <summary>What one command gave: its result sets and the rows that it changed (-1: none counted).</summary>
    class Outcome
    {
        public readonly List<ResultSet> Results = new List<ResultSet>();
        public int Command;
        public long Affected = -1;
    }

    /// <summary>The folder of database files; a missing one is made from schema.sql and seed.sql (and NAME.sql
    /// where the stand-in ships one).</summary>
    class Store
    {
        readonly string dataDir, schemaDir;

        public Store(string dataDir, string schemaDir)
        {
            this.dataDir = dataDir;
            this.schemaDir = schemaDir;
            Directory.CreateDirectory(dataDir);
            SqlCeFunctions.Register();
        }

        public Database Open(string name)
        {
            if (string.IsNullOrEmpty(name)) name = "master";
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains(".."))
                throw new EngineError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.");
            string file;
            lock (this)
            {
                // SQL Server's database names are not case-sensitive: a file of the name in any case is that database.
                file = Named(dataDir, name + ".db") ?? Path.Combine(dataDir, name + ".db");
                // A database that does not exist is made here from the scripts, where SQL Server
                // refuses the login with error 4060 instead.
                if (!File.Exists(file))
                {
                    string temp = file + ".new";
                    File.Delete(temp);
                    using (var db = new Database(name, temp))
                    {
                        db.RunScript(Path.Combine(schemaDir, "schema.sql"));
                        db.RunScript(Path.Combine(schemaDir, "seed.sql"));
                        if (Named(schemaDir, name + ".sql") != null) db.RunScript(Named(schemaDir, name + ".sql"));
                    }
                    File.Move(temp, file);
                }
            }
            return new Database(name, file);
        }

        /// <summary>The file of the folder with that name in any case, or null.</summary>
        static string Named(string dir, string fileName)
        {
            if (!Directory.Exists(dir)) return null;
            foreach (string f in Directory.GetFiles(dir))
                if (string.Equals(Path.GetFileName(f), fileName, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }
    }

    /// <summary>A session's connection to one database file.</summary>
    class Database : IDisposable
    {
        public readonly string Name;
        readonly SqliteConnection connection;
        HashSet<string> dateColumns;

        public Database(string name, string file)
        {
            Name = name;
            connection = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
            connection.Open();
            LoadDateColumns();
        }

        void LoadDateColumns()
        {
            var set = new HashSet<string>();
            using (var cmd = new SqliteCommand("SELECT p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'", connection))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    if (r.GetString(1).ToLowerInvariant().Contains("date")) set.Add(r.GetString(0).ToLowerInvariant());
            dateColumns = set;
        }

        /// <summary>Statements separated by lines that hold only GO.</summary>
        public void RunScript(string file)
        {
            if (!File.Exists(file)) return;
            var statement = new StringBuilder();
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    if (statement.ToString().Trim().Length > 0) Execute(statement.ToString(), null);
                    statement.Length = 0;
                }
                else statement.AppendLine(line);
            }
            if (statement.ToString().Trim().Length > 0) Execute(statement.ToString(), null);
        }

        /// <summary>Runs one command text (an IF EXISTS batch runs its test, then one branch) with its parameters.</summary>
        public Outcome Execute(string sql, IDictionary<string, object> parameters)
        {
            var outcome = new Outcome();
            try
            {
                string test, then, otherwise;
                if (SqlDialect.TrySplitIf(sql, out test, out then, out otherwise))
                {
                    using (var t = Prepare(test, parameters)) sql = Convert.ToInt64(t.ExecuteScalar()) == 1 ? then : otherwise;
                    if (sql == null) return outcome;
                }
                outcome.Command = CommandOf(sql);
                using (var cmd = Prepare(sql, parameters))
                {
                    using (var r = cmd.ExecuteReader())
                    {
                        do { if (r.FieldCount > 0) outcome.Results.Add(Read(r, cmd.CommandText, outcome.Results.Count)); } while (r.NextResult());
                        r.Close();
                        if (outcome.Command != 0) outcome.Affected = r.RecordsAffected;
                    }
                }
                if (SqlDialect.IsDdl(sql)) LoadDateColumns();
                return outcome;
            }
            catch (SqliteException e) { throw Translate(e); }
            catch (SqlDialectException e) { throw new EngineError(241, e.Message); }
        }

        SqliteCommand Prepare(string sql, IDictionary<string, object> parameters)
        {
            var cmd = new SqliteCommand(SqlDialect.Translate(sql, dateColumns), connection);
            if (parameters != null)
                foreach (var p in parameters)
                {
                    string name = p.Key.StartsWith("@", StringComparison.Ordinal) ? p.Key : "@" + p.Key;
                    if (sql.IndexOf(name, StringComparison.OrdinalIgnoreCase) < 0) continue;
                    cmd.Parameters.Add(new SqliteParameter(name, Stored(p.Value)));
                }
            return cmd;
        }

        /// <summary>A parameter's value as SQLite keeps it: dates as text, bits as 0/1, decimals as real numbers.</summary>
        static object Stored(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DateTime) return SqlDialect.ToStored(v);
            if (v is bool) return (bool)v ? 1L : 0L;
            // Decimals are kept as SQLite real numbers, which are doubles, so digits beyond a
            // double's precision are lost, while SQL Server's decimal type stores them exactly.
            if (v is decimal || v is float) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (v is Guid || v is TimeSpan) return v.ToString();
            return v;
        }

        static int CommandOf(string sql)
        {
            string s = sql.TrimStart().ToUpperInvariant();
            if (s.StartsWith("INSERT")) return TdsWriter.CmdInsert;
            if (s.StartsWith("UPDATE")) return TdsWriter.CmdUpdate;
            if (s.StartsWith("DELETE")) return TdsWriter.CmdDelete;
            return 0;
        }

        /// <summary>SQLite's message as SQL Server words it, with its error number.</summary>
        static EngineError Translate(SqliteException e)
        {
            string m = e.Message ?? "";
            int nl = m.IndexOf('\n');
            if (m.StartsWith("SQLite error", StringComparison.Ordinal) && nl >= 0) m = m.Substring(nl + 1).Trim();
            string rest;
            if (After(m, "no such table: ", out rest)) return new EngineError(208, "Invalid object name '" + rest + "'.");
            if (After(m, "no such column: ", out rest)) return new EngineError(207, "Invalid column name '" + rest + "'.");
            if (After(m, "table ", out rest) && rest.EndsWith(" already exists"))
                return new EngineError(2714, "There is already an object named '" + rest.Substring(0, rest.Length - 15) + "' in the database.");
            // Every duplicate is reported as error 2627 against a primary key, with no constraint
            // name and no duplicate value in the message. SQL Server reports a duplicate in a
            // unique index as 2601, and it names the constraint in 2627.
            if (After(m, "UNIQUE constraint failed: ", out rest))
                return new EngineError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo." + rest.Split('.')[0] + "'.");
            if (After(m, "NOT NULL constraint failed: ", out rest))
                return new EngineError(515, "Cannot insert the value NULL into column '" + rest + "'; column does not allow nulls. INSERT fails.");
            if (After(m, "near \"", out rest) && rest.EndsWith("\": syntax error"))
                return new EngineError(102, "Incorrect syntax near '" + rest.Substring(0, rest.Length - 15) + "'.");
            // Any other SQLite error comes out as number 50000 with SQLite's own text. SQL Server
            // gives 50000 only to messages that RAISERROR raises without a number.
            return new EngineError(50000, m);
        }

        static bool After(string m, string head, out string rest)
        {
            rest = m.StartsWith(head, StringComparison.Ordinal) ? m.Substring(head.Length) : null;
            return rest != null;
        }

        // ---------------------------------------------------------------- result sets

        /// <summary>The index-th result set of sql; a column takes its declared type, or the type SQL Server gives its
        /// expression (SqlDialect.ResultTypes), or else the type of its values.</summary>
        ResultSet Read(SqliteDataReader r, string sql, int index)
        {
            var set = new ResultSet();
            var declared = new ColumnType?[r.FieldCount];
            for (int i = 0; i < r.FieldCount; i++) { set.Names.Add(r.GetName(i)); declared[i] = Wire(SqlDialect.DeclaredType(r.GetDataTypeName(i))); }
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++) row[i] = Raw(r, i);
                set.Rows.Add(row);
            }
            Type[] expression = SqlDialect.ResultTypes(sql, index, set.Names, SqliteColumns.Of(connection));
            for (int i = 0; i < declared.Length; i++)
            {
                // When neither the declared type nor SqlDialect.ResultTypes gives a type, the type
                // is guessed from the values. It can therefore change with the rows returned, so
                // an empty result gives nvarchar. SQL Server fixes a column's type from its
                // expression alone.
                ColumnType type = declared[i] ?? Wire(expression[i]) ?? Infer(set.Rows, i);
                foreach (var row in set.Rows) row[i] = Cast(row[i], type);
                byte scale = 0;
                // Unlike SQL Server, where a decimal column's scale comes from its type and is the
                // same whatever rows come back, the scale here follows the values returned.
                if (type == ColumnType.Decimal)
                {   // the column's scale is the most decimals among its values (at most 10); each value is given at it
                    foreach (var row in set.Rows) if (row[i] is decimal) scale = Math.Max(scale, (byte)Math.Min(10, (decimal.GetBits((decimal)row[i])[3] >> 16) & 0xFF));
                    foreach (var row in set.Rows) if (row[i] is decimal) row[i] = decimal.Round((decimal)row[i], scale) + new decimal(0, 0, 0, false, scale);
                }
                set.Scales.Add(scale);
                if (type == ColumnType.NVarChar && set.Rows.Exists(row => row[i] is string && ((string)row[i]).Length > 4000)) type = ColumnType.NVarCharMax;
                if (type == ColumnType.VarBinary && set.Rows.Exists(row => row[i] is byte[] && ((byte[])row[i]).Length > 8000)) type = ColumnType.VarBinaryMax;
                set.Types.Add(type);
            }
            return set;
        }

        static ColumnType? Wire(Type t)
        {
            if (t == null) return null;
            if (t == typeof(DateTime)) return ColumnType.DateTime;
            if (t == typeof(bool)) return ColumnType.Bit;
            if (t == typeof(short)) return ColumnType.SmallInt;
            if (t == typeof(byte)) return ColumnType.TinyInt;
            if (t == typeof(long)) return ColumnType.BigInt;
            if (t == typeof(int)) return ColumnType.Int;
            if (t == typeof(decimal)) return ColumnType.Decimal;
            if (t == typeof(double)) return ColumnType.Float;
            if (t == typeof(byte[])) return ColumnType.VarBinary;
            return ColumnType.NVarChar;
        }

        static object Raw(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            try { object v = r.GetValue(i); return v is float ? (double)(float)v : v; }
            catch (FormatException) { return r.GetString(i); }
            catch (InvalidCastException) { return r.GetString(i); }
        }

        /// <summary>The type of an expression column, from its values: whole numbers int, real numbers float, stored dates datetime.</summary>
        static ColumnType Infer(List<object[]> rows, int i)
        {
            bool whole = true, real = false, date = true, any = false;
            foreach (var row in rows)
            {
                object v = row[i];
                if (v is DBNull) continue;
                any = true;
                if (v is long || v is int) { date = false; continue; }
                whole = false;
                if (v is double || v is decimal) { real = true; date = false; continue; }
                if (v is DateTime) continue;
                if (v is string && ((string)v).Length == SqlDialect.DateFormat.Length && SqlDialect.ParseDate((string)v) != null) continue;
                return v is byte[] ? ColumnType.VarBinary : v is bool ? ColumnType.Bit : ColumnType.NVarChar;
            }
            if (!any) return ColumnType.NVarChar;
            if (whole) return rows.TrueForAll(r => r[i] is DBNull || (Convert.ToInt64(r[i]) >= int.MinValue && Convert.ToInt64(r[i]) <= int.MaxValue)) ? ColumnType.Int : ColumnType.BigInt;
            if (real && !date) return ColumnType.Decimal;
            return date && !real ? ColumnType.DateTime : ColumnType.NVarChar;
        }

        /// <summary>A stored value in the column's CLR type; what can't be read as it gives NULL.</summary>
        static object Cast(object v, ColumnType type)
        {
            if (v is DBNull) return v;
            try
            {
                switch (type)
                {
                    case ColumnType.DateTime:
                        if (v is DateTime) return v;
                        DateTime? d = SqlDialect.ParseDate(Convert.ToString(v, CultureInfo.InvariantCulture));
                        return d == null ? (object)DBNull.Value : d.Value;
                    case ColumnType.Bit:
                        if (v is string) { string s = ((string)v).Trim(); return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase); }
                        return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
                    case ColumnType.NVarChar:
                        return v is DateTime ? ((DateTime)v).ToString(SqlDialect.DateFormat, CultureInfo.InvariantCulture)
                            : v is byte[] ? Encoding.UTF8.GetString((byte[])v) : Convert.ToString(v, CultureInfo.InvariantCulture);
                    case ColumnType.VarBinary:
                        return v is string ? Encoding.UTF8.GetBytes((string)v) : v;
                }
                if (v is string && ((string)v).Trim().Length == 0) return DBNull.Value;
                switch (type)
                {
                    case ColumnType.TinyInt: return Convert.ToByte(v, CultureInfo.InvariantCulture);
                    case ColumnType.SmallInt: return Convert.ToInt16(v, CultureInfo.InvariantCulture);
                    case ColumnType.Int: return Convert.ToInt32(v, CultureInfo.InvariantCulture);
                    case ColumnType.BigInt: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    case ColumnType.Decimal: return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    default: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                }
            }
            catch (FormatException) { return DBNull.Value; }
            catch (InvalidCastException) { return DBNull.Value; }
            catch (OverflowException) { return DBNull.Value; }
        }

        public void Dispose() { connection.Close(); connection.Dispose(); }
    }
}
