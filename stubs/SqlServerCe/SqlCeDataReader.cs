// Stand-in for System.Data.SqlServerCe.SqlCeDataReader (SQL Server Compact): reads SQLite rows as SQL Server Compact types.
using System;
using System.Globalization;
using Mono.Data.Sqlite;
using SqlStandIn;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataReader : IDisposable
    {
        readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner) { this.inner = inner; }

        public bool Read() { return inner.Read(); }
        public int FieldCount { get { return inner.FieldCount; } }
        public string GetName(int i) { return inner.GetName(i); }
        public object this[int i] { get { return GetValue(i); } }
        public object this[string name] { get { return GetValue(inner.GetOrdinal(name)); } }

        /// <summary>The column's type as SQL Server Compact gives it, from the declared type; null when none.</summary>
        internal Type DeclaredType(int i)
        {
            string t = (inner.GetDataTypeName(i) ?? "").ToLowerInvariant();
            if (t.Length == 0) return null;
            if (t.Contains("date")) return typeof(DateTime);
            if (t.StartsWith("bit")) return typeof(bool);
            if (t.StartsWith("smallint")) return typeof(short);
            if (t.StartsWith("tinyint")) return typeof(byte);
            if (t.StartsWith("bigint")) return typeof(long);
            if (t.StartsWith("int")) return typeof(int);
            if (t.StartsWith("float") || t.StartsWith("real") || t.StartsWith("numeric") || t.StartsWith("decimal") || t.StartsWith("money")) return typeof(decimal);
            if (t.Contains("image") || t.Contains("binary") || t.Contains("blob")) return typeof(byte[]);
            return typeof(string);
        }

        /// <summary>The value in the column's type; expression columns give what SQLite holds.</summary>
        public object GetValue(int i)
        {
            if (inner.IsDBNull(i)) return DBNull.Value;
            Type type = DeclaredType(i);
            object raw;
            try { raw = inner.GetValue(i); }
            catch (FormatException) { raw = inner.GetString(i); }   // text the provider can't read as its type
            catch (InvalidCastException) { raw = inner.GetString(i); }
            if (type == null) return raw is float ? (double)(float)raw : raw;
            try
            {
                if (type == typeof(DateTime))
                {
                    if (raw is DateTime) return raw;
                    DateTime? d = SqlDialect.ParseDate(Convert.ToString(raw, CultureInfo.InvariantCulture));
                    return d == null ? (object)DBNull.Value : d.Value;
                }
                if (type == typeof(bool) && raw is string)
                {
                    string s = ((string)raw).Trim();
                    return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                }
                if (type == typeof(byte[])) return raw is string ? System.Text.Encoding.UTF8.GetBytes((string)raw) : raw;
                if (type == typeof(string)) return raw is byte[] ? raw : Convert.ToString(raw, CultureInfo.InvariantCulture);
                if (raw is string && ((string)raw).Trim().Length == 0) return DBNull.Value;
                return Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException) { return DBNull.Value; }
            catch (InvalidCastException) { return DBNull.Value; }
            catch (OverflowException) { return DBNull.Value; }
        }

        public void Close() { inner.Close(); }
        public void Dispose() { inner.Dispose(); }
    }
}
