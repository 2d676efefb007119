using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace JaldeZa
{
    /// <summary>
    /// Parameterised SELECTs for the user and system forms (BOListData.Exec runs the other
    /// statements), on the local file (offline) or the server (online) as DataAccess chooses.
    /// Values are given as name/value pairs.
    /// </summary>
    internal static class ParamSql
    {
        /// <summary>
        /// Runs a SELECT and returns its rows (an empty table when the query fails).
        /// </summary>
        public static DataTable Table(string sql, params object[] pairs)
        {
            DataTable dt = new DataTable();
            if (MyVariable.m_globle_offline)
            {
                SqlCeConnection conn = new SqlCeConnection(cSystemLib.strSQLCeconn);
                SqlCeCommand cmd = new SqlCeCommand(sql);
                for (int i = 0; i < pairs.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)pairs[i], pairs[i + 1] ?? DBNull.Value);
                try
                {
                    SqlCeDataReader dr = DataAccess.MyExcuteReader_Ce(cmd, conn);
                    if (dr != null) dt.Load(dr);
                }
                finally { if (conn.State == ConnectionState.Open) conn.Close(); cmd.Dispose(); }
                return dt;
            }
            SqlConnection conn2 = new SqlConnection(cSystemLib.strSQLconn);
            SqlCommand cmd2 = new SqlCommand(sql);
            for (int i = 0; i < pairs.Length; i += 2)
                cmd2.Parameters.AddWithValue((string)pairs[i], pairs[i + 1] ?? DBNull.Value);
            try
            {
                SqlDataReader dr = DataAccess.MyExcuteReader(cmd2, conn2);
                if (dr != null) dt.Load(dr);
            }
            finally { if (conn2.State == ConnectionState.Open) conn2.Close(); cmd2.Dispose(); }
            return dt;
        }
    }
}
