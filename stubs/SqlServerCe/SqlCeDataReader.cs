// Stand-in for System.Data.SqlServerCe.SqlCeDataReader (SQL Server Compact): the rows of a SELECT on SQLite, in SQL Server Compact types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using SqlStandIn;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Reads the whole result when the command runs, so that every column has one type: the
    /// declared one, or for an expression the type of its values (real numbers as decimal, whole
    /// numbers as int, stored dates as DateTime), as DataTable.Load and Compute need.
    /// </summary>
    public class SqlCeDataReader : DbDataReader
    {
        readonly string[] names;
        readonly Type[] types;
        readonly List<object[]> rows = new List<object[]>();
        int current = -1;
        bool closed;

        readonly string sql;

        internal SqlCeDataReader(SqliteDataReader inner, string sql = "")
        {
            this.sql = sql ?? "";
            using (inner)
            {
                names = new string[inner.FieldCount];
                types = new Type[inner.FieldCount];
                for (int i = 0; i < names.Length; i++) { names[i] = inner.GetName(i); types[i] = DeclaredType(inner.GetDataTypeName(i)); }
                while (inner.Read())
                {
                    var row = new object[names.Length];
                    for (int i = 0; i < row.Length; i++) row[i] = Raw(inner, i);
                    rows.Add(row);
                }
            }
            for (int i = 0; i < names.Length; i++)
            {
                if (types[i] == null) types[i] = Infer(i);
                foreach (var row in rows) row[i] = Cast(row[i], types[i]);
            }
        }

        static Type DeclaredType(string declared)
        {
            string t = (declared ?? "").ToLowerInvariant();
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

        static object Raw(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            try { object v = r.GetValue(i); return v is float ? (double)(float)v : v; }
            catch (FormatException) { return r.GetString(i); }      // text the provider can't read as the declared type
            catch (InvalidCastException) { return r.GetString(i); }
        }

        Type Infer(int i)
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
                return v is byte[] ? typeof(byte[]) : v is bool ? typeof(bool) : typeof(string);
            }
            if (!any) return Aggregate(names[i]) ?? typeof(string);
            if (whole) return rows.TrueForAll(r => r[i] is DBNull || (Convert.ToInt64(r[i]) >= int.MinValue && Convert.ToInt64(r[i]) <= int.MaxValue)) ? typeof(int) : typeof(long);
            if (real && !date) return typeof(decimal);
            return date && !real ? typeof(DateTime) : typeof(string);
        }

        /// <summary>
        /// With no rows to go by, a column that the SELECT names as SUM(...) or AVG(...) (or a sum or
        /// difference of them) is decimal and one named as COUNT(...) is int, as SQL Server types them;
        /// a product of two columns (price * qty) is decimal too, as the shop's amounts are numeric.
        /// </summary>
        Type Aggregate(string name)
        {
            if (Regex.IsMatch(sql, @"(?:\bselect(?:\s+distinct)?|,)\s*[\w.\[\]]+\s*\*\s*[\w.\[\]]+\s+as\s+\[?" + Regex.Escape(name) + @"\]?(?![\w])",
                RegexOptions.IgnoreCase)) return typeof(decimal);
            const string call = @"(sum|avg|count)\s*\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\)";
            Match m = Regex.Match(sql, @"(?:\bselect(?:\s+distinct)?|,)\s*" + call + @"(?:\s*[-+]\s*" + call + @")*\s+as\s+\[?" + Regex.Escape(name) + @"\]?(?![\w])",
                RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            return m.Groups[1].Value.Equals("count", StringComparison.OrdinalIgnoreCase) ? typeof(int) : typeof(decimal);
        }

        static object Cast(object v, Type type)
        {
            if (v is DBNull || v.GetType() == type) return v;
            try
            {
                if (type == typeof(DateTime))
                {
                    DateTime? d = SqlDialect.ParseDate(Convert.ToString(v, CultureInfo.InvariantCulture));
                    return d == null ? (object)DBNull.Value : d.Value;
                }
                if (type == typeof(bool) && v is string)
                {
                    string s = ((string)v).Trim();
                    return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                }
                if (type == typeof(string)) return v is DateTime ? ((DateTime)v).ToString(SqlDialect.DateFormat, CultureInfo.InvariantCulture) : v is byte[] ? (object)Text.Encoding.UTF8.GetString((byte[])v) : Convert.ToString(v, CultureInfo.InvariantCulture);
                if (type == typeof(byte[])) return v is string ? Text.Encoding.UTF8.GetBytes((string)v) : v;
                if (v is string && ((string)v).Trim().Length == 0) return DBNull.Value;
                return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException) { return DBNull.Value; }
            catch (InvalidCastException) { return DBNull.Value; }
            catch (OverflowException) { return DBNull.Value; }
        }

        public override bool Read()
        {
            if (closed || current >= rows.Count) return false;
            return ++current < rows.Count;
        }

        object[] Row
        {
            get
            {
                if (closed || current < 0 || current >= rows.Count) throw new InvalidOperationException("No data exists for the row/column.");
                return rows[current];
            }
        }

        public override int FieldCount { get { return names.Length; } }
        public override string GetName(int ordinal) { return names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return types[ordinal].Name; }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < names.Length; i++) if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object GetValue(int ordinal) { return Row[ordinal]; }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, names.Length);
            Array.Copy(Row, values, n);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return Row[ordinal] is DBNull; }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var b = (byte[])GetValue(ordinal);
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - dataOffset));
            Array.Copy(b, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            var s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        /// <summary>Column name, ordinal, type and nullability, as DataTable.Load reads them.</summary>
        public override DataTable GetSchemaTable()
        {
            var t = new DataTable("SchemaTable");
            t.Columns.Add("ColumnName", typeof(string));
            t.Columns.Add("ColumnOrdinal", typeof(int));
            t.Columns.Add("ColumnSize", typeof(int));
            t.Columns.Add("DataType", typeof(Type));
            t.Columns.Add("AllowDBNull", typeof(bool));
            t.Columns.Add("IsKey", typeof(bool));
            t.Columns.Add("IsUnique", typeof(bool));
            t.Columns.Add("IsAutoIncrement", typeof(bool));
            t.Columns.Add("IsReadOnly", typeof(bool));
            for (int i = 0; i < names.Length; i++) t.Rows.Add(names[i], i, -1, types[i], true, false, false, false, false);
            return t;
        }

        public override bool HasRows { get { return rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return -1; } }
        public override int Depth { get { return 0; } }
        public override bool NextResult() { current = rows.Count; return false; }
        public override void Close() { closed = true; }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }
}
