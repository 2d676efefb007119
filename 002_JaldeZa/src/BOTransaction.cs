/*
 * Static data-access helpers for a stock and sales database. Each method builds SQL text by
 * joining its arguments with session values from MyVariable, such as the current date, user,
 * station and branch, and runs it through DataAccess. Write paths record transaction headers in
 * tblTransValue and transaction lines in tblTransaction or its temp and defer tables, and keep
 * per-store quantities, amounts and a moving average import price in tblStockInfo. The rollback
 * helpers undo those counters line by line before deleting the lines. Read paths return DataSets
 * that join lines with goods, units and stores for screens and reports. Callers pass _cond
 * fragments that are appended as-is after a WHERE clause, so each fragment must continue that
 * clause.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Every member is static, so there is no per-instance state. Shared state lives in sSql and in
    /// the MyVariable globals that the statements read at call time.
    /// </summary>
    internal class BOTransaction
    {

        #region Table tblTransValue

        /// <summary>
        /// Shared statement buffer that most methods overwrite before executing. It only ever holds
        /// the last statement built, and concurrent callers would write into the same field.
        /// </summary>
        private static string sSql = "";


        /// <summary>
        /// Writes one header row per transaction number. If a row with _trnum already exists in
        /// tblTransValue, the same values are written with an UPDATE; otherwise a new row is
        /// inserted. The return value is whatever DataAccess.MyExecuteNonQuery reports for the
        /// statement.
        /// </summary>
        public static bool InsTranvalue(string _trnum, string _trcode
          , string _imp_id, string _exp_id, double _amount, string _cart_id
          , double _disamt, double _dispercent, double _disqty_amt, double _discus_amt, double _disqty_percent, double _discus_percent, double _vat_amt
            , string _cs_id, string _emp_id, int _status, string _tax_code, string _remark
           , string _branch_id)
        {
            // Only the remark has its single quotes doubled, so a remark such as O'Neil becomes
            // O''Neil inside the quoted literal. The other string arguments are placed into quotes
            // unchanged.
            if (_remark != null) _remark = _remark.Replace("'", "''");
            // The existence check is keyed on trans_num alone, so calling this twice with the same
            // number turns the second call into an update rather than a duplicate insert.
            if (!cSystemLib.isExists("tblTransValue", "trans_num", _trnum))
            {
                // Date, time, user and station are taken from the session (MyVariable and
                // cSystemLib.gettime) rather than from parameters. Every double is written with
                // the invariant culture so the decimal separator is always a dot regardless of the
                // machine's regional settings.
                sSql = "INSERT INTO [tblTransValue](  [trans_num],[trans_code],[imp_id],[exp_id],[amount]  "
                     + " ,[cart_id],[tran_date],[time],[dis_amt],[dis_percent],[vat_amt] "
                     + " ,[disqty_amt],[discus_amt],[disqty_percent],[discus_percent]  "
                     + " ,[cus_id],[emp_id],[user_id],[station_id],[status],[tax_code],[remark],[branch_id])  "
                     + " VALUES(  '" + _trnum + "','" + _trcode + "','" + _imp_id + "', '" + _exp_id + "'," + _amount.ToString(CultureInfo.InvariantCulture) + ", '" + _cart_id + "', '" + MyVariable.m_global_cur_date + "','" + cSystemLib.gettime() + "'," + _disamt.ToString(CultureInfo.InvariantCulture) + "," + _dispercent.ToString(CultureInfo.InvariantCulture) + "," + _vat_amt.ToString(CultureInfo.InvariantCulture) + ", "
                     + _disqty_amt.ToString(CultureInfo.InvariantCulture) + "," + _discus_amt.ToString(CultureInfo.InvariantCulture) + "," + _disqty_percent.ToString(CultureInfo.InvariantCulture) + "," + _discus_percent.ToString(CultureInfo.InvariantCulture) + ",  '" + _cs_id + "','" + _emp_id + "', " + MyVariable.m_global_userID + "," + MyVariable.m_global_stationID + "," + _status + ",'" + _tax_code + "' ,'" + _remark + "','" + _branch_id + "'  ) ";
            }
            else
            {
                // The update also overwrites tran_date, time, user_id and station_id with the
                // current session values, so re-saving a header moves it to today's date and to
                // the saving user.
                sSql = " UPDATE tblTransValue SET   [trans_code]='" + _trcode + "',[imp_id] ='" + _imp_id + "',[exp_id]='" + _exp_id + "',[amount] =" + _amount.ToString(CultureInfo.InvariantCulture) + "  "
                     + " ,[cart_id] ='" + _cart_id + "',[tran_date]='" + MyVariable.m_global_cur_date + "',[time]='" + cSystemLib.gettime() + "',[dis_amt]=" + _disamt.ToString(CultureInfo.InvariantCulture) + ",[dis_percent]=" + _dispercent.ToString(CultureInfo.InvariantCulture) + ",[vat_amt] =" + _vat_amt.ToString(CultureInfo.InvariantCulture) + " "
                       + " ,[disqty_amt]= " + _disqty_amt.ToString(CultureInfo.InvariantCulture) + ",[discus_amt]= " + _discus_amt.ToString(CultureInfo.InvariantCulture) + ",[disqty_percent]= " + _disqty_percent.ToString(CultureInfo.InvariantCulture) + ",[discus_percent] = " + _discus_percent.ToString(CultureInfo.InvariantCulture)
                     + " ,[cus_id] ='" + _cs_id + "',[emp_id]='" + _emp_id + "',[user_id]=" + MyVariable.m_global_userID + ",[station_id] =" + MyVariable.m_global_stationID + ",[status] =" + _status + ",[tax_code] ='" + _tax_code + "',remark ='" + _remark + "',[branch_id]=N'" + _branch_id + "'   WHERE trans_num='" + _trnum + "' ";
            }
            // The branch goes through unchanged here; the caller decides whether the header is new
            // or updated only through _trnum.
            return DataAccess.MyExecuteNonQuery(sSql);
        }
        #endregion Table tblTransValue

        #region Table tblTransaction
        /// <summary>
        /// Inserts one line of a transaction into tblTransaction. User, station and branch come
        /// from the session globals, while customer and employee come from the caller. One call
        /// writes one row, so a transaction with several goods needs one call per line, each with
        /// its own _recnum.
        /// </summary>
        public static bool InsTransaction(string _trnum, string _trcode
            , string _voicher, string _invoice, string _exp_id, string _imp_id
            , string _goods_id, double _kitqty, string _kitid, double _qty, double _impprice, double _expprice
            , double _amount, double _dispercent, double _vat_amt
            , double _disqty_amt, double _discus_amt, double _disqty_percent, double _vat_percent
            , string _tax_code
            , double _surplus, double _disamt, string _ref, string _remark, string _cs_id, string _emp_id
            , int _status, int _recnum)
        {
            // Unlike InsTranvalue, the doubles here are concatenated with default formatting,
            // which follows the current culture. The remark is written as an N'' literal, but its
            // quotes are not doubled here.
            sSql = "INSERT INTO [tblTransaction](   [tran_date],[tran_time],[trans_num] "
              + " ,[trans_code],[voucher]    ,[invoice],[exp_id],[imp_id],[goods_id],[kit_qty] "
              + "   ,[kit_id],[qty] ,[impprice],[expprice],[amount] "
              + " ,[disqty_amt],[discus_amt],[disqty_percent],[vat_percent]    ,[dis_percent],[vat_amt],[tax_code]"
              + " ,[surplus],[dis_amt]    ,[ref],[remark],[Status],[cs_id],[emp_id],[station_id],[user_id],[recnum],[branch_id])   "
              + " VALUES ( '" + MyVariable.m_global_cur_date + "','" + cSystemLib.gettime() + "','" + _trnum + "','" + _trcode + "','" + _voicher + "',  '" + _invoice + "', '" + _exp_id + "','" + _imp_id + "','" + _goods_id + "', " + _kitqty + ",  "
              + " '" + _kitid + "'," + _qty + "," + _impprice + "," + _expprice + "," + _amount + ",  "
              + "" + _disqty_amt + "," + _discus_amt + "," + _disqty_percent + "," + _vat_percent + ",  "
              + "" + _dispercent + ", " + _vat_amt + ",'" + _tax_code + "'," + _surplus + "," + _disamt + ", "
              + "'" + _ref + "',N'" + _remark + "'," + _status + ",'" + _cs_id + "', '" + _emp_id + "'," + MyVariable.m_global_stationID + "," + MyVariable.m_global_userID + "," + _recnum + ",'" + MyVariable.m_global_branchID + "' )";

            // Returns the outcome reported by MyExecuteNonQuery for this single INSERT; no other
            // table is touched.
            return DataAccess.MyExecuteNonQuery(sSql);
        }
        /// <summary>
        /// Variant used for lines that carry customer balance figures (incus, outcus, debit,
        /// credit, begin and end amounts). The user comes from _uid and the branch from _branch_id
        /// instead of the session globals, and no cs_id or emp_id is written.
        /// </summary>
        public static bool InsTransaction(string _trnum, string _trcode
            , string _voicher, string _invoice, string _exp_id, string _imp_id
            , string _goods_id, double _kitqty, string _kitid, double _qty, double _impprice, double _expprice
            , double _amount, double _dispercent, double _vat_amt
            , double _disqty_amt, double _discus_amt, double _disqty_percent, double _vat_percent
            , string _tax_code
            , double _surplus, double _disamt, string _ref, string _remark
            , int _status, int _uid, double _incus_amt, double _outcus_amt, double _debit_amt, double _credit_amt, double _begin_amt, double _end_amt, int _recnum, string _branch_id)
        {
            // pay_amt is filled with the same _amount value as amount, so for example an _amount
            // of 250 stores 250 in both columns. ref is written as an N'' literal here, while the
            // first overload writes it as a plain literal.
            sSql = "INSERT INTO [tblTransaction](   [tran_date],[tran_time],[trans_num] "
                 + " ,[trans_code],[voucher]    ,[invoice],[exp_id],[imp_id],[goods_id],[kit_qty] "
                 + "   ,[kit_id],[qty] ,[impprice],[expprice],[amount],[pay_amt] "
                 + " ,[disqty_amt],[discus_amt],[disqty_percent],[vat_percent]    ,[dis_percent],[vat_amt],[tax_code]"
                 + " ,[surplus],[dis_amt]    ,[ref],[remark],[Status],[station_id],[user_id],[recnum],[incus_amt],[outcus_amt],[debit_amt],[credit_amt],[begin_amt],[end_amt],[branch_id])   "
                 + " VALUES ( '" + MyVariable.m_global_cur_date + "','" + cSystemLib.gettime() + "','" + _trnum + "','" + _trcode + "','" + _voicher + "',  '" + _invoice + "', '" + _exp_id + "','" + _imp_id + "','" + _goods_id + "', " + _kitqty + ",  "
                 + " '" + _kitid + "'," + _qty + "," + _impprice + "," + _expprice + "," + _amount + "," + _amount + ",  "
                 + "" + _disqty_amt + "," + _discus_amt + "," + _disqty_percent + "," + _vat_percent + ",  "
                 + "" + _dispercent + ", " + _vat_amt + ",'" + _tax_code + "'," + _surplus + "," + _disamt + ", "
                 + "N'" + _ref + "',N'" + _remark + "'," + _status + "," + MyVariable.m_global_stationID + "," + _uid + "," + _recnum + "," + _incus_amt + "," + _outcus_amt + "," + _debit_amt + " ," + _credit_amt + "," + _begin_amt + "," + _end_amt + ",'" + _branch_id + "' )";
            return DataAccess.MyExecuteNonQuery(sSql);
        }
        /// <summary>
        /// Same column set as the balance-carrying overload plus cs_id and emp_id, but the row goes
        /// to tblTransactionTmp and the branch comes from the session. GetTransInfoBaoGia reads
        /// these rows back.
        /// </summary>
        public static bool InsTransactionBaoGIa(string _trnum, string _trcode
               , string _voicher, string _invoice, string _exp_id, string _imp_id
               , string _goods_id, double _kitqty, string _kitid, double _qty, double _impprice, double _expprice
               , double _amount, double _dispercent, double _vat_amt
               , double _disqty_amt, double _discus_amt, double _disqty_percent, double _vat_percent
               , string _tax_code
               , double _surplus, double _disamt, string _ref, string _remark, string _cs_id, string _emp_id
               , int _status, int _uid, double _incus_amt, double _outcus_amt, double _debit_amt, double _credit_amt, double _begin_amt, double _end_amt, int _recnum)
        {
            // User comes from _uid while station and branch come from the session globals.
            sSql = "INSERT INTO [tblTransactionTmp](   [tran_date],[tran_time],[trans_num] "
              + " ,[trans_code],[voucher]    ,[invoice],[exp_id],[imp_id],[goods_id],[kit_qty] "
              + "   ,[kit_id],[qty] ,[impprice],[expprice],[amount] "
              + " ,[disqty_amt],[discus_amt],[disqty_percent],[vat_percent]    ,[dis_percent],[vat_amt],[tax_code]"
              + " ,[surplus],[dis_amt]    ,[ref],[remark],[Status],[cs_id],[emp_id],[station_id],[user_id],[recnum],[incus_amt],[outcus_amt],[debit_amt],[credit_amt],[begin_amt],[end_amt],[branch_id])   "
              + " VALUES ( '" + MyVariable.m_global_cur_date + "','" + cSystemLib.gettime() + "','" + _trnum + "','" + _trcode + "','" + _voicher + "',  '" + _invoice + "', '" + _exp_id + "','" + _imp_id + "','" + _goods_id + "', " + _kitqty + ",  "
              + " '" + _kitid + "'," + _qty + "," + _impprice + "," + _expprice + "," + _amount + ",  "
              + "" + _disqty_amt + "," + _discus_amt + "," + _disqty_percent + "," + _vat_percent + ",  "
              + "" + _dispercent + ", " + _vat_amt + ",'" + _tax_code + "'," + _surplus + "," + _disamt + ", "
              + "'" + _ref + "',N'" + _remark + "'," + _status + ",'" + _cs_id + "', '" + _emp_id + "'," + MyVariable.m_global_stationID + "," + _uid + "," + _recnum + "," + _incus_amt + "," + _outcus_amt + "," + _debit_amt + " ," + _credit_amt + "," + _begin_amt + "," + _end_amt + ",'" + MyVariable.m_global_branchID + "' )";
            return DataAccess.MyExecuteNonQuery(sSql);
        }


        /// <summary>
        /// Same columns and value sources as the first InsTransaction overload, but the row goes to
        /// tblDeferTransaction. GetDeferTransInfoSale reads these rows back.
        /// </summary>
        public static bool InsDeferTransaction(string _trnum, string _trcode
           , string _voicher, string _invoice, string _exp_id, string _imp_id
           , string _goods_id, double _kitqty, string _kitid, double _qty, double _impprice, double _expprice
           , double _amount, double _dispercent, double _vat_amt
           , double _disqty_amt, double _discus_amt, double _disqty_percent, double _vat_percent
           , string _tax_code
           , double _surplus, double _disamt, string _ref, string _remark, string _cs_id, string _emp_id
           , int _status, int _recnum)
        {
            sSql = "INSERT INTO [tblDeferTransaction](   [tran_date],[tran_time],[trans_num] "
              + " ,[trans_code],[voucher]    ,[invoice],[exp_id],[imp_id],[goods_id],[kit_qty] "
              + "   ,[kit_id],[qty] ,[impprice],[expprice],[amount] "
              + " ,[disqty_amt],[discus_amt],[disqty_percent],[vat_percent]    ,[dis_percent],[vat_amt],[tax_code]"
              + " ,[surplus],[dis_amt]    ,[ref],[remark],[Status],[cs_id],[emp_id],[station_id],[user_id],[recnum],[branch_id])   "
              + " VALUES ( '" + MyVariable.m_global_cur_date + "','" + cSystemLib.gettime() + "','" + _trnum + "','" + _trcode + "','" + _voicher + "',  '" + _invoice + "', '" + _exp_id + "','" + _imp_id + "','" + _goods_id + "', " + _kitqty + ",  "
              + " '" + _kitid + "'," + _qty + "," + _impprice + "," + _expprice + "," + _amount + ",  "
              + "" + _disqty_amt + "," + _discus_amt + "," + _disqty_percent + "," + _vat_percent + ",  "
              + "" + _dispercent + ", " + _vat_amt + ",'" + _tax_code + "'," + _surplus + "," + _disamt + ", "
              + "'" + _ref + "',N'" + _remark + "'," + _status + ",'" + _cs_id + "', '" + _emp_id + "'," + MyVariable.m_global_stationID + "," + MyVariable.m_global_userID + "," + _recnum + ",'" + MyVariable.m_global_branchID + "' )";

            return DataAccess.MyExecuteNonQuery(sSql);
        }


        /// <summary>
        /// Reads tblDeferTransaction lines joined with their goods for a date range and one or more
        /// transaction codes, ordered by transaction number, date and goods.
        /// </summary>
        public static DataSet GetDeferTransInfoSale(DateTime _frmDate, DateTime _todate,
           string _trcode, string _cond, string _table)
        {
            // The amount column is returned net of discount (amount - dis_amt). Because _trcode
            // sits inside in('...'), a caller can pass several codes joined by "','". The DateTime
            // bounds are turned into text with the current culture's default format.
            sSql = " " +
                "  SELECT Def.remark,Def.status, gs.piceunit,gs.goods_id,gs.barcode," +
                " Def.tran_date, Def.tran_time, Def.trans_num, Def.trans_code, Def.exp_id, Def.imp_id, Def.impprice," +
                " Def.expprice, Def.qty, Def.amount- Def.dis_amt as amount, Def.dis_amt, Def.vat_amt, Def.surplus, Def.remark, Def.user_id," +
                " Def.station_id, Def.cs_id, Def.recnum, gs.rtprice, gs.lastimpprice, gs.full_name, gs.grp_id, gs.supp_id, gs.image" +

                "   FROM  (tblGoods as gs INNER JOIN tblDeferTransaction as Def ON gs.goods_id = Def.goods_id)" +
                "  where (Def.tran_date between '" + _frmDate + "' and '" + _todate + "') and trans_code in ('" + _trcode + "') " + _cond +
                " order by Def.trans_num ,Def.tran_date, Def.goods_id";

            // The result table inside the DataSet is named by _table, so callers must read it back
            // under that name.
            return DataAccess.MyExecuteDataset(sSql, _table);
        }

        /// <summary>
        /// Reads the stored average import price of one goods item in one store from tblStockInfo.
        /// When no value is found the result is 0; otherwise the text is converted with
        /// MyConvert.CVDouble.
        /// </summary>
        public static double GetAverimppr(string _storeid, string _goods_id)
        {
            string _averimppr = cSystemLib.GetInfofromId("averimppr", "tblStockInfo", "id", _storeid, " and goods_id='" + _goods_id + "'");
            return _averimppr == string.Empty ? 0 : MyConvert.CVDouble(_averimppr);
        }

        /// <summary>
        /// Updates the moving average import price of a goods item in one store before a new import
        /// of _qty units costing _amount in total. The formula treats the stored imp_qty - exp_qty
        /// as the stock held before this import, so it expects to run before UpdateImportQty adds
        /// the new quantity. Exceptions outside the inner lookup are shown in a message box and
        /// reported as false.
        /// </summary>
        public static bool calc_avrimppr(string _impid, string _goods_id, double _qty, double _amount)
        {
            // A zero quantity leaves the average untouched and counts as success; it also keeps
            // the later _amount / _qty division from running with a zero divisor.
            if (_qty == 0) return true;

            try
            {
                // These defaults matter. If the lookup finds no row they stay at 1 and 0, and
                // _impqtyadd == 0 then selects the branch that resets the average to this import's
                // unit price.
                double _end_qty = 1;
                double _impqtyadd = 0;
                try
                {
                    // The row is only returned when something has already been exported (exp_qty >
                    // 0). For a store row that has only ever received goods, no row comes back and
                    // the defaults above decide the branch.
                    sSql = " select imp_qty - exp_qty as end_qty, imp_qty," +
                        "imp_qty - exp_qty  + " + _qty + " as imp_qty_add" +
                        " FROM tblStockinfo where goods_id ='" + _goods_id + "' " +
                        " and id ='" + _impid + "' and exp_qty > 0";

                    DataSet dts = DataAccess.MyExecuteDataset(sSql, "Table1");
                    // Rows[0] throws when the query returned no row; the empty catch swallows
                    // that, so a missing row behaves like "nothing on hand" rather than an error.
                    _end_qty = MyConvert.CVDouble(dts.Tables["Table1"].Rows[0]["end_qty"]);
                    _impqtyadd = MyConvert.CVDouble(dts.Tables["Table1"].Rows[0]["imp_qty_add"]);
                }
                catch { }

                // A reset is chosen when nothing is on hand or when the on-hand quantity plus the
                // new quantity is zero. Example: imp_qty 50 and exp_qty 50 give end_qty 0, so a
                // new import of 10 units for 120 sets averimppr to 12.
                if (_end_qty <= 0 || _impqtyadd == 0)
                {
                    // The first import price simply becomes the average, because there is no
                    // remaining stock to weight against.
                    sSql = "UPDATE  tblStockInfo SET averimppr = " + _amount / _qty + " WHERE  goods_id = '" + _goods_id + "' and id = '" + _impid + "'";
                    return DataAccess.MyExecuteNonQuery(sSql);
                }

                // Weighted average of the stock still held and the new import. Example: averimppr
                // 10, imp_qty 100, exp_qty 40 leaves 60 units; adding 20 units for 300 gives
                // (10*60 + 300)/(60 + 20) = 900/80 = 11.25.
                sSql = "IF EXISTS(Select goods_id from tblStockInfo WHERE  goods_id = '" + _goods_id + "' and id = '" + _impid + "')" +
                    "UPDATE  tblStockInfo SET averimppr = (averimppr * (imp_qty - exp_qty) + " + _amount + ")/((imp_qty - exp_qty) + " + _qty + ")" +
                    "WHERE  goods_id = '" + _goods_id + "' and id = '" + _impid + "'";

                return DataAccess.MyExecuteNonQuery(sSql);
            }
            catch (Exception ex)
            {
                // Errors are reported to the user directly and then turned into a false return.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Decimal overload with the same steps and branches as the double version; the lookup
        /// results are still read as doubles, and the quantity and amount are concatenated with
        /// default decimal formatting.
        /// </summary>
        public static bool calc_avrimppr(string _impid, string _goods_id, decimal _qty, decimal _amount)
        {
            // Returning early on zero also avoids a decimal divide-by-zero exception in the
            // _amount / _qty used by the reset branch.
            if (_qty == 0) return true;

            try
            {
                double _end_qty = 1;
                double _impqtyadd = 0;
                try
                {
                    sSql = " select imp_qty - exp_qty as end_qty, imp_qty," +
                        "imp_qty - exp_qty  + " + _qty + " as imp_qty_add" +
                        " FROM tblStockinfo where goods_id ='" + _goods_id + "' " +
                        " and id ='" + _impid + "' and exp_qty > 0";

                    DataSet dts = DataAccess.MyExecuteDataset(sSql, "Table1");
                    _end_qty = MyConvert.CVDouble(dts.Tables["Table1"].Rows[0]["end_qty"]);
                    _impqtyadd = MyConvert.CVDouble(dts.Tables["Table1"].Rows[0]["imp_qty_add"]);
                }
                catch { }

                if (_end_qty <= 0 || _impqtyadd == 0)
                {
                    // Decimal division here keeps exact decimal digits, for example 100 / 3 gives
                    // 33.3333333333333333333333333333 before it is concatenated into the
                    // statement.
                    sSql = "UPDATE  tblStockInfo SET averimppr = " + _amount / _qty + " WHERE  goods_id = '" + _goods_id + "' and id = '" + _impid + "'";
                    return DataAccess.MyExecuteNonQuery(sSql);
                }

                sSql = "IF EXISTS(Select goods_id from tblStockInfo WHERE  goods_id = '" + _goods_id + "' and id = '" + _impid + "')" +
                    "UPDATE  tblStockInfo SET averimppr = (averimppr * (imp_qty - exp_qty) + " + _amount + ")/((imp_qty - exp_qty) + " + _qty + ")" +
                    "WHERE  goods_id = '" + _goods_id + "' and id = '" + _impid + "'";

                return DataAccess.MyExecuteNonQuery(sSql);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reverses calc_avrimppr for an import being cancelled. It removes the import's units and
        /// value from the weighted average, and the formula uses the on-hand quantity that still
        /// includes those units.
        /// </summary>
        public static bool RolBack_Imp_calc_avrimppr(string _impid, string _goods_id, double _qty, double _amount)
        {
            // Zero quantity is treated as nothing to undo and reported as success.
            if (_qty == 0) return true;
            try
            {
                // Example: averimppr 11.25 with 80 units on hand; removing 20 units worth 300
                // gives (11.25*80 - 300)/(80 - 20) = 600/60 = 10, the average before that import.
                sSql = "UPDATE  tblStockInfo SET averimppr = (averimppr*(imp_qty - exp_qty) - " + _amount + ")/((imp_qty - exp_qty) - " + _qty + ") " +
                    "WHERE  goods_id = '" + _goods_id + "' and id = '" + _impid + "'";
                return DataAccess.MyExecuteNonQuery(sSql);

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return false;
            }
            
        }

        /// <summary>
        /// Resolves a scanned or typed code to one active goods row. Lookup order: the code as a
        /// goods_id in tblGoods, then tblbarcode by barcode or goods_id, then the barcode column of
        /// tblGoods. Returns null when nothing active matches or when any step throws.
        /// </summary>
        public static DataRow GoodsInfo(string _barcode)
        {
            string _goodsid = "";

            try
            {
                // A code that already exists as a goods_id skips the barcode tables entirely.
                if (cSystemLib.isExists("tblGoods", "goods_id", _barcode))
                {
                    _goodsid = _barcode;
                }
                else
                {
                    // The extra " or goods_id=..." condition lets tblbarcode match the code as
                    // either a barcode or a goods id. Its quotes are doubled before being
                    // appended.
                    _goodsid = cSystemLib.GetInfofromId("goods_id","tblbarcode","barcode",_barcode, " or goods_id='"+_barcode.Replace("'", "''")+"'");
                }

                if (string.IsNullOrEmpty(_goodsid))
                {
                    // Last fallback: the barcode stored directly on the goods record.
                    _goodsid = cSystemLib.GetInfofromId("goods_id", "tblGoods", "barcode", _barcode, " ");
                }

                // Only goods with status = 1 are returned, so an inactive item resolves to null
                // even when its code was found above.
                string s = "SELECT barcode,goods_id,grp_id,full_name,rtprice,piceunit,supp_id,wsprice" +
                    ",dis_frmdate,dis_todate,packunit,lastimpprice,Image from tblgoods " +
                    " where goods_id ='" + _goodsid.Replace("'", "''") + "' and status =1";

                DataSet ds = DataAccess.MyExecuteDataset(s, "Table1");
                // A missing DataSet or an empty result both yield null; otherwise only the first
                // matching row is returned.
                if (ds == null || ds.Tables["Table1"].Rows.Count == 0) return null;
                return ds.Tables["Table1"].Rows[0];
            }
            catch { return null; }
        }

        /// <summary>
        /// Undoes an import on one store's stock row by subtracting the quantity and amount and
        /// stamping last_date with the session date. Numbers use the invariant culture here.
        /// </summary>
        public static bool RollBackImportQty(string _impid, string _goods_id, double _qty, double _amount)
        {

            string s = "UPDATE  tblStockInfo SET Imp_qty = Imp_qty - " + _qty.ToString(CultureInfo.InvariantCulture) + " ,";
            s += "imp_amt = imp_amt - " + _amount.ToString(CultureInfo.InvariantCulture) + ", last_date ='" + MyVariable.m_global_cur_date + "' ";
            s += " WHERE id = '" + _impid + "' AND goods_id = '" + _goods_id + "' ";
            return DataAccess.MyExecuteNonQuery(s);

        }

        /// <summary>
        /// Undoes a sale by subtracting from sale_qty and sale_amt of the given store row and
        /// stamping last_date; no row is created if none matches.
        /// </summary>
        public static bool RollBackSaleQty(string _impid, string _goods_id, double _qty, double _amount)
        {

            string s = "UPDATE  tblStockInfo SET sale_qty = sale_qty - " + _qty + " ,";
            s += "sale_amt = sale_amt - " + _amount + ", last_date ='" + MyVariable.m_global_cur_date + "' ";
            s += " WHERE id = '" + _impid + "' AND goods_id = '" + _goods_id + "' ";
            return DataAccess.MyExecuteNonQuery(s);

        }

        /// <summary>
        /// Undoes an export by subtracting from exp_qty and exp_amt of the given store row and
        /// stamping last_date.
        /// </summary>
        public static bool RollBackExportQty(string _expid, string _goods_id, double _qty, double _amount)
        {

            string s = "UPDATE  tblStockInfo SET exp_qty = exp_qty - " + _qty + " ,";
            s += "exp_amt = exp_amt - " + _amount + ", last_date ='" + MyVariable.m_global_cur_date + "' ";
            s += " WHERE id = '" + _expid + "' AND goods_id = '" + _goods_id + "' ";
            return DataAccess.MyExecuteNonQuery(s);

        }
        /// <summary>
        /// Deletes every line of a transaction number from tblTransaction; the header in
        /// tblTransValue is not touched.
        /// </summary>
        public static bool DeleteOldStkTran(string _trnum)
        {
            return DataAccess.MyExecuteNonQuery("DELETE FROM tblTransaction WHERE trans_num = '" + _trnum + "' ");
        }

        /// <summary>
        /// Adds an import to a store's stock row, creating the row on the first import of that
        /// goods into that store. It changes only quantity and amount; the average price is
        /// maintained separately by calc_avrimppr.
        /// </summary>
        public static bool UpdateImportQty(string _impid, string _goods_id, double _qty, double _amount)
        {
            // Returning early on zero keeps the insert branch from computing _amount / _qty with a
            // zero divisor.
            if (_qty == 0) return true;

            // The existence check is on the pair (goods_id, id), so each goods item has at most
            // one stock row per store as long as rows are only created here and in
            // UpdateExpportQty.
            if (cSystemLib.isExists("tblStockInfo", "goods_id", _goods_id, " and id='" + _impid + "'"))
            {
                sSql = "UPDATE  tblStockInfo SET Imp_qty = imp_qty + " + _qty + " ,";
                sSql += "imp_amt = imp_amt + " + _amount + " , last_date ='" + MyVariable.m_global_cur_date + "' ";
                sSql += "WHERE id = '" + _impid + "' AND goods_id = '" + _goods_id + "'";
            }
            else
            {
                // A new row starts with the import as its only movement: averimppr is the unit
                // price (for example 10 units for 150 gives 15), and open_date and last_date are
                // both the session date.
                sSql = "INSERT INTO tblStockInfo(id,goods_id, Imp_qty,averimppr,imp_amt,open_date,last_date,status)  ";
                sSql += "VALUES('" + _impid + "','" + _goods_id + "'," + _qty + "," + _amount / _qty + "," + _amount + ",'" + MyVariable.m_global_cur_date + "','" + MyVariable.m_global_cur_date + "',1)";
            }
            return DataAccess.MyExecuteNonQuery(sSql);
        }

        /// <summary>
        /// Decimal overload; its insert branch sets last_date but leaves open_date out of the
        /// column list.
        /// </summary>
        public static bool UpdateImportQty(string _impid, string _goods_id, decimal _qty, decimal _amount)
        {
            if (_qty == 0) return true;

            if (cSystemLib.isExists("tblStockInfo", "goods_id", _goods_id, " and id='" + _impid + "'"))
            {
                sSql = "UPDATE  tblStockInfo SET Imp_qty = imp_qty + " + _qty + " ,";
                sSql += "imp_amt = imp_amt + " + _amount + " , last_date ='" + MyVariable.m_global_cur_date + "' ";
                sSql += "WHERE id = '" + _impid + "' AND goods_id = '" + _goods_id + "'";
            }
            else
            {
                sSql = "INSERT INTO tblStockInfo(id,goods_id, Imp_qty,averimppr,imp_amt,last_date,status)  ";
                sSql += "VALUES('" + _impid + "','" + _goods_id + "'," + _qty + "," + _amount / _qty + "," + _amount + ",'" + MyVariable.m_global_cur_date + "',1)";
            }
            return DataAccess.MyExecuteNonQuery(sSql);
        }

        /// <summary>
        /// Adds an export to a store's stock row, creating the row if the store has never held the
        /// goods. This overload has no zero-quantity guard.
        /// </summary>
        public static bool UpdateExpportQty(string _expid, string _goods_id, double _qty, double _amount)
        {

            if (cSystemLib.isExists("tblStockInfo", "goods_id", _goods_id, " and  id = '" + _expid + "'"))
            {
                sSql = "UPDATE  tblStockInfo SET exp_qty = exp_qty + " + _qty + " ,";
                sSql += "exp_amt = exp_amt + " + _amount + " , last_date ='" + MyVariable.m_global_cur_date + "' ";
                sSql += "WHERE id = '" + _expid + "' AND goods_id = '" + _goods_id + "' ";
            }
            else
            {
                // A row created by an export starts with exp_qty set and no imports, so its
                // on-hand quantity imp_qty - exp_qty is negative from the start.
                sSql = "INSERT INTO tblStockInfo(id,goods_id, exp_qty,averimppr,exp_amt,open_date,last_date,status)  ";
                sSql += "VALUES('" + _expid + "','" + _goods_id + "'," + _qty + "," + _amount / _qty + "," + _amount + ",'" + MyVariable.m_global_cur_date + "','" + MyVariable.m_global_cur_date + "',1)";
            }
            return DataAccess.MyExecuteNonQuery(sSql);
        }

        /// <summary>
        /// Returns the import price recorded on a transaction's line for one goods item, or 0 when
        /// no value is found.
        /// </summary>
        public static double avgimpprTrans(string _trnum, string _goods_id)
        {
            string s = cSystemLib.GetInfofromId("impprice", "tbltransaction", "trans_num", _trnum, " and goods_id ='" + _goods_id + "' ");
            if (string.IsNullOrEmpty(s)) return 0;
            else return MyConvert.CVDouble(s);
        }

        /// <summary>
        /// Records the latest import price and supplier on the goods record; the _barcode argument
        /// is matched against goods_id.
        /// </summary>
        public static bool Updlastimppr(string _barcode, double _impprice, string _supp)
        {
            // This local sSql hides the shared static field, so this method leaves the field's
            // last statement unchanged.
            string sSql = "UPDATE  tblgoods SET lastimpprice =" + _impprice + " , supp_id ='" + _supp + "' WHERE goods_id = '" + _barcode + "'";
            return DataAccess.MyExecuteNonQuery(sSql);
        }

        /// <summary>
        /// Returns goods master data for one or more goods ids. Because the ids sit inside
        /// in('...'), several can be passed joined by "','". A null _cond adds nothing, since
        /// string concatenation treats null as empty.
        /// </summary>
        public static DataSet GetInfoGoods(string _goods_id, string _cond)
        {
            sSql = " SELECT gs.rtprice,gs.lastimpprice,gs.piceunit,gs.status,gs.supp_id,gs.grp_id,gs.barcode,gs.warranty" +
                ",gs.image,gs.full_name,gs.open_date,gs.averimppr, gs.goods_id,gs.dis_percent,gs.dis_frmdate,gs.dis_todate " +
                "    FROM tblgoods as gs " +
                " WHERE  gs.goods_id in('" + _goods_id + "') " + _cond ?? "";
            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        /// <summary>
        /// Turns a transaction's payable total into words by way of cSystemLib.ReadMoney, wrapped
        /// in parentheses. An empty string is returned when no row comes back or when anything
        /// throws.
        /// </summary>
        public static string ReadMoneySell(string _trnum)
        {
            try
            {
                // Payable total is the sum of line amounts minus the sum of line discounts; VAT is
                // not included here.
                sSql = "  SELECT sum(amount) - sum(dis_amt) as pay_amt" +
                    "  FROM tblTransaction where trans_num ='" + _trnum + "'";

                DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
                if (ds.Tables["Table1"].Rows.Count == 0) return "";

                // The total is formatted with "{0:n0}", meaning group separators and no decimals,
                // so 1234567.8 becomes "1,234,568" in a culture that uses commas before it is
                // passed to ReadMoney.
                return "(" + cSystemLib.ReadMoney(string.Format("{0:n0}", ds.Tables["Table1"].Rows[0]["pay_amt"])) + ")";
            }
            catch { return ""; }
        }

        /// <summary>
        /// Sums any one column over a transaction's lines and returns 0 on error.
        /// </summary>
        public static double SumAmtByTrans(string _trnum, string _column)
        {
            double _sumamt = 0;
            // _column is used both as the summed expression and as the alias read back from the
            // row, so it must be a plain column name; an expression would break the alias and the
            // lookup.
            sSql = " SELECT sum(" + _column + ") as " + _column + "   FROM  tblTransaction where trans_num ='" + _trnum + "' ";
            try
            {
                DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
                if (ds.Tables["Table1"].Rows.Count > 0)
                {
                    _sumamt = MyConvert.CVDouble(ds.Tables["Table1"].Rows[0][_column]);
                }
            }
            catch
            {
                _sumamt = 0;
            }
            return _sumamt;
        }

        /// <summary>
        /// History of every line of one goods item across all transactions, ordered by date.
        /// </summary>
        public static DataSet GetTransHisGoods(string _goods_id, string _table, string _cond)
        {
            // The left join to tblUser keeps lines whose user_id has no user record; those rows
            // get a null user_name. pay_amt is amount minus discount.
            sSql = "  SELECT st.status, u.name as user_name, st.trans_num, gs.piceunit, gs.goods_id,gs.full_name,gs.rtprice," +
                "st.tran_date,st.exp_id,st.imp_id,st.trans_num,st.trans_code,st.tran_time,st.cs_id,st.user_id,st.station_id " +
                ",st.qty,st.amount,st.amount - st.dis_amt as pay_amt,st.expprice as exp_price,st.impprice as imp_price " +
                ",st.surplus,st.vat_amt,st.dis_amt  " +

                "  FROM ((tblGoods as gs INNER JOIN " +
                "  tblTransaction as st ON gs.goods_id = st.goods_id) LEFT join tblUser as u ON u.id = st.user_id) " +
                " where st.goods_id='" + _goods_id + "' " + _cond + " order by st.tran_date";

            return DataAccess.MyExecuteDataset(sSql, _table);
        }

        /// <summary>
        /// Returns the full line columns joined with goods data for one transaction code within a
        /// date range. The DateTime bounds are turned into text with the current culture's format,
        /// and any execution error yields null.
        /// </summary>
        public static DataSet GetTransInfo(DateTime _frmDate, DateTime _todate,
             string _trcode, string _cond, string _table)
        {
            // The inner join drops lines whose goods_id has no tblGoods record. Because _trcode is
            // compared with =, only one code can be passed here.
            sSql = "SELECT  A.tran_date,  A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.piceunit_name, A.qtych, A.packqty, " +
                "+  A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt, " +
                "+ A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status, A.user_id, A.user_name, A.station_id, A.station_name, " +
                "  A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt, A.free, A.branch_id, A.table_id, A.sizes, B.full_name,  " +
                "B.piceunit_name AS Expr2, A.fullname, A.phone, B.grp_name, B.supp_name, B.grp_id, B.supp_id, B.rtprice, B.wsprice " +

                " FROM tblTransaction AS A INNER JOIN  " +
                "tblGoods AS B ON A.goods_id = B.goods_id " +

                " WHERE (A.tran_date between '" + _frmDate + "' and '" + _todate + "') " +
                " and trans_code ='" + _trcode + "' " + _cond ?? "";
            try
            {
                return DataAccess.MyExecuteDataset(sSql, _table);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Totals quantity, amount and paid amount per goods item for one transaction code and date
        /// range, ordered by goods_id; null on error.
        /// </summary>
        public static DataSet GetTransInfoByGoods(DateTime _frmDate, DateTime _todate,
          string _trcode, string _cond, string _table)
        {
            // The name is taken from the line's own fullname column and aliased to full_name, so
            // grouping uses the name as it was stored on each line. Lines for the same goods with
            // different stored names form separate rows.
            sSql = "select Sum(qty) as qty,sum (qtych) as qtych,Sum(amount) as amount, goods_id,fullname as full_name,piceunit,Sum(pay_amt) as pay_amt from tblTransaction " +

                " WHERE (tran_date between '" + _frmDate + "' and '" + _todate + "') " +
                " and trans_code ='" + _trcode + "' " + _cond + " group by goods_id,fullname,piceunit  order by goods_id";
            try
            {
                return DataAccess.MyExecuteDataset(sSql, _table);
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Lines of one transaction number with goods data. The integer _cond is appended directly
        /// after the WHERE clause as its decimal text.
        /// </summary>
        public static DataSet GetTransInfo(string _trannum, int _cond, string _table, string _ad)
        {
            // Selects the same columns as the date-range overload except tran_date.
            sSql = "SELECT A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.piceunit_name, A.qtych, A.packqty, " +
                "  A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt, " +
                "  A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status, A.user_id, A.user_name, A.station_id, A.station_name, " +
                "  A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt, A.free, A.branch_id, A.table_id, A.sizes, B.full_name,  " +
                "B.piceunit_name AS Expr2, A.fullname, A.phone, B.grp_name, B.supp_name, B.grp_id, B.supp_id, B.rtprice, B.wsprice " +

                " FROM tblTransaction AS A INNER JOIN  " +
                "    tblGoods AS B ON A.goods_id = B.goods_id " +
                "   WHERE trans_num ='" + _trannum + "' " + _cond ?? "";


            try
            {
                return DataAccess.MyExecuteDataset(sSql, _table);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lines of one transaction number with goods data, narrowed by the text in _cond; null on
        /// error.
        /// </summary>
        public static DataSet GetTransInfo(string _trannum, string _cond, string _table)
        {
            sSql = "SELECT  A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.piceunit_name, A.qtych, A.packqty, " +
                "  A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt, " +
                "  A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status, A.user_id, A.user_name, A.station_id, A.station_name, " +
                "  A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt, A.free, A.branch_id, A.table_id, A.sizes, B.full_name,  " +
                "B.piceunit_name AS Expr2, A.fullname, A.phone, B.grp_name, B.supp_name, B.grp_id, B.supp_id, B.rtprice, B.wsprice " +

                " FROM tblTransaction AS A INNER JOIN  " +
                "  tblGoods AS B ON A.goods_id = B.goods_id " +
                "   WHERE trans_num ='" + _trannum + "' " + _cond ?? "";


            try
            {
                return DataAccess.MyExecuteDataset(sSql, _table);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same line and goods columns with no WHERE clause of its own. _cond must supply the whole
        /// filter, including the WHERE keyword, and an empty _cond returns every joined line.
        /// </summary>
        public static DataSet GetTransInfo(string _cond, string _table)
        {
            sSql = "SELECT     A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.piceunit_name, A.qtych, A.packqty, " +
                "  A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt, " +
                "  A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status, A.user_id, A.user_name, A.station_id, A.station_name, " +
                "  A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt, A.free, A.branch_id, A.table_id, A.sizes, B.full_name,  " +
                "B.piceunit_name AS Expr2, A.fullname, A.phone, B.grp_name, B.supp_name, B.grp_id, B.supp_id, B.rtprice, B.wsprice " +

                " FROM tblTransaction AS A INNER JOIN  " +
                "  tblGoods AS B ON A.goods_id = B.goods_id " + _cond ?? "";
            try
            {
                return DataAccess.MyExecuteDataset(sSql, _table);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reads temp lines written by InsTransactionBaoGIa for a date range and one or more
        /// transaction codes, ordered by date, transaction number and line number.
        /// </summary>
        public static DataSet GetTransInfoBaoGia(DateTime _frmDate, DateTime _todate,
          string _trcode, string _cond, string _table)
        {
            // pay_amt here includes VAT: amount - dis_amt + vat_amt, so a line of 100 with 10
            // discount and 5 VAT gives 95. The inner join with tblUnit drops goods whose piceunit
            // has no unit row.
            sSql = "  SELECT  A.branch_id, A.debit_amt,A.credit_amt,A.end_amt,A.begin_amt,A.reqty, B.piceunit, A.incus_amt,A.outcus_amt, A.remark,A.status, C.sName,B.goods_id,B.barcode, A.tran_date, A.tran_time, A.trans_num, A.trans_code, A.exp_id, A.imp_id, A.impprice, A.expprice, A.qty,A.amount" +
                ", A.amount- A.dis_amt + A.vat_amt as pay_amt, A.dis_amt, A.dis_percent, A.vat_amt, A.vat_percent, A.surplus, A.remark, A.user_id, A.station_id" +
                ", A.cs_id, A.recnum, B.rtprice, B.lastimpprice, B.full_name, B.grp_id, B.supp_id, B.image " +

                "   FROM  ((tblGoods as B INNER JOIN tblTransactionTmp as A ON B.goods_id = A.goods_id) INNER JOIN tblUnit AS C ON B.piceunit = C.id) " +

                " where (A.tran_date between '" + _frmDate + "' and '" + _todate + "') and trans_code in ('" + _trcode + "') " + _cond +
                " order by A.tran_date asc, A.trans_num asc ,A.recnum asc";
            return DataAccess.MyExecuteDataset(sSql, _table);
        }

        /// <summary>
        /// Same temp-line read for a single transaction number. Here the unit name from tblUnit is
        /// returned under the name piceunit instead of the unit id.
        /// </summary>
        public static DataSet GetTransInfoBaoGia(string _trnum, string _table)
        {
            sSql = "  SELECT  A.branch_id,A.debit_amt,A.credit_amt,A.end_amt,A.begin_amt" +
                ", A.reqty,A.voucher,A.incus_amt,A.outcus_amt, A.remark,A.status, C.sName as piceunit" +
                ",B.goods_id,B.barcode, A.tran_date, A.tran_time, A.trans_num, A.trans_code" +
                ", A.exp_id, A.imp_id, A.impprice, A.expprice, A.qty,A.amount" +
                ",A.amount - A.dis_amt + A.vat_amt as pay_amt,  A.dis_amt, A.dis_percent, A.vat_amt, A.vat_percent" +
                ", A.surplus, A.remark, A.user_id, A.station_id, A.cs_id, A.recnum, B.rtprice, B.lastimpprice" +
                ", B.full_name, B.grp_id, B.supp_id, B.image " +

                "   FROM  ((tblGoods as B INNER JOIN tblTransactionTmp as A ON B.goods_id = A.goods_id) INNER JOIN tblUnit AS C ON B.piceunit = C.id) " +

                " where A.trans_num ='" + _trnum + "'  order by A.tran_date asc, A.trans_num asc ,A.recnum asc";
            return DataAccess.MyExecuteDataset(sSql, _table);
        }

        /// <summary>
        /// Reads headers from tblTransValue for one or more codes, one status value and a date
        /// range whose bounds are passed in as ready-made strings.
        /// </summary>
        public static DataSet GetTransValuesSale(string _frDate, string _toDate, string _trcode, int _status, string _cond)
        {
            // pay_amt here is amount minus dis_amt without VAT.
            sSql = " SELECT [trans_num],[trans_code],[imp_id],[exp_id],amount,([amount] - [dis_amt]) as pay_amt " +
                ",[cart_id],[tran_date]  ,[time], dis_amt ,dis_percent,vat_amt" +
                ",[tax_code] ,[cus_id],[emp_id],[user_id],[station_id],[status],[remark],[surplus]  " +

                "  FROM [tblTransValue] where trans_code in('" + _trcode + "') and status =" + _status
                + " and (tran_date between '" + _frDate + "' and '" + _toDate + "') " + _cond +
                "  order by tran_date,trans_num ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        /// <summary>
        /// Reads the header row or rows of one transaction number, narrowed further by _cond.
        /// </summary>
        public static DataSet GetTransValues(string _trnum, string _cond)
        {
            sSql = " SELECT discus_amt,disqty_amt,disqty_percent,[trans_num],[voucher],[trans_code],[imp_id],[exp_id],[amount],[cart_id],[tran_date],[surplus]  ,[time],[dis_amt],[dis_percent],[vat_amt],[tax_code] ,[cus_id],[emp_id],[user_id],[station_id],[status],[remark]  " +
                "  FROM [tblTransValue] where trans_num='" + _trnum + "' " + _cond + "  ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }
        /// <summary>
        /// Returns a transaction's header amount plus its VAT, or 0 when no header exists. The
        /// number is trimmed first, so surrounding spaces still match.
        /// </summary>
        public static double getImpAmountVat(string _trnum)
        {
            // Only the first matching header row is read, by column position 0.
            sSql = "select (amount + vat_amt) as _amount from tblTransValue where trans_num='" + _trnum.Trim() + "'";
            DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
            if (ds.Tables["Table1"].Rows.Count > 0) return MyConvert.CVDouble(ds.Tables["Table1"].Rows[0][0]);
            else return 0;
        }

        /// <summary>
        /// Sets the Status of every row with this transaction number in the table named by _tbl.
        /// The same helper therefore serves any table that has trans_num and Status columns.
        /// </summary>
        public static bool ChangeStkTransStatus(string _tbl, string _trnum, int _stt)
        {
            sSql = "UPDATE " + _tbl + " SET Status = " + _stt + " WHERE trans_num = '" + _trnum + "' ";

            return DataAccess.MyExecuteNonQuery(sSql);
        }
        #endregion Table tblTransaction

        #region Table tblStockInfo

        /// <summary>
        /// Stock rows of active goods, with group name and computed stock figures.
        /// </summary>
        public static DataSet GetExistsStore(string _cond)
        {
            // end_qty includes begin_qty, but end_amt and end_sale_amt use only imp_qty - exp_qty.
            // Example: begin 5, imp 20, exp 8 gives end_qty 17, while end_amt is 12 * averimppr.
            sSql = "SELECT (gs.rtprice *  (stk.imp_qty - stk.exp_qty)) as end_sale_amt, stk.id, gs.barcode,gs.supp_id,gs.goods_id, gs.full_name,gs.lastimpprice,gs.rtprice, gs.piceunit, gs.grp_id," +
                "grp.Description AS grp_name, gs.domestic, gs.warranty, gs.image, gs.lastimpprice,stk.averimppr, " +
                "gs.rtprice, stk.begin_qty, stk.exp_qty, stk.imp_qty," +

                "(stk.begin_qty + stk.imp_qty - stk.exp_qty) as end_qty " +
                ",(stk.imp_qty- stk.exp_qty) * stk.averimppr as end_amt" +
                  ",stk.begin_amt, stk.exp_amt, stk.imp_amt, gs.supp_id, gs.dis_percent, gs.dis_frmdate,  " +
                  "  gs.dis_todate, gs.tax_code " +

                " FROM (( tblgoods as gs INNER JOIN " +
                "tblGoodsGrp AS grp ON gs.grp_id = grp.Id) INNER JOIN " +
                " tblStockInfo AS stk ON gs.goods_id = stk.goods_id) " +

                "  WHERE gs.status =1 " + _cond ?? "";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        /// <summary>
        /// Same stock listing limited to rows whose end quantity (begin + imp - exp) lies between
        /// _frm and _to, both ends included.
        /// </summary>
        public static DataSet GetExistsStore(double _frm, double _to, string _cond)
        {
            // Here end_amt is built from stored amounts (begin_amt + imp_amt - exp_amt) rather
            // than from the average price.
            sSql = "SELECT stk.id, gs.barcode,gs.supp_id,gs.goods_id, gs.full_name,gs.lastimpprice,gs.rtprice, gs.piceunit, gs.grp_id," +
                "grp.Description AS grp_name, gs.domestic, gs.warranty, gs.image, gs.lastimpprice,stk.averimppr, " +
                "gs.rtprice, stk.begin_qty, stk.exp_qty, stk.imp_qty," +

                "(stk.begin_qty + stk.imp_qty - stk.exp_qty)  as end_qty " +
                ",(stk.begin_amt + stk.imp_amt - stk.exp_amt) as end_amt" +
                  ",stk.begin_amt, stk.exp_amt, stk.imp_amt, gs.supp_id, gs.dis_percent, gs.dis_frmdate,  " +
                  "  gs.dis_todate, gs.tax_code " +

                " FROM (( tblgoods as gs INNER JOIN " +
                "tblGoodsGrp AS grp ON gs.grp_id = grp.Id) INNER JOIN " +
                " tblStockInfo AS stk ON gs.goods_id = stk.goods_id) " +

                "  WHERE (gs.status =1) and (stk.begin_qty + stk.imp_qty - stk.exp_qty) >= " + _frm +
                " and (stk.begin_qty + stk.imp_qty - stk.exp_qty) <= " + _to + " " + _cond ?? "";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }


        #endregion Table tblStockInfo
        #region Report and other


        /// <summary>
        /// Active goods with a non-zero end quantity in any store, so stock rows at zero are left
        /// out.
        /// </summary>
        public static DataSet GetExistsGoods(string _cond)
        {
            // The left join to tblStore keeps stock rows whose store id has no tblStore record,
            // while still letting _cond filter on store columns through alias C.
            sSql = "SELECT A.id,B.goods_id,B.barcode, B.full_name,B.lastimpprice,B.rtprice, B.piceunit, B.grp_id, B.domestic, B.warranty, B.image, B.lastimpprice, B.averimppr, " +
                "  B.rtprice, A.begin_qty, A.exp_qty, A.imp_qty," +

                "(A.begin_qty + A.imp_qty - A.exp_qty) as end_qty " +
                ",(A.begin_amt + A.imp_amt - A.exp_amt) as end_amt" +
                  ",A.begin_amt, A.exp_amt, A.imp_amt, B.supp_id, B.dis_percent, B.dis_frmdate,  " +
                  "  B.dis_todate, B.tax_code " +

                "  FROM ((tblGoods AS B INNER JOIN tblStockInfo AS A ON B.goods_id = A.goods_id) LEFT JOIn tblStore as C ON A.id = C.id) " +


                "  WHERE (B.status =1) and (A.begin_qty + A.imp_qty - A.exp_qty <> 0) " + _cond + " ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }




        #region Report buy and sale

        /// <summary>
        /// Sales report per goods item and per extra grouping expression over the session report
        /// range (MyVariable.m_frdate to m_todate). Only lines with status 1 and with either the
        /// sale or the resale code are counted.
        /// </summary>
        public static DataSet SumGroupGoodsBy(string _groupByName, string _cond, string sale, string resale)
        {
            // Each SUM(case ...) splits the lines by code. Example: a sale line with amount 100,
            // discount 10 and VAT 5 plus a resale line with amount 20 and VAT 1 give pay_amt 95 -
            // 21 = 74. count(trans_num) counts lines, not distinct transactions. _groupByName
            // appears in both SELECT and GROUP BY, so it must be a valid column expression.
            sSql = "SELECT  B.goods_id,B.full_name, B.piceunit," + _groupByName + ",  count(trans_num) as trnum, " +
                "  SUM(case when A.trans_code='" + sale + "' then A.qty else  0 end ) AS qty,  " +
                "  SUM(case when A.trans_code='" + resale + "' then A.qty else 0 end ) AS reqty,  " +
                "  SUM(case when A.trans_code='" + sale + "' then A.amount else 0 end) AS amount,  " +
                "  SUM(case when A.trans_code='" + resale + "' then A.amount else 0 end) AS reamount, " +
                "SUM(case when A.trans_code='" + sale + "' then A.amount - A.dis_amt + A.vat_amt else 0 end ) - " +
                "SUM(case when A.trans_code='" + resale + "' then A.amount - A.dis_amt + A.vat_amt else 0 end ) as pay_amt,  " +
                "  SUM(case when A.trans_code='" + sale + "' then A.surplus else 0 end) - SUM(case when A.trans_code='" + resale + "' then A.surplus else 0 end ) AS surplus,  " +
                "  SUM(case when A.trans_code='" + sale + "' then A.dis_amt else 0 end ) - SUM(case when A.trans_code='" + resale + "' then A.dis_amt else 0 end ) AS dis_amt, " +
                " SUM(case when A.trans_code='" + resale + "' then A.dis_amt else 0 end ) AS redis_amt " +

                "  FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id)  WHERE (A.status =1) AND (A.trans_code IN ('" + sale + "', '" + resale + "')) " +
                " AND (A.tran_date BETWEEN '" + MyVariable.m_frdate + "' AND '" + MyVariable.m_todate + "' ) " +
                " " + _cond + " GROUP BY B.goods_id,B.full_name,B.piceunit ," + _groupByName + " ";
            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        /// <summary>
        /// Same sale-minus-resale figures as SumGroupGoodsBy but grouped only by _groupByName,
        /// without per-goods columns. The line count is returned under the name trans_num.
        /// </summary>
        public static DataSet TotalGroupGoodsBy(string _groupByName, string _cond, string sale, string resale)
        {
            sSql = "SELECT " + _groupByName + ",  count(trans_num) as trans_num, " +
                "  SUM(case when A.trans_code='" + sale + "' then A.qty else  0 end ) AS qty,  " +
                "  SUM(case when A.trans_code='" + resale + "' then A.qty else 0 end ) AS reqty,  " +
                "  SUM(case when A.trans_code='" + sale + "' then A.amount else 0 end) AS amount,  " +
                "  SUM(case when A.trans_code='" + resale + "' then A.amount else 0 end) AS reamount, " +
                "SUM(case when A.trans_code='" + sale + "' then A.amount - A.dis_amt + A.vat_amt else 0 end ) - " +
                "SUM(case when A.trans_code='" + resale + "' then A.amount - A.dis_amt + A.vat_amt else 0 end ) as pay_amt,  " +
                "  SUM(case when A.trans_code='" + sale + "' then A.surplus else 0 end) - SUM(case when A.trans_code='" + resale + "' then A.surplus else 0 end ) AS surplus,  " +
                "  SUM(case when A.trans_code='" + sale + "' then A.dis_amt else 0 end ) - SUM(case when A.trans_code='" + resale + "' then A.dis_amt else 0 end ) AS dis_amt, " +
                " SUM(case when A.trans_code='" + resale + "' then A.dis_amt else 0 end ) AS redis_amt " +

                "  FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id)  WHERE (A.status =1) AND (A.trans_code IN ('" + sale + "', '" + resale + "')) " +
                " AND (A.tran_date BETWEEN '" + MyVariable.m_frdate + "' AND '" + MyVariable.m_todate + "' ) " +
                " " + _cond + " GROUP BY " + _groupByName + " ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        /// <summary>
        /// Like TotalGroupGoodsBy, but codes are matched with in('...'), so sale and resale may
        /// each hold several codes joined by "','". The outer WHERE then expands to one IN list
        /// that holds all of them.
        /// </summary>
        public static DataSet TotalSale(string _groupByName, string _cond, string sale, string resale)
        {
            sSql = "SELECT " + _groupByName + ",  count(trans_num) as trnum, " +
                "  SUM(case when A.trans_code in('" + sale + "') then A.qty else  0 end ) AS qty,  " +
                "  SUM(case when A.trans_code in('" + resale + "') then A.qty else 0 end ) AS reqty,  " +
                "  SUM(case when A.trans_code in('" + sale + "') then A.amount else 0 end) AS amount,  " +
                "  SUM(case when A.trans_code in('" + resale + "') then A.amount else 0 end) AS reamount, " +
                "SUM(case when A.trans_code in('" + sale + "') then A.amount - A.dis_amt + A.vat_amt else 0 end ) - " +
                "SUM(case when A.trans_code in('" + resale + "') then A.amount - A.dis_amt + A.vat_amt else 0 end ) as pay_amt,  " +
                "  SUM(case when A.trans_code in('" + sale + "') then A.surplus else 0 end) - SUM(case when A.trans_code in('" + resale + "') then A.surplus else 0 end ) AS surplus,  " +
                "  SUM(case when A.trans_code in('" + sale + "') then A.dis_amt else 0 end ) - SUM(case when A.trans_code in('" + resale + "') then A.dis_amt else 0 end ) AS dis_amt, " +
                " SUM(case when A.trans_code in('" + resale + "') then A.dis_amt else 0 end ) AS redis_amt " +

                "  FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id)  WHERE (A.status =1) AND (A.trans_code IN ('" + sale + "', '" + resale + "')) " +
                " AND (A.tran_date BETWEEN '" + MyVariable.m_frdate + "' AND '" + MyVariable.m_todate + "' ) " +
                " " + _cond + " GROUP BY " + _groupByName + " ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        #endregion Report buy and sale
        #region Other

        /// <summary>
        /// Total quantity already recorded against an earlier transaction for one goods item, taken
        /// from lines whose voucher holds that transaction number and whose trans_code is '01'.
        /// </summary>
        public static double Reqty(string _oldTransnum, string _goods_id)
        {
            // SUM without GROUP BY returns one row even when nothing matches, with a null qty;
            // that value is passed to MyConvert.CVDouble as text.
            sSql = "select sum(qty) as qty from tblTransaction where voucher ='" + _oldTransnum + "' and trans_code ='01' and goods_id ='" + _goods_id + "'";

            DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
            if (ds.Tables["Table1"].Rows.Count > 0)
            {
                return MyConvert.CVDouble(ds.Tables["Table1"].Rows[0]["qty"].ToString());
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same total across all goods of the earlier transaction.
        /// </summary>
        public static double Reqty(string _oldTransnum)
        {
            sSql = "select sum(qty) as qty from tblTransaction where voucher ='" + _oldTransnum + "' and trans_code ='01'";

            DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
            if (ds.Tables["Table1"].Rows.Count > 0)
            {
                return MyConvert.CVDouble(ds.Tables["Table1"].Rows[0]["qty"].ToString());
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Counts distinct transaction numbers and rejects further work once the count exceeds
        /// _count. Example: with _count 100, the 101st distinct number makes it show the message
        /// and return false.
        /// </summary>
        public static bool Counttrans(double _count)
        {
            // Grouping by trans_num yields one row per transaction, so the row count is the number
            // of distinct transactions.
            DataSet ds = DataAccess.MyExecuteDataset("select trans_num from tblTransaction group by trans_num ", "Table1");
            if (ds.Tables["Table1"].Rows.Count > _count)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Phiên bản miễn phí giới hạn " + _count + " giao dịch nhập xuất");
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// On-hand quantity of one goods item in one store as imp_qty - exp_qty, without begin_qty.
        /// The result is 0 when the row is missing or the query fails.
        /// </summary>
        public static double End_qty(string _id, string _goods_id)
        {
            double _endqty = 0;

            try
            {
                sSql = "select imp_qty - exp_qty as end_qty from tblStockInfo where goods_id ='" + _goods_id + "' and id='" + _id + "'";

                DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
                if (ds.Tables["Table1"].Rows.Count > 0)
                {
                    _endqty = MyConvert.CVDouble(ds.Tables["Table1"].Rows[0]["end_qty"]);
                }
            }
            catch (Exception)
            {

            }
            return _endqty;
        }
        /// <summary>
        /// On-hand quantity including begin_qty, read from the first stock row that matches the
        /// goods and _cond. Only stock rows whose store exists in tblstore are considered, and 0 is
        /// returned when none match.
        /// </summary>
        public static double GetQtyExistsGoods(string _goods_id, string _cond)
        {
            sSql = "SELECT  (stk.begin_qty + stk.imp_qty - stk.exp_qty)  as end_qty  FROM (tblStockInfo AS stk INNER JOIN tblstore as st ON stk.id = st.id) where stk.goods_id  ='" + _goods_id + "' " + _cond + " ";

            DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
            if (ds.Tables["Table1"].Rows.Count > 0)
                return MyConvert.CVDouble(DataAccess.MyExecuteDataset(sSql, "Table1").Tables["Table1"].Rows[0]["end_qty"]);
            else return 0;
        }

        /// <summary>
        /// Per-store stock history of one goods item with store names. end_qty and end_amt here
        /// leave out begin values.
        /// </summary>
        public static DataSet GetHisGoods(string _goods_id)
        {
            sSql = " SELECT  stk.id,st.fullname as imp_name, stk.averimppr,   stk.begin_qty, stk.exp_qty,stk.imp_qty" +
                ",stk.imp_qty - stk.exp_qty as end_qty " +
                ",stk.imp_amt - stk.exp_amt as end_amt" +
                ",stk.begin_amt, stk.exp_amt, stk.imp_amt   FROM (tblStockInfo AS stk INNER JOIN tblstore as st on stk.id = st.id) where stk.goods_id='" + _goods_id + "'";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        /// <summary>
        /// Builds a list of store ids of types '01' and '02', optionally limited to one branch,
        /// formatted for use inside in('...').
        /// </summary>
        public static string GetStoreByBranch(string _branchid)
        {
            string storeid = "";

            sSql = "select * from tblstore where types in ('01','02')";
            // An empty branch id skips the branch filter and returns stores of every branch.
            if (_branchid != "")
                sSql = sSql + " and  branch_id ='" + _branchid + "'";
            DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
            if (ds.Tables["Table1"].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables["Table1"].Rows.Count; i++)
                {
                    // Ids are joined with "','" so that wrapping the result in in('...') gives a
                    // valid list. Example: ids A, B, C become A','B','C, and in('A','B','C') after
                    // wrapping. No matching store yields an empty string.
                    storeid += ds.Tables["Table1"].Rows[i]["id"].ToString().Trim();
                    if (i < ds.Tables["Table1"].Rows.Count - 1) storeid += "','";
                }

            }
            return storeid;
        }

        /// <summary>
        /// Looks up the branch_id recorded on a store.
        /// </summary>
        public static string GetBranchIDByStoreID(string _id)
        {
            return cSystemLib.GetInfofromId("branch_id", "tblStore", "id", _id, " ");
        }


        /// <summary>
        /// Resolves a store id to its branch's short name through a subquery on tblStore; an empty
        /// string comes back when nothing matches.
        /// </summary>
        public static string GetsNameBranch(string _storeid)
        {
            sSql = " SELECT sName from tblbranch where id=(SELECT branch_id from tblStore where id='" + _storeid + "') ";
            DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
            if (ds.Tables["Table1"].Rows.Count > 0)
            {
                return ds.Tables["Table1"].Rows[0]["sName"].ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Returns SQL text without running it. The query lists non-zero stock per goods and store
        /// with display column aliases, and _cond is appended after the on-hand filter.
        /// </summary>
        public static string sqlExistsGoods(string _cond)
        {
            return
            "select gs.goods_id as 'Mã hàng',gs.barcode as 'Mã vạch', full_name AS 'Tên hàng', (stk.imp_qty - stk.exp_qty) as 'Hiện tồn' ,st.fullname as 'Kho/Quầy' " +
            " from ((tblGoods as gs inner join tblstockinfo as stk ON gs.goods_id = stk.goods_id) inner join tblstore as st ON stk.id = st.id) " +
            " where  imp_qty - exp_qty <> 0 " + _cond + " ";
        }
        /// <summary>
        /// Decides whether a transaction dated _trdate may still be returned, using the number of
        /// days stored in the system variable m_resale. Any failure, such as a non-numeric setting,
        /// gives false.
        /// </summary>
        public static bool IsCkDateReturn(DateTime _trdate)
        {
            int Delrow = 0;
            DateTime _date = MyVariable.m_global_cur_date;
            try
            {
                // The allowed window in days comes from settings each time, so a change to the
                // setting applies to the next call.
                Delrow = Convert.ToInt32(cSystemLib.SysVarValue("m_resale"));

                // Dates later than the session's current date are never accepted.
                if (_trdate > _date) return false;

                // Example: with a window of 7, a sale on day 1 is accepted through day 8 (1 + 7 >=
                // 8) and refused on day 9. The comparison includes the time of day on both values.
                if (_trdate.AddDays(Delrow) >= _date)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes a full database backup to strPath plus ".bak". The database name comes from the
        /// NAMEDB ini entry, and SQL errors are shown in a message box.
        /// </summary>
        public static void BkData(string strPath)
        {

            try
            {
                string g_ServerName = cSystemLib.ReadIni("NAMEDB");
                // The extension is always appended, so a caller passing a path that already ends
                // in ".bak" gets ".bak.bak".
                strPath = strPath + ".bak";


                // The file path is passed as the @path parameter, while the database name is
                // inserted into the statement text because BACKUP does not accept it as a
                // parameter. NOINIT appends to an existing file instead of overwriting it, SKIP
                // bypasses media expiration checks, and STATS = 10 reports progress every ten
                // percent.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("BACKUP DATABASE " + g_ServerName + " TO DISK = @path" +
                  "  WITH NOFORMAT," +
                  "COMPRESSION," +
                  "NOINIT," +
                  "NAME = 'khachhang-Full Database Backup'," +
                  "SKIP," +
                  "STATS = 10");
                cmd.Parameters.Add("@path", SqlDbType.NVarChar).Value = strPath;
                DataAccess.MyExcuteCommand(cmd, "backup");
            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Extracts the goods id from an autocomplete entry built by AutoComplate in the form "name
        /// | id". Text without "|" is returned unchanged.
        /// </summary>
        public static string GetGoodsid(string _goodsid)
        {

            if (_goodsid.Contains("|"))
            {
                try
                {
                    // Skips "| " after the last bar and takes MyVariable.m_mal_goods_char
                    // characters. Example: "Milk | G001" with a length of 4 starts at index 7 and
                    // gives "G001". If fewer characters remain, Substring throws and the whole
                    // input is returned.
                    return _goodsid.Substring(_goodsid.LastIndexOf("|") + 2, MyVariable.m_mal_goods_char).Trim();
                }
                catch { return _goodsid; }
            }
            else return _goodsid;
        }

        /// <summary>
        /// Autocomplate khi nhập _Textbox 
        /// </summary>
        public static void AutoComplate(TextBox textBox1)
        {
            try
            {
                // Each entry is "full_name | goods_id", the shape GetGoodsid later takes apart, so
                // the separator must stay the same in both places.
                AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                sSql = "select goods_id, full_name from tblGoods where status =1";
                DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
                foreach (DataRow dr in ds.Tables["Table1"].Rows)
                {
                    coll.Add(dr["full_name"].ToString().Trim() + " | " + dr["goods_id"].ToString().Trim());
                }
                // Only active goods are offered. Any failure leaves the text box's autocomplete
                // settings as they were.
                textBox1.AutoCompleteSource = AutoCompleteSource.CustomSource;
                textBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                textBox1.AutoCompleteCustomSource = coll;
            }
            catch { }
        }

        /// <summary>
        /// Undoes a failed import: each line of the transaction has its quantity and amount
        /// subtracted from the import store's stock row, and then all lines are deleted. The lines
        /// must be read before DeleteOldStkTran runs, since the delete removes the data the
        /// reversal needs.
        /// </summary>
        public static void RollBackimpError(string _trnum)
        {
            // Only the columns the reversal needs are read; a transaction with no lines returns at
            // once without deleting anything.
            DataSet ds = DataAccess.MyExecuteDataset("Select goods_id,imp_id,qty,amount from tbltransaction where trans_num='" + _trnum + "'", "Table1");
            if (ds.Tables["Table1"].Rows.Count < 1) return;
            foreach (DataRow dr in ds.Tables["Table1"].Rows)
            {
                string _impid = dr["imp_id"].ToString().Trim();
                string _goodsid = dr["goods_id"].ToString().Trim();
                double _qty = MyConvert.CVDouble(dr["qty"]);
                double _amt = MyConvert.CVDouble(dr["amount"]);
                // The result of each reversal is not checked, so the lines are deleted even if
                // some counter updates fail.
                RollBackImportQty(_impid, _goodsid, _qty, _amt);
            }
            DeleteOldStkTran(_trnum);
        }

        /// <summary>
        /// Undoes a failed sale the same way: sale_qty and sale_amt are reduced on each line's
        /// imp_id store row, and then the lines are deleted.
        /// </summary>
        public static void RollBackSaleError(string _trnum)
        {
            DataSet ds = DataAccess.MyExecuteDataset("Select goods_id,imp_id,sizes,timeout,qty,amount from tbltransaction where trans_num='" + _trnum + "'", "Table1");
            if (ds.Tables["Table1"].Rows.Count < 1) return;
            foreach (DataRow dr in ds.Tables["Table1"].Rows)
            {
                string _impid = MyConvert.CVString(dr["imp_id"]);
                string _goodsid = MyConvert.CVString(dr["goods_id"]);
                string _table = MyConvert.CVString(dr["sizes"]);
                string _time = MyConvert.CVString(dr["timeout"]);
                double _qty = MyConvert.CVDouble(dr["qty"]);
                double _amt = MyConvert.CVDouble(dr["amount"]);
                RollBackSaleQty(_impid, _goodsid, _qty, _amt);
            }
            DeleteOldStkTran(_trnum);
        }

        /// <summary>
        /// Undoes a failed export by reducing exp_qty and exp_amt on each line's exp_id store row,
        /// then deleting the lines.
        /// </summary>
        public static void RollBackExpError(string _trnum)
        {
            DataSet ds = DataAccess.MyExecuteDataset("Select goods_id,exp_id,qty,amount from tbltransaction where trans_num='" + _trnum + "'", "Table1");
            if (ds.Tables["Table1"].Rows.Count < 1) return;
            foreach (DataRow dr in ds.Tables["Table1"].Rows)
            {
                string _expid = dr["exp_id"].ToString().Trim();
                string _goodsid = dr["goods_id"].ToString().Trim();
                double _qty = MyConvert.CVDouble(dr["qty"]);
                double _amt = MyConvert.CVDouble(dr["amount"]);
                RollBackExportQty(_expid, _goodsid, _qty, _amt);
            }
            DeleteOldStkTran(_trnum);
        }

        /// <summary>
        /// Returns the store's average import price for a goods item, or the goods' last import
        /// price when the store has no average or an average of 0. Any exception gives 0.
        /// </summary>
        public static double GetAvegimppr(string _id, string _goods_id)
        {
            string _val = "0";
            try
            {
                _val = cSystemLib.GetInfofromId("averimppr", "tblStockInfo", "id", _id, " and goods_id='" + _goods_id + "'");
                // Example: a new stock row created by UpdateExpportQty can hold an average of 0.
                // The goods' lastimpprice is then used, so a costing screen does not show a zero
                // price.
                if (string.IsNullOrEmpty(_val) || MyConvert.CVDouble(_val) == 0)
                {
                    _val = cSystemLib.GetInfofromId("lastimpprice", "tblGoods", "goods_id", _goods_id, "");
                }
            }
            catch
            {
                return 0;
            }
            return MyConvert.CVDouble(_val);
        }
        #endregion Other
        #endregion Report
    }
}
