// Stand-in for System.Data.SqlServerCe.SqlCeDataAdapter (SQL Server Compact): fills DataTables from a SELECT on SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using SqlStandIn;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataAdapter : IDisposable
    {
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet) { return Fill(dataSet, "Table"); }

        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable);
            return Fill(table);
        }

        /// <summary>
        /// Adds the rows of the SELECT to the table. Missing columns are added with the type SQL Server
        /// Compact gives; an expression column takes the type of its values (real numbers as decimal,
        /// whole numbers as int, stored dates as DateTime). The connection is opened if needed and
        /// left as it was found.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            var conn = SelectCommand.Connection;
            bool open = conn.State == ConnectionState.Closed;
            if (open) conn.Open();
            try
            {
                var names = new List<string>();
                var types = new List<Type>();
                var rows = new List<object[]>();
                using (var r = SelectCommand.ExecuteReader())
                {
                    for (int i = 0; i < r.FieldCount; i++) { names.Add(r.GetName(i)); types.Add(r.DeclaredType(i)); }
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = r.GetValue(i);
                        rows.Add(row);
                    }
                }
                for (int i = 0; i < names.Count; i++)
                    if (types[i] == null) types[i] = Infer(rows, i);
                var columns = new DataColumn[names.Count];
                for (int i = 0; i < names.Count; i++)
                {
                    string name = names[i].Length == 0 ? "Column" + (i + 1) : names[i];
                    columns[i] = dataTable.Columns.Contains(name) && !Added(columns, i, dataTable.Columns[name]) ? dataTable.Columns[name] : dataTable.Columns.Add(Unique(dataTable, name), types[i]);
                }
                dataTable.BeginLoadData();
                foreach (var values in rows)
                {
                    var row = dataTable.NewRow();
                    for (int i = 0; i < columns.Length; i++) row[columns[i]] = Cast(values[i], columns[i].DataType);
                    dataTable.Rows.Add(row);
                }
                dataTable.EndLoadData();
                dataTable.AcceptChanges();
                return rows.Count;
            }
            finally
            {
                if (open) conn.Close();
            }
        }

        static bool Added(DataColumn[] columns, int count, DataColumn c)
        {
            for (int i = 0; i < count; i++) if (columns[i] == c) return true;
            return false;
        }

        static string Unique(DataTable t, string name)
        {
            if (!t.Columns.Contains(name)) return name;
            int n = 1;
            while (t.Columns.Contains(name + n)) n++;
            return name + n;
        }

        static Type Infer(List<object[]> rows, int i)
        {
            bool whole = true, real = false, date = true, any = false;
            foreach (var row in rows)
            {
                object v = row[i];
                if (v is DBNull) continue;
                any = true;
                if (v is long || v is int) { date = false; continue; }
                whole = false;
                if (v is double) { real = true; date = false; continue; }
                if (v is string && ((string)v).Length == SqlDialect.DateFormat.Length && SqlDialect.ParseDate((string)v) != null) continue;
                return v is byte[] ? typeof(byte[]) : typeof(string);
            }
            if (!any) return typeof(string);
            if (whole) return rows.TrueForAll(r => r[i] is DBNull || (Convert.ToInt64(r[i]) >= int.MinValue && Convert.ToInt64(r[i]) <= int.MaxValue)) ? typeof(int) : typeof(long);
            if (date && !real) return typeof(DateTime);
            return real && !date ? typeof(decimal) : typeof(string);
        }

        static object Cast(object v, Type type)
        {
            if (v is DBNull || v.GetType() == type) return v;
            if (type == typeof(DateTime) && v is string) { var d = SqlDialect.ParseDate((string)v); return d == null ? (object)DBNull.Value : d.Value; }
            if (type == typeof(string)) return v is DateTime ? ((DateTime)v).ToString(SqlDialect.DateFormat, CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
            if (type == typeof(object) || type == typeof(byte[])) return v;
            try { return Convert.ChangeType(v, type, CultureInfo.InvariantCulture); }
            catch (FormatException) { return DBNull.Value; }
            catch (InvalidCastException) { return DBNull.Value; }
        }

        public void Dispose() { }
    }
}
