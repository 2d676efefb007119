/*
 * Reads and writes per-goods price tiers in tblPrice. InsUpd replaces a goods item's prices with
 * the first row of a DataTable, binding fifteen decimal values through the SQL Server CE command
 * or the SQL Server command according to MyVariable.m_globle_offline. GetLevelwsPrice reads one
 * price column picked by name, and IsColumnName screens that name before it is placed in the query
 * text.
 */
using System;
using System.Linq;
using System.Data;

using System.Data.SqlClient;
using System.Windows;
using System.Data.SqlServerCe;

namespace JaldeZa
{
    class BOtblPrice
    {
     
     
        /// <summary>
        /// Returns every column of tblPrice for the goods id, with single quotes in the id doubled
        /// so it stays inside the literal. A goods id with no price row gives an empty table.
        /// </summary>
        public static DataTable SelectByGoodsId(string goods_id)
        {
            string strsql = "select * from tblPrice where goods_id ='"+(goods_id ?? "").Replace("'", "''")+"'";
            return DataAccess.MyExecuteDataTable(strsql);
        }
        /// <summary>
        /// Returns false without writing when MyVariable.m_posws_stock is off or _tbl has no rows.
        /// Only the first row is read, and the key written is _goods_id rather than any id column
        /// in that row.
        /// </summary>
        public static bool InsUpd(DataTable _tbl, string _goods_id)
        {
            if (!MyVariable.m_posws_stock) return false;
            if (_tbl.Rows.Count == 0) return false;
            DataRow dr = _tbl.Rows[0];
            try
            {
                // Existing rows for the goods id are deleted first, so the insert acts as a
                // replace. The delete runs as its own statement, before and separate from the
                // insert.
                DataAccess.MyExecuteNonQuery("delete from tblprice where goods_id ='" + (_goods_id ?? "").Replace("'", "''") + "'");
                string strSql = "INSERT INTO tblPrice(goods_id,wsprice1,wsprice2,wsprice3,wsprice4,wsprice5,packwsprice1,packwsprice2,packwsprice3,packwsprice4,packwsprice5,medwsprice1,medwsprice2,medwsprice3,medwsprice4,medwsprice5) VALUES(@goods_id,@wsprice1,@wsprice2,@wsprice3,@wsprice4,@wsprice5,@packwsprice1,@packwsprice2,@packwsprice3,@packwsprice4,@packwsprice5,@medwsprice1,@medwsprice2,@medwsprice3,@medwsprice4,@medwsprice5)";
               
                // The fifteen values form three groups (wsprice, packwsprice, medwsprice) of five
                // levels each. Every value is read through MyConvert.CVDouble and bound as
                // Decimal. The offline branch returns here, so the online code below runs only
                // when not offline.
                if (MyVariable.m_globle_offline)
                {
                   
                    SqlCeCommand objSql_Ce = new SqlCeCommand(strSql);
                    objSql_Ce.Parameters.Add("@goods_id", SqlDbType.VarChar).Value = _goods_id;

                    objSql_Ce.Parameters.Add("@wsprice1", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice1"]);
                    objSql_Ce.Parameters.Add("@wsprice2", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice2"]);
                    objSql_Ce.Parameters.Add("@wsprice3", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice3"]);
                    objSql_Ce.Parameters.Add("@wsprice4", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice4"]);
                    objSql_Ce.Parameters.Add("@wsprice5", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice5"]);

                    objSql_Ce.Parameters.Add("@packwsprice1", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice1"]);
                    objSql_Ce.Parameters.Add("@packwsprice2", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice2"]);
                    objSql_Ce.Parameters.Add("@packwsprice3", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice3"]);
                    objSql_Ce.Parameters.Add("@packwsprice4", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice4"]);
                    objSql_Ce.Parameters.Add("@packwsprice5", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice5"]);

                    objSql_Ce.Parameters.Add("@medwsprice1", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice1"]);
                    objSql_Ce.Parameters.Add("@medwsprice2", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice2"]);
                    objSql_Ce.Parameters.Add("@medwsprice3", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice3"]);
                    objSql_Ce.Parameters.Add("@medwsprice4", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice4"]);
                    objSql_Ce.Parameters.Add("@medwsprice5", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice5"]);
                  
                    return DataAccess.MyExcuteCommand_Ce(objSql_Ce, "insert tblprice");
                  

                }
                SqlCommand objSql = new SqlCommand(strSql);

                objSql.Parameters.Add("@goods_id", SqlDbType.VarChar).Value = _goods_id;

                objSql.Parameters.Add("@wsprice1", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice1"]);
                objSql.Parameters.Add("@wsprice2", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice2"]);
                objSql.Parameters.Add("@wsprice3", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice3"]);
                objSql.Parameters.Add("@wsprice4", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice4"]);
                objSql.Parameters.Add("@wsprice5", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["wsprice5"]);

                objSql.Parameters.Add("@packwsprice1", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice1"]);
                objSql.Parameters.Add("@packwsprice2", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice2"]);
                objSql.Parameters.Add("@packwsprice3", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice3"]);
                objSql.Parameters.Add("@packwsprice4", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice4"]);
                objSql.Parameters.Add("@packwsprice5", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["packwsprice5"]);

                objSql.Parameters.Add("@medwsprice1", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice1"]);
                objSql.Parameters.Add("@medwsprice2", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice2"]);
                objSql.Parameters.Add("@medwsprice3", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice3"]);
                objSql.Parameters.Add("@medwsprice4", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice4"]);
                objSql.Parameters.Add("@medwsprice5", SqlDbType.Decimal).Value = MyConvert.CVDouble(dr["medwsprice5"]);

             
               
               return DataAccess.MyExcuteCommand(objSql, "insert tblprice");
                

            }
            catch (Exception _e)
            {
                // Any exception reaching here from the delete, the row reads or the insert is
                // shown to the user and reported as false rather than thrown.
                MessageBox.Show("Cập nhật giá" + _e.Message);
                return false;
            }

        }
        /// <summary>
        /// Reads one price column for the goods id and returns it as text. Because columnPrice
        /// becomes part of the SQL, a name that fails IsColumnName yields "0" without a query. "0"
        /// also comes back when no row exists or the query throws. A NULL cell gives "", since
        /// DBNull converts to an empty string.
        /// </summary>
        public static string GetLevelwsPrice(string _goods_id,string columnPrice)
        {
            if (!IsColumnName(columnPrice)) return "0";
            string strsql = "select "+ columnPrice +" FROM tblPrice where goods_id ='" + (_goods_id ?? "").Replace("'", "''") + "'";
            try
            {
                DataTable _dt = DataAccess.MyExecuteDataTable(strsql);
                if (_dt.Rows.Count > 0)
                {
                    return _dt.Rows[0][0].ToString();
                }
                return "0";

            }
            catch (Exception)
            {
                return "0";
            }
        }
        /// <summary>
        /// Accepts a name only when it starts with a letter or underscore and consists entirely of
        /// ASCII letters, digits and underscores. For example "wsprice3" and "_p1" pass, "3price"
        /// fails on its first character and "ws price" fails on the space. A non-ASCII letter
        /// passes the first test but fails the second.
        /// </summary>
        private static bool IsColumnName(string name)
        {
            if (string.IsNullOrEmpty(name)) return false;
            if (!(char.IsLetter(name[0]) || name[0] == '_')) return false;
            return name.All(c => (c < 128 && char.IsLetterOrDigit(c)) || c == '_');
        }
        

    }
}
