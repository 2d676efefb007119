/*
 * Stores and reads tblGoodsUtil rows keyed by imp_id, each with quantities, an end quantity and
 * two prices. BEGoodsUtil names the columns, tblGoodsUtil carries one row's values, and
 * BOGoodsUtil queries, deletes and writes rows. A write goes from inupdGoodsUtil to InsUpd, which
 * first deletes rows with the same imp_id, goods_id, barcode and sizes and then inserts the new
 * row. The insert uses literal SQL when MyVariable.m_globle_offline is set and a parameterized
 * SqlCommand otherwise. Both read queries add a thuathieu column, computed as quantity minus end
 * quantity.
 */
namespace JaldeZa
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;

    /// <summary>
    /// Column names of tblGoodsUtil; piceunit has no constant here.
    /// </summary>
    internal class BEGoodsUtil
    {
        public const string tblName = "tblGoodsUtil";
        public const string imp_id = "imp_id";
        public const string imp_name = "imp_name";
        public const string barcode = "barcode";
        public const string full_name = "full_name";
        public const string goods_id = "goods_id";
        public const string qty = "qty";
        public const string end_qty = "end_qty";
        public const string impprice = "impprice";
        public const string expprice = "expprice";
        public const string sizes = "sizes";
        public const string timeout = "timeout";
        public const string timeinput = "timeinput";
    }
    /// <summary>
    /// Holder for one tblGoodsUtil row, filled by inupdGoodsUtil and read by InsUpd; numeric
    /// columns are doubles, and the rest, including timeinput and timeout, are strings.
    /// </summary>
    internal class tblGoodsUtil
    {
        private string imp_id;
        private string imp_name;
        private string barcode;
        private string full_name;
        private string goods_id;
        private string piceunit;
        private double qty;
        private double impprice;
        private double expprice;
        private double end_qty;
        private string sizes;
        private string timeout;
        private string timeinput;

        public string Imp_id
        {
            get { return imp_id; }
            set { imp_id = value; }
        }

        public string Imp_name
        {
            get { return imp_name; }
            set { imp_name = value; }
        }

        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }

        public string Full_name
        {
            get { return full_name; }
            set { full_name = value; }
        }

        public string Goods_id
        {
            get { return goods_id; }
            set { goods_id = value; }
        }

        public string Piceunit
        {
            get { return piceunit; }
            set { piceunit = value; }
        }

        public double Qty
        {
            get { return qty; }
            set { qty = value; }
        }

        public double Impprice
        {
            get { return impprice; }
            set { impprice = value; }
        }

        public double Expprice
        {
            get { return expprice; }
            set { expprice = value; }
        }

        public double End_qty
        {
            get { return end_qty; }
            set { end_qty = value; }
        }

        public string Sizes
        {
            get { return sizes; }
            set { sizes = value; }
        }

        public string Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public string Timeinput
        {
            get { return timeinput; }
            set { timeinput = value; }
        }
    }
    internal class BOGoodsUtil
    {
        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so in the offline insert
        /// a null field is stored as an empty string, not as NULL.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns every row for the imp_id, plus thuathieu = qty - end_qty per row; e.g. qty 10
        /// and end_qty 7 give 3. _cond is appended unchanged after the closing quote, so it must be
        /// a complete SQL fragment such as " and goods_id = 'X'". A null _cond adds nothing,
        /// because C# concatenates null as an empty string.
        /// </summary>
        public static DataTable Getbyid(string id,string _cond)
        {
            return DataAccess.MyExecuteDataTable(" select [impprice],[expprice], [barcode],[full_name]" +
                                    " ,[imp_id],[imp_name],[qty],[end_qty] ,qty - end_qty as thuathieu"+
                                    ", [timeinput],[goods_id],[piceunit],[sizes],[timeout] from tblGoodsUtil where imp_id = '" + Esc(id) + "' " + _cond ?? "");
        }
        /// <summary>
        /// Merges rows that share every grouped column (barcode and timeinput are not among them)
        /// and sums their qty; thuathieu is the summed qty minus the shared end_qty. Two rows with
        /// qty 4 and 6 and end_qty 8 become one row with qty 10 and thuathieu 2.
        /// </summary>
        public static DataTable GetGroup(string id)
        {
            return DataAccess.MyExecuteDataTable(" select [impprice],[expprice],[full_name] ,[imp_id],[imp_name],[goods_id],[piceunit],[sizes],[timeout],[end_qty], sum(qty) as qty ,sum(qty) - end_qty as thuathieu" +
                                    "  from tblGoodsUtil where imp_id = '" + Esc(id) + "'"+
                                    " group by [impprice],[expprice],[full_name] " +
                                    " ,[imp_id],[imp_name],[goods_id],[piceunit],[sizes],[timeout],[end_qty]");
        }

        /// <summary>
        /// Deletes the rows of one import that match goods, unit, sizes and timeout; _cond follows
        /// the same rule as in Getbyid, and the result is whatever MyExecuteNonQuery reports.
        /// </summary>
        public static bool Del(string _imp_id,string _goods_id,string _piceunit,string _sizes,string _timeout,string _cond)
        {
            return DataAccess.MyExecuteNonQuery("DELETE from tblGoodsUtil where imp_id = '" + Esc(_imp_id) + "' and goods_id =  '" + Esc(_goods_id) + "' and piceunit =  '" + Esc(_piceunit) + "' and sizes =  '" + Esc(_sizes) + "' and timeout =  '" + Esc(_timeout) + "' " + _cond??"");
        }
        /// <summary>
        /// Deletes every row of the import, narrowed only by whatever _cond adds.
        /// </summary>
        public static bool Del(string _imp_id,string _cond)
        {
            return DataAccess.MyExecuteNonQuery("DELETE from tblGoodsUtil where imp_id = '"+Esc(_imp_id)+"'  " + _cond ?? "");
        }
        /// <summary>
        /// Deletes the rows of one goods item within an import, whatever their unit, sizes or
        /// timeout.
        /// </summary>
        public static bool Del(string _imp_id, string _goods_id, string _cond)
        {
            return DataAccess.MyExecuteNonQuery("DELETE from tblGoodsUtil where imp_id = '" + Esc(_imp_id) + "' and goods_id =  '" + Esc(_goods_id) + "' " + _cond ?? "");
        }
        /// <summary>
        /// Packs the arguments into a tblGoodsUtil and passes it to InsUpd. The nine strings come
        /// first and then the four doubles qty, end_qty, impprice and expprice; among the strings,
        /// timeout comes before sizes.
        /// </summary>
        public static bool inupdGoodsUtil(string imp_id,string imp_name,string barcode,string full_name,string goods_id,string piceunit,string timeout,string sizes, string timeinput,double qty,double end_qty,double impprice,double expprice)
        {
            tblGoodsUtil t = new tblGoodsUtil();
            t.Imp_id = imp_id;
            t.Imp_name = imp_name;
            t.Barcode = barcode;
            t.Full_name = full_name;
            t.Goods_id = goods_id;
            t.Piceunit = piceunit;
            t.Timeout = timeout;
            t.Sizes = sizes;
            t.Timeinput = timeinput;
            t.Qty = qty;
            t.End_qty = end_qty;
            t.Impprice = impprice;
            t.Expprice = expprice;
            return InsUpd(t);
        }
        private static bool InsUpd(tblGoodsUtil _tblutil)
        {
            string ssql = "";
            // Removes any existing row with the same imp_id, goods_id, barcode and sizes, so the
            // insert below replaces it instead of adding a duplicate. piceunit and timeout are not
            // part of this match, and the result of this delete is not checked.
            DataAccess.MyExecuteNonQuery("delete from tblGoodsUtil where imp_id = '" + Esc(_tblutil.Imp_id) + "' and goods_id = '" + Esc(_tblutil.Goods_id) + "' and barcode = '" + Esc(_tblutil.Barcode) + "' and sizes = '" + Esc(_tblutil.Sizes) + "'");
            // The offline flag picks literal SQL or a parameterized command; both branches insert
            // the same thirteen columns.
            if (MyVariable.m_globle_offline)
            {

                ssql = "INSERT INTO tblGoodsUtil(qty,goods_id, barcode, timeinput,full_name,imp_id,imp_name,sizes,end_qty,piceunit,timeout,impprice,expprice) ";
                // Quantities and prices are written with the invariant culture, so the decimal
                // separator is always a point and the VALUES list stays intact.
                ssql += "VALUES(" + _tblutil.Qty.ToString(CultureInfo.InvariantCulture) + ", '" + Esc(_tblutil.Goods_id) + "','" + Esc(_tblutil.Barcode) + "', '" + Esc(_tblutil.Timeinput) + "',N'" + Esc(_tblutil.Full_name) + "','" + Esc(_tblutil.Imp_id) + "',N'" + Esc(_tblutil.Imp_name) + "'"
                        + ",'" + Esc(_tblutil.Sizes) + "'," + _tblutil.End_qty.ToString(CultureInfo.InvariantCulture) + ",'" + Esc(_tblutil.Piceunit) + "'"
                        + ",'" + Esc(_tblutil.Timeout) + "'," + _tblutil.Impprice.ToString(CultureInfo.InvariantCulture) + "," + _tblutil.Expprice.ToString(CultureInfo.InvariantCulture) + ") ";
                return DataAccess.MyExecuteNonQuery(ssql);
            }
            else
            {
                // The column order here differs from the offline INSERT, but parameters bind by
                // name, so only the names have to match.
                ssql = "INSERT INTO [tblGoodsUtil] ([barcode],[full_name] ,[imp_id],[imp_name],[qty] " +
                            " ,[timeinput],[goods_id],[sizes],[timeout],[impprice],[expprice],[end_qty],[piceunit])"+
                            "VALUES(@barcode,@full_name ,@imp_id,@imp_name,@qty " +
                            " ,@timeinput,@goods_id,@sizes,@timeout,@impprice,@expprice " +
                            " ,@end_qty,@piceunit )";
                SqlCommand sql = new SqlCommand(ssql);
                // Types and sizes are declared for each parameter, and the doubles are sent as
                // Decimal. A null string property leaves its parameter with a null Value, which
                // ADO.NET treats as not supplied rather than as DBNull.
                sql.Parameters.Add("@imp_id", SqlDbType.Char, 6).Value = _tblutil.Imp_id;
                sql.Parameters.Add("@imp_name", SqlDbType.NVarChar, 255).Value = _tblutil.Imp_name;
                sql.Parameters.Add("@barcode", SqlDbType.VarChar, 50).Value = _tblutil.Barcode;
                sql.Parameters.Add("@full_name", SqlDbType.NVarChar, 255).Value = _tblutil.Full_name;
                sql.Parameters.Add("@qty", SqlDbType.Decimal).Value = _tblutil.Qty;
                sql.Parameters.Add("@end_qty", SqlDbType.Decimal).Value = _tblutil.End_qty;
                sql.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tblutil.Impprice;
                sql.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tblutil.Expprice;
                sql.Parameters.Add("@timeinput", SqlDbType.VarChar, 255).Value = _tblutil.Timeinput;
                sql.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _tblutil.Goods_id;
                sql.Parameters.Add("@piceunit", SqlDbType.NVarChar, 20).Value = _tblutil.Piceunit;
                sql.Parameters.Add("@sizes", SqlDbType.VarChar, 50).Value = _tblutil.Sizes;
                sql.Parameters.Add("@timeout", SqlDbType.VarChar, 50).Value = _tblutil.Timeout;
                // Returns whatever MyExcuteCommand reports, together with the label given to it;
                // this happens after the delete above has already run.
                return DataAccess.MyExcuteCommand(sql, "insert tblGoodsUtil");
            }
        }

    }
}
