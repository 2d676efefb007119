/*
 * Reads, deletes and writes tblGoodsUtil rows through DataAccess. Lookups and deletes build SQL
 * text by concatenation, escaping quotes in key values and appending an optional raw condition.
 * Inserts and updates bind typed parameters instead. InsUpd reads the global
 * MyVariable.m_globle_offline flag to choose between SqlServerCe and SqlClient command types, so
 * the same row goes to whichever store is active.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
namespace JaldeZa.Classes
{
    class BOGoodsUtil
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal, so O'Neil becomes
        /// O''Neil. Null stays null, and C# concatenation then adds it as empty text.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Selects all nine columns for one imp_id. _cond is appended verbatim after the where
        /// clause, so it must start with a valid continuation such as an and clause. A null _cond
        /// adds nothing.
        /// </summary>
        public static DataTable Getbyid(string id, string _cond)
        {
            return DataAccess.MyExecuteDataTable(" select  [barcode],[name] ,[imp_id],[imp_name],[qty] ,[timeinput],[goods_id],[sizes],[timeout] from tblGoodsUtil where imp_id = '" + Quote(id) + "' " + (_cond ?? ""));
        }
        /// <summary>
        /// Deletes only the rows that match imp_id, goods_id, sizes and timeout together. All three
        /// Del overloads return whatever DataAccess reports for the statement.
        /// </summary>
        public static bool Del(string _imp_id, string _goods_id, string _timeout, string _sizes, string _cond)
        {
            return DataAccess.MyExecuteNonQuery("DELETE from tblGoodsUtil where imp_id = '" + Quote(_imp_id) + "' and goods_id =  '" + Quote(_goods_id) + "' and sizes =  '" + Quote(_sizes) + "' and timeout =  '" + Quote(_timeout) + "' " + (_cond ?? ""));
        }
        /// <summary>
        /// Removes every row for one imp_id, plus any extra _cond filter.
        /// </summary>
        public static bool Del(string _imp_id, string _cond)
        {
            return DataAccess.MyExecuteNonQuery("DELETE from tblGoodsUtil where imp_id = '" + Quote(_imp_id) + "'  " + (_cond ?? ""));
        }
        public static bool Del(string _imp_id, string _goods_id, string _cond)
        {
            return DataAccess.MyExecuteNonQuery("DELETE from tblGoodsUtil where imp_id = '" + Quote(_imp_id) + "' and goods_id =  '" + Quote(_goods_id) + "' " + (_cond ?? ""));
        }
        /// <summary>
        /// With isEditt false, a new row is inserted. With isEditt true, qty is added to the stored
        /// qty of the row that matches imp_id, goods_id, barcode, sizes and timeout: passing 3 to a
        /// row holding 5 leaves 8. Name, imp_name and timeinput are left unchanged.
        /// </summary>
        public static bool InsUpd(tblGoodsUtil _tblutil, bool isEditt)
        {
            String _CommandText = "";
            if (!isEditt)
            {
                _CommandText = "INSERT INTO [tblGoodsUtil] ([barcode],[name] ,[imp_id],[imp_name],[qty] ,[timeinput],[goods_id],[sizes],[timeout])" +
                    "VALUES(@barcode,@name ,@imp_id,@imp_name,@qty ,@timeinput,@goods_id,@sizes,@timeout )";
            }
            else
            {
                _CommandText = "UPDATE tblGoodsUtil set qty = qty + @qty where imp_id =@imp_id and goods_id = @goods_id and barcode = @barcode and sizes = @sizes and timeout = @timeout";
            }
            // The offline branch binds NChar and NVarChar for the local store. The server branch
            // binds Char and VarChar for the same fields. Both branches pass the label "insert
            // tblGoodsUtil", even for updates.
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(_CommandText);
                cmd.Parameters.Add("@imp_id", SqlDbType.NChar, 6).Value = _tblutil.Imp_id;
                cmd.Parameters.Add("@imp_name", SqlDbType.NVarChar, 255).Value = _tblutil.Imp_name;
                cmd.Parameters.Add("@barcode", SqlDbType.NVarChar, 50).Value = _tblutil.Barcode;
                cmd.Parameters.Add("@name", SqlDbType.NVarChar, 255).Value = _tblutil.Name;
                cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _tblutil.Qty;
                cmd.Parameters.Add("@timeinput", SqlDbType.NVarChar, 255).Value = _tblutil.Timeinput;
                cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _tblutil.Goods_id;
                cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 50).Value = _tblutil.Sizes;
                cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 50).Value = _tblutil.Timeout;
                return DataAccess.MyExcuteCommand_Ce(cmd, "insert tblGoodsUtil");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(_CommandText);
                cmd.Parameters.Add("@imp_id", SqlDbType.Char, 6).Value = _tblutil.Imp_id; ;
                cmd.Parameters.Add("@imp_name", SqlDbType.NVarChar, 255).Value = _tblutil.Imp_name; ;
                cmd.Parameters.Add("@barcode", SqlDbType.VarChar, 50).Value = _tblutil.Barcode;
                cmd.Parameters.Add("@name", SqlDbType.NVarChar, 255).Value = _tblutil.Name;
                cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _tblutil.Qty;
                cmd.Parameters.Add("@timeinput", SqlDbType.VarChar, 255).Value = _tblutil.Timeinput;
                cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _tblutil.Goods_id;
                cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 50).Value = _tblutil.Sizes;
                cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 50).Value = _tblutil.Timeout;
                return DataAccess.MyExcuteCommand(cmd, "insert tblGoodsUtil");
            }
        }
    }
}
