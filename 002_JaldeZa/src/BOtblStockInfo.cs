/*
 * Reads and maintains per-store stock rows in tblStockInfo, joined to goods rows in tblgoods, and
 * checks quantities entered in sales or export grids against them. Parameterized work goes through
 * ExecuteStockQuery or hand-built commands, which use a SQL Server CE connection when
 * MyVariable.m_globle_offline is set and a SQL Server connection otherwise. The GetExists*
 * listings instead pass composed SQL text to DataAccess.MyExecuteDataTable. Stock on hand is
 * derived everywhere as imp_qty + resale_qty - exp_qty - sale_qty; endqty sums it, and
 * CheckExistsSave and the IsExists* checks compare against it, the latter skipped entirely when
 * MyBranch.m_disexcept is set. The averimppr column is read by averimppr(), recomputed by
 * RolBack_Imp_calc_avrimppr and reset by updateAvg according to MyVariable.m_avg, while the
 * timeout helpers fill combo boxes and split a quantity across timeout batches.
 */
namespace JaldeZa
{
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Holds only static members. The single field sSql is scratch text that GetTimeOut, the
    /// isExistsStockInfo pair, RolBack_Imp_calc_avrimppr and BindTimeout each assign right before
    /// using it, so no method depends on what another method left in it.
    /// </summary>
    internal class BOtblStockInfo
    {
        private static string sSql = "";

        /// <summary>
        /// Writes one tblStockInfo row from _bestock. With isEditt false it builds an INSERT of all
        /// 18 columns; with true it builds an UPDATE that sets the other 17 columns on rows whose
        /// id equals _bestock.Id. The UPDATE filters by id alone, so every row with that id
        /// receives the same goods_id, sizes and timeout. The result is the bool returned by the
        /// DataAccess command helper for the chosen connection, and the label passed to that helper
        /// reads "Insert tblstockinfo" in both modes.
        /// </summary>
        public static bool InsertOrUpdate(tblStockinfo _bestock, bool isEditt)
        {
            bool flag = false;
            string sql = "";
            if (!isEditt)
            {
                sql = "INSERT INTO [tblStockInfo] ([id] ,[id_name] ,[goods_id],[sizes],[timeout],[begin_qty],[exp_qty],[sale_qty] ,[imp_qty],[resale_qty] ,[begin_amt],[exp_amt],[sale_amt],[imp_amt],[resale_amt],[averimppr] ,[last_date] ,[status])  VALUES (@id ,@id_name ,@goods_id,@sizes,@timeout,@begin_qty,@exp_qty,@sale_qty  ,@imp_qty,@resale_qty ,@begin_amt,@exp_amt,@sale_amt,@imp_amt,@resale_amt,@averimppr ,@last_date ,@status)";
            }
            else
            {
                sql = " UPDATE [tblStockInfo]  set id_name=@id_name ,goods_id=@goods_id,sizes=@sizes,timeout=@timeout,begin_qty=@begin_qty,exp_qty=@exp_qty,sale_qty=@sale_qty ,imp_qty=@imp_qty,resale_qty=@resale_qty ,begin_amt=@begin_amt,exp_amt=@exp_amt,sale_amt=@sale_amt,imp_amt=@imp_amt,resale_amt=@resale_amt,averimppr=@averimppr ,last_date=@last_date ,status=@status  WHERE id =@id ";
            }
            // Offline mode targets SQL Server CE, so text columns are bound as NChar/NVarChar; the
            // online branch below binds the same values as VarChar, except id_name. Lengths are
            // the same in both branches: id 6, id_name 100, goods_id 20, sizes 50, timeout 20.
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand command = new SqlCeCommand(sql);
                command.Parameters.Add("@id", SqlDbType.NChar, 6).Value = _bestock.Id;
                command.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _bestock.Id_name;
                command.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _bestock.Goods_id;
                command.Parameters.Add("@sizes", SqlDbType.NVarChar, 50).Value = _bestock.Sizes;
                command.Parameters.Add("@timeout", SqlDbType.NVarChar, 20).Value = _bestock.Timeout;
                // Quantities and amounts are bound as Decimal with no precision or scale given,
                // last_date as DateTime and status as Bit.
                command.Parameters.Add("@begin_qty", SqlDbType.Decimal).Value = _bestock.Begin_qty;
                command.Parameters.Add("@exp_qty", SqlDbType.Decimal).Value = _bestock.Exp_qty;
                command.Parameters.Add("@sale_qty", SqlDbType.Decimal).Value = _bestock.Sale_qty;
                command.Parameters.Add("@imp_qty", SqlDbType.Decimal).Value = _bestock.Imp_qty;
                command.Parameters.Add("@resale_qty", SqlDbType.Decimal).Value = _bestock.Resale_qty;
                command.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _bestock.Begin_amt;
                command.Parameters.Add("@exp_amt", SqlDbType.Decimal).Value = _bestock.Exp_amt;
                command.Parameters.Add("@sale_amt", SqlDbType.Decimal).Value = _bestock.Sale_amt;
                command.Parameters.Add("@imp_amt", SqlDbType.Decimal).Value = _bestock.Imp_amt;
                command.Parameters.Add("@resale_amt", SqlDbType.Decimal).Value = _bestock.Resale_amt;
                command.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = _bestock.Averimppr;
                command.Parameters.Add("@last_date", SqlDbType.DateTime).Value = _bestock.Last_date;
                command.Parameters.Add("@status", SqlDbType.Bit).Value = _bestock.Status;
                return DataAccess.MyExcuteCommand_Ce(command, "Insert tblstockinfo");
            }
            // Reached only when m_globle_offline is false, because the offline branch has already
            // returned.
            SqlCommand command2 = new SqlCommand(sql);
            command2.Parameters.Add("@id", SqlDbType.VarChar, 6).Value = _bestock.Id;
            command2.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _bestock.Id_name;
            command2.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _bestock.Goods_id;
            command2.Parameters.Add("@sizes", SqlDbType.VarChar, 50).Value = _bestock.Sizes;
            command2.Parameters.Add("@timeout", SqlDbType.VarChar, 20).Value = _bestock.Timeout;
            command2.Parameters.Add("@begin_qty", SqlDbType.Decimal).Value = _bestock.Begin_qty;
            command2.Parameters.Add("@exp_qty", SqlDbType.Decimal).Value = _bestock.Exp_qty;
            command2.Parameters.Add("@sale_qty", SqlDbType.Decimal).Value = _bestock.Sale_qty;
            command2.Parameters.Add("@imp_qty", SqlDbType.Decimal).Value = _bestock.Imp_qty;
            command2.Parameters.Add("@resale_qty", SqlDbType.Decimal).Value = _bestock.Resale_qty;
            command2.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _bestock.Begin_amt;
            command2.Parameters.Add("@exp_amt", SqlDbType.Decimal).Value = _bestock.Exp_amt;
            command2.Parameters.Add("@sale_amt", SqlDbType.Decimal).Value = _bestock.Sale_amt;
            command2.Parameters.Add("@imp_amt", SqlDbType.Decimal).Value = _bestock.Imp_amt;
            command2.Parameters.Add("@resale_amt", SqlDbType.Decimal).Value = _bestock.Resale_amt;
            command2.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = _bestock.Averimppr;
            command2.Parameters.Add("@last_date", SqlDbType.DateTime).Value = _bestock.Last_date;
            command2.Parameters.Add("@status", SqlDbType.Bit).Value = _bestock.Status;
            return DataAccess.MyExcuteCommand(command2, "Insert tblstockinfo");
        }

