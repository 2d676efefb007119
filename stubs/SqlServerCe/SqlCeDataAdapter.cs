// Stand-in for System.Data.SqlServerCe.SqlCeDataAdapter (SQL Server Compact): fills DataTables from a SELECT on SQLite.
using System;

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
        /// Adds the rows of the SELECT to the table (new columns take the reader's types). The
        /// connection is opened if needed and left as it was found.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            var conn = SelectCommand.Connection;
            bool open = conn.State == ConnectionState.Closed;
            if (open) conn.Open();
            try
            {
                int before = dataTable.Rows.Count;
                using (var r = SelectCommand.ExecuteReader()) dataTable.Load(r, LoadOption.OverwriteChanges);
                return dataTable.Rows.Count - before;
            }
            finally
            {
                if (open) conn.Close();
            }
        }

        public void Dispose() { }
    }
}
