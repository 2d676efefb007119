/*
 * Reads and writes order lines in tblTransactionOrder and keeps the stock totals in tblStockInfo
 * in step with them, choosing a SQL Server Compact command or a SQL Server command on
 * MyVariable.m_globle_offline. Each query joins an order line to tblGoods and returns a DataSet or
 * DataTable through DataAccess. Stock movements add a quantity and an amount to one column pair
 * per movement kind, keyed by location id, goods_id, sizes and timeout. The rollback methods
 * reread a voucher's lines by trans_num and subtract the same pairs, so they must run before
 * DeleteOldStkTran removes those lines. The other helpers build summary reports, toggle grid
 * columns, keep a promotional bonus line in an in-memory grid table and format sizes for a barcode
 * report, and several of them write the shared static sSql field while others declare a local of
 * the same name.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using JaldeZa;
using DevExpress.XtraEditors;
using System.IO.Ports;
using System.ServiceModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
namespace JaldeZa
{
    /// <summary>
    /// Has only static members, and its only state is the sSql text, so callers use it as
    /// BOtblTransactionOrder.Method(...). Each call builds a new command object and hands it to
    /// DataAccess.
    /// </summary>
    class BOtblTransactionOrder
    {
        /// <summary>
        /// Holds the SQL text built by the methods that assign it without declaring a local: the
        /// Update*Qty upserts, Insert, ChangeStkTransStatus, GetGoodsLabel, the summary queries and
        /// UpdReQty. Each of them overwrites it before use, so no method reads back a value left by
        /// an earlier call.
        /// </summary>
        static string sSql = "";
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal in the concatenated
        /// SQL; for example O'Hara becomes O''Hara. A null input returns null, and concatenating
        /// null into a string adds nothing, so the literal becomes ''.
        /// </summary>
        private static string SqlText(string _value)
        {
            return _value == null ? null : _value.Replace("'", "''");
        }
        #region Lay transaction
        /// <summary>
        /// Loads the order lines of one transaction code whose tran_date falls in the given range
        /// into a DataSet table named _table. Goods name, group, supplier, barcode and list prices
        /// come from tblGoods. _cond is appended after the trans_code test, so it must begin with
        /// AND or OR, or be empty.
        /// </summary>
        public static DataSet GetTransInfo(DateTime _frmDate, DateTime _todate, string _trcode, string _cond, string _table)
        {
            _trcode = SqlText(_trcode);
            // BETWEEN includes both ends. The invariant yyyy-MM-dd HH:mm:ss format keeps the
            // literal the same on any machine culture. A _todate at 00:00:00 excludes the later
            // hours of that day.
            string sSql = "SELECT A.active, A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt, A.free, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.barcode,B.packunit_name , B.piceunit_name , A.imp_name,A.exp_name, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, B.grp_name, A.imp_name, A.exp_name, B.supp_id,B.grp_id, B.rtprice, B.wsprice  FROM tblTransactionOrder AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id  WHERE (A.tran_date between '" + _frmDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + _todate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "')  and A.trans_code ='" + _trcode + "' " + _cond + "";
            DataSet ds;
            // Any exception from the query is swallowed and null is returned, so callers must test
            // for null before reading Tables.
            try { ds = DataAccess.MyExecuteDataset(sSql, _table); }
            catch { ds = null; }
            return ds;
        }
        /// <summary>
        /// Same column list without the date filter, returning rows newest first by tran_date and
        /// then by trans_num descending. _trcode is placed between the quotes of the IN list. _cond
        /// comes before the ORDER BY, so it must start with AND or be empty.
        /// </summary>
        public static DataSet GetTransInfo( string _trcode, string _cond, string _table)
        {
            string sSql = @"SELECT  A.active, A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt, A.free, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.barcode,B.packunit_name , B.piceunit_name , A.imp_name,A.exp_name, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, B.grp_name, A.imp_name, A.exp_name, B.supp_id,B.grp_id, B.rtprice, B.wsprice  FROM tblTransactionOrder AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id  " +
                        " WHERE A.trans_code in('" + _trcode + @"') " + _cond + " order by tran_date desc, trans_num desc";
            DataSet ds;
            try { ds = DataAccess.MyExecuteDataset(sSql, _table); }
            catch (Exception ex) { ds = null; }
            return ds;
        }
        /// <summary>
        /// Runs the join with no WHERE clause of its own, so _cond supplies the whole filter,
        /// including the WHERE keyword and any ORDER BY. An empty _cond returns every order line.
        /// This list selects A.fullname and leaves out barcode and supp_id, unlike the DataSet
        /// overloads, and a failure gives null.
        /// </summary>
        public static DataTable GetTransInfo(string _cond)
        {
            string sSql = "SELECT  A.active, A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt, A.free, A.branch_id, A.table_id, A.sizes, A.timeout,B.full_name,   B.supp_name,B.grp_name, B.packunit_name , B.piceunit_name , A.fullname, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, B.grp_name, A.imp_name, A.exp_name,  B.grp_id,B.rtprice, B.wsprice  FROM tblTransactionOrder AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id   " + _cond + "";
            DataTable tb;
            // An exception leaves tb null, which is what the caller receives.
            try { tb = DataAccess.MyExecuteDataTable(sSql); }
            catch { tb = null; }
            return tb;
        }
        /// <summary>
        /// Returns every line of one voucher, ordered by trans_num and then recnum. Insert binds
        /// recnum as text, so the order is textual: '10' sorts before '2'.
        /// </summary>
        public static DataTable GetTransInfo(string trans_num, string _cond)
        {
            // Adds a computed column, also aliased active, next to the stored A.active. It holds
            // one label when ck_afvat is 1 and another for any other value, so readers of the
            // table should check which of the two columns they address.
            string sSql = "SELECT  A.active, A.httt,A.tran_date, A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt, A.free, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.packunit_name , B.piceunit_name , A.fullname, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, B.grp_name,  B.grp_id, A.imp_name, A.exp_name,  B.rtprice, B.wsprice,  case ck_afvat when  1 then 'Hoàn thành' else 'Đặt hàng' end as active  FROM tblTransactionOrder AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id  " +
                         "WHERE A.trans_num ='" + SqlText(trans_num) + "' order by trans_num, recnum";
            DataTable tb;
            try { tb = DataAccess.MyExecuteDataTable(sSql); }
            catch { tb = null; }
            return tb;
        }
        #endregion
        #region Nhap xuat
        /// <summary>
        /// Adds an imported quantity and value to the stock row for location _impid and the given
        /// goods, size and timeout, creating the row when none exists. A new row's averimppr starts
        /// at amount divided by quantity. Returns DataAccess's success flag, true for a zero
        /// quantity, and false after an exception, which is also shown in a message box.
        /// </summary>
        public static bool UpdateImportQty(string _impid, string _imp_name, string _goods_id, string sizes, string _timeout, double _qty, double _amount)
        {
            // A zero quantity counts as success and writes nothing; this also keeps the average
            // below from dividing by zero.
            if (_qty == 0) return true;
            double avg = 0;
            // Average unit cost for a newly inserted row: qty 4 and amount 100 give 25. A zero or
            // negative amount leaves it at 0, and a negative qty with a positive amount gives a
            // negative average.
            if(_amount>0) avg = _amount / _qty;
            bool bl = false;
            try
            {
                string sUpd = " UPDATE  tblStockInfo SET Imp_qty = imp_qty + @qty , imp_amt = imp_amt +  @amount WHERE id =@id AND goods_id =  @goods_id  AND sizes = @sizes  AND timeout =@timeout";
                string sIns = " INSERT INTO tblStockInfo(id,id_name,goods_id,sizes,timeout, imp_qty,averimppr,imp_amt) VALUES (@id,@id_name, @goods_id, @sizes,@timeout, @qty, @avg ,@amount)";
                // Server-side form: one batch tests for the keyed row and then runs either the
                // UPDATE or the INSERT, so the test and the write travel in a single command.
                sSql = @" if EXISTS( select id FROM tblStockInfo WHERE id =@id AND goods_id = @goods_id AND sizes = @sizes  AND timeout =@timeout) " + sUpd + " ELSE" + sIns;
                // Offline mode targets SQL Server Compact, which takes one statement per command.
                // The existence test therefore runs first through
                // BOtblStockInfo.isExistsStockInfo, and only the chosen statement is sent, as a
                // separate call.
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand Cmd = new SqlCeCommand(BOtblStockInfo.isExistsStockInfo(_impid, _goods_id, sizes, _timeout) ? sUpd : sIns);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _imp_name;
                    Cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = sizes;
                    Cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _timeout;                    
                    Cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    Cmd.Parameters.Add("@avg", SqlDbType.Decimal).Value = avg;
                    bl = DataAccess.MyExcuteCommand_Ce(Cmd, "INSERT INTO tblStockInfo");
                }
                else
                {
                    // The online path sends the combined batch built above. Every parameter is
                    // bound by name: the INSERT branch uses all eight, and the UPDATE uses the
                    // keys, quantity and amount.
                    SqlCommand Cmd = new SqlCommand(sSql);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _imp_name;
                    Cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = sizes;
                    Cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _timeout;                     
                    Cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    Cmd.Parameters.Add("@avg", SqlDbType.Decimal).Value = avg;
                    bl = DataAccess.MyExcuteCommand(Cmd, "INSERT INTO tblStockInfo");
                }
            }
            catch(Exception ex) { XtraMessageBox.Show(ex.Message, "UpdateImportQty"); }
            // Stays false when the try block threw before DataAccess returned.
            return bl;
        }
        /// <summary>
        /// Same upsert pattern as UpdateImportQty, but it adds to resale_qty and resale_amt. A row
        /// it creates also gets averimppr from amount divided by quantity, so 3 units for 90 give
        /// 30.
        /// </summary>
        public static bool UpdateResaleQty(string _impid, string _imp_name, string _goods_id, string sizes, string _timeout, double _qty, double _amount)
        {
            if (_qty == 0) return true;
            double avg = 0;
            if (_amount > 0) avg = _amount / _qty;
            bool bl = false;
            try
            {
                string sUpd = " UPDATE  tblStockInfo SET resale_qty = resale_qty + @qty , resale_amt = resale_amt +  @amount WHERE id =@id AND goods_id =  @goods_id  AND sizes = @sizes  AND timeout =@timeout";
                string sIns = " INSERT INTO tblStockInfo(id,id_name,goods_id,sizes,timeout, resale_qty,averimppr,resale_amt) VALUES (@id,@id_name, @goods_id, @sizes,@timeout, @qty, @avg ,@amount)";
                sSql = @" if EXISTS( select id FROM tblStockInfo WHERE id =@id AND goods_id = @goods_id AND sizes = @sizes  AND timeout =@timeout) " + sUpd + " ELSE" + sIns;
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand Cmd = new SqlCeCommand(BOtblStockInfo.isExistsStockInfo(_impid, _goods_id, sizes, _timeout) ? sUpd : sIns);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _imp_name;
                    Cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = sizes;
                    Cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _timeout;                    
                    Cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                     Cmd.Parameters.Add("@avg", SqlDbType.Decimal).Value = avg;
                    bl = DataAccess.MyExcuteCommand_Ce(Cmd, "UpdateResaleQty");
                }
                else
                {
                    SqlCommand Cmd = new SqlCommand(sSql);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _imp_name;
                    Cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = sizes;
                    Cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _timeout;                    
                    Cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    Cmd.Parameters.Add("@avg", SqlDbType.Decimal).Value = avg;
                    bl = DataAccess.MyExcuteCommand(Cmd, "UpdateResaleQty");
                }
            }
            catch(Exception ex) { XtraMessageBox.Show(ex.Message, "UpdateResaleQty"); }
            return bl;
        }
        /// <summary>
        /// Same upsert pattern for outgoing stock, adding to exp_qty and exp_amt. Its INSERT writes
        /// only that quantity and amount pair, so a row first created here gets no averimppr from
        /// this method.
        /// </summary>
        public static bool UpdateExportQty(string _impid, string _imp_name, string _goods_id, string _sizes, string _timeout, double _qty, double _amount)
        {
            if (_qty == 0) return true;
            double avg = 0;
            if (_amount > 0) avg = _amount / _qty;
             bool bl = false;
            try
            {
                string sUpd = " UPDATE  tblStockInfo SET exp_qty = exp_qty + @qty , exp_amt = exp_amt +  @amount WHERE id =@id AND goods_id =  @goods_id  AND sizes = @sizes AND  timeout =@timeout";
                string sIns = " INSERT INTO tblStockInfo(id,id_name,goods_id,sizes,timeout, exp_qty,exp_amt) VALUES (@id,@id_name, @goods_id, @sizes,@timeout, @qty,@amount)";
                sSql = @" if EXISTS( select id FROM tblStockInfo WHERE id =@id AND goods_id = @goods_id AND sizes = @sizes AND timeout =@timeout) " + sUpd + " ELSE" + sIns;
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand Cmd = new SqlCeCommand(BOtblStockInfo.isExistsStockInfo(_impid, _goods_id, _sizes, _timeout) ? sUpd : sIns);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = _sizes;
                    Cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _imp_name;
                    Cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _timeout;                    
                    Cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    bl = DataAccess.MyExcuteCommand_Ce(Cmd, "UpdateExportQty");
                }
                else
                {
                    SqlCommand Cmd = new SqlCommand(sSql);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = _sizes;
                    Cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _imp_name;
                    Cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _timeout;                    
                    Cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    bl = DataAccess.MyExcuteCommand(Cmd, "UpdateExportQty");
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "UpdateExportQty"); }
            return bl;
        }
        /// <summary>
        /// Upsert for sales, adding to sale_qty and sale_amt. Like the export variant, a row it
        /// creates carries only the sale pair, and the six-argument RollBackSaleQty reverses
        /// exactly these two columns.
        /// </summary>
        public static bool UpdateSaleQty(string _impid, string _imp_name, string _goods_id, string _sizes, string _timeout, double _qty, double _amount)
        {
            if (_qty == 0) return true;
            double avg = 0;
            if (_amount > 0) avg = _amount / _qty;
             bool bl = false;
            try
            {
                string sUpd = " UPDATE  tblStockInfo SET sale_qty = sale_qty + @qty , sale_amt = sale_amt +  @amount WHERE id =@id AND goods_id =  @goods_id  AND sizes = @sizes AND  timeout =@timeout";
                string sIns = " INSERT INTO tblStockInfo(id,id_name,goods_id,sizes,timeout,sale_qty,sale_amt) VALUES (@id,@id_name, @goods_id, @sizes,@timeout, @qty,@amount)";
                sSql = @" if EXISTS( select id FROM tblStockInfo WHERE id =@id AND goods_id = @goods_id AND sizes = @sizes AND timeout =@timeout) " + sUpd + " ELSE" + sIns;
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand Cmd = new SqlCeCommand(BOtblStockInfo.isExistsStockInfo(_impid, _goods_id, _sizes, _timeout) ? sUpd : sIns);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = _sizes;
                    Cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _imp_name;
                    Cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _timeout;                    
                    Cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    bl = DataAccess.MyExcuteCommand_Ce(Cmd, "UpdateSaleQty");
                }
                else
                {
                    SqlCommand Cmd = new SqlCommand(sSql);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = _sizes;
                    Cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _imp_name;
                    Cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _timeout;                    
                    Cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    bl = DataAccess.MyExcuteCommand(Cmd, "UpdateSaleQty");
                }
            }
            catch(Exception ex) { XtraMessageBox.Show(ex.Message, "UpdateSaleQty"); }
            return bl;
        }
        
        /// <summary>
        /// Subtracts a sold quantity and amount from the matching stock row: sale_qty 12 and
        /// sale_amt 600 with _qty 2 and _amount 100 become 10 and 500. There is no zero-quantity
        /// shortcut and no insert, so when no row matches the four keys the UPDATE changes nothing.
        /// Exceptions are shown in a message box and give false.
        /// </summary>
        public static bool RollBackSaleQty(string _impid, string _goods_id, string _sizes, string _timeout, double _qty, double _amount)
        {
            bool bl = false;
            try
            {
                // Subtraction runs in SQL against the stored values, so two calls with the same
                // line subtract it twice.
                string sSql = "UPDATE  tblStockInfo SET sale_qty = sale_qty - @qty ,";
                sSql += "sale_amt = sale_amt - @amount ";
                sSql += " WHERE id =@id AND goods_id = @goods_id AND sizes = @sizes AND timeout =@timeout ";
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand Cmd = new SqlCeCommand(sSql);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = _sizes;
                    Cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _timeout;                    
                    Cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    bl = DataAccess.MyExcuteCommand_Ce(Cmd, "RollBackSaleQty");
                }
                else
                {
                    SqlCommand Cmd = new SqlCommand(sSql);
                    Cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _impid;
                    Cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = _sizes;
                    Cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _timeout;                    
                    Cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                    Cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    bl = DataAccess.MyExcuteCommand(Cmd, "RollBackSaleQty");
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "RollBackSaleQty"); }
            return bl;
        }
        #endregion
        #region Them sua xoa
        /// <summary>
        /// Writes one order line from a tblTransactionOrder object, sending every mapped column.
        /// There is no try block, so an exception raised while building or running the command
        /// reaches the caller; otherwise the method returns DataAccess's success flag.
        /// </summary>
        public static bool Insert(tblTransactionOrder _tbltrans)
        {
            bool bl = false;
            // Both branches bind parameters by name, so the Add calls need not follow this column
            // order. Each @name here must still have a matching Add in both branches.
            sSql = @" INSERT INTO [tblTransactionOrder]([tran_date],[tran_time],[trans_num],[goods_id],[sizes] ,[piceunit] ,[trans_code]  " +
                ",[voucher] ,[invoice] ,[exp_id], [exp_name],[imp_id],[imp_name] ,[kit_qty] ,[kit_id] ,[qty] ,[piceunit_name] ,[qtych] ,[packqty] ,[reqty]  " +
                ",[packunit] ,[packunit_name] ,[impprice],[imppricech] ,[expprice] ,[exppricech] ,[amount],[pay_amt] ,[dis_percent] ,[dis_amt]  " +
                ",[disqty_amt] ,[discus_amt],[disqty_percent] ,[discus_percent],[vat_amt] ,[vat_percent],[tax_code] ,[surplus] ,[ref]  " +
                ",[remark],[Status] ,[user_id],[user_name],[station_id] ,[station_name] ,[fullname] ,[phone],[recnum]  " +
                ",[incus_amt] ,[outcus_amt] ,[debit_amt] ,[credit_amt],[end_amt] ,[begin_amt],[free] ,[branch_id],[timeout] ,[table_id],[incl_vat],[incl_dis],[iskit],[ck_afvat],[httt],[active]) " +
                " VALUES( @tran_date,@tran_time,@trans_num,@goods_id,@sizes ,@piceunit ,@trans_code  " +
                ",@voucher ,@invoice ,@exp_id,@exp_name,@imp_id,@imp_name ,@kit_qty ,@kit_id ,@qty ,@piceunit_name ,@qtych ,@packqty ,@reqty  " +
                ",@packunit ,@packunit_name ,@impprice,@imppricech ,@expprice ,@exppricech ,@amount ,@pay_amt ,@dis_percent ,@dis_amt  " +
                ",@disqty_amt ,@discus_amt,@disqty_percent ,@discus_percent,@vat_amt ,@vat_percent,@tax_code ,@surplus ,@ref  " +
                ",@remark,@Status ,@user_id,@user_name,@station_id ,@station_name ,@fullname ,@phone,@recnum  " +
                ",@incus_amt ,@outcus_amt ,@debit_amt ,@credit_amt,@end_amt ,@begin_amt,@free ,@branch_id,@timeout ,@table_id,@incl_vat,@incl_dis,@iskit,@ck_afvat,@httt,@active)";
	     // The two branches differ only in the command type, and in NVarChar where the server
	     // branch uses VarChar for several text fields.
	     if (MyVariable.m_globle_offline)
            {
                SqlCeCommand Cmd = new SqlCeCommand(sSql);
                Cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tbltrans.Tran_date;
                Cmd.Parameters.Add("@tran_time", SqlDbType.NVarChar, 10).Value = _tbltrans.Tran_time;
                Cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = _tbltrans.Trans_num;
                Cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _tbltrans.Goods_id;
                Cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 50).Value = _tbltrans.Sizes;
                Cmd.Parameters.Add("@piceunit", SqlDbType.NVarChar, 3).Value = _tbltrans.Piceunit;
                Cmd.Parameters.Add("@trans_code", SqlDbType.NVarChar, 2).Value = _tbltrans.Trans_code;
                Cmd.Parameters.Add("@voucher", SqlDbType.NVarChar, 12).Value = _tbltrans.Voucher;
                Cmd.Parameters.Add("@invoice", SqlDbType.NVarChar, 12).Value = _tbltrans.Invoice;
                Cmd.Parameters.Add("@exp_id", SqlDbType.NVarChar, 6).Value = _tbltrans.Exp_id;
                Cmd.Parameters.Add("@imp_id", SqlDbType.NVarChar, 6).Value = _tbltrans.Imp_id;
                Cmd.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Exp_name;
                Cmd.Parameters.Add("@imp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Imp_name;
                Cmd.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = _tbltrans.Kit_qty;
                Cmd.Parameters.Add("@kit_id", SqlDbType.NVarChar, 50).Value = _tbltrans.Kit_id;
                Cmd.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;           
                Cmd.Parameters.Add("@piceunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Piceunit_name;
                Cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _tbltrans.Qtych;
                Cmd.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _tbltrans.Packqty;
                Cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _tbltrans.Reqty;
                Cmd.Parameters.Add("@packunit", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit;
                // ref is stored as an empty string whatever the object holds.
                Cmd.Parameters.Add("@ref", SqlDbType.NVarChar, 50).Value = "";
                Cmd.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit_name;
                Cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                Cmd.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = _tbltrans.Imppricech;
                Cmd.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                Cmd.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                Cmd.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                Cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                Cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                Cmd.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = _tbltrans.Disqty_amt;
                Cmd.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value = _tbltrans.Discus_amt;
                Cmd.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value = _tbltrans.Disqty_percent;
                Cmd.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value = _tbltrans.Discus_percent;
                Cmd.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value = _tbltrans.Vat_amt;
                Cmd.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value = _tbltrans.Vat_percent;
                Cmd.Parameters.Add("@tax_code", SqlDbType.NVarChar, 50).Value = _tbltrans.Tax_code;
                Cmd.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                Cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                Cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                Cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = _tbltrans.User_id;
                Cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = _tbltrans.User_name;
                Cmd.Parameters.Add("@station_id", SqlDbType.Int).Value = _tbltrans.Station_id;
                Cmd.Parameters.Add("@station_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Station_name;
                Cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _tbltrans.Fullname;
                Cmd.Parameters.Add("@phone", SqlDbType.NVarChar, 50).Value = _tbltrans.Phone;
                Cmd.Parameters.Add("@recnum", SqlDbType.NVarChar, 50).Value = _tbltrans.Recnum;
                Cmd.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value = _tbltrans.Incus_amt;
                Cmd.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = _tbltrans.Outcus_amt;
                Cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _tbltrans.Debit_amt;
                Cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbltrans.Credit_amt;
                Cmd.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = _tbltrans.End_amt;
                Cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _tbltrans.Begin_amt;
                Cmd.Parameters.Add("@free", SqlDbType.Decimal).Value = _tbltrans.Free;
                Cmd.Parameters.Add("@branch_id", SqlDbType.NVarChar, 10).Value = _tbltrans.Branch_id;
                Cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _tbltrans.Timeout;
                Cmd.Parameters.Add("@table_id", SqlDbType.NVarChar, 10).Value = _tbltrans.Table_id;
                Cmd.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = _tbltrans.Incl_dis;
                Cmd.Parameters.Add("@iskit", SqlDbType.Bit).Value = _tbltrans.Iskit;
                Cmd.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = _tbltrans.Incl_vat;
                Cmd.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = _tbltrans.Ck_afvat;
                Cmd.Parameters.Add("@httt", SqlDbType.NVarChar).Value = _tbltrans.Httt;
                Cmd.Parameters.Add("@active", SqlDbType.NVarChar).Value = _tbltrans.Active;
                bl = DataAccess.MyExcuteCommand_Ce(Cmd, "insert tblTransactionOrder");
            }
            else
            {
                SqlCommand Cmd = new SqlCommand(sSql);
                Cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tbltrans.Tran_date;
                Cmd.Parameters.Add("@tran_time", SqlDbType.VarChar, 10).Value = _tbltrans.Tran_time;
                Cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = _tbltrans.Trans_num;
                Cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _tbltrans.Goods_id;
                Cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 50).Value = _tbltrans.Sizes;
                Cmd.Parameters.Add("@piceunit", SqlDbType.VarChar, 3).Value = _tbltrans.Piceunit;
                Cmd.Parameters.Add("@trans_code", SqlDbType.VarChar, 2).Value = _tbltrans.Trans_code;
                Cmd.Parameters.Add("@voucher", SqlDbType.VarChar, 12).Value = _tbltrans.Voucher;
                Cmd.Parameters.Add("@invoice", SqlDbType.VarChar, 12).Value = _tbltrans.Invoice;
                Cmd.Parameters.Add("@exp_id", SqlDbType.VarChar, 6).Value = _tbltrans.Exp_id;
                Cmd.Parameters.Add("@imp_id", SqlDbType.VarChar, 6).Value = _tbltrans.Imp_id;
                Cmd.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Exp_name;
                Cmd.Parameters.Add("@imp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Imp_name;
                Cmd.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = _tbltrans.Kit_qty;
                Cmd.Parameters.Add("@kit_id", SqlDbType.VarChar, 50).Value = _tbltrans.Kit_id;
                Cmd.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;                
                Cmd.Parameters.Add("@piceunit_name", SqlDbType.VarChar, 50).Value = _tbltrans.Piceunit_name;
                Cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _tbltrans.Qtych;
                Cmd.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _tbltrans.Packqty;
                Cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _tbltrans.Reqty;
                Cmd.Parameters.Add("@packunit", SqlDbType.VarChar, 50).Value = _tbltrans.Packunit;
                Cmd.Parameters.Add("@ref", SqlDbType.VarChar, 50).Value = "";
                Cmd.Parameters.Add("@packunit_name", SqlDbType.VarChar, 50).Value = _tbltrans.Packunit_name;
                Cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                Cmd.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = _tbltrans.Imppricech;
                Cmd.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                Cmd.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                Cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                Cmd.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                Cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                Cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                Cmd.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = _tbltrans.Disqty_amt;
                Cmd.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value = _tbltrans.Discus_amt;
                Cmd.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value = _tbltrans.Disqty_percent;
                Cmd.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value = _tbltrans.Discus_percent;
                Cmd.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value = _tbltrans.Vat_amt;
                Cmd.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value = _tbltrans.Vat_percent;
                Cmd.Parameters.Add("@tax_code", SqlDbType.VarChar, 50).Value = _tbltrans.Tax_code;
                Cmd.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                Cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                Cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                Cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = _tbltrans.User_id;
                Cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = _tbltrans.User_name;
                Cmd.Parameters.Add("@station_id", SqlDbType.Int).Value = _tbltrans.Station_id;
                Cmd.Parameters.Add("@station_name", SqlDbType.VarChar, 100).Value = _tbltrans.Station_name;
                Cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _tbltrans.Fullname;
                Cmd.Parameters.Add("@phone", SqlDbType.VarChar, 50).Value = _tbltrans.Phone;
                Cmd.Parameters.Add("@recnum", SqlDbType.VarChar, 50).Value = _tbltrans.Recnum;
                Cmd.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value = _tbltrans.Incus_amt;
                Cmd.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = _tbltrans.Outcus_amt;
                Cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _tbltrans.Debit_amt;
                Cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbltrans.Credit_amt;
                Cmd.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = _tbltrans.End_amt;
                Cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _tbltrans.Begin_amt;
                Cmd.Parameters.Add("@free", SqlDbType.Decimal).Value = _tbltrans.Free;
                Cmd.Parameters.Add("@branch_id", SqlDbType.VarChar, 10).Value = _tbltrans.Branch_id;
                Cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _tbltrans.Timeout;
                Cmd.Parameters.Add("@table_id", SqlDbType.VarChar, 10).Value = _tbltrans.Table_id;
                Cmd.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = _tbltrans.Incl_dis;
                Cmd.Parameters.Add("@iskit", SqlDbType.Bit).Value = _tbltrans.Iskit;
                Cmd.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = _tbltrans.Incl_vat;
                Cmd.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = _tbltrans.Ck_afvat;
                Cmd.Parameters.Add("@httt", SqlDbType.VarChar).Value = _tbltrans.Httt;
                Cmd.Parameters.Add("@active", SqlDbType.NVarChar).Value = _tbltrans.Active;
                bl = DataAccess.MyExcuteCommand(Cmd, "insert tblTransactionOrder");
            }
            // bl comes straight from the DataAccess call of whichever branch ran.
            return bl;
        }
        /// <summary>
        /// Rollback nhap
        /// </summary>
        /// <param name="_trnum"></param>
        /// <returns></returns>
        public static bool RollBackImportQty(string _trnum)
        {
            // Reverses the stock effect of an import voucher. For each line found by trans_num it
            // first recalculates the goods' average import price through
            // BOtblStockInfo.RolBack_Imp_calc_avrimppr, then lowers imp_qty and imp_amt at the
            // line's imp_id. Returns false, after showing a message, when the voucher has no lines
            // or any step throws.
            try
            {
                // qtych is aliased as qty, so the quantity reversed is qtych and the amount is
                // pay_amt. For example, a line with qtych 10 and pay_amt 500 lowers imp_qty by 10
                // and imp_amt by 500.
                DataTable dt = DataAccess.MyExecuteDataTable("Select goods_id,imp_id,qtych as qty,pay_amt,timeout,sizes from tblTransactionOrder where trans_num='" + SqlText(_trnum) + "'");
                // An unknown trans_num, or one whose lines DeleteOldStkTran has already removed,
                // finds no rows: a warning box appears and nothing changes.
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum, "Không sửa, xóa được phiếu");
                    return false;
                }
                foreach (DataRow row in dt.Rows)
                {
                    string imp_id = MyConvert.CVString(row["imp_id"]);
                    string goods_id = MyConvert.CVString(row["goods_id"]);
                    string sizes = MyConvert.CVString(row["sizes"]);
                    string timeout = MyConvert.CVString(row["timeout"]);
                    double qty = MyConvert.CVDouble(row["qty"]);
                    double amount = MyConvert.CVDouble(row["pay_amt"]);
                    // tinh lai gia binh quan
                    BOtblStockInfo.RolBack_Imp_calc_avrimppr(goods_id, qty, amount);
                    // Runs after the average recalculation for the same line. The boolean from
                    // each private rollback is not examined, so a true result means every line was
                    // read and its updates were attempted.
                    RollBackImportQty(imp_id, goods_id, sizes, timeout, qty, amount);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi rollback lại giao dich  " + ex.Message);
                return false;
            }
            // Reached only when the loop finished without an exception.
            return true;
        }
        /// <summary>
        /// Rollback ban le
        /// </summary>
        /// <param name="_trnum"></param>
        /// <returns></returns>
        public static bool RollBackSaleQty(string _trnum)
        {
            // Reverses a retail sale voucher with the same read as the import rollback, keyed on
            // exp_id. Each line goes to the six-argument RollBackSaleQty, which lowers sale_qty
            // and sale_amt; no average-price step runs here.
            try
            {
                DataTable dt = DataAccess.MyExecuteDataTable("Select goods_id,exp_id,qtych as qty,pay_amt,timeout,sizes from tblTransactionOrder where trans_num='" + SqlText(_trnum) + "'");
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum, "Không sửa, xóa được phiếu");
                    return false;
                }
                foreach (DataRow row in dt.Rows)
                {
                    string exp_id = MyConvert.CVString(row["exp_id"]);
                    string goods_id = MyConvert.CVString(row["goods_id"]);
                    string sizes = MyConvert.CVString(row["sizes"]);
                    string timeout = MyConvert.CVString(row["timeout"]);
                    double qty = MyConvert.CVDouble(row["qty"]);
                    double amount = MyConvert.CVDouble(row["pay_amt"]);
                    // The inner call reports its own exceptions in a message box and returns false
                    // instead of throwing, so that outcome does not reach this catch.
                    BOtblTransactionOrder.RollBackSaleQty(exp_id, goods_id, sizes, timeout, qty, amount);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi rollback lại giao dich  " + ex.Message);
                return false;
            }
            return true;            
        }
        /// <summary>
        /// Rollback xuat
        /// </summary>
        /// <param name="_trnum"></param>
        /// <returns></returns>
        public static bool RollBackExpQty(string _trnum)
        {
            // Reverses an export voucher by lowering exp_qty and exp_amt at each line's exp_id by
            // the line's qtych and pay_amt. It has the same empty-voucher and exception handling
            // as the other rollbacks.
            try
            {
                DataTable dt = DataAccess.MyExecuteDataTable("Select goods_id,exp_id,qtych as qty,pay_amt,timeout,sizes from tblTransactionOrder where trans_num='" + SqlText(_trnum) + "'");
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum, "Không sửa, xóa được phiếu");
                    return false;
                }
                foreach (DataRow row in dt.Rows)
                {
                    // ToString().Trim() on a DBNull gives an empty string, so a line with no
                    // exp_id or goods_id produces an empty key here instead of throwing.
                    string exp_id = row["exp_id"].ToString().Trim();
                    string sizes = MyConvert.CVString(row["sizes"]);
                    string timeout = MyConvert.CVString(row["timeout"]);
                    string goods_id = row["goods_id"].ToString().Trim();
                    double qty = MyConvert.CVDouble(row["qty"]);
                    double amount = MyConvert.CVDouble(row["pay_amt"]);
                    RollBackExpQty(exp_id, goods_id, sizes, timeout, qty, amount);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Lỗi rollback lại giao dich xuất");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rollback chuyen
        /// </summary>
        /// <param name="_trnum"></param>
        /// <returns></returns>
        public static bool RollBackImpExpQty(string _trnum)
        {
            // Reverses a transfer voucher by taking each line off both locations: exp_qty and
            // exp_amt at exp_id, and imp_qty and imp_amt at imp_id. Unlike
            // RollBackImportQty(string), it runs no average-price recalculation.
            try
            {
                DataTable dt = DataAccess.MyExecuteDataTable("Select goods_id,imp_id,exp_id,qtych as qty,pay_amt,timeout,sizes from tblTransactionOrder where trans_num='" + SqlText(_trnum) + "'");
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum, "Không sửa, xóa được phiếu");
                    return false;
                }
                foreach (DataRow row in dt.Rows)
                {
                    string imp_id = row["imp_id"].ToString().Trim();
                    string exp_id = row["exp_id"].ToString().Trim();
                    string sizes = MyConvert.CVString(row["sizes"]);
                    string timeout = MyConvert.CVString(row["timeout"]); 
                    string goods_id = row["goods_id"].ToString().Trim();
                    double qty = MyConvert.CVDouble(row["qty"]);
                    double amount = MyConvert.CVDouble(row["pay_amt"]);
                    // Export side first, then import side, both with the line's qtych and pay_amt:
                    // qtych 5 and pay_amt 250 subtract 5 and 250 at each of the two locations.
                    RollBackExpQty(exp_id, goods_id,sizes,timeout, qty, amount);
                    RollBackImportQty(imp_id, goods_id,sizes,timeout, qty, amount);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi rollback lại giao dich  " + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Removes every line of a voucher. The rollback methods look up lines by the same
        /// trans_num, so the rollback for the voucher's kind must run before this call; after it,
        /// they find no rows and return false.
        /// </summary>
        public static bool DeleteOldStkTran(string _trnum)
        {
            return DataAccess.MyExecuteNonQuery("DELETE FROM tblTransactionOrder WHERE trans_num = '" + SqlText(_trnum) + "' ");
        }

        /// <summary>
        /// Lowers imp_qty and imp_amt of the stock row at _impid for the given goods, size and
        /// timeout, and returns the DataAccess result directly. A missing row is not created, so
        /// the UPDATE then affects nothing.
        /// </summary>
        private static bool RollBackImportQty(string _impid, string _goods_id, string _sizes, string _timeout, double _qty, double _amount)
        {
            bool bl = false;
            // The subtraction happens in SQL against the stored totals. Reversing 10 units and 500
            // from imp_qty 30 and imp_amt 1500 leaves 20 and 1000.
            string sSql = "UPDATE  tblStockInfo SET imp_qty = imp_qty - @imp_qty,imp_amt = imp_amt - @imp_amt WHERE id = @id AND goods_id = @goods_id AND sizes = @sizes AND timeout = @timeout";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand Cmd = new SqlCeCommand(sSql);
                Cmd.Parameters.Add("@imp_qty", SqlDbType.Decimal).Value = _qty;
                Cmd.Parameters.Add("@imp_amt", SqlDbType.Decimal).Value = _amount;
                Cmd.Parameters.Add("@id", SqlDbType.NVarChar, 6).Value = _impid;
                Cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                Cmd.Parameters.Add("@sizes", SqlDbType.NVarChar).Value = _sizes;
                Cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _timeout;
                return DataAccess.MyExcuteCommand_Ce(Cmd, "RollBackImportQty");
            }
            else
            {
                SqlCommand Cmd = new SqlCommand(sSql);
                Cmd.Parameters.Add("@imp_qty", SqlDbType.Decimal).Value = _qty;
                Cmd.Parameters.Add("@imp_amt", SqlDbType.Decimal).Value = _amount;
                Cmd.Parameters.Add("@id", SqlDbType.VarChar, 6).Value = _impid;
                Cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                Cmd.Parameters.Add("@sizes", SqlDbType.VarChar).Value = _sizes;
                Cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _timeout;
                return DataAccess.MyExcuteCommand(Cmd, "RollBackImportQty");
            }
        }

        /// <summary>
        /// Mirror of the import reversal for exp_qty and exp_amt. The first parameter is named
        /// _impid, but callers pass the line's exp_id.
        /// </summary>
        private static bool RollBackExpQty(string _impid, string _goods_id, string _sizes, string _timeout, double _qty, double _amount)
        {
            bool bl = false;
            string sSql = "UPDATE  tblStockInfo SET exp_qty = exp_qty - @exp_qty,exp_amt = exp_amt - @exp_amt WHERE id = @id AND goods_id = @goods_id  AND sizes = @sizes AND timeout = @timeout";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand Cmd = new SqlCeCommand(sSql);
                Cmd.Parameters.Add("@exp_qty", SqlDbType.Decimal).Value = _qty;
                Cmd.Parameters.Add("@exp_amt", SqlDbType.Decimal).Value = _amount;
                Cmd.Parameters.Add("@id", SqlDbType.NVarChar, 6).Value = _impid;
                Cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                Cmd.Parameters.Add("@sizes", SqlDbType.NVarChar).Value = _sizes;
                Cmd.Parameters.Add("@timeout", SqlDbType.NVarChar).Value = _timeout;
                return DataAccess.MyExcuteCommand_Ce(Cmd, "RollBackExpQty");
            }
            else
            {
                SqlCommand Cmd = new SqlCommand(sSql);
                Cmd.Parameters.Add("@exp_qty", SqlDbType.Decimal).Value = _qty;
                Cmd.Parameters.Add("@exp_amt", SqlDbType.Decimal).Value = _amount;
                Cmd.Parameters.Add("@id", SqlDbType.VarChar, 6).Value = _impid;
                Cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                Cmd.Parameters.Add("@sizes", SqlDbType.VarChar).Value = _sizes;
                Cmd.Parameters.Add("@timeout", SqlDbType.VarChar).Value = _timeout;
                return DataAccess.MyExcuteCommand(Cmd, "RollBackExpQty");
            }
        }
        #endregion
        #region Cap nhat so phieu
        /// <summary>
        /// Sets status to _stt on every line of voucher _trnum. The summary reports count only
        /// lines with status 1, so this decides whether a voucher appears in them. An exception is
        /// shown in a message box and gives false.
        /// </summary>
        public static bool ChangeStkTransStatus(string _trnum, int _stt)
        {
            try
            {
                // _stt is an int, so it is concatenated as a plain number with no quotes.
                sSql = "UPDATE tblTransactionOrder SET status = " + _stt + " WHERE trans_num = '" + SqlText(_trnum) + "' ";
                return DataAccess.MyExecuteNonQuery(sSql);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Lỗi cập nhật trang thái");
                return false;
            }
        }
        #endregion
        #region Lay dong gia vat
        /// <summary>
        /// Shows or hides six columns of the goods grid together. The view must contain columns
        /// with exactly these names, because each one is looked up by name and changed directly.
        /// </summary>
        public static void VisibleColumnCoreAll(GridView view_tblgoods, bool _visible)
        {
            view_tblgoods.Columns["dis_percent"].Visible = _visible;
            view_tblgoods.Columns["vat_percent"].Visible = _visible;
            view_tblgoods.Columns["vat_amt"].Visible = _visible;
            view_tblgoods.Columns["remark"].Visible = _visible;
            view_tblgoods.Columns["voucher"].Visible = _visible;
            view_tblgoods.Columns["image"].Visible = _visible;
        }
        #endregion
        #region Xu ly tang hang
        /// <summary>
        /// Recomputes the free-goods line for one purchased item in the in-memory grid table _tb.
        /// It reads goods_id_km, qty_buy and qty_km for the item, totals the purchased quantity
        /// already in the grid, and then adds, replaces or removes a zero-priced bonus row. It
        /// returns without changes when no promotion applies or when goods_id_km is not found in
        /// tblGoods.
        /// </summary>
        public static void GetHaveBonus(DataTable _tb, string _exp_id, string _goodsid)
        {
            // An item qualifies only with a non-empty goods_id_km and a dis_frmdate to dis_todate
            // window that contains MyVariable.m_global_cur_date. That date is formatted with the
            // invariant culture so the literal does not depend on machine settings.
            string sSql = "SELECT goods_id_km ,piceunit, qty_buy,qty_km from tblGoods where goods_id = '" + SqlText(_goodsid) + "' and goods_id_km <> ''  AND '" + MyVariable.m_global_cur_date.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' BETWEEN dis_frmdate AND dis_todate";
            DataSet dataset = DataAccess.MyExecuteDataset(sSql, "Table1");
            // With no qualifying row the grid is left untouched, including any bonus row already
            // in it.
            if (dataset.Tables["Table1"].Rows.Count == 0) return;
            DataRow row = dataset.Tables["Table1"].Rows[0];
            string goods_id_km = row["goods_id_km"].ToString().Trim();
            string piceunit = row["piceunit"].ToString().Trim();
            double qty_buy = MyConvert.CVDouble(row["qty_buy"]);
            double qty_km = MyConvert.CVDouble(row["qty_km"]);
            double qty_bonus = 0;
            double qty_grid = 0;
            foreach (DataRow _row in _tb.Rows)
            {
                string goods_id = MyConvert.CVString(_row["goods_id"]);
                string _piceunit = MyConvert.CVString(_row["piceunit"]);
                double qty = MyConvert.CVDouble(_row["qty"]);
                // Rows whose unit ends in a dot are bonus rows added by this method, so they are
                // skipped and free goods never count toward the purchase. Each other row for the
                // item goes through BOObject.QtyChange with its unit before being summed.
                if (goods_id == _goodsid && !_piceunit.EndsWith("."))
                {
                    qty = BOObject.QtyChange( _goodsid, _piceunit, qty);
                    qty_grid += qty;
                    
                }
            }
            // so hang khuyen mai
            sSql = "select full_name,  piceunit from tblGoods where goods_id ='" + SqlText(goods_id_km) + "'";
            dataset = DataAccess.MyExecuteDataset(sSql, "Table1");
            if (dataset.Tables["Table1"].Rows.Count == 0) return;
            row = dataset.Tables["Table1"].Rows[0];
            // The trailing dot marks the bonus row's unit; the filter above and the removal
            // lookups below rely on it.
            string piceunit_km = row["piceunit"].ToString().Trim() + ".";
            string full_name_km = row["full_name"].ToString().Trim();
            // Below qty_buy, the else branch removes any earlier bonus row instead.
            if (qty_grid >= qty_buy)
            {
                string temp = "0";
                // When qty_grid is not a whole multiple of qty_buy, the quotient is truncated by
                // cutting its invariant text at the decimal point. With qty_grid 7, qty_buy 3 and
                // qty_km 1, the quotient 2.333 becomes the text '2', so the bonus is 2. An exact
                // multiple such as 6 takes the else branch: 6 / 3 * 1 = 2.
                if ((qty_grid % qty_buy) != 0)
                {
                    try
                    {
                        qty_bonus = qty_grid / qty_buy;
                        // If the text has no '.', IndexOf gives -1, Substring throws, and the
                        // catch uses the untruncated product instead.
                        int _k = qty_bonus.ToString(System.Globalization.CultureInfo.InvariantCulture).IndexOf('.');
                        temp = qty_bonus.ToString(System.Globalization.CultureInfo.InvariantCulture).Substring(0, _k);
                        qty_bonus = Convert.ToDouble(temp) * qty_km;
                    }
                    catch
                    {
                        qty_bonus = qty_grid / qty_buy * qty_km;
                    }
                }
                else
                {
                    qty_bonus = qty_grid / qty_buy * qty_km;
                }
                // A bonus below one unit, such as qty_km 0.5 with a single qualifying set, adds
                // nothing and leaves any existing bonus row as it is.
                if (qty_bonus >= 1)
                {
                    try
                    {
                        // Drops the existing bonus row for goods_id_km with the dotted unit before
                        // adding the new one, so the grid holds a single bonus line. When no row
                        // comes back, rowArr[0] throws and the empty catch moves on.
                        DataRow[] rowArr = BOObject.AddGridCheck(_tb, goods_id_km, piceunit_km, "", "");
                        rowArr[0].Delete();
                        _tb.AcceptChanges();
                    }
                    catch (Exception) { };
                    int idx = cControlUI.idx(_tb);
                    try
                    {
                        // them vao dong moi
                        DataRow _row = _tb.NewRow();
                        // The new row carries zero prices, amounts and VAT, so it adds nothing to
                        // totals. _tb must have every column assigned here, including timespan,
                        // rtprice and barcode; otherwise the assignment throws and the empty catch
                        // silently drops the row.
                        _row["goods_id"] = goods_id_km;
                        _row["full_name"] = full_name_km;
                        _row["impprice"] = 0;
                        _row["expprice"] = 0;
                        _row["piceunit"] = piceunit_km;
                        _row["dis_percent"] = 0;
                        _row["amount"] = 0;
                        _row["pay_amt"] = 0;
                        _row["vat_percent"] = 0;
                        _row["qty"] = qty_bonus;
                        _row["rtprice"] = 0;
                        _row["barcode"] = "";
                        _row["timeout"] = "";
                        // timespan records the wall-clock time of insertion as long time text in
                        // the current culture.
                        _row["timespan"] = DateTime.Now.ToLongTimeString().ToString();
                        _row["sizes"] = "";
                        _tb.Rows.Add(_row);
                        _tb.AcceptChanges();
                    }
                    catch { }
                }
                
            }
            else
            {
               
                // The purchased quantity is below qty_buy, so any earlier bonus row for this
                // promotion is removed; the empty catch covers the case where none exists.
                try
                {
                    DataRow[] rowArr = BOObject.AddGridCheck(_tb, goods_id_km, piceunit_km, "", "");
                    rowArr[0].Delete();
                    _tb.AcceptChanges();
                }
                catch (Exception) { };
            }
        }

        #endregion
        #region Lay danh muc do cap hang
        /// <summary>
        /// Copies the label print queue from tblLabelPrn into dataSet2 through Merge and returns
        /// dataSet2. An exception is shown in a message box, and dataSet2 then comes back without
        /// the queue rows.
        /// </summary>
        public static DataSet GetGoodsLabel(DataSet dataSet2)
        {
            try
            {
                sSql = "select pos_id,supp_id,supp_name,grp_name,piceunit,timeout,sizes,user_id,goods_id , full_name ,shortname, rtprice , qty from tblLabelPrn";
                DataSet DsGoods = DataAccess.MyExecuteDataset(sSql, "Table1");
                // An empty queue returns null before anything is merged, instead of the unchanged
                // dataSet2.
                if (DsGoods.Tables["Table1"].Rows.Count == 0) return null;
                else dataSet2.Merge(DsGoods.Tables["Table1"]);
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                return dataSet2;
        }
        #endregion
        #region Tong hop hang hoa mua va tra
        /// <summary>
        /// Builds a per-goods sale and return summary, grouped further by _groupByName and
        /// _groupByid. These two are inserted as raw column expressions into both the SELECT and
        /// the GROUP BY, so they must be qualified names valid in the A/B join. Only lines with
        /// status 1 and a trans_code equal to sale or resale count. _cond and
        /// MyVariable.m_cond_report follow that test, so each must start with AND or be empty.
        /// </summary>
        public static DataSet SumGroupGoodsBy(string _groupByid, string _groupByName, string _cond,string sale , string resale)
        {
            sale = SqlText(sale);
            resale = SqlText(resale);
            // Each SUM uses a CASE on trans_code to split one pass into sale and return figures.
            // qty and amount (A.amount) count sales only. reqty, reamount (A.pay_amt) and
            // redis_amt count returns only. pay_amt, surplus and dis_amt are sale minus return. A
            // sale line with qtych 10 and pay_amt 100 plus a return line with qtych 2 and pay_amt
            // 20 give qty 10, reqty 2, reamount 20 and pay_amt 80.
            sSql = @"SELECT  B.goods_id,B.full_name, B.piceunit," + _groupByName + ", " + _groupByid + @",  SUM(case when A.trans_code='" + sale + @"' then A.qtych else  0 end ) AS qty,  SUM(case when A.trans_code='" + resale + @"' then A.qtych else 0 end ) AS reqty,  SUM(case when A.trans_code='" + sale + @"' then A.amount else 0 end) AS amount,  SUM(case when A.trans_code='" + resale + @"' then A.pay_amt else 0 end) AS reamount, SUM(case when A.trans_code='" + sale + @"' then A.pay_amt else 0 end ) - SUM(case when A.trans_code='" + resale + @"' then A.pay_amt else 0 end ) as pay_amt,  SUM(case when A.trans_code='" + sale + @"' then A.surplus else 0 end) - SUM(case when A.trans_code='" + resale + @"' then A.surplus else 0 end ) AS surplus,  SUM(case when A.trans_code='" + sale + @"' then A.dis_amt else 0 end ) - SUM(case when A.trans_code='" + resale + @"' then A.dis_amt else 0 end ) AS dis_amt, SUM(case when A.trans_code='" + resale + @"' then A.dis_amt else 0 end ) AS redis_amt  FROM (tblTransactionOrder AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id)  WHERE (A.status =1) AND (A.trans_code IN ('" + sale + @"', '" + resale + @"'))   " + _cond + @"  " + MyVariable.m_cond_report + @" GROUP BY B.goods_id,B.full_name,B.piceunit ," + _groupByName + @" ," + _groupByid + @" ";
            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }
        /// <summary>
        /// Same figures and filters, grouped only by goods id, name and unit.
        /// </summary>
        public static DataSet SumGroupGoodsBy(string _cond, string sale, string resale)
        {
            sale = SqlText(sale);
            resale = SqlText(resale);
            sSql = @"SELECT  B.goods_id,B.full_name, B.piceunit,  SUM(case when A.trans_code='" + sale + @"' then A.qtych else  0 end ) AS qty,  SUM(case when A.trans_code='" + resale + @"' then A.qtych else 0 end ) AS reqty,  SUM(case when A.trans_code='" + sale + @"' then A.amount else 0 end) AS amount,  SUM(case when A.trans_code='" + resale + @"' then A.pay_amt else 0 end) AS reamount, SUM(case when A.trans_code='" + sale + @"' then A.pay_amt else 0 end ) - SUM(case when A.trans_code='" + resale + @"' then A.pay_amt else 0 end ) as pay_amt,  SUM(case when A.trans_code='" + sale + @"' then A.surplus else 0 end) - SUM(case when A.trans_code='" + resale + @"' then A.surplus else 0 end ) AS surplus,  SUM(case when A.trans_code='" + sale + @"' then A.dis_amt else 0 end ) - SUM(case when A.trans_code='" + resale + @"' then A.dis_amt else 0 end ) AS dis_amt, SUM(case when A.trans_code='" + resale + @"' then A.dis_amt else 0 end ) AS redis_amt  FROM (tblTransactionOrder AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id)  WHERE (A.status =1) AND (A.trans_code IN ('" + sale + @"', '" + resale + @"'))   " + _cond + @"  " + MyVariable.m_cond_report + @" GROUP BY B.goods_id,B.full_name,B.piceunit  ";
            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }
        /// <summary>
        /// Tong hop khong nhom
        /// </summary>
        /// <param name="_cond"></param>
        /// <returns></returns>
        public static DataSet SumTotalGoodsBy(string _groupByName, string _groupByid, string _cond, string sale , string resale)
        {
            // Totals sales and returns per _groupByName and _groupByid pair, with no per-goods
            // breakdown. The parameters come name first, the reverse of SumGroupGoodsBy, though
            // both columns end up in the SELECT and the GROUP BY either way.
            sale = SqlText(sale);
            resale = SqlText(resale);
            sSql = @"SELECT " + _groupByName + "," + _groupByid + @",  SUM(case when A.trans_code='" + sale + @"' then A.qtych else  0 end ) AS qty,  SUM(case when A.trans_code='" + resale + @"' then A.qtych else 0 end ) AS reqty,  SUM(case when A.trans_code='" + sale + @"' then A.amount else 0 end) AS amount,  SUM(case when A.trans_code='" + resale + @"' then A.pay_amt else 0 end) AS reamount, SUM(case when A.trans_code='" + sale + @"' then A.pay_amt else 0 end ) - SUM(case when A.trans_code='" + resale + @"' then A.pay_amt else 0 end ) as pay_amt,  SUM(case when A.trans_code='" + sale + @"' then A.surplus else 0 end) - SUM(case when A.trans_code='" + resale + @"' then A.surplus else 0 end ) AS surplus,  SUM(case when A.trans_code='" + sale + @"' then A.dis_amt else 0 end ) - SUM(case when A.trans_code='" + resale + @"' then A.dis_amt else 0 end ) AS dis_amt, SUM(case when A.trans_code='" + resale + @"' then A.dis_amt else 0 end ) AS redis_amt  FROM (tblTransactionOrder AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id)  WHERE (A.status =1) AND (A.trans_code IN ('" + sale + @"', '" + resale + @"'))   " + _cond + @"  " + MyVariable.m_cond_report + @" GROUP BY " + _groupByName + "," + _groupByid + @" ";
            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }
        #endregion
        #region Update Qty
        /// <summary>
        /// Adds _reqty to reqty on the voucher lines that match trans_num, goods, size and timeout;
        /// reqty 1 plus 2 becomes 3, and a negative value subtracts. Every matching line changes,
        /// not just the first.
        /// </summary>
        public static bool UpdReQty(string _trnum, string _goods_id, string _sizes, string _timeout, double _reqty)
        {
            sSql = "update tblTransactionOrder set reqty = reqty + @reqty where trans_num =@trans_num and  goods_id =@goods_id and sizes = @sizes and timeout = @timeout ";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand Cmd = new SqlCeCommand(sSql);
                Cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _reqty;
                Cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                Cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 20).Value = _sizes;
                Cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 20).Value = _timeout;
                Cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 20).Value = _trnum;
                return DataAccess.MyExcuteCommand_Ce(Cmd, "update reqty");
            }
            else
            {
                SqlCommand Cmd = new SqlCommand(sSql);
                Cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _reqty;
                Cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                Cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 20).Value = _sizes;
                Cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 20).Value = _timeout;
                Cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 20).Value = _trnum;
                return DataAccess.MyExcuteCommand(Cmd, "update reqty");
            }
        }
        #endregion
        #region Update gia nhap

        /// <summary>
        /// Loads goods_id, sizes and qty for every line of a voucher into dataSet1 as table Table2
        /// through Merge. BindBarcodeReport reads that table, so this method must run first.
        /// </summary>
        public static void GetSizeByTrnumReport(DataSet dataSet1, string _trnum)
        {
            string sSql = "select goods_id, sizes, qty from tblTransactionOrder where trans_num ='" + SqlText(_trnum) + "'";
            DataSet dataSet = DataAccess.MyExecuteDataset(sSql, "Table2");
            dataSet1.Merge(dataSet.Tables["Table2"]);
        }

        /// <summary>
        /// Sets a new import price on the matching lines of an existing voucher and recomputes the
        /// derived figures in SQL. impprice becomes the price, imppricech the price divided by
        /// qtych, and amount and pay_amt become qty times the price. The price is printed with the
        /// invariant culture, so its decimal point survives in the SQL text.
        /// </summary>
        public static bool UpdateImppriceOldStkTran(string _trnum,string goods_id, string _sizes, string _timeout, double _impprice)
        {
            // For a price of 12000 on a line with qty 5 and qtych 10, imppricech becomes 1200, and
            // amount and pay_amt become 60000.
            return DataAccess.MyExecuteNonQuery("UPDATE tblTransactionOrder SET impprice =" + _impprice.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",imppricech =" + _impprice.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"/qtych ,amount = qty * " + _impprice.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",pay_amt = qty * " + _impprice.ToString(System.Globalization.CultureInfo.InvariantCulture) + @"  WHERE trans_num = '" + SqlText(_trnum) + "' and goods_id ='" + SqlText(goods_id) + "' and sizes ='" + SqlText(_sizes) + "' and timeout ='" + SqlText(_timeout) + "' ");
        }
       
        /// <summary>
        /// Replaces the text of a report cell that holds a goods_id with that goods' size breakdown
        /// from Table2, such as 'S - 3| M - 5'. Lines for other goods are ignored, and when none
        /// match the cell keeps its goods_id.
        /// </summary>
        public static void BindBarcodeReport(DataSet dataSet1, XRTableCell _goods_id)
        {
            string a = "";
            foreach (DataRow _row in dataSet1.Tables["Table2"].Rows)
            {
                if (_row["goods_id"].ToString().Trim() == _goods_id.Text.Trim())
                {
                    // Each match appends the size, the quantity as a whole number with group
                    // separators in the current culture, and '| '. For example, 1234.6 shows as
                    // 1,235 under an English culture.
                    a += _row["sizes"].ToString().Trim() + " - " + string.Format("{0:n0}",_row["qty"]) + "| ";
                }
            }
            // Cutting at the last '|' drops the trailing separator, so 'S - 3| M - 5| ' becomes 'S
            // - 3| M - 5'.
            if (!String.IsNullOrEmpty(a) && a.Contains("|")) _goods_id.Text = a.Substring(0, a.LastIndexOf("|"));
        }
        #endregion        
    }
}