        /// <summary>
        /// The join argument sits between "tblgoods as B" and "tblStockInfo AS A ON ...", so it
        /// must be a join keyword such as INNER JOIN or LEFT JOIN. _cond is appended after "WHERE
        /// B.status =1" and therefore has to start with a connector like " and ". When A.averimppr
        /// is null, for example for a goods row with no stock row under an outer join, the returned
        /// averimppr column falls back to lastimpprice.
        /// </summary>
        public static DataTable GetExistsAvg(string _cond, string join)
        {
            string sql = ("SELECT A.timeout,  A.id,B.barcode, A.sizes,B.goods_id, B.full_name,B.lastimpprice,B.rtprice, B.piceunit, B.grp_id, B.domestic, B.warranty, B.image, B.lastimpprice, case when A.averimppr is null then lastimpprice else A.averimppr end as averimppr ,   B.rtprice, A.begin_qty, A.exp_qty, A.imp_qty,A.begin_amt, A.exp_amt, A.imp_amt, B.supp_id,B.supp_name,B.piceunit_name, B.dis_percent, B.dis_frmdate, B.dis_todate, B.tax_code   , B.grp_name,A.id_name  FROM (tblgoods as B " + join + "  tblStockInfo AS A ON B.goods_id = A.goods_id)  WHERE B.status =1 " + _cond) ?? "";
            return DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Lists active goods that have stock rows (INNER JOIN), one row per stock row, ordered by
        /// goods_id; _cond is appended after the status filter. The derived columns are end_qty =
        /// imp_qty + resale_qty - exp_qty - sale_qty, end_amt = end_qty * averimppr and
        /// end_sale_amt = rtprice * end_qty. For example, imp 10, resale 1, exp 2 and sale 4 give
        /// end_qty 5; with averimppr 3 and rtprice 4, end_amt is 15 and end_sale_amt is 20.
        /// </summary>
        public static DataTable GetExistsStore(string _cond)
        {
            string sql = "SELECT B.minqty,B.maxqty, A.timeout,A.invoice, (B.rtprice *  (A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty )) as end_sale_amt, A.id,B.barcode, A.sizes,B.goods_id, B.full_name,B.rtprice,B.wsprice, B.piceunit,B.packqty,B.packunit, B.grp_id,B.domestic, B.warranty, B.image, B.lastimpprice,A.averimppr,   A.begin_qty, A.exp_qty, A.imp_qty,A.sale_qty,A.resale_qty,A.sale_amt,A.resale_amt,(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty) as end_qty ,(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty ) * A.averimppr as end_amt,A.begin_amt, A.exp_amt, A.imp_amt, B.supp_id,B.supp_name,B.piceunit_name, B.dis_percent, B.dis_frmdate, B.dis_todate, B.tax_code,A.sizes   , B.grp_name,A.id_name  FROM (tblgoods as B INNER JOIN  tblStockInfo AS A ON B.goods_id = A.goods_id)  WHERE B.status =1 " + _cond + " order by A.goods_id";
            return DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Same kind of listing, without minqty, maxqty or invoice and without ordering. It is
        /// restricted to rows whose end_qty lies in the inclusive range _frm to _to (SQL BETWEEN).
        /// The bounds are written into the text with double's default formatting, so 0 and 5 yield
        /// "between 0 and 5". If _frm exceeds _to, BETWEEN matches nothing.
        /// </summary>
        public static DataTable GetExistsStore(double _frm, double _to, string _cond)
        {
            string sql = ("SELECT A.timeout, (B.rtprice *  (A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty )) as end_sale_amt, A.id,B.barcode, A.sizes,B.goods_id, B.full_name,B.lastimpprice,B.rtprice, B.piceunit, B.grp_id, B.domestic, B.warranty, B.image, B.lastimpprice,A.averimppr,   B.rtprice,B.wsprice,  A.begin_qty, A.exp_qty, A.imp_qty,A.sale_qty,A.resale_qty,A.sale_amt,A.resale_amt,(A.imp_qty + A.resale_qty - A.exp_qty  - A.sale_qty) as end_qty ,(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty ) * A.averimppr as end_amt,A.begin_amt, A.exp_amt, A.imp_amt, B.supp_id,B.supp_name,B.piceunit_name, B.dis_percent, B.dis_frmdate, B.dis_todate, B.tax_code   , B.grp_name,A.id_name  FROM (tblgoods as B INNER JOIN  tblStockInfo AS A ON B.goods_id = A.goods_id)  WHERE ((A.imp_qty + A.resale_qty - A.exp_qty  - A.sale_qty) between " + _frm + " and " + _to + ") and  B.status =1 " + _cond) ?? "";
            return DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Returns the unit cost used for a goods in store id. When m_avg is 1 it returns
        /// tblGoods.lastimpprice directly, outside the try block. Otherwise it takes max(averimppr)
        /// over the goods' rows in that store and falls back to lastimpprice when that comes out as
        /// 0; any exception on this path yields 0. updateAvg with index 1 copies lastimpprice into
        /// averimppr for active goods, so both paths agree after it runs.
        /// </summary>
        public static double averimppr(string id, string goods_id)
        {
            double price = 0.0;
            if (MyVariable.m_avg == 1)
            {
                return MyConvert.CVDouble(cSystemLib.GetInfofromId("lastimpprice", "tblGoods", "goods_id", goods_id, " "));
            }
            try
            {
                // goods_id is placed inside the extra condition text, so it goes through
                // SqlLiteral, which doubles any single quote.
                price = MyConvert.CVDouble(cSystemLib.GetInfofromId(" max(averimppr) as averimppr", "tblStockInfo", "id", id, " and goods_id='" + SqlLiteral(goods_id) + "'"));
                if (price == 0.0)
                {
                    price = MyConvert.CVDouble(cSystemLib.GetInfofromId("lastimpprice", "tblGoods", "goods_id", goods_id, " "));
                }
                return price;
            }
            catch
            {
                price = 0.0;
                return price;
            }
        }

        /// <summary>
        /// Validates a whole grid before saving. Every row must have qty &gt; 0. Unless
        /// MyBranch.m_disexcept is set, each row's qty, converted by BOObject.QtyChange, must also
        /// not exceed the stock of its goods_id and sizes in store id, summed over all timeouts.
        /// The first failing row shows a message and the method returns false; an exception also
        /// shows a message and returns false, so a failed lookup blocks the save.
        /// </summary>
        public static bool CheckExistsSave(DataTable table, string id)
        {
            string goodsId = string.Empty;
            double qty = 0.0;
            double endQty = 0.0;
            string sizes = string.Empty;
            string fullName = string.Empty;
            try
            {
                // At least one goods slot is created so the IN list is never empty, which would
                // not be valid SQL; an empty table yields "@goods_id0" bound to "". args is the
                // flat name/value list that ExecuteStockQuery expects. For example, with two rows
                // count is 2, args has 6 slots ["@id", id, "@goods_id0", g0, "@goods_id1", g1] and
                // inList becomes "@goods_id0,@goods_id1".
                int count = Math.Max(table.Rows.Count, 1);
                string[] args = new string[(count + 1) * 2];
                string inList = "";
                args[0] = "@id";
                args[1] = id;
                for (int k = 0; k < count; k++)
                {
                    args[(k + 1) * 2] = "@goods_id" + k;
                    args[((k + 1) * 2) + 1] = "";
                    inList = inList + ((k == 0) ? "" : ",") + "@goods_id" + k;
                }
                // This pass fills in the goods_id values and rejects any qty <= 0 before the
                // database is queried. It runs even when m_disexcept is set.
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    args[((i + 1) * 2) + 1] = MyConvert.CVString(table.Rows[i]["goods_id"]);
                    qty = MyConvert.CVDouble(table.Rows[i]["qty"]);
                    fullName = MyConvert.CVString(table.Rows[i]["full_name"]);
                    if (qty <= 0.0)
                    {
                        XtraMessageBox.Show("Mặt hàng " + fullName + " số lượng <= 0");
                        return false;
                    }
                }
                // m_disexcept skips only the stock comparison; the qty > 0 test above has already
                // run by this point.
                if (MyBranch.m_disexcept)
                {
                    return true;
                }
                // Returns one row per goods_id, sizes and timeout batch of this store, each
                // holding that batch's end_qty.
                DataTable table2 = ExecuteStockQuery("select goods_id, sizes,timeout,sum(imp_qty + resale_qty - sale_qty - exp_qty) as end_qty FROM tblStockinfo where goods_id in (" + inList + ") and id = @id group by goods_id, sizes,timeout", args);
                foreach (DataRow row in table.Rows)
                {
                    goodsId = MyConvert.CVString(row["goods_id"]);
                    sizes = MyConvert.CVString(row["sizes"]);
                    qty = MyConvert.CVDouble(row["qty"]);
                    fullName = MyConvert.CVString(row["full_name"]);
                    qty = BOObject.QtyChange(row, MyConvert.CVString(row["piceunit"]), qty);
                    // Sums end_qty over every timeout batch of the row's goods_id and sizes in the
                    // fetched table. The filter is a DataTable expression, in which a single quote
                    // is escaped by doubling it, which is what SqlLiteral does.
                    endQty = MyConvert.CVDouble(table2.Compute("sum(end_qty)", " goods_id = '" + SqlLiteral(goodsId) + "' and sizes = '" + SqlLiteral(sizes) + "' "));
                    if (endQty < qty)
                    {
                        XtraMessageBox.Show("Mặt hàng " + fullName + " số tồn: " + endQty + ", không đủ bán số lượng: " + qty);
                        return false;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from the query or the conversions ends here and blocks the save
                // with false.
                XtraMessageBox.Show(exception.Message, "Không check được tồn");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the batch with the smallest timeout, by the database's sort of that column, among
        /// this store's rows for the goods that still have positive end_qty. When a row is found it
        /// writes that row's invoice into the ref argument and returns its timeout. With no such
        /// row, or on any exception, it returns "" and leaves invoice unchanged.
        /// </summary>
        public static string GetTimeOut(string _id, string _goods_id, ref string invoice)
        {
            try
            {
                sSql = "select top (1) timeout, invoice from tblstockinfo where goods_id = @goods_id and id = @id and imp_qty - exp_qty - sale_qty + resale_qty > 0 order by timeout asc";
                DataTable table = ExecuteStockQuery(sSql, "@goods_id", _goods_id, "@id", _id);
                if ((table == null) || (table.Rows.Count == 0))
                {
                    return "";
                }
                invoice = MyConvert.CVString(table.Rows[0]["invoice"]);
                return MyConvert.CVString(table.Rows[0]["timeout"]);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Same columns, join and ordering as GetExistsStore(string), but top(1000) keeps only the
        /// first 1000 rows in goods_id order.
        /// </summary>
        public static DataTable GetExistsStoreBcOnline(string _cond)
        {
            string sql = "SELECT top(1000) B.minqty,B.maxqty, A.timeout,A.invoice, (B.rtprice *  (A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty )) as end_sale_amt, A.id,B.barcode, A.sizes,B.goods_id, B.full_name,B.rtprice,B.wsprice, B.piceunit,B.packqty,B.packunit, B.grp_id,B.domestic, B.warranty, B.image, B.lastimpprice,A.averimppr,   A.begin_qty, A.exp_qty, A.imp_qty,A.sale_qty,A.resale_qty,A.sale_amt,A.resale_amt,(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty) as end_qty ,(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty ) * A.averimppr as end_amt,A.begin_amt, A.exp_amt, A.imp_amt, B.supp_id,B.supp_name,B.piceunit_name, B.dis_percent, B.dis_frmdate, B.dis_todate, B.tax_code   , B.grp_name,A.id_name  FROM (tblgoods as B INNER JOIN  tblStockInfo AS A ON B.goods_id = A.goods_id)  WHERE B.status =1 " + _cond + " order by A.goods_id";
            return DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Per-stock-row listing like GetExistsStore(string), with packqty and packunit but without
        /// minqty, maxqty and invoice. The query has no DISTINCT and no ORDER BY, so it returns one
        /// row per stock row in whatever order the database chooses.
        /// </summary>
        public static DataTable GetExistsStoreDistinct(string _cond)
        {
            string sql = ("SELECT A.timeout, (B.rtprice *  (A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty )) as end_sale_amt, A.id,B.barcode, A.sizes,B.goods_id, B.full_name,B.lastimpprice,B.rtprice, B.piceunit,B.packqty,B.packunit, B.grp_id,B.domestic, B.warranty, B.image, B.lastimpprice,A.averimppr,   B.rtprice,B.wsprice,  A.begin_qty, A.exp_qty, A.imp_qty,A.sale_qty,A.resale_qty,A.sale_amt,A.resale_amt,(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty) as end_qty ,(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty ) * A.averimppr as end_amt,A.begin_amt, A.exp_amt, A.imp_amt, B.supp_id,B.supp_name,B.piceunit_name, B.dis_percent, B.dis_frmdate, B.dis_todate, B.tax_code   , B.grp_name,A.id_name  FROM (tblgoods as B INNER JOIN  tblStockInfo AS A ON B.goods_id = A.goods_id)  WHERE B.status =1 " + _cond) ?? "";
            return DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Aggregates stock rows per goods and store. The GROUP BY holds the goods columns, A.id,
        /// A.id_name and A.averimppr but not sizes or timeout, so all batches of a goods that share
        /// an averimppr collapse into one row with summed quantities, and end_amt multiplies that
        /// summed end_qty by averimppr. For example, two timeout rows with end_qty 3 and 2 and
        /// averimppr 10 give one row with end_qty 5 and end_amt 50; rows with different averimppr
        /// stay separate.
        /// </summary>
        public static DataTable GetExistsStoreNoProperty(string _cond)
        {
            string sql = "SELECT  B.minqty,B.maxqty, A.id,B.barcode, B.goods_id, B.full_name,B.rtprice,B.wsprice, B.piceunit,B.packqty,B.packunit, B.grp_id,B.domestic, B.warranty, B.lastimpprice,A.averimppr,   B.supp_id,B.supp_name,B.piceunit_name, B.dis_percent, B.dis_frmdate, B.dis_todate, B.tax_code , B.grp_name,A.id_name, sum(A.exp_qty) as exp_qty,sum(A.imp_qty) as imp_qty,sum(A.sale_qty) as sale_qty, sum(A.resale_qty) as resale_qty,sum(A.sale_amt) as sale_amt, sum(A.resale_amt) as resale_amt,sum(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty) as end_qty ,sum(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty) * A.averimppr as end_amt, B.rtprice* sum(A.imp_qty + A.resale_qty - A.exp_qty - A.sale_qty) as end_sale_amt  FROM(tblgoods as B INNER JOIN  tblStockInfo AS A ON B.goods_id = A.goods_id)  WHERE B.status = 1  " + _cond + "  group by  B.minqty,B.maxqty, A.id,B.barcode, B.goods_id, B.full_name,B.rtprice, B.wsprice,B.piceunit,B.packqty,B.packunit, B.grp_id,B.domestic, B.warranty, B.lastimpprice,A.averimppr,   B.supp_id,B.supp_name,B.piceunit_name, B.dis_percent, B.dis_frmdate, B.dis_todate, B.tax_code , B.grp_name,A.id_name ";
            return DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Checks a grid entry for one goods, size and timeout. saleQty is the sum of the rows
        /// returned by BOObject.AddGridCheck for that item, each converted by BOObject.QtyChange
        /// from its own piceunit. For a new document it compares against the caller's _ton instead
        /// of the database; for an edit it reads stock through endqty and adds back the quantity
        /// already saved under _trnum.
        /// </summary>
        public static bool IsExistsQtSale(DataTable _tb, string _trnum, string _exp_id, string _goodsid, string _piceunit, double _qty, string _size, string _timeout, bool isEdit, double _ton)
        {
            if (MyBranch.m_disexcept)
            {
                return true;
            }
            try
            {
                double saleQty = 0.0;
                if (_tb.Rows.Count > 0)
                {
                    DataRow[] rowArray = BOObject.AddGridCheck(_tb, _goodsid, _size, _timeout);
                    if (rowArray.Length != 0)
                    {
                        foreach (DataRow row in rowArray)
                        {
                            double lineQty = MyConvert.CVDouble(row["qty"]);
                            string piceUnit = MyConvert.CVString(row["piceunit"]);
                            lineQty = BOObject.QtyChange(_goodsid, piceUnit, lineQty);
                            saleQty += lineQty;
                        }
                    }
                }
                // New document: a shortage shows a message and deletes the first row returned by
                // the two-argument AddGridCheck. The method returns true on both outcomes, so the
                // caller learns of the shortage only through the message and the removed row.
                if (!isEdit)
                {
                    if (_ton < saleQty)
                    {
                        // A fractional stock below one still allows a single unit: for example,
                        // _ton 0.5 with saleQty 1 returns true with no message.
                        if (((_ton < 1.0) && (_ton > 0.0)) && (saleQty == 1.0))
                        {
                            return true;
                        }
                        XtraMessageBox.Show("Số lượng tồn " + _ton.ToString() + " <  số xuất " + saleQty + " không đủ để xuất kho !");
                        BOObject.AddGridCheck(_tb, _goodsid)[0].Delete();
                        _tb.AcceptChanges();
                    }
                    return true;
                }
                // Edit: the qtych already stored for this trans_num and item counts as available
                // again. For example, stock 2 and saved 3 give 5 available; a grid total of 6 is
                // short, so the first matching row is reduced by _qty and false is returned. Here
                // the row is not deleted, even if its qty reaches zero or below.
                double savedQty = MyConvert.CVDouble(cSystemLib.GetInfofromId("qtych", "tblTransaction", "trans_num", _trnum, " and goods_id ='" + SqlLiteral(_goodsid) + "' and sizes ='" + SqlLiteral(_size) + "' and timeout ='" + SqlLiteral(_timeout) + "'"));
                double stockQty = endqty(_goodsid, _exp_id, _size, _timeout);
                double availQty = stockQty + savedQty;
                if (availQty < saleQty)
                {
                    XtraMessageBox.Show("Số lượng tồn " + availQty.ToString() + " < số xuất " + saleQty + " không đủ để xuất kho !");
                    DataRow[] rowArray2 = BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size, _timeout);
                    if (rowArray2.Length != 0)
                    {
                        rowArray2[0]["qty"] = MyConvert.CVDouble(rowArray2[0]["qty"]) - _qty;
                        _tb.AcceptChanges();
                        return false;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "Không check được tồn");
                return false;
            }
        }

        /// <summary>
        /// Like IsExistsQtSale, but a new document is checked against endqty from the database. On
        /// a shortage the first matching row is reduced by _qty, deleted if it falls to 0 or below,
        /// and false is returned; if no row matches, execution falls through and returns true. For
        /// example, with stock 4 and a single row of 5 after entering 2, the row goes from 5 to 3
        /// and stays. The same under-one tolerance applies.
        /// </summary>
        public static bool IsExistsQtyAfter(DataTable _tb, string _trnum, string _exp_id, string _goodsid, string _piceunit, double _qty, string _size, string _timeout, bool isEdit)
        {
            if (MyBranch.m_disexcept)
            {
                return true;
            }
            try
            {
                double saleQty = 0.0;
                if (_tb.Rows.Count > 0)
                {
                    DataRow[] rowArray = BOObject.AddGridCheck(_tb, _goodsid, _size, _timeout);
                    if (rowArray.Length != 0)
                    {
                        foreach (DataRow row in rowArray)
                        {
                            double lineQty = MyConvert.CVDouble(row["qty"]);
                            string piceUnit = MyConvert.CVString(row["piceunit"]);
                            lineQty = BOObject.QtyChange(_goodsid, piceUnit, lineQty);
                            saleQty += lineQty;
                        }
                    }
                }
                if (!isEdit)
                {
                    double endQty = endqty(_goodsid, _exp_id, _size, _timeout);
                    if (endQty < saleQty)
                    {
                        if (((endQty < 1.0) && (endQty > 0.0)) && (saleQty == 1.0))
                        {
                            return true;
                        }
                        XtraMessageBox.Show("Số lượng tồn " + endQty.ToString() + " <  số xuất " + saleQty + " không đủ để xuất kho !");
                        DataRow[] rowArray2 = BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size, _timeout);
                        if (rowArray2.Length != 0)
                        {
                            // Subtracting _qty removes the amount just entered. AcceptChanges runs
                            // after each change, so a row deleted at 0 or below is removed from
                            // the table immediately.
                            rowArray2[0]["qty"] = MyConvert.CVDouble(rowArray2[0]["qty"]) - _qty;
                            _tb.AcceptChanges();
                            if (MyConvert.CVDouble(rowArray2[0]["qty"]) <= 0.0)
                            {
                                BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size, _timeout)[0].Delete();
                                _tb.AcceptChanges();
                            }
                            return false;
                        }
                    }
                    return true;
                }
                // The edit path matches IsExistsQtSale: saved qtych is added back before
                // comparing, and a short row is only reduced, not deleted.
                double savedQty = MyConvert.CVDouble(cSystemLib.GetInfofromId("qtych", "tblTransaction", "trans_num", _trnum, " and goods_id ='" + SqlLiteral(_goodsid) + "' and sizes ='" + SqlLiteral(_size) + "' and timeout ='" + SqlLiteral(_timeout) + "'"));
                double stockQty = endqty(_goodsid, _exp_id, _size, _timeout);
                double availQty = stockQty + savedQty;
                if (availQty < saleQty)
                {
                    XtraMessageBox.Show("Số lượng tồn " + availQty.ToString() + " < số xuất " + saleQty + " không đủ để xuất kho !");
                    DataRow[] rowArray3 = BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size, _timeout);
                    if (rowArray3.Length != 0)
                    {
                        rowArray3[0]["qty"] = MyConvert.CVDouble(rowArray3[0]["qty"]) - _qty;
                        _tb.AcceptChanges();
                        return false;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "Không check được tồn");
                return false;
            }
        }

        /// <summary>
        /// Size-level variant: grid rows are matched on goods_id and sizes only, and stock comes
        /// from the three-argument endqty, so all timeout batches of the size count together. It
        /// has no under-one tolerance. Rows to trim are found with BOObject.AddGridCheckExists on
        /// the new-document path and with the same Select filter on the edit path.
        /// </summary>
        public static bool IsExistsQtyAfter(DataTable _tb, string _trnum, string _exp_id, string _goodsid, string _piceunit, double _qty, string _size, bool isEdit)
        {
            if (MyBranch.m_disexcept)
            {
                return true;
            }
            try
            {
                double saleQty = 0.0;
                if (_tb.Rows.Count > 0)
                {
                    DataRow[] rowArray = _tb.Select("goods_id = '" + _goodsid + "'  and sizes= '" + _size + "'");
                    if (rowArray.Length != 0)
                    {
                        foreach (DataRow row in rowArray)
                        {
                            double lineQty = MyConvert.CVDouble(row["qty"]);
                            string piceUnit = MyConvert.CVString(row["piceunit"]);
                            lineQty = BOObject.QtyChange(_goodsid, piceUnit, lineQty);
                            saleQty += lineQty;
                        }
                    }
                }
                if (!isEdit)
                {
                    double endQty = endqty(_goodsid, _exp_id, _size);
                    if (endQty < saleQty)
                    {
                        XtraMessageBox.Show("Số lượng tồn " + endQty.ToString() + " <  số xuất " + saleQty + " không đủ để xuất kho !");
                        DataRow[] rowArray2 = BOObject.AddGridCheckExists(_tb, _goodsid, _piceunit, _size);
                        if (rowArray2.Length != 0)
                        {
                            rowArray2[0]["qty"] = MyConvert.CVDouble(rowArray2[0]["qty"]) - _qty;
                            _tb.AcceptChanges();
                            if (MyConvert.CVDouble(rowArray2[0]["qty"]) <= 0.0)
                            {
                                BOObject.AddGridCheckExists(_tb, _goodsid, _piceunit, _size)[0].Delete();
                                _tb.AcceptChanges();
                            }
                            return false;
                        }
                    }
                    return true;
                }
                double savedQty = MyConvert.CVDouble(cSystemLib.GetInfofromId("qtych", "tblTransaction", "trans_num", _trnum, " and goods_id ='" + SqlLiteral(_goodsid) + "' and sizes ='" + SqlLiteral(_size) + "'"));
                double stockQty = endqty(_goodsid, _exp_id, _size);
                double availQty = stockQty + savedQty;
                if (availQty < saleQty)
                {
                    XtraMessageBox.Show("Số lượng tồn " + availQty.ToString() + " < số xuất " + saleQty + " không đủ để xuất kho !");
                    DataRow[] rowArray3 = _tb.Select("goods_id = '" + _goodsid + "'  and sizes= '" + _size + "'");
                    if (rowArray3.Length != 0)
                    {
                        rowArray3[0]["qty"] = MyConvert.CVDouble(rowArray3[0]["qty"]) - _qty;
                        _tb.AcceptChanges();
                        return false;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "Không check được tồn");
                return false;
            }
        }

        /// <summary>
        /// Checks a single entered amount rather than the grid total, since saleQty is _qty as
        /// passed. On a new-document shortage, the first matching row's qty is set to _qGrid and
        /// the row is deleted if that is 0 or below. For example, with _qGrid 2, _qty 7 and stock
        /// 5, the check 5 &lt; 7 sets the row back to 2 and returns false. The edit path instead
        /// subtracts _qty from the row.
        /// </summary>
        public static bool IsExistsQtyAfterF12(DataTable _tb, string _trnum, string _exp_id, string _goodsid, string _piceunit, double _qGrid, double _qty, string _size, bool isEdit)
        {
            if (MyBranch.m_disexcept)
            {
                return true;
            }
            try
            {
                double saleQty = _qty;
                if (!isEdit)
                {
                    double endQty = endqty(_goodsid, _exp_id, _size);
                    if (endQty < saleQty)
                    {
                        XtraMessageBox.Show("Số lượng tồn " + endQty.ToString() + " <  số xuất " + saleQty + " không đủ để xuất kho !");
                        DataRow[] rowArray = BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size);
                        if (rowArray.Length != 0)
                        {
                            // The row gets _qGrid outright rather than a subtraction, so its
                            // result does not depend on the row's current qty.
                            rowArray[0]["qty"] = _qGrid;
                            _tb.AcceptChanges();
                            if (MyConvert.CVDouble(rowArray[0]["qty"]) <= 0.0)
                            {
                                BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size)[0].Delete();
                                _tb.AcceptChanges();
                            }
                            return false;
                        }
                    }
                    return true;
                }
                double savedQty = MyConvert.CVDouble(cSystemLib.GetInfofromId("qtych", "tblTransaction", "trans_num", _trnum, " and goods_id ='" + SqlLiteral(_goodsid) + "' and sizes ='" + SqlLiteral(_size) + "' "));
                double stockQty = endqty(_goodsid, _exp_id, _size);
                double availQty = stockQty + savedQty;
                if (availQty < saleQty)
                {
                    XtraMessageBox.Show("Số lượng tồn " + availQty.ToString() + " < số xuất " + saleQty + " không đủ để xuất kho !");
                    DataRow[] rowArray2 = BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size);
                    if (rowArray2.Length != 0)
                    {
                        rowArray2[0]["qty"] = MyConvert.CVDouble(rowArray2[0]["qty"]) - _qty;
                        _tb.AcceptChanges();
                        return false;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "Không check được tồn");
                return false;
            }
        }

        /// <summary>
        /// Timeout-level form of the method above: the stock lookup, the saved qtych lookup and the
        /// grid row search all include _timeout; the steps and outcomes are otherwise the same.
        /// </summary>
        public static bool IsExistsQtyAfterF12(DataTable _tb, string _trnum, string _exp_id, string _goodsid, string _piceunit, double _qGrid, double _qty, string _size, string _timeout, bool isEdit)
        {
            if (MyBranch.m_disexcept)
            {
                return true;
            }
            try
            {
                double saleQty = _qty;
                if (!isEdit)
                {
                    double endQty = endqty(_goodsid, _exp_id, _size, _timeout);
                    if (endQty < saleQty)
                    {
                        XtraMessageBox.Show("Số lượng tồn " + endQty.ToString() + " <  số xuất " + saleQty + " không đủ để xuất kho !");
                        DataRow[] rowArray = BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size, _timeout);
                        if (rowArray.Length != 0)
                        {
                            rowArray[0]["qty"] = _qGrid;
                            _tb.AcceptChanges();
                            if (MyConvert.CVDouble(rowArray[0]["qty"]) <= 0.0)
                            {
                                BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size, _timeout)[0].Delete();
                                _tb.AcceptChanges();
                            }
                            return false;
                        }
                    }
                    return true;
                }
                double savedQty = MyConvert.CVDouble(cSystemLib.GetInfofromId("qtych", "tblTransaction", "trans_num", _trnum, " and goods_id ='" + SqlLiteral(_goodsid) + "' and sizes ='" + SqlLiteral(_size) + "' and timeout ='" + SqlLiteral(_timeout) + "'"));
                double stockQty = endqty(_goodsid, _exp_id, _size, _timeout);
                double availQty = stockQty + savedQty;
                if (availQty < saleQty)
                {
                    XtraMessageBox.Show("Số lượng tồn " + availQty.ToString() + " < số xuất " + saleQty + " không đủ để xuất kho !");
                    DataRow[] rowArray2 = BOObject.AddGridCheck(_tb, _goodsid, _piceunit, _size, _timeout);
                    if (rowArray2.Length != 0)
                    {
                        rowArray2[0]["qty"] = MyConvert.CVDouble(rowArray2[0]["qty"]) - _qty;
                        _tb.AcceptChanges();
                        return false;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, "Không check được tồn");
                return false;
            }
        }

        /// <summary>
        /// Returns true when at least one tblStockInfo row matches id, goods_id, sizes and timeout;
        /// only the first Read of the reader is used. Every exception, whether from building the
        /// command or from reading, ends as false, so a query error cannot be told apart from no
        /// match. The connection is closed in finally whenever it is still open.
        /// </summary>
        public static bool isExistsStockInfo(string _id, string _goods_id, string _sizes, string _timeout)
        {
            bool flag = false;
            try
            {
                sSql = "select id from tblStockinfo where id =@id and goods_id =@goods_id and sizes = @sizes and timeout = @timeout ";
                if (!MyVariable.m_globle_offline)
                {
                    SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn);
                    try
                    {
                        SqlCommand command = new SqlCommand(sSql);
                        command.Parameters.Add("@id", SqlDbType.Char, 6).Value = MyConvert.CVString(_id);
                        command.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = MyConvert.CVString(_sizes);
                        command.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = MyConvert.CVString(_timeout);
                        command.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(_goods_id);
                        // DataAccess.MyExcuteReader receives the connection, and the finally block
                        // closes it if it is open afterwards.
                        SqlDataReader reader = DataAccess.MyExcuteReader(command, connection);
                        if (reader.Read())
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    catch
                    {
                        flag = false;
                    }
                    finally
                    {
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                    return flag;
                }
                // Offline branch: the same query with SQL Server CE parameter types.
                SqlCeConnection connection2 = new SqlCeConnection(cSystemLib.strSQLCeconn);
                try
                {
                    SqlCeCommand command2 = new SqlCeCommand(sSql);
                    command2.Parameters.Add("@id", SqlDbType.NChar, 6).Value = MyConvert.CVString(_id);
                    command2.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(_sizes);
                    command2.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(_timeout);
                    command2.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(_goods_id);
                    SqlCeDataReader reader2 = DataAccess.MyExcuteReader_Ce(command2, connection2);
                    if (reader2.Read())
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                catch
                {
                    flag = false;
                }
                finally
                {
                    if (connection2.State == ConnectionState.Open)
                    {
                        connection2.Close();
                    }
                }
                return flag;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same check as isExistsStockInfo, but the query matches id, goods_id and sizes only. The
        /// result therefore does not depend on _timeout: any batch of that size counts.
        /// </summary>
        public static bool isExistsStockInfoKK(string _id, string _goods_id, string _sizes, string _timeout)
        {
            bool flag = false;
            try
            {
                sSql = "select id from tblStockinfo where id =@id and goods_id =@goods_id and sizes = @sizes";
                if (!MyVariable.m_globle_offline)
                {
                    SqlConnection connection = new SqlConnection(cSystemLib.strSQLconn);
                    try
                    {
                        SqlCommand command = new SqlCommand(sSql);
                        command.Parameters.Add("@id", SqlDbType.Char, 6).Value = MyConvert.CVString(_id);
                        command.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = MyConvert.CVString(_sizes);
                        command.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = MyConvert.CVString(_timeout);
                        command.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(_goods_id);
                        SqlDataReader reader = DataAccess.MyExcuteReader(command, connection);
                        if (reader.Read())
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    catch
                    {
                        flag = false;
                    }
                    finally
                    {
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                    return flag;
                }
                SqlCeConnection connection2 = new SqlCeConnection(cSystemLib.strSQLCeconn);
                try
                {
                    SqlCeCommand command2 = new SqlCeCommand(sSql);
                    command2.Parameters.Add("@id", SqlDbType.NChar, 6).Value = MyConvert.CVString(_id);
                    command2.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(_sizes);
                    command2.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(_timeout);
                    command2.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(_goods_id);
                    SqlCeDataReader reader2 = DataAccess.MyExcuteReader_Ce(command2, connection2);
                    if (reader2.Read())
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
                catch
                {
                    flag = false;
                }
                finally
                {
                    if (connection2.State == ConnectionState.Open)
                    {
                        connection2.Close();
                    }
                }
                return flag;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removes a quantity and amount from the running averimppr of a goods. tt_qty sums end_qty
        /// over every store's rows for the goods. The UPDATE then sets each row's averimppr to
        /// (averimppr * total - _amount) / (total - _qty), which the database computes from that
        /// row's current value. For example, total 10, averimppr 5, _qty 4 and _amount 24 give (50
        /// - 24) / 6 ≈ 4.33. When the remaining quantity is exactly 0 the price becomes 0, and _qty
        /// 0 returns true without touching the database.
        /// </summary>
        public static bool RolBack_Imp_calc_avrimppr(string _goods_id, double _qty, double _amount)
        {
            bool flag = false;
            if (_qty == 0.0)
            {
                return true;
            }
            try
            {
                sSql = "SELECT SUM(imp_qty + resale_qty - exp_qty - sale_qty) tt_qty\r\n                         FROM tblStockinfo\r\n                         WHERE goods_id = @goods_id";
                DataTable table = ExecuteStockQuery(sSql, "@goods_id", _goods_id);
                string str2 = "";
                if (table != null)
                {
                    // An aggregate SUM with no GROUP BY returns one row even when no row matches,
                    // so Rows[0] exists.
                    DataRow row = table.Rows[0];
                    double num = MyConvert.CVDouble(row["tt_qty"]);
                    double num2 = num - _qty;
                    if (num2 != 0.0)
                    {
                        // Numbers are formatted with InvariantCulture, so the SQL text always uses
                        // '.' as the decimal separator.
                        str2 = "(averimppr * " + num.ToString(CultureInfo.InvariantCulture) + " - " + _amount.ToString(CultureInfo.InvariantCulture) + ") / " + num2.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        str2 = "0";
                    }
                }
                sSql = "UPDATE  tblStockInfo SET averimppr = " + str2 + " WHERE  goods_id = @goods_id";
                // The update applies to every row of the goods in every store, not just one store.
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand command = new SqlCeCommand(sSql);
                    command.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(_goods_id);
                    flag = DataAccess.MyExcuteCommand_Ce(command, "RolBack_Imp_calc_avrimppr");
                }
                else
                {
                    SqlCommand command2 = new SqlCommand(sSql);
                    command2.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(_goods_id);
                    flag = DataAccess.MyExcuteCommand(command2, "RolBack_Imp_calc_avrimppr");
                }
                return flag;
            }
            catch (Exception exception)
            {
                // An exception shows its message, and the method returns false.
                XtraMessageBox.Show(exception.Message);
            }
            return flag;
        }

        /// <summary>
        /// Sums end_qty for one goods, store and size. The timeout condition is appended only when
        /// timeout is non-empty, so an empty timeout sums every batch, as the three-argument
        /// overload does. Any exception returns 0, which the IsExists* checks then treat as no
        /// stock.
        /// </summary>
        public static double endqty(string _goodsid, string _stkid, string size, string timeout)
        {
            try
            {
                DataTable table = ExecuteStockQuery("SELECT sum( imp_qty + resale_qty - exp_qty - sale_qty) AS end_qty FROM tblStockInfo where id = @id and goods_id = @goods_id and sizes = @sizes" + (string.IsNullOrEmpty(timeout) ? "" : " and timeout = @timeout"), "@id", _stkid, "@goods_id", _goodsid, "@sizes", size, "@timeout", timeout);
                if (table.Rows.Count != 0)
                {
                    return MyConvert.CVDouble(table.Rows[0][0].ToString());
                }
                return 0.0;
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Sums end_qty over all timeout batches of one goods, store and size; errors return 0.
        /// </summary>
        public static double endqty(string _goodsid, string _stkid, string size)
        {
            try
            {
                DataTable table = ExecuteStockQuery("SELECT SUM(imp_qty + resale_qty - exp_qty - sale_qty) AS end_qty FROM tblStockInfo where id = @id and goods_id = @goods_id and sizes = @sizes", "@id", _stkid, "@goods_id", _goodsid, "@sizes", size);
                if (table.Rows.Count != 0)
                {
                    return MyConvert.CVDouble(table.Rows[0][0].ToString());
                }
                return 0.0;
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Fills a timeout combo only when MyVariable.m_lorvevik_timeout is set; otherwise the
        /// combo is just cleared. Items are every timeout stored for the goods in store _id, in
        /// ascending order, including batches with no remaining stock and repeated values where
        /// several rows share a timeout. A given _selectedValue is selected and the combo leaves
        /// the tab order; a single item is auto-selected and also skipped by Tab; several items
        /// select the first and keep the combo in the tab order. Errors are swallowed, leaving
        /// whatever was added so far.
        /// </summary>
        public static void SetComboboxTimeout(ComboBoxEdit cmb_timeout, string _id, string _goods_id, string _selectedValue)
        {
            cmb_timeout.Properties.Items.Clear();
            cmb_timeout.Text = "";
            if (MyVariable.m_lorvevik_timeout)
            {
                string sql = "";
                sql = "select timeout from tblStockInfo where id = @id and goods_id = @goods_id order by timeout";
                try
                {
                    DataTable table = ExecuteStockQuery(sql, "@id", _id, "@goods_id", _goods_id);
                    if (table.Rows.Count != 0)
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            cmb_timeout.Properties.Items.Add(row["timeout"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(_selectedValue))
                        {
                            cmb_timeout.SelectedItem = _selectedValue;
                            cmb_timeout.TabStop = false;
                        }
                        else if (cmb_timeout.Properties.Items.Count == 1)
                        {
                            cmb_timeout.SelectedIndex = 0;
                            _selectedValue = cmb_timeout.SelectedItem.ToString();
                            cmb_timeout.TabStop = false;
                        }
                        else if (cmb_timeout.Properties.Items.Count > 1)
                        {
                            cmb_timeout.SelectedIndex = 0;
                            cmb_timeout.TabStop = true;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same as the store-level SetComboboxTimeout, but top (1) with descending order adds at
        /// most the single latest timeout. That item is selected when no _selectedValue is given,
        /// and whenever an item is added the combo is taken out of the tab order.
        /// </summary>
        public static void SetComboboxTimeoutKiem(ComboBoxEdit cmb_timeout, string _id, string _goods_id, string _selectedValue)
        {
            cmb_timeout.Properties.Items.Clear();
            cmb_timeout.Text = "";
            if (MyVariable.m_lorvevik_timeout)
            {
                string sql = "";
                sql = "select top (1) timeout from tblStockInfo where id = @id and goods_id = @goods_id order by timeout desc";
                try
                {
                    DataTable table = ExecuteStockQuery(sql, "@id", _id, "@goods_id", _goods_id);
                    if (table.Rows.Count != 0)
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            cmb_timeout.Properties.Items.Add(row["timeout"].ToString().Trim());
                        }
                        if (!string.IsNullOrEmpty(_selectedValue))
                        {
                            cmb_timeout.SelectedItem = _selectedValue;
                            cmb_timeout.TabStop = false;
                        }
                        else if (cmb_timeout.Properties.Items.Count == 1)
                        {
                            cmb_timeout.SelectedIndex = 0;
                            _selectedValue = cmb_timeout.SelectedItem.ToString();
                            cmb_timeout.TabStop = false;
                        }
                        else if (cmb_timeout.Properties.Items.Count > 1)
                        {
                            cmb_timeout.SelectedIndex = 0;
                            cmb_timeout.TabStop = true;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Store-independent variant that lists timeouts of the goods in all stores where imp_qty -
        /// exp_qty &gt; 0. sale_qty and resale_qty are not part of this filter, so a batch with imp
        /// 5, exp 2 and sale 3 is still listed. With no _selected the first item is selected.
        /// </summary>
        public static void SetComboboxTimeout(ComboBoxEdit cmb_timeout, string _goods_id, string _selected)
        {
            cmb_timeout.Properties.Items.Clear();
            cmb_timeout.Text = "";
            if (MyVariable.m_lorvevik_timeout)
            {
                string sql = "";
                sql = "select timeout from tblStockInfo where  goods_id = @goods_id and (imp_qty - exp_qty > 0) order by timeout";
                try
                {
                    DataTable table = ExecuteStockQuery(sql, "@goods_id", _goods_id);
                    if (table.Rows.Count > 0)
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            cmb_timeout.Properties.Items.Add(row["timeout"].ToString().Trim());
                        }
                        if (string.IsNullOrEmpty(_selected))
                        {
                            cmb_timeout.SelectedIndex = 0;
                        }
                        else
                        {
                            cmb_timeout.SelectedItem = _selected;
                        }
                    }
                }
                catch
                {
                }
                // Tab stays on the combo only when more than one item was added, and this runs
                // even if the query failed.
                if (cmb_timeout.Properties.Items.Count > 1)
                {
                    cmb_timeout.TabStop = true;
                }
                else
                {
                    cmb_timeout.TabStop = false;
                }
            }
        }

        /// <summary>
        /// Passes the radio index to cSystemLib.UpdSysVar under "m_avg" and sets MyVariable.m_avg
        /// before any recalculation, so averimppr() uses the new mode at once. Index 0 calls
        /// FrmUtils.correctall. Index 1 writes each active goods' lastimpprice into averimppr of
        /// all its tblStockInfo rows, one UPDATE per goods. Other indexes only store the setting.
        /// An exception stops the loop with a message and leaves the goods updated so far as they
        /// are.
        /// </summary>
        public static void updateAvg(RadioGroup rdio_avg)
        {
            int selectedIndex = rdio_avg.SelectedIndex;
            cSystemLib.UpdSysVar("m_avg", selectedIndex);
            MyVariable.m_avg = selectedIndex;
            try
            {
                if (selectedIndex == 0)
                {
                    new FrmUtils().correctall("", "", true);
                }
                if (selectedIndex == 1)
                {
                    DataSet set = DataAccess.MyExecuteDataset("select lastimpprice,goods_id from tblgoods WHERE status = 1", "Table1");
                    foreach (DataRow row in set.Tables["Table1"].Rows)
                    {
                        string str = MyConvert.CVString(row["goods_id"]);
                        double num = MyConvert.CVDouble(row["lastimpprice"]);
                        // The price is formatted with InvariantCulture, so the decimal separator
                        // in the SQL text is always '.'.
                        string sql = "UPDATE  tblStockInfo SET averimppr =" + num.ToString(CultureInfo.InvariantCulture) + " WHERE  goods_id = '" + str + "'";
                        DataAccess.MyExecuteNonQuery(sql);
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Formats a quantity as whole packs plus a remainder. When _qty &gt;= _piceunitqty and
        /// _piceunitqty &gt; 0, packs is _qty / _piceunitqty truncated and the remainder is _qty -
        /// packs * _piceunitqty; otherwise the whole amount is remainder. For example, 25 with 12
        /// per pack gives 2.083..., cut to 2, with remainder 1, so the text is 2 _packunit followed
        /// by 1 _pictunit. Packs use no decimals, and the remainder uses
        /// MyVariable.m_lorvevik_FormatNum decimals.
        /// </summary>
        public static string QtyChangeExists(double _qty, double _piceunitqty, string _packunit, string _pictunit)
        {
            double num = 0.0;
            double num2 = 0.0;
            string str = "";
            string str2 = "";
            try
            {
                num = 0.0;
                num2 = _qty;
                if ((_qty >= _piceunitqty) && (_piceunitqty > 0.0))
                {
                    num = _qty / _piceunitqty;
                    // Truncation cuts the current-culture text of the quotient at '.'; a whole
                    // quotient has no '.' and is kept as it is.
                    if (num.ToString().Contains("."))
                    {
                        num = MyConvert.CVDouble(num.ToString().Split(new char[] { '.' })[0]);
                    }
                    num2 = _qty - (num * _piceunitqty);
                }
                str = string.Format("{0:n0}", num) + " " + _packunit;
                if (num == 0.0)
                {
                    str = "";
                }
                str2 = string.Format("{0:n" + MyVariable.m_lorvevik_FormatNum + "}", num2) + " " + _pictunit;
                if (num2 == 0.0)
                {
                    str2 = "";
                }
                // Zero parts are dropped, so _qty 0 leaves both parts empty and the result becomes
                // "0".
                if (string.IsNullOrEmpty(str) && string.IsNullOrEmpty(str2))
                {
                    str = "0";
                }
            }
            catch
            {
            }
            // The two parts are joined with three spaces and trimmed, so no padding remains when
            // only one part is present; on an exception, whatever parts were already built are
            // returned.
            return (str + "   " + str2).Trim();
        }

        /// <summary>
        /// Runs only when timeout tracking is on and _qty_imp exceeds _qty_tot_end; the excess is
        /// then spread over other batches of the goods with positive end_qty, oldest timeout first.
        /// Each batch gets a new Table1 row through adDataset: a batch that covers the rest takes
        /// the rest and stops the loop, otherwise it takes its whole quantity. For example, 10
        /// against 4 leaves 6 to spread, and batches of 2 and 5 give rows of 2 and 4. Batches of
        /// any store id are considered, excess left after the last batch is not added, and query
        /// exceptions reach the caller.
        /// </summary>
        public static void BindTimeout(DataSet dataSet1, string goods_id, double _qty_imp, double _qty_tot_end, string _timeout)
        {
            if (MyVariable.m_lorvevik_timeout && (_qty_imp > _qty_tot_end))
            {
                _qty_imp = _qty_imp - _qty_tot_end;
                // The ORDER BY converts timeout to datetime, so stored timeout text must convert;
                // the current batch is excluded by timeout != @timeout.
                sSql = "select timeout, imp_qty  + resale_qty - exp_qty - sale_qty as qty FROM tblStockinfo where goods_id = @goods_id and timeout != @timeout and  imp_qty  + resale_qty - exp_qty - sale_qty > 0 ORDER BY convert(datetime,timeout)";
                DataTable table = ExecuteStockQuery(sSql, "@goods_id", goods_id, "@timeout", _timeout);
                foreach (DataRow row in table.Rows)
                {
                    double num = MyConvert.CVDouble(row["qty"]);
                    string str = row["timeout"].ToString();
                    // _qty here is what would remain in this batch after covering the outstanding
                    // amount; zero or more means the batch is enough.
                    double _qty = num - _qty_imp;
                    if (_qty >= 0.0)
                    {
                        adDataset(dataSet1, goods_id, _timeout, _qty_imp, str);
                        break;
                    }
                    adDataset(dataSet1, goods_id, _timeout, num, str);
                    _qty_imp -= num;
                }
            }
        }

        /// <summary>
        /// Adds one split row to Table1 by copying the first existing row with the same goods_id
        /// and the original _timeout, then setting qty, the money columns and the new timeout
        /// _time. With no template row nothing is added. New rows carry the other batch's timeout,
        /// so later calls keep copying from the original row.
        /// </summary>
        private static void adDataset(DataSet dataSet1, string goods_id, string _timeout, double _qty, string _time)
        {
            try
            {
                DataRow[] rowArray = dataSet1.Tables["Table1"].Select("goods_id ='" + goods_id + "' and timeout ='" + _timeout + "'");
                if (rowArray.Length != 0)
                {
                    DataRow row = dataSet1.Tables["Table1"].NewRow();
                    row["goods_id"] = goods_id;
                    row["full_name"] = rowArray[0]["full_name"];
                    row["impprice"] = rowArray[0]["impprice"];
                    row["expprice"] = rowArray[0]["expprice"];
                    row["piceunit"] = rowArray[0]["piceunit"];
                    row["iskit"] = rowArray[0]["iskit"];
                    row["invoice"] = rowArray[0]["invoice"];
                    row["dis_percent"] = rowArray[0]["dis_percent"];
                    // amount and pay_amt are both qty times the template's expprice, for example 4
                    // * 2.5 = 10; dis_percent is copied over but does not enter this calculation.
                    row["amount"] = _qty * MyConvert.CVDouble(rowArray[0]["expprice"]);
                    row["pay_amt"] = _qty * MyConvert.CVDouble(rowArray[0]["expprice"]);
                    row["vat_percent"] = rowArray[0]["vat_percent"];
                    row["qty"] = _qty;
                    row["rtprice"] = rowArray[0]["rtprice"];
                    row["barcode"] = rowArray[0]["barcode"];
                    row["timeout"] = _time;
                    row["timespan"] = rowArray[0]["timespan"];
                    row["sizes"] = rowArray[0]["sizes"];
                    dataSet1.Tables["Table1"].Rows.Add(row);
                }
            }
            catch (Exception exception)
            {
                // Any failure, such as a column missing from Table1, is reported in a message and
                // no row is added.
                XtraMessageBox.Show(exception.Message, "Add tách hạn dùng");
            }
        }

        /// <summary>
        /// Doubles every single quote and turns null into "", so a'b becomes a''b and the value can
        /// sit inside a quoted SQL literal or a DataTable filter string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private static DataTable ExecuteStockQuery(string sql, params string[] parameters)
        {
            DataTable table = new DataTable();
            if (MyVariable.m_globle_offline)
            {
                SqlCeConnection connection = new SqlCeConnection(cSystemLib.strSQLCeconn);
                try
                {
                    SqlCeCommand command = new SqlCeCommand(sql);
                    for (int i = 0; i < parameters.Length; i += 2)
                    {
                        // Each value is bound as NVarChar with no size given, and null becomes "".
                        command.Parameters.Add(parameters[i], SqlDbType.NVarChar).Value = parameters[i + 1] ?? "";
                    }
                    // Load reads every row from the reader, so the table is complete before the
                    // finally block closes the connection.
                    table.Load(DataAccess.MyExcuteReader_Ce(command, connection));
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
                return table;
            }
            // Online path: the same steps with a SqlConnection, with values bound as VarChar.
            SqlConnection connection2 = new SqlConnection(cSystemLib.strSQLconn);
            try
            {
                SqlCommand command2 = new SqlCommand(sql);
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    command2.Parameters.Add(parameters[i], SqlDbType.VarChar).Value = parameters[i + 1] ?? "";
                }
                table.Load(DataAccess.MyExcuteReader(command2, connection2));
            }
            finally
            {
                if (connection2.State == ConnectionState.Open)
                {
                    connection2.Close();
                }
            }
            return table;
        }
    }
}
