/*
 * Reads and writes the line rows of tblTransaction and keeps the per-store stock rows of
 * tblStockInfo in step with them. Query methods splice their arguments, raw _cond fragments and
 * MyVariable report filters into SQL text, then return a DataSet or DataTable through DataAccess.
 * Most write methods bind parameters and choose a SqlCeCommand or a SqlCommand from
 * MyVariable.m_globle_offline. UpdateStockinfo and its variants add to named stock columns, and
 * the RollBack* methods subtract what a document's lines recorded. The Undo* methods and
 * PutBackHeldExp chain both with status changes on the lines, and the static sSql field is scratch
 * text shared across methods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
namespace JaldeZa
{
    /// <summary>
    /// Has only static members and is never instantiated here. GetTransInfoOffline passes its own
    /// flag on; the other query methods do not choose between the Compact and the server database
    /// and leave that to DataAccess. The write methods make the choice from
    /// MyVariable.m_globle_offline at the moment of the call, so the flag must already hold its
    /// final value when a document is saved or rolled back.
    /// </summary>
    class BOtblTransaction
    {  
        /// <summary>
        /// Shared scratch SQL text. A method assigns it and then builds its command or runs it, and
        /// a call into another method of this class overwrites it. UpdateSaleQtyKit, for example,
        /// has already run its tblKit query before each UpdateStockinfo call replaces sSql. Code
        /// added later must keep that order: turn sSql into a command or run it before calling out,
        /// or the text about to run will belong to the other method.
        /// </summary>
        static String sSql = "";

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted literal of the concatenated
        /// SQL: a'b becomes a''b, which the database reads back as a'b. Null is returned as null,
        /// and concatenating null in C# yields an empty string, so the literal becomes ''. The
        /// methods below apply it only where they put the quotes around the value themselves; _cond
        /// fragments, IN lists and column names are spliced exactly as the caller passes them.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the lines of one trans_code dated within the range, each joined to its tblGoods
        /// row, as a table named _table. BETWEEN includes both ends, and both bounds are compared
        /// as timestamps with seconds. The INNER JOIN leaves out lines whose goods_id has no
        /// tblGoods row. No ORDER BY is given, so rows come back in whatever order the database
        /// chooses; a caller that needs an order must add it through _cond.
        /// </summary>
        public static  DataSet GetTransInfo(DateTime _frmDate, DateTime _todate, string _trcode, string _cond, string _table)
        {
             // The invariant "yyyy-MM-dd HH:mm:ss" format keeps the date text identical whatever
             // the machine culture is. _trcode is escaped and wrapped in quotes, so it names
             // exactly one code. _cond is appended as raw SQL right after that comparison and must
             // therefore be empty or begin with a connective such as " and A.imp_id = ...",
             // followed by anything the query still needs, such as an ORDER BY.
             string sql = "SELECT A.checkin as check_in,A.checkout as check_out, A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online,A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.barcode,B.packunit_name , A.piceunit_name , A.imp_name,A.exp_name, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, A.imp_name, A.exp_name, B.supp_id,B.grp_id, B.rtprice, B.wsprice  "
                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                + " WHERE (A.tran_date between '"+ _frmDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + _todate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "')  and A.trans_code ='" + SqlLiteral(_trcode) + "' " + _cond +"";
            // Any exception, including one caused by a malformed _cond, is swallowed and the
            // method returns null, so a caller must test the result before reading Tables[_table].
            // The same try, empty catch and return-null shape is repeated by the other query
            // methods down to GetSumTransInfo.
            try
            {
                // MyExecuteDataset receives _table as the name for the result table, which is how
                // callers find it again in the returned DataSet.
                return DataAccess.MyExecuteDataset(sql, _table);
            }
            catch { }

             return null;
        }
        /// <summary>
        /// Returns lines whose trans_code is in the list _trcode, joined to tblGoods, with
        /// end_amt_trans = debit_amt - credit_amt added (debit 500 and credit 200 give 300).
        /// _trcode goes between the parentheses without quotes, so the caller supplies the quoted
        /// list itself, e.g. "'12','14'". The ORDER BY sorts tran_date ascending and tran_time
        /// descending, because DESC binds to the last item alone; lines of one date therefore
        /// appear latest time first.
        /// </summary>
        public static  DataSet GetTransInfo( string _trcode, string _cond, string _table)
        {
            string sql = "SELECT A.checkin as check_in,A.checkout as check_out,A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.debit_amt - A.credit_amt as end_amt_trans, A.end_amt, A.begin_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.barcode,B.packunit_name , A.piceunit_name ,A.imp_name,A.exp_name, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, A.imp_name, A.exp_name, B.supp_id,B.grp_id, B.rtprice, B.wsprice  "

                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id " 
                                 + " WHERE A.trans_code  in(" + _trcode +") " + _cond + " ORDER BY A.tran_date,A.tran_time desc";
            try
            {
                return DataAccess.MyExecuteDataset(sql, _table);
            }
            catch { }
             return null;
        }
        /// <summary>
        /// Same columns and filter as the list overload of GetTransInfo, except that surplus is
        /// recomputed from the line and the goods' lastimpprice instead of read from A.surplus.
        /// Example: qty 10, reqty 2 and expprice 5 give 40; minus dis_amt 4 gives 36; qtych 10,
        /// packqty 2 and lastimpprice 3 take away 24, so surplus is 12. The stored A.surplus value
        /// is not returned by this variant.
        /// </summary>
        public static DataSet GetTransInfoW(string _trcode, string _cond, string _table)
        {
             string sql = "SELECT A.checkin as check_in,A.checkout as check_out,A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, ((A.qty - A.reqty)*A.expprice - A.dis_amt -(A.qtych - A.packqty)*B.lastimpprice) as surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.debit_amt - A.credit_amt as end_amt_trans, A.end_amt, A.begin_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.barcode,B.packunit_name ,A.piceunit_name ,A.imp_name,A.exp_name, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, A.imp_name, A.exp_name, B.supp_id,B.grp_id, B.rtprice, B.wsprice  "

                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " WHERE A.trans_code  in(" + _trcode + ") " + _cond + " ORDER BY A.tran_date,A.tran_time desc";
            try
            {
                return DataAccess.MyExecuteDataset(sql, _table);
            }
            catch { }
             return null;
        }
        /// <summary>
        /// Like the list overload of GetTransInfo, plus an INNER JOIN from A.imp_id to tblStore.id
        /// that adds C.Fullname; lines whose imp_id has no tblStore row are left out. Rows are
        /// sorted by trans_num alone, descending, and trans_num is bound as text when lines are
        /// inserted, so the order is by text rather than by number.
        /// </summary>
        public static DataSet GetTransInfoBC(string _trcode, string _cond, string _table)
        {            
             string sql = "SELECT A.checkin as check_in,A.checkout as check_out,A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.debit_amt - A.credit_amt as end_amt_trans, A.end_amt, A.begin_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.barcode,B.packunit_name , A.piceunit_name ,A.imp_name,A.exp_name, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat,  c.Fullname, A.imp_name, A.exp_name, B.supp_id,B.grp_id, B.rtprice, B.wsprice  "

                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id INNER JOIN tblStore as C on A.imp_id = C.id "
                                 + " WHERE A.trans_code  in(" + _trcode + ") " + _cond + " order by A.trans_num desc";
            try
            {
                return DataAccess.MyExecuteDataset(sql, _table);
            }
            catch { }

             return null;
        } 
        /// <summary>
        /// Same columns as the list overload of GetTransInfo, sorted by tran_date descending only,
        /// so lines sharing a date come back in no fixed order among themselves. _trcode is again a
        /// ready quoted list and _cond a fragment starting with a connective.
        /// </summary>
        public static  DataSet GetTransInfoHis(string _trcode, string _cond, string _table)
        {
            string sql = "SELECT A.checkin as check_in,A.checkout as check_out,A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.debit_amt - A.credit_amt as end_amt_trans, A.end_amt, A.begin_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.barcode,B.packunit_name , A.piceunit_name ,A.imp_name,A.exp_name, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat,  A.imp_name, A.exp_name, B.supp_id,B.grp_id, B.rtprice, B.wsprice  "

                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " WHERE A.trans_code  in(" + _trcode + ") " + _cond + " order by A.tran_date DESC";
            try
            {
                return DataAccess.MyExecuteDataset(sql, _table);
            }
            catch { }
             return null;
        }
        /// <summary>
        /// Totals pay_amt per imp_id and imp_name over lines with trans_code '12' and status 1
        /// dated within the range, sorted by imp_name. Two lines of 100 and 250 for the same imp_id
        /// yield one row with 350. Unlike most queries here it returns a bare DataTable, or null
        /// after any error.
        /// </summary>
        public static DataTable GetCongNoTrongNgay(DateTime _frmDate, DateTime _todate)
        {            
            string sql = "select Sum(pay_amt) as pay_amt,A.imp_id,A.imp_name  FROM tblTransaction AS A WHERE A.trans_code = '12' and  A.status = 1 And (A.tran_date between '" + _frmDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + _todate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "')  group by A.imp_id,A.imp_name order by A.imp_name";

            try
            {
                return DataAccess.MyExecuteDataTable(sql);
            }
            catch { }

            return null;
        } 
        /// <summary>
        /// Returns the lines of one code with prices taken from the goods row rather than the line:
        /// expprice becomes B.rtprice, and amount and pay_amt both become B.rtprice * A.qty
        /// (rtprice 15 and qty 4 give 60). The figures therefore follow tblGoods at query time.
        /// _trcode is wrapped in quotes here, so a bare code such as 12 becomes in('12'), unlike
        /// the unquoted list overloads. Sorting is newest tran_date first, then highest trans_num.
        /// </summary>
        public static DataSet GetTransInfoCanDoi(string _trcode, string _cond, string _table)
        {
             string sql = "SELECT A.checkin as check_in,A.checkout as check_out,A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, B.rtprice as expprice, A.exppricech,(B.rtprice * A.qty) as amount,(B.rtprice * A.qty) as pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.debit_amt - A.credit_amt as end_amt_trans, A.end_amt, A.begin_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.barcode,B.packunit_name , A.piceunit_name ,A.imp_name,A.exp_name, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat,  A.imp_name, A.exp_name, B.supp_id,B.grp_id, B.rtprice, B.wsprice  "
                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " WHERE A.trans_code in('" + _trcode +"') " + _cond + " order by tran_date desc, trans_num desc";
          try
            {
                return DataAccess.MyExecuteDataset(sql, _table);
            }
            catch { }

             return null;
        }    
        /// <summary>
        /// Same shape as the list overload of GetTransInfo, but it selects A.checkin under its own
        /// name next to A.Check_in instead of the check_in alias, and sorts newest tran_date first,
        /// then highest trans_num. _trcode again goes in unquoted as a ready-made list, and _cond
        /// must start with a connective.
        /// </summary>
        public static  DataSet GetTransInfoNhap(string _trcode, string _cond, string _table)
        {
            string sql = "SELECT A.checkin,A.Check_in,A.checkout as check_out,A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.debit_amt - A.credit_amt as end_amt_trans, A.end_amt, A.begin_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout, B.full_name,   B.supp_name,B.grp_name, B.barcode,B.packunit_name , A.piceunit_name , A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat,  A.imp_name, A.exp_name, B.supp_id,B.grp_id, B.rtprice, B.wsprice  "
                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " WHERE A.trans_code in(" + _trcode +  ") " + _cond + " order by tran_date desc, trans_num desc";
         try
            {
                return DataAccess.MyExecuteDataset(sql, _table);
            }
            catch { }
             return null;
        }
        /// <summary>
        /// Returns each distinct pair of credit_amt and debit_amt among the lines of one quoted
        /// trans_code plus _cond. Lines that repeat the same pair collapse into a single row, so a
        /// document whose lines all carry the same two amounts yields one row. Returns null after
        /// any error.
        /// </summary>
        public static DataTable GetCreDebTransInfo(string _trcode, string _cond, string _table)
        {
              string sql = "SELECT distinct credit_amt,debit_amt FROM tblTransaction AS A " 
                                 + " WHERE A.trans_code in('" + _trcode + "') " + _cond + "";
            try
            {
                return DataAccess.MyExecuteDataTable(sql);
            }
            catch { }
             return null;
        }
        /// <summary>
        /// Returns lines joined to tblGoods with tol_pay_amt = begin_amt + pay_amt (begin 1,000 and
        /// pay 250 give 1,250). _cond is everything after the join, so it has to bring its own
        /// WHERE keyword and any ORDER BY; an empty _cond returns every line that has a goods row.
        /// </summary>
        public static DataTable GetTransInfo(string _cond)
        {
            string sql = "SELECT A.checkin as check_in,A.checkout as check_out, A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt,A.begin_amt + A.pay_amt as tol_pay_amt, A.free as point, A.branch_id, A.table_id, A.sizes, A.timeout,B.full_name,   B.supp_name,B.grp_name, B.packunit_name , A.piceunit_name , A.fullname, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, A.imp_name, A.exp_name,  B.grp_id,B.rtprice, B.wsprice  "
                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " " + _cond + "";
            try
            {
                return DataAccess.MyExecuteDataTable(sql);
            }
            catch { }
             return null;
        }
        /// <summary>
        /// Same query as GetTransInfo(string) capped by TOP(1000). Without an ORDER BY inside
        /// _cond, which 1,000 rows come back is up to the database; with one, the cap applies after
        /// sorting, so the caller gets the first 1,000 in that order.
        /// </summary>
        public static DataTable GetTransInfoOnline(string _cond)
        {
            string sql = "SELECT top(1000) A.checkin as check_in,A.checkout as check_out, A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt,A.begin_amt + A.pay_amt as tol_pay_amt, A.free as point, A.branch_id, A.table_id, A.sizes, A.timeout,B.full_name,   B.supp_name,B.grp_name, B.packunit_name , A.piceunit_name , A.fullname, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, A.imp_name, A.exp_name,  B.grp_id,B.rtprice, B.wsprice  "
                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " " + _cond + "";
            try
            {
                return DataAccess.MyExecuteDataTable(sql);
            }
            catch { }
            return null;
        }  
        /// <summary>
        /// Collapses lines into one row per document header: every listed header column is a
        /// grouping key, and qty, qtych, amount, pay_amt, dis_amt, vat_amt and surplus are summed.
        /// end_amt is recomputed as debit_amt - credit_amt, while the stored A.end_amt is also a
        /// grouping key, so two lines that differ only in A.end_amt give two rows. _trcode is
        /// wrapped in quotes; sorting is newest date first, then highest trans_num.
        /// </summary>
        public static  DataSet GetGroup(string _trcode, string _cond, string _table)
        {
            string sql = "SELECT  A.httt, A.tran_date, A.trans_num, A.trans_code, A.exp_id, A.imp_id, A.remark, A.station_id, A.station_name, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.debit_amt - A.credit_amt as end_amt, A.begin_amt, A.table_id, A.exp_name, A.phone, A.imp_name, "

                                 +"  sum(A.qty) as qty,sum(A.qtych) as qtych, sum(A.amount) as Amount ,sum(A.pay_amt) as pay_amt, sum(A.dis_amt) as dis_amt,sum(A.vat_amt) as vat_amt,sum(A.surplus) as surplus  "
                                 + "FROM tblTransaction as A  "
                                 + "WHERE A.trans_code in('" + _trcode +"') " + _cond + "  GROUP BY A.httt, A.tran_date, A.trans_num, A.trans_code, A.exp_id, A.imp_id, A.remark, A.station_id, A.station_name, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt,A.table_id, A.exp_name, A.phone, A.imp_name order by tran_date desc, trans_num desc ";
          try
          {
                return DataAccess.MyExecuteDataset(sql, _table);
            }
            catch { }
             return null;
        }
        /// <summary>
        /// Returns status-1 lines with only the item fields, taking the name and price stored on
        /// the line itself (A.fullname as full_name, A.expprice as rtprice); only barcode comes
        /// from tblGoods. _cond follows "where A.status =1" directly, so it must start with a
        /// connective such as " and ".
        /// </summary>
        public static DataTable GetTransInfoIntem(string _cond)
        {
            string sql = "SELECT B.barcode,A.pay_amt, A.fullname as full_name,A.expprice as rtprice,A.piceunit,A.goods_id,A.qty  "
                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " where A.status =1 " + _cond + "";
            try
            {
                return DataAccess.MyExecuteDataTable(sql);
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Returns status-1 lines with trans_code '00' or '12'; here tol_pay_amt is begin_amt +
        /// debit_amt, not begin_amt + pay_amt as in GetTransInfo(string). m_goloble_offline is
        /// handed to the DataAccess overload together with the SQL, so the caller decides which
        /// database is read rather than MyVariable.
        /// </summary>
        public static DataTable GetTransInfoOffline(string _cond, bool m_goloble_offline)
        {
            string sql = "SELECT A.checkin as check_in,A.checkout as check_out, A.httt, A.tran_date,   A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt,A.begin_amt + A.debit_amt as tol_pay_amt, A.free as point, A.branch_id, A.table_id, A.sizes, A.timeout,B.full_name,   B.supp_name,B.grp_name, B.packunit_name , A.piceunit_name , A.fullname, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, A.imp_name, A.exp_name,  B.grp_id,B.rtprice, B.wsprice  "
                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " where A.status =1 and trans_code in('00','12') " + _cond + "";
            try
            {
                return DataAccess.MyExecuteDataTable(sql, m_goloble_offline);
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Returns the status-1 lines of one document, each with its tblGoods pack and price
        /// fields, ordered by trans_num then recnum. PutBackHeldExp relies on this overload and
        /// reads exp_id, exp_name, goods_id, sizes, timeout, invoice, qtych and pay_amt from these
        /// rows, so those columns must stay in the list. trans_num is escaped and quoted; _cond
        /// follows "A.status = 1" and needs a leading connective.
        /// </summary>
        public static DataTable GetTransInfo(string trans_num, string _cond)
        {
            // pay_amt_novat is pay_amt divided by 1.1, so 110 gives 100. timeoutlo joins timeout,
            // the text ' Lô: ' and invoice with +; on SQL Server, under the default
            // null-concatenation setting, a null timeout or invoice makes the whole value null.
            string sql = "SELECT B.packqty,B.medqty,B.Packrtprice,B.Medrtprice,B.rtprice,B.wsprice, B.medunit,B.packunit,B.medunit,A.checkin as check_in,A.checkout as check_out, A.httt,A.tran_date, A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych,A.pay_amt / 1.1 as pay_amt_novat,   A.reqty, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt,A.begin_amt + A.debit_amt as tol_pay_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout,A.timeout + ' Lô: ' + invoice as timeoutlo, B.full_name,   B.supp_name,B.barcode,B.grp_name, B.packunit_name , A.piceunit_name , A.fullname, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, B.grp_id, A.imp_name, A.exp_name,  B.rtprice, B.wsprice,A.trans_code  "

                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " WHERE A.trans_num ='" + SqlLiteral(trans_num) + "' and A.status = 1 " + _cond + " order by trans_num, recnum";
            try
            {
                return DataAccess.MyExecuteDataTable(sql);
            }
            catch { }
            return null;
        }    
        /// <summary>
        /// Same columns as GetTransInfo(trans_num, _cond) without B.barcode. The WHERE clause is
        /// A.status = 1 plus _cond, so _cond alone decides which documents and stores are returned,
        /// and an empty _cond returns every status-1 line that has a goods row.
        /// </summary>
        public static DataTable GetTransInfoMoreStore(string trans_num, string _cond)
        {
            string sql = "SELECT B.packqty,B.medqty,B.Packrtprice,B.Medrtprice,B.rtprice,B.wsprice, B.medunit,B.packunit,B.medunit,A.checkin as check_in,A.checkout as check_out, A.httt,A.tran_date, A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych,A.pay_amt / 1.1 as pay_amt_novat,   A.reqty, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt,A.begin_amt + A.debit_amt as tol_pay_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout,A.timeout + ' Lô: ' + invoice as timeoutlo, B.full_name,   B.supp_name,B.grp_name, B.packunit_name , A.piceunit_name , A.fullname, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, B.grp_id, A.imp_name, A.exp_name,  B.rtprice, B.wsprice,A.trans_code  "
                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " WHERE A.status = 1 " + _cond + " order by trans_num, recnum";
            try
            {
                return DataAccess.MyExecuteDataTable(sql);
            }
            catch { }
            return null;
        }    
        /// <summary>
        /// Returns the status-1 lines of one document for printing, ordered by trans_num then
        /// recnum. full_name comes from the line's own fullname column rather than tblGoods, so the
        /// printed name is the one saved with the line.
        /// </summary>
        public static DataTable GetTransInfoHoaDon(string trans_num, string _cond)
        {
            string sql = "SELECT A.checkin as check_in,A.checkout as check_out, A.httt,A.tran_date, A.tran_time, A.goods_id, A.trans_num, A.piceunit, A.trans_code, A.voucher, A.invoice, A.exp_id, A.imp_id, A.kit_qty, A.kit_id, A.qty, A.qtych, A.packqty,   A.reqty, A.packunit, A.packunit_name, A.impprice, A.imppricech, A.expprice, A.exppricech, A.amount,A.pay_amt, A.dis_percent, A.dis_amt, A.disqty_amt, A.discus_amt,   A.disqty_percent, A.discus_percent, A.vat_amt, A.vat_percent, A.tax_code, A.surplus, A.ref, A.remark, A.Status,  A.online, A.user_id, A.user_name, A.station_id, A.station_name,   A.recnum, A.incus_amt, A.outcus_amt, A.debit_amt, A.credit_amt, A.end_amt, A.begin_amt,A.begin_amt + A.debit_amt as tol_pay_amt, A.free as point, A.branch_id, A.table_id, A.sizes,A.timeout, A.fullname as full_name,   B.supp_name,B.grp_name, B.packunit_name , A.piceunit_name , A.fullname, A.phone,A.incl_vat,A.incl_dis,A.iskit,A.ck_afvat, B.grp_id, A.imp_name, A.exp_name,  B.rtprice, B.wsprice  "

                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " WHERE A.trans_num ='" + SqlLiteral(trans_num) + "' And A.status = 1 order by trans_num, recnum";
            try
            {
                return DataAccess.MyExecuteDataTable(sql);
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Summarises one day per table, document, time, store and user: qty, pay_amt and dis_amt
        /// are summed over status-1 lines. tran_date is matched with = against the full formatted
        /// timestamp, so _tran_date must carry exactly the time part stored on the lines, or
        /// nothing matches.
        /// </summary>
        public static DataTable GetSumTransInfo( DateTime _tran_date, string _cond)
        {
            string sql = "SELECT A.table_id, A.trans_num, A.tran_time,  A.imp_id,  A.user_name, A.imp_name, "
                +"  sum(A.qty) as qty,sum(A.pay_amt) as pay_amt,sum( A.dis_amt) as dis_amt "

                                 + "FROM tblTransaction AS A INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id "
                                 + " WHERE A.tran_date ='" + _tran_date.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and A.status  = 1  GROUP BY A.table_id, A.trans_num, "
                                 + "A.tran_time,  A.imp_id,  A.user_name, A.imp_name "
                                 + " order by A.trans_num";
          try
            {
                return DataAccess.MyExecuteDataTable(sql);
            }
            catch { }
             return null;
        }    
        /// <summary>
        /// Updates averimppr of every tblStockInfo row for _goods_id after an import of _qty units
        /// costing _amount. MyVariable.m_avg chooses the rule: 0 blends the new cost into the
        /// existing value weighted by stock on hand, 1 overwrites it with the quotient of _amount
        /// and _qty, and any other value leaves averimppr alone. Every stock row of the goods,
        /// whatever its store, size or timeout, receives the new value.
        /// </summary>
        public static void calc_avrimppr(string _goods_id, double _qty, double _amount)
        {
            // Zero quantity or zero amount leaves averimppr untouched; this also keeps _qty out of
            // the divisions that follow whenever it is zero.
            if (_qty == 0 || _amount == 0) return;
            if (MyVariable.m_avg == 0)
            {
                // new_end_qty starts at 1 and old_end_qty at 0. If the stock query throws, the
                // message box appears and old_end_qty stays 0, which sends the code into the
                // overwrite branch below instead of the weighted formula.
                double new_end_qty = 1; double old_end_qty = 0;
                try
                {
                    // Stock on hand is summed as imp_qty + resale_qty - exp_qty - sale_qty over
                    // every tblStockinfo row of the goods, across all stores, sizes and timeouts;
                    // the weighted formula later uses this single total for each row it updates.
                    sSql = "SELECT SUM(imp_qty + resale_qty - exp_qty - sale_qty) AS end_qty FROM tblStockinfo WHERE goods_id = '" + SqlLiteral(_goods_id) + "' ";                   
                    new_end_qty=  MyConvert.CVDouble( DataAccess.MyExecuteScalar(sSql));
                    // old_end_qty becomes stock on hand plus the incoming _qty, e.g. 20 on hand
                    // and 10 arriving give 30; below it is only compared with zero.
                    old_end_qty = old_end_qty + new_end_qty + _qty;
                }
                catch (Exception ex)
                {  DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Get tblstockinfo cal avg"); }
                  
                try
                {
                    // When stock on hand is zero or negative, or stock plus the import comes to
                    // zero, the value is replaced by the quotient of _amount and _qty instead of
                    // weighted. With 0 on hand and 10 arriving for 300, the plain quotient is used
                    // whatever averimppr held before.
                    if (new_end_qty <= 0 || old_end_qty == 0)
                    {
                        sSql = " UPDATE  tblStockInfo SET averimppr =@averimppr" 
                                            + " WHERE  goods_id = @goods_id";
                        if (MyVariable.m_globle_offline)
                        {
                            SqlCeCommand cmd = new SqlCeCommand(sSql);
                            // Convert.ToUInt64 turns the quotient into a whole number, rounding to
                            // nearest with ties to even, so a quotient of 333.33 stores 333. A
                            // negative quotient throws OverflowException, which the catch below
                            // reports before returning.
                            cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = Convert.ToUInt64(MyConvert.Division(_amount,_qty));
                            cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                            DataAccess.MyExcuteCommand_Ce(cmd, "calc_avrimppr");
                        }
                        else
                        {
                            SqlCommand cmd = new SqlCommand(sSql);
                            cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = Convert.ToUInt64(MyConvert.Division(_amount, _qty));
                            cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                            DataAccess.MyExcuteCommand(cmd, "calc_avrimppr");
                        }

                    }
                    else
                    {
                        // Weighted average computed in the database for each row: (averimppr *
                        // end_qty + amount) / (end_qty + qty). With averimppr 10, 20 on hand, 10
                        // arriving and an amount of 300, the result is (200 + 300) / 30 = 16.67.
                        // Each row uses its own current averimppr but the shared all-store stock
                        // total.
                        sSql = " UPDATE  tblStockInfo SET averimppr = (averimppr * @end_qty + @amount )/ (@end_qty + @qty) " 
                                            + " WHERE  goods_id = @goods_id";
                          if (MyVariable.m_globle_offline)
                          {
                              SqlCeCommand cmd = new SqlCeCommand(sSql);
                              cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                              // @end_qty is the stock counted before this import, so the import's
                              // own quantity enters the formula once, through @qty in the divisor
                              // and @amount in the numerator.
                              cmd.Parameters.Add("@end_qty", SqlDbType.Decimal).Value = new_end_qty;
                              cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                              cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                              DataAccess.MyExcuteCommand_Ce(cmd, "calc_avrimppr");
                          }
                          else
                          {
                              SqlCommand cmd = new SqlCommand(sSql);
                              cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                              cmd.Parameters.Add("@end_qty", SqlDbType.Decimal).Value = new_end_qty;
                              cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                              cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                              DataAccess.MyExcuteCommand(cmd, "calc_avrimppr");
                          }
                    }
                }
                catch (Exception ex)
                {
                    // A failed update is shown with ex.Message and the method returns at once; the
                    // mode 1 check below would not apply to m_avg 0 anyway.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "cal avg");
                    return;
                }
    }
            
            // Mode 1 sets averimppr of every row of the goods to the quotient of _amount and _qty
            // without rounding to a whole number. Unlike mode 0 this part has no try block of its
            // own, so an exception raised here is not caught in this method.
            if (MyVariable.m_avg == 1)
            {
                sSql = " UPDATE  tblStockInfo SET averimppr =@averimppr"
                                     + " WHERE  goods_id = @goods_id";
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sSql);
                    cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = MyConvert.Division(_amount,_qty);
                    cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                    DataAccess.MyExcuteCommand_Ce(cmd, "calc_avrimppr");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sSql);
                    cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = MyConvert.Division(_amount, _qty);
                    cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                    DataAccess.MyExcuteCommand(cmd, "calc_avrimppr");
                }
            }
           
     }
        /// <summary>
        /// Adds _qty and _amount to the columns named by _qty_col and _amt_col of the stock row
        /// keyed by store id, goods_id, sizes and timeout, creating that row when it does not
        /// exist. The column names are spliced into the SQL and must be real tblStockInfo columns;
        /// this file passes pairs such as sale_qty/sale_amt and exp_qty/exp_amt. Returns true at
        /// once for _qty 0, DataAccess's result after a write, and false after an exception.
        /// </summary>
        public static bool UpdateStockinfo(string _id,string _id_name, string _goods_id, string _sizes, string _timeout, string _qty_col, string _amt_col, double _qty, double _amount, string msg)
        {
            if (_qty == 0) return true;
            double dargimppr = 0;
            // Unit cost for a newly created row: _amount / _qty when _amount is positive, e.g. 500
            // over 20 gives 25, otherwise 0. An existing row keeps its averimppr, because only the
            // INSERT uses this value.
            if (_amount > 0) dargimppr = _amount / _qty;

            bool value = false;
            try
            {
                if (MyVariable.m_globle_offline)
                {
                    // The Compact branch asks isExistsStockInfo first and then sends either the
                    // UPDATE or the INSERT as a separate command; the server branch below does
                    // both in one IF EXISTS batch. The key columns of the existence check and of
                    // the UPDATE must match, or a row could be inserted next to one the UPDATE
                    // would have matched.
                    if (BOtblStockInfo.isExistsStockInfo(_id, _goods_id, _sizes, _timeout))
                    {
                        // Existing row: the named columns grow by the given amounts and isbc is
                        // reset to false. A _qty_col of "sale_qty" produces "sale_qty = sale_qty +
                        // @qty", so repeated calls accumulate rather than overwrite.
                        sSql = " UPDATE  tblStockInfo SET isbc=@isbc, " + _qty_col + " = " + _qty_col + " + @qty , " + _amt_col + " = " + _amt_col + " +  @amount " +
                       " WHERE id =@id AND goods_id =  @goods_id " +
                       " AND sizes = @sizes " +
                       " AND timeout =@timeout";

                    }
                    else
                    {
                        // New row: the named quantity and amount columns start at _qty and
                        // _amount, averimppr at the unit cost computed above and isbc at false;
                        // columns not listed take their table defaults.
                        sSql = " INSERT INTO tblStockInfo(id,id_name,isbc,goods_id,sizes,timeout," + _qty_col + "," + _amt_col + ",averimppr) VALUES (@id,@id_name,@isbc, @goods_id, @sizes,@timeout,@qty,@amount,@averimppr)";

                    }

                    SqlCeCommand cmd = new SqlCeCommand(sSql);

                    cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = MyConvert.CVString(_id);
                    cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(_sizes);
                    cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _id_name;
                    cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(_timeout);
                    cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(_goods_id);
                    cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = dargimppr;
                    cmd.Parameters.Add("@isbc", SqlDbType.Bit).Value = false;
                    value = DataAccess.MyExcuteCommand_Ce(cmd, "UpdateExportQty");
                }
                else
                {
                    // One batch: IF EXISTS chooses the UPDATE for a matching id, goods_id, sizes
                    // and timeout row, ELSE runs the INSERT. Parameter types on this branch are
                    // VarChar and Char for the keys, against NVarChar and NChar on the Compact
                    // branch.
                    sSql = " if EXISTS( select id FROM tblStockInfo WHERE id =@id AND goods_id = @goods_id AND sizes = @sizes AND timeout =@timeout) "
                   + " UPDATE  tblStockInfo  SET isbc =@isbc," + _qty_col + " = " + _qty_col + " + @qty , " + _amt_col + " = " + _amt_col + " +  @amount " +
                        " WHERE id =@id AND goods_id =  @goods_id " +
                        " AND sizes = @sizes " +
                        " AND timeout =@timeout";
                    sSql = sSql + " ELSE "
                    + " INSERT INTO tblStockInfo(id,id_name,isbc,goods_id,sizes,timeout," + _qty_col + "," + _amt_col + ",averimppr) VALUES (@id,@id_name,@isbc, @goods_id, @sizes,@timeout,@qty,@amount,@averimppr)";
       
                      SqlCommand cmd = new SqlCommand(sSql);

                    cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = MyConvert.CVString(_id);
                    cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = MyConvert.CVString(_sizes);
                    cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _id_name;
                    cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = MyConvert.CVString(_timeout);
                    cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(_goods_id);
                    cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = dargimppr;
                    cmd.Parameters.Add("@isbc", SqlDbType.Bit).Value = false;
                    value = DataAccess.MyExcuteCommand(cmd, "UpdateExportQty");
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and value stays false; nothing is rethrown, so
                // callers learn of a failure only through the return value.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "UpdateExportQty");
            }

            return value;
        }

        /// <summary>
        /// Returns SUM(pay_amt) / SUM(qtych) over status-1 lines with trans_code '13' for one goods
        /// item, e.g. 600 over 40 gives 15. A zero quantity sum makes SQL Server raise a
        /// divide-by-zero error under its default settings, which lands in the catch: a message
        /// box, then 0.
        /// </summary>
        public static double CalAvg(string _goods_id)
        {
            double cal_avg = 0;
            try
            {                
                    sSql = "SELECT SUM(pay_amt)/Sum(qtych) AS avg FROM tbltransaction WHERE goods_id = '" + SqlLiteral(_goods_id) + "' and trans_code = '13' and status = 1 ";
                    return cal_avg = MyConvert.CVDouble(DataAccess.MyExecuteScalar(sSql)); 
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Get tblstockinfo cal avg");        return 0; }
        }

        /// <summary>
        /// Same contract as UpdateStockinfo, except that an existing row is matched on id, goods_id
        /// and sizes only: timeout is left out of the UPDATE's WHERE and, on the server, of the IF
        /// EXISTS test. On the Compact branch the existence check still passes _timeout. A new row
        /// is inserted with the given timeout; an update reaches every row with that key whatever
        /// its timeout.
        /// </summary>
        public static bool UpdateStockinfoKiemKe(string _id, string _id_name, string _goods_id, string _sizes, string _timeout, string _qty_col, string _amt_col, double _qty, double _amount, string msg)
        {

            if (_qty == 0) return true;
            double dargimppr = 0;
            if (_amount > 0) dargimppr = _amount / _qty;
            bool value = false;
            try
            {
                if (MyVariable.m_globle_offline)
                {
                    if (BOtblStockInfo.isExistsStockInfo(_id, _goods_id, _sizes, _timeout))
                    {
                        // WHERE without timeout: if the store holds this goods and size under two
                        // timeouts, both rows grow by the full @qty and @amount.
                        sSql = " UPDATE  tblStockInfo SET isbc=@isbc, " + _qty_col + " = " + _qty_col + " + @qty , " + _amt_col + " = " + _amt_col + " +  @amount " +
                       " WHERE id =@id AND goods_id =  @goods_id " +
                       " AND sizes = @sizes " ;

                    }
                    else
                    {
                        sSql = " INSERT INTO tblStockInfo(id,id_name,isbc,goods_id,sizes,timeout," + _qty_col + "," + _amt_col + ",averimppr) VALUES (@id,@id_name,@isbc, @goods_id, @sizes,@timeout,@qty,@amount,@averimppr)";

                    }

                    SqlCeCommand cmd = new SqlCeCommand(sSql);

                    cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = MyConvert.CVString(_id);
                    cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(_sizes);
                    cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _id_name;
                    cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(_timeout);
                    cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(_goods_id);
                    cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = dargimppr;
                    cmd.Parameters.Add("@isbc", SqlDbType.Bit).Value = false;
                    value = DataAccess.MyExcuteCommand_Ce(cmd, "UpdateExportQty");
                }
                else
                {
                    // The existence test matches on id, goods_id and sizes, so any timeout row of
                    // that key sends the batch to the UPDATE rather than the INSERT.
                    sSql = " if EXISTS( select id FROM tblStockInfo WHERE id =@id AND goods_id = @goods_id AND sizes = @sizes )"
                   + " UPDATE  tblStockInfo  SET isbc =@isbc," + _qty_col + " = " + _qty_col + " + @qty , " + _amt_col + " = " + _amt_col + " +  @amount " +
                        " WHERE id =@id AND goods_id =  @goods_id " +
                        " AND sizes = @sizes " ;
                    sSql = sSql + " ELSE "
                    + " INSERT INTO tblStockInfo(id,id_name,isbc,goods_id,sizes,timeout," + _qty_col + "," + _amt_col + ",averimppr) VALUES (@id,@id_name,@isbc, @goods_id, @sizes,@timeout,@qty,@amount,@averimppr)";
                    
                    SqlCommand cmd = new SqlCommand(sSql);

                    cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = MyConvert.CVString(_id);
                    cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = MyConvert.CVString(_sizes);
                    cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _id_name;
                    cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = MyConvert.CVString(_timeout);
                    cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(_goods_id);
                    cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = dargimppr;
                    cmd.Parameters.Add("@isbc", SqlDbType.Bit).Value = false;
                    value = DataAccess.MyExcuteCommand(cmd, "UpdateExportQty");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "UpdateExportQty");
            }

            return value;
        }
        /// <summary>
        /// Variant of UpdateStockinfo that also takes _invoice. The branches differ: on Compact the
        /// INSERT stores invoice and both statements set isbc to false, while the server batch
        /// writes no invoice, does not change isbc in its UPDATE, and lists no isbc column in its
        /// INSERT.
        /// </summary>
        public static bool UpdateStockinfo(string _id, string _id_name, string _goods_id, string _sizes, string _timeout, string _invoice, string _qty_col, string _amt_col, double _qty, double _amount, string msg)
        {
            if (_qty == 0) return true;
            double dargimppr = 0;
            // Same early return and unit-cost rule as the other UpdateStockinfo overload: 0
            // quantity returns true, and a positive amount over 20 units of 500 gives 25.
            if (_amount > 0) dargimppr = _amount / _qty;

            bool value = false;
            try
            {
                if (MyVariable.m_globle_offline)
                {
                    if (BOtblStockInfo.isExistsStockInfo( _id,_goods_id,_sizes, _timeout))
                    {
                        sSql = " UPDATE  tblStockInfo SET isbc =@isbc, " + _qty_col + " = " + _qty_col + " + @qty , " + _amt_col + " = " + _amt_col + " +  @amount " +
                       " WHERE id =@id AND goods_id =  @goods_id " +
                       " AND sizes = @sizes " +
                       " AND timeout =@timeout";

                    }
                    else
                    {
                        // New Compact rows carry invoice as an extra column; an existing row keeps
                        // whatever invoice it already had, since the UPDATE does not set it.
                        sSql = " INSERT INTO tblStockInfo(id,id_name,isbc,goods_id,sizes,timeout,invoice," + _qty_col + "," + _amt_col + ",averimppr) VALUES (@id,@id_name,@isbc, @goods_id, @sizes,@timeout,@invoice,@qty,@amount,@averimppr)";
                    }

                    SqlCeCommand cmd = new SqlCeCommand(sSql);

                    cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = MyConvert.CVString(_id);
                    cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(_sizes);
                    cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _id_name;
                    cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(_timeout);
                    cmd.Parameters.Add("@invoice", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(_invoice);
                    cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(_goods_id);
                    cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = dargimppr;
                    cmd.Parameters.Add("@isbc", SqlDbType.Bit).Value = false;
                    value = DataAccess.MyExcuteCommand_Ce(cmd, "UpdateExportQty");
                }
                else
                {
                    // Keyed like UpdateStockinfo on id, goods_id, sizes and timeout; an existing
                    // row only has the two named columns incremented.
                    sSql = " if EXISTS( select id FROM tblStockInfo WHERE id =@id AND goods_id = @goods_id AND sizes = @sizes AND timeout =@timeout) "
                   + " UPDATE  tblStockInfo SET " + _qty_col + " = " + _qty_col + " + @qty , " + _amt_col + " = " + _amt_col + " +  @amount " +
                        " WHERE id =@id AND goods_id =  @goods_id " +
                        " AND sizes = @sizes " +
                        " AND timeout =@timeout";
                    sSql = sSql + " ELSE "
                    + " INSERT INTO tblStockInfo(id,id_name,goods_id,sizes,timeout," + _qty_col + "," + _amt_col + ",averimppr) VALUES (@id,@id_name, @goods_id, @sizes,@timeout,@qty,@amount,@averimppr)";
                       
                    SqlCommand cmd = new SqlCommand(sSql);

                    cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = MyConvert.CVString(_id);
                    cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = MyConvert.CVString(_sizes);
                    cmd.Parameters.Add("@id_name", SqlDbType.NVarChar, 100).Value = _id_name;
                    cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = MyConvert.CVString(_timeout);
                    cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(_goods_id);
                    cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@averimppr", SqlDbType.Decimal).Value = dargimppr;
                    cmd.Parameters.Add("@isbc", SqlDbType.Bit).Value = false;
                    value = DataAccess.MyExcuteCommand(cmd, "UpdateExportQty");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "UpdateExportQty");
            }

            return value;
        }
        /// <summary>
        /// Spreads an outgoing _qty over one store's stock rows for a goods item, lowest timeout
        /// text first, adding to the column field_name. Each row takes up to its own end quantity,
        /// and any remainder goes to the last row visited if that row is then at or below zero.
        /// Example with sale_qty: rows A with end 5 and B with end 3 and _qty 10 give A +5, B +3,
        /// then B +2, leaving B at -2.
        /// </summary>
        public static void UpdateExpportTimeoutQty(string _expid, string _goods_id, double _qty, string field_name)
        {
            // Rows are sorted by timeout as text ascending, and end_qty is computed per row as
            // imp_qty + resale_qty - exp_qty - sale_qty. No sizes filter is applied, so rows of
            // every size of the goods take part.
            sSql = "select  sale_qty , imp_qty + resale_qty - exp_qty- sale_qty as end_qty , timeout from tblStockInfo where id = '" + SqlLiteral(_expid) + "' AND goods_id = '" + SqlLiteral(_goods_id) + "' order by timeout asc";
                 
            // The read has no try block here, so an exception from it leaves the method before any
            // stock row is changed.
            DataTable _table = DataAccess.MyExecuteDataTable(sSql);
            
            // No stock row for this store and goods: the method returns without recording the
            // quantity anywhere.
            if (_table.Rows.Count == 0) return;
            double new_qty = 0;   string timeout = string.Empty;
            foreach (DataRow _dr in _table.Rows)
            {
                // Only a _qty of 0 on entry ends the method here; inside the loop the remainder
                // does not reach 0, because a row that can take all of it ends the method through
                // the branch below.
                if (_qty == 0) return;
                 // timeout is captured before the negative check, so a skipped row can still be
                 // the target of the leftover update after the loop.
                 timeout = MyConvert.CVString(_dr["timeout"]);
                double _end_qty = Convert.ToDouble(_dr["end_qty"]);
                // Rows already below zero take nothing during the loop.
                if (_end_qty < 0) continue;
                new_qty = _end_qty - _qty;
                // The row covers the whole remainder (end 8 and remainder 5 leave 3): all of it is
                // added to field_name on that row and the method ends.
                if (new_qty == 0 || new_qty > 0)
                {
                    sSql = "update tblStockInfo set  isbc = 0," + field_name + " = " + field_name + " + " +
                           _qty + "  where id = '" + SqlLiteral(_expid) + "' AND goods_id = '" + SqlLiteral(_goods_id) + "' and timeout='" + SqlLiteral(timeout) + "'";
                    DataAccess.MyExecuteNonQuery(sSql);
                    return;
                }

                // The row covers only part: its whole end_qty is added and taken off the remainder
                // (end 5 and remainder 10 leave 5 to place). A row with end 0 also lands here and
                // adds 0.
                if(new_qty <0)
                {
                    // end_qty is not negative past the skip above, so Math.Abs returns it
                    // unchanged.
                    _qty = _qty - Math.Abs(_end_qty);
                        sSql = "update tblStockInfo set  isbc = 0," + field_name + " = " + field_name + " + " +
                    _end_qty + "  where id = '" + SqlLiteral(_expid) + "' AND goods_id = '" + SqlLiteral(_goods_id) + "' and timeout='" + SqlLiteral(timeout) + "'";
                        DataAccess.MyExecuteNonQuery(sSql);
                    continue;
                }
            }
            // Leftover after every row has taken its share goes to the last visited timeout, but
            // only while that row's end quantity is 0 or below; if that row is still positive, the
            // UPDATE matches nothing and the leftover is not recorded.
            if (_qty > 0)
            {
                sSql = "update tblStockInfo set  isbc = 0," + field_name + " = " + field_name + " + " + _qty + "  where id = '" + SqlLiteral(_expid) + "' AND goods_id = '" + SqlLiteral(_goods_id) + "' and timeout ='" + SqlLiteral(timeout) + "' and imp_qty + resale_qty - exp_qty - sale_qty <= 0";
                DataAccess.MyExecuteNonQuery(sSql);
 
            }
        }
        /// <summary>
        /// Reverses an earlier UpdateStockinfo call: subtracts _qty and _amount from the named
        /// columns of the row keyed by id, goods_id, sizes and timeout, and sets isbc to false. No
        /// row is created when none matches, so the call then changes nothing and returns whatever
        /// DataAccess reports. Key values are bound as passed, without the MyConvert.CVString step
        /// used when adding.
        /// </summary>
        public static bool RollbackStockinfo(string _id, string _goods_id, string _sizes, string _timeout, string _qty_col, string _amt_col, double _qty, double _amount, string msg)
         {
             bool value = false;
            try
            {
                if (MyVariable.m_globle_offline)
                {
                    sSql = " UPDATE  tblStockInfo SET isbc =@isbc, " + _qty_col + " = " + _qty_col + " - @qty , " + _amt_col + " = " + _amt_col + " -  @amount " +
                   " WHERE id =@id AND goods_id =  @goods_id " +
                   " AND sizes = @sizes " +
                   " AND timeout =@timeout";

                    SqlCeCommand cmd = new SqlCeCommand(sSql);

                    cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = _id;
                    cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = _sizes;
                    cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _timeout;
                    cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                    cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@isbc", SqlDbType.Bit).Value = false;
                    value = DataAccess.MyExcuteCommand_Ce(cmd, "UpdateExportQty");
                }
                else
                {
                  
                       sSql = " UPDATE  tblStockInfo SET  isbc =@isbc, " + _qty_col + " = " + _qty_col + " - @qty , " + _amt_col + " = " + _amt_col + " -  @amount " +
                     " WHERE id =@id AND goods_id =  @goods_id " +
                     " AND sizes = @sizes " +
                     " AND timeout =@timeout";

                    SqlCommand cmd = new SqlCommand(sSql);

                    cmd.Parameters.Add("@id", SqlDbType.Char, 6).Value = _id;
                    cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = _sizes;
                    cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _timeout;
                    cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                    cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                    cmd.Parameters.Add("@isbc", SqlDbType.Bit).Value = false;
                    cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _amount;
                    value = DataAccess.MyExcuteCommand(cmd, "UpdateExportQty");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "UpdateExportQty");
            }

            return value;
        }
        /// <summary>
        /// For a kit sold from store _expid, costs and records each component and takes its
        /// quantity out of stock across timeouts. Returns the summed component cost, 0 when iskit
        /// is false or after an exception, or tblGoods.lastimpprice when tblKit lists no
        /// components. Example: 2 units of X (averimppr 5) and 1 of Y (averimppr 8) per kit, 3 kits
        /// sold: X 6 units cost 30, Y 3 units cost 24, total 54.
        /// </summary>
        public static double UpdateSaleQtyKitTimeout(string _trnum, string _expid,string _exp_name, string _goods_id, string _sizes, string _timeout, double _qty, bool iskit)
        {
            if (!iskit) return 0;
            string _goodskitid = "";
            string _full_name = "";
            double _qty_goodskit = 0;
            double _averimppr = 0;
            double _rtprice = 0;
            double _total_cost_averimppr =0;
            try
            {
                // Components are the tblKit rows whose goodskit_id is the sold goods; each row's
                // goods_id names a component.
                sSql = "select piceunit,goodskit_id,qty,goods_id,rtprice,full_name from tblKit where goodskit_id ='" + SqlLiteral(_goods_id) + "'";
                DataTable _table = DataAccess.MyExecuteDataTable(sSql);
                // No tblKit rows: the stored lastimpprice is returned as it stands, not multiplied
                // by _qty, and no component or stock change is recorded.
                if (_table.Rows.Count == 0)
                { return Convert.ToDouble(cSystemLib.GetInfofromId("lastimpprice", "tblGoods", "goods_id", _goods_id, "")); }
                foreach (DataRow _dr in _table.Rows)
                {
                    _goodskitid = _dr["goods_id"].ToString().Trim();
                    _full_name = _dr["full_name"].ToString().Trim();
                    _rtprice = MyConvert.CVDouble(_dr["rtprice"]);
                    // Component quantity is the tblKit quantity per kit times the kits sold, e.g.
                    // 2 per kit and 3 kits give 6.
                    _qty_goodskit = Convert.ToDouble(_dr["qty"]) * _qty;
                    // Cost starts from the component's averimppr in the selling store through
                    // BOtblStockInfo.averimppr, then is scaled to the component quantity and added
                    // to the running total.
                    _averimppr = BOtblStockInfo.averimppr(_expid, _goodskitid);
                    _averimppr = _averimppr * _qty_goodskit;
                    _total_cost_averimppr += _averimppr;
                    // One BOtblTranskit row per component, filed under the document and the kit's
                    // goods_id, with its cost, rtprice, rtprice times quantity, and quantity.
                    BOtblTranskit.Insert(_trnum, _goods_id, _goodskitid, _dr["piceunit"].ToString(), _full_name, _averimppr, _rtprice, _rtprice * _qty_goodskit, _qty_goodskit);
                    // Stock leaves through UpdateExpportTimeoutQty on sale_qty, so the component
                    // is spread over the store's timeout rows lowest first instead of hitting one
                    // sizes and timeout row.
                    UpdateExpportTimeoutQty(_expid, _goodskitid, _qty_goodskit, "sale_qty");
                }
                return _total_cost_averimppr;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return 0;
            }
        }
               
        /// <summary>
        /// Same costing and BOtblTranskit recording as UpdateSaleQtyKitTimeout, but each
        /// component's quantity and cost go into the single stock row of _impid with the given
        /// _sizes and _timeout through UpdateStockinfo on sale_qty and sale_amt, which creates that
        /// row when it does not exist. Returns the summed component cost, 0 for a non-kit or after
        /// an exception, or the stored lastimpprice when tblKit has no components.
        /// </summary>
        public static double UpdateSaleQtyKit(string _trnum, string _impid, string _imp_name,string _goods_id, string _sizes, string _timeout, double _qty, bool iskit)
        {
            if (!iskit) return 0;
            string _goodskitid = "";
            string _full_name = "";
            double _qty_goodskit = 0;
            double _averimppr = 0;
            double _rtprice = 0;
            double _total_cost_averimppr = 0;
            try
            {
                sSql = "select piceunit,goodskit_id,qty,goods_id,rtprice,full_name from tblKit where goodskit_id ='" + SqlLiteral(_goods_id) + "'";
                DataTable _table = DataAccess.MyExecuteDataTable(sSql);
                if (_table.Rows.Count == 0)
                { return Convert.ToDouble(cSystemLib.GetInfofromId("lastimpprice", "tblGoods", "goods_id", _goods_id, "")); }
                foreach (DataRow _dr in _table.Rows)
                {
                    // goods_id of the tblKit row is the component; goodskit_id, used in the query,
                    // is the kit being sold.
                    _goodskitid = _dr["goods_id"].ToString().Trim();
                    _full_name = _dr["full_name"].ToString().Trim();
                    _rtprice = MyConvert.CVDouble(_dr["rtprice"]);
                    _qty_goodskit = Convert.ToDouble(_dr["qty"]) * _qty;
                    _averimppr = BOtblStockInfo.averimppr(_impid, _goodskitid);
                    _averimppr = _averimppr * _qty_goodskit;
                    _total_cost_averimppr += _averimppr;
                    BOtblTranskit.Insert(_trnum, _goods_id, _goodskitid, _dr["piceunit"].ToString(), _full_name, _averimppr, _rtprice, _rtprice * _qty_goodskit, _qty_goodskit);
                    // sale_amt grows by the component's cost, since _averimppr holds averimppr
                    // times quantity at this point, not the selling value.
                    UpdateStockinfo(_impid, _imp_name, _goodskitid, _sizes, _timeout, "sale_qty", "sale_amt", _qty_goodskit, _averimppr, "update stockinfo sale");
                }
                return _total_cost_averimppr;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// Handles a single goods item as its own one-part kit: cost = averimppr in _impid times
        /// _qty (12 and 4 give 48), one BOtblTranskit row with an empty unit, and the quantity and
        /// cost added to sale_qty and sale_amt of the given stock row. Returns that cost, or 0 when
        /// iskit is false or after an exception.
        /// </summary>
        public static double UpdateSaleQtyTopic(string _trnum, string _impid, string _imp_name, string _goods_id, string _full_name, string _sizes, string _timeout, double _rtprice, double _qty, bool iskit)
        {
            if (!iskit) return 0;           
            double _averimppr = 0;
            double _total_cost_averimppr = 0;
            try
            {
                _averimppr = BOtblStockInfo.averimppr(_impid, _goods_id);
                _averimppr = _averimppr * _qty;
                _total_cost_averimppr += _averimppr;
                BOtblTranskit.Insert(_trnum, _goods_id, _goods_id, "", _full_name, _averimppr, _rtprice, _rtprice * _qty, _qty);
                UpdateStockinfo(_impid, _imp_name, _goods_id, _sizes, _timeout, "sale_qty", "sale_amt", _qty, _averimppr, "update stockinfo sale");
                return _total_cost_averimppr;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return 0;
            }
        }


        public static bool Insert(tblTransaction _tbltrans)
        {
            bool value = false;

            sSql = " INSERT INTO [tblTransaction]([tran_date],[tran_time]," +
                                    "[trans_num],[goods_id],[sizes] ,[piceunit] ,[trans_code]  ,[voucher] ,[invoice] ,[exp_id], [exp_name],[imp_id],[imp_name] ,[kit_qty] ,[kit_id] ,[qty] ,[piceunit_name] ,[qtych] ,[packqty] ,[reqty]  ,[packunit] ,[packunit_name] ,[impprice]," +
                                    "[imppricech] ,[expprice] ,[exppricech] ,[amount],[pay_amt] ,[dis_percent] ,[dis_amt]  ,[disqty_amt] ,[discus_amt]," +
                                    "[disqty_percent] ,[discus_percent],[vat_amt] ,[vat_percent],[tax_code] ,[surplus] ,[ref]  ,[remark],[Status] ,  [online],[user_id],[user_name],[station_id] ,[station_name]," +
                                    "[fullname] ,[phone],[recnum]  ,[incus_amt] ,[outcus_amt] ,[debit_amt] ,[credit_amt],[end_amt] ,[begin_amt],[free] ,[branch_id],[timeout] ,[table_id],[incl_vat],[incl_dis],[iskit],[ck_afvat],[httt]) "
                                        + " VALUES( @tran_date,@tran_time" +
                                    ",@trans_num,@goods_id,@sizes ,@piceunit ,@trans_code " +
                                    " ,@voucher ,@invoice ,@exp_id,@exp_name,@imp_id,@imp_name ,@kit_qty ,@kit_id ,@qty ,@piceunit_name " +
                                    ",@qtych ,@packqty ,@reqty " +
                                    " ,@packunit ,@packunit_name ,@impprice,@imppricech " +
                                    ",@expprice ,@exppricech ,@amount " +
                                    ",@pay_amt ,@dis_percent ,@dis_amt " +
                                    " ,@disqty_amt ,@discus_amt,@disqty_percent ,@discus_percent,@vat_amt " +
                                    ",@vat_percent,@tax_code ,@surplus " +
                                    ",@ref " +
                                    " ,@remark,@Status,@online " +
                                    ",@user_id,@user_name,@station_id " +
                                    ",@station_name ,@fullname ,@phone,@recnum " +
                                    " ,@incus_amt " +
                                    ",@outcus_amt " +
                                    ",@debit_amt ,@credit_amt,@end_amt " +
                                    ",@begin_amt,@free " +
                                    ",@branch_id,@timeout " +
                                    ",@table_id,@incl_vat,@incl_dis,@iskit,@ck_afvat,@httt)";
          
            // Compact binds every text field as NVarChar or NChar; the server branch uses VarChar
            // or Char for codes and ids and NVarChar for names and remarks, so Unicode text passed
            // for a VarChar parameter such as station_name is converted to the server's code page.
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand sqlInsert = new SqlCeCommand(sSql);
                sqlInsert.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tbltrans.Tran_date;
                sqlInsert.Parameters.Add("@tran_time", SqlDbType.NVarChar,10).Value = _tbltrans.Tran_time;
                sqlInsert.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = _tbltrans.Trans_num;
                sqlInsert.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _tbltrans.Goods_id;
                sqlInsert.Parameters.Add("@sizes", SqlDbType.NVarChar, 50).Value = _tbltrans.Sizes;
                sqlInsert.Parameters.Add("@piceunit", SqlDbType.NChar, 3).Value = _tbltrans.Piceunit;
                sqlInsert.Parameters.Add("@trans_code", SqlDbType.NChar, 2).Value = _tbltrans.Trans_code;
                sqlInsert.Parameters.Add("@voucher", SqlDbType.NVarChar, 12).Value = _tbltrans.Voucher;
                sqlInsert.Parameters.Add("@invoice", SqlDbType.NVarChar, 12).Value = _tbltrans.Invoice;
                sqlInsert.Parameters.Add("@exp_id", SqlDbType.NVarChar, 6).Value = _tbltrans.Exp_id;
                sqlInsert.Parameters.Add("@imp_id", SqlDbType.NVarChar, 6).Value = _tbltrans.Imp_id;
                sqlInsert.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Exp_name;
                sqlInsert.Parameters.Add("@imp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Imp_name;
                sqlInsert.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = _tbltrans.Kit_qty;
                sqlInsert.Parameters.Add("@kit_id", SqlDbType.NVarChar, 50).Value = _tbltrans.Kit_id;
                sqlInsert.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;
                sqlInsert.Parameters.Add("@piceunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Piceunit_name;
                sqlInsert.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _tbltrans.Qtych;
                sqlInsert.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _tbltrans.Packqty;
                sqlInsert.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _tbltrans.Reqty;
                sqlInsert.Parameters.Add("@packunit", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit;
                sqlInsert.Parameters.Add("@ref", SqlDbType.NVarChar, 50).Value = _tbltrans.Ref;
                sqlInsert.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit_name;
                sqlInsert.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                sqlInsert.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = _tbltrans.Imppricech;
                sqlInsert.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                sqlInsert.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                sqlInsert.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                sqlInsert.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                sqlInsert.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                sqlInsert.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                sqlInsert.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = _tbltrans.Disqty_amt;
                sqlInsert.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value = _tbltrans.Discus_amt;
                sqlInsert.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value = _tbltrans.Disqty_percent;
                sqlInsert.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value = _tbltrans.Discus_percent;
                sqlInsert.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value = _tbltrans.Vat_amt;
                sqlInsert.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value = _tbltrans.Vat_percent;
                sqlInsert.Parameters.Add("@tax_code", SqlDbType.NVarChar, 50).Value = _tbltrans.Tax_code;
                sqlInsert.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                sqlInsert.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                sqlInsert.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                sqlInsert.Parameters.Add("@online", SqlDbType.Bit).Value = _tbltrans.Online;
                sqlInsert.Parameters.Add("@user_id", SqlDbType.Int).Value = _tbltrans.User_id;
                sqlInsert.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = _tbltrans.User_name;
                sqlInsert.Parameters.Add("@station_id", SqlDbType.Int).Value = _tbltrans.Station_id;
                sqlInsert.Parameters.Add("@station_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Station_name;
                sqlInsert.Parameters.Add("@fullname", SqlDbType.NVarChar, 100).Value = _tbltrans.Fullname;
                sqlInsert.Parameters.Add("@phone", SqlDbType.NVarChar, 50).Value = _tbltrans.Phone;
                sqlInsert.Parameters.Add("@recnum", SqlDbType.NVarChar, 50).Value = _tbltrans.Recnum;
                sqlInsert.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value = _tbltrans.Incus_amt;
                sqlInsert.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = _tbltrans.Outcus_amt;
                sqlInsert.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _tbltrans.Debit_amt;
                sqlInsert.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbltrans.Credit_amt;
                sqlInsert.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = _tbltrans.End_amt;
                sqlInsert.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _tbltrans.Begin_amt;
                sqlInsert.Parameters.Add("@free", SqlDbType.Decimal).Value = _tbltrans.Free;
                sqlInsert.Parameters.Add("@branch_id", SqlDbType.NVarChar, 10).Value = _tbltrans.Branch_id;
                sqlInsert.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _tbltrans.Timeout;
                sqlInsert.Parameters.Add("@table_id", SqlDbType.NVarChar, 10).Value = _tbltrans.Table_id;
                sqlInsert.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = _tbltrans.Incl_dis;
                sqlInsert.Parameters.Add("@iskit", SqlDbType.Bit).Value = _tbltrans.Iskit;
                sqlInsert.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = _tbltrans.Incl_vat;
                sqlInsert.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = _tbltrans.Ck_afvat;
                sqlInsert.Parameters.Add("@httt", SqlDbType.NVarChar).Value = _tbltrans.Httt;
                value = DataAccess.MyExcuteCommand_Ce(sqlInsert, "insert tblTransaction");
            }
            else
            {
                SqlCommand sqlInsert = new SqlCommand(sSql);
                sqlInsert.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tbltrans.Tran_date;
                sqlInsert.Parameters.Add("@tran_time", SqlDbType.VarChar,10).Value = _tbltrans.Tran_time;
                sqlInsert.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = _tbltrans.Trans_num;
                sqlInsert.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _tbltrans.Goods_id;
                sqlInsert.Parameters.Add("@sizes", SqlDbType.VarChar, 50).Value = _tbltrans.Sizes;
                sqlInsert.Parameters.Add("@piceunit", SqlDbType.VarChar, 3).Value = _tbltrans.Piceunit;
                sqlInsert.Parameters.Add("@trans_code", SqlDbType.VarChar, 2).Value = _tbltrans.Trans_code;
                sqlInsert.Parameters.Add("@voucher", SqlDbType.VarChar, 12).Value = _tbltrans.Voucher;
                sqlInsert.Parameters.Add("@invoice", SqlDbType.VarChar, 12).Value = _tbltrans.Invoice;
                sqlInsert.Parameters.Add("@exp_id", SqlDbType.VarChar, 6).Value = _tbltrans.Exp_id;
                sqlInsert.Parameters.Add("@imp_id", SqlDbType.VarChar, 6).Value = _tbltrans.Imp_id;
                sqlInsert.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Exp_name;
                sqlInsert.Parameters.Add("@imp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Imp_name;
                sqlInsert.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = _tbltrans.Kit_qty;
                sqlInsert.Parameters.Add("@kit_id", SqlDbType.VarChar, 50).Value = _tbltrans.Kit_id;
                sqlInsert.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;
                sqlInsert.Parameters.Add("@piceunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Piceunit_name;
                sqlInsert.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _tbltrans.Qtych;
                sqlInsert.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _tbltrans.Packqty;
                sqlInsert.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _tbltrans.Reqty;
                sqlInsert.Parameters.Add("@packunit", SqlDbType.VarChar, 50).Value = _tbltrans.Packunit;
                sqlInsert.Parameters.Add("@ref", SqlDbType.VarChar, 50).Value = _tbltrans.Ref;
                sqlInsert.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit_name;
                sqlInsert.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                sqlInsert.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = _tbltrans.Imppricech;
                sqlInsert.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                sqlInsert.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                sqlInsert.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                sqlInsert.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                sqlInsert.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                sqlInsert.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                sqlInsert.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = _tbltrans.Disqty_amt;
                sqlInsert.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value = _tbltrans.Discus_amt;
                sqlInsert.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value = _tbltrans.Disqty_percent;
                sqlInsert.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value = _tbltrans.Discus_percent;
                sqlInsert.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value = _tbltrans.Vat_amt;
                sqlInsert.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value = _tbltrans.Vat_percent;
                sqlInsert.Parameters.Add("@tax_code", SqlDbType.VarChar, 50).Value = _tbltrans.Tax_code;
                sqlInsert.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                sqlInsert.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                sqlInsert.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                sqlInsert.Parameters.Add("@online", SqlDbType.Bit).Value = _tbltrans.Online;
                sqlInsert.Parameters.Add("@user_id", SqlDbType.Int).Value = _tbltrans.User_id;
                sqlInsert.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = _tbltrans.User_name;
                sqlInsert.Parameters.Add("@station_id", SqlDbType.Int).Value = _tbltrans.Station_id;
                sqlInsert.Parameters.Add("@station_name", SqlDbType.VarChar, 100).Value = _tbltrans.Station_name;
                sqlInsert.Parameters.Add("@fullname", SqlDbType.NVarChar, 100).Value = _tbltrans.Fullname;
                sqlInsert.Parameters.Add("@phone", SqlDbType.VarChar, 50).Value = _tbltrans.Phone;
                sqlInsert.Parameters.Add("@recnum", SqlDbType.VarChar, 50).Value = _tbltrans.Recnum;
                sqlInsert.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value = _tbltrans.Incus_amt;
                sqlInsert.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = _tbltrans.Outcus_amt;
                sqlInsert.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _tbltrans.Debit_amt;
                sqlInsert.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbltrans.Credit_amt;
                sqlInsert.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = _tbltrans.End_amt;
                sqlInsert.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _tbltrans.Begin_amt;
                sqlInsert.Parameters.Add("@free", SqlDbType.Decimal).Value = _tbltrans.Free;
                sqlInsert.Parameters.Add("@branch_id", SqlDbType.VarChar, 10).Value = _tbltrans.Branch_id;
                sqlInsert.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _tbltrans.Timeout;
                sqlInsert.Parameters.Add("@table_id", SqlDbType.VarChar, 10).Value = _tbltrans.Table_id;
                sqlInsert.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = _tbltrans.Incl_dis;
                sqlInsert.Parameters.Add("@iskit", SqlDbType.Bit).Value = _tbltrans.Iskit;
                sqlInsert.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = _tbltrans.Incl_vat;
                sqlInsert.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = _tbltrans.Ck_afvat;
                sqlInsert.Parameters.Add("@httt", SqlDbType.VarChar).Value = _tbltrans.Httt;
                value = DataAccess.MyExcuteCommand(sqlInsert, "insert tblTransaction");
            }
            return value;
        }      
        /// <summary>
        /// Same insert as Insert(_tbltrans) but run directly on a connection the caller owns:
        /// ceconn when offline, conn otherwise. The connection must already be open; this method
        /// neither opens nor closes it and assigns no transaction to the command. Returns true only
        /// when exactly one row is affected.
        /// </summary>
        public static bool Insert(tblTransaction _tbltrans, SqlCeConnection ceconn, SqlConnection conn)
        {
            bool value = false;
            sSql = " INSERT INTO [tblTransaction]([tran_date],[tran_time]," +
                                    "[trans_num],[goods_id],[sizes] ,[piceunit] ,[trans_code]  ,[voucher] ,[invoice] ,[exp_id], [exp_name],[imp_id],[imp_name] ,[kit_qty] ,[kit_id] ,[qty] ,[piceunit_name] ,[qtych] ,[packqty] ,[reqty]  ,[packunit] ,[packunit_name] ,[impprice]," +
                                    "[imppricech] ,[expprice] ,[exppricech] ,[amount],[pay_amt] ,[dis_percent] ,[dis_amt]  ,[disqty_amt] ,[discus_amt]," +
                                    "[disqty_percent] ,[discus_percent],[vat_amt] ,[vat_percent],[tax_code] ,[surplus] ,[ref]  ,[remark],[Status] ,  [online],[user_id],[user_name],[station_id] ,[station_name]," +
                                    "[fullname] ,[phone],[recnum]  ,[incus_amt] ,[outcus_amt] ,[debit_amt] ,[credit_amt],[end_amt] ,[begin_amt],[free] ,[branch_id],[timeout] ,[table_id],[incl_vat],[incl_dis],[iskit],[ck_afvat],[httt]) "
                                        + " VALUES( @tran_date,@tran_time" +
                                    ",@trans_num,@goods_id,@sizes ,@piceunit ,@trans_code " +
                                    " ,@voucher ,@invoice ,@exp_id,@exp_name,@imp_id,@imp_name ,@kit_qty ,@kit_id ,@qty ,@piceunit_name " +
                                    ",@qtych ,@packqty ,@reqty " +
                                    " ,@packunit ,@packunit_name ,@impprice,@imppricech " +
                                    ",@expprice ,@exppricech ,@amount " +
                                    ",@pay_amt ,@dis_percent ,@dis_amt " +
                                    " ,@disqty_amt ,@discus_amt,@disqty_percent ,@discus_percent,@vat_amt " +
                                    ",@vat_percent,@tax_code ,@surplus " +
                                    ",@ref " +
                                    " ,@remark,@Status,@online " +
                                    ",@user_id,@user_name,@station_id " +
                                    ",@station_name ,@fullname ,@phone,@recnum " +
                                    " ,@incus_amt " +
                                    ",@outcus_amt " +
                                    ",@debit_amt ,@credit_amt,@end_amt " +
                                    ",@begin_amt,@free " +
                                    ",@branch_id,@timeout " +
                                    ",@table_id,@incl_vat,@incl_dis,@iskit,@ck_afvat,@httt)";
            
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand sqlInsert = new SqlCeCommand(sSql);
                sqlInsert.Connection = ceconn;
                sqlInsert.CommandType = CommandType.Text;
                try
                {
                    sqlInsert.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tbltrans.Tran_date;
                    sqlInsert.Parameters.Add("@tran_time", SqlDbType.NVarChar, 10).Value = _tbltrans.Tran_time;
                    sqlInsert.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = _tbltrans.Trans_num;
                    sqlInsert.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _tbltrans.Goods_id;
                    sqlInsert.Parameters.Add("@sizes", SqlDbType.NVarChar, 50).Value = _tbltrans.Sizes;
                    sqlInsert.Parameters.Add("@piceunit", SqlDbType.NChar, 3).Value = _tbltrans.Piceunit;
                    sqlInsert.Parameters.Add("@trans_code", SqlDbType.NChar, 2).Value = _tbltrans.Trans_code;
                    sqlInsert.Parameters.Add("@voucher", SqlDbType.NVarChar, 12).Value = _tbltrans.Voucher;
                    sqlInsert.Parameters.Add("@invoice", SqlDbType.NVarChar, 12).Value = _tbltrans.Invoice;
                    sqlInsert.Parameters.Add("@exp_id", SqlDbType.NVarChar, 6).Value = _tbltrans.Exp_id;
                    sqlInsert.Parameters.Add("@imp_id", SqlDbType.NVarChar, 6).Value = _tbltrans.Imp_id;
                    sqlInsert.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Exp_name;
                    sqlInsert.Parameters.Add("@imp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Imp_name;
                    sqlInsert.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = _tbltrans.Kit_qty;
                    sqlInsert.Parameters.Add("@kit_id", SqlDbType.NVarChar, 50).Value = _tbltrans.Kit_id;
                    sqlInsert.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;
                    sqlInsert.Parameters.Add("@piceunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Piceunit_name;
                    sqlInsert.Parameters.Add("@qtych", SqlDbType.Decimal).Value =_tbltrans.Qtych;
                    sqlInsert.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _tbltrans.Packqty;
                    sqlInsert.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _tbltrans.Reqty;
                    sqlInsert.Parameters.Add("@packunit", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit;
                    // ref is written as an empty string and online, further down, as false,
                    // whatever _tbltrans holds, unlike the other Insert overload.
                    sqlInsert.Parameters.Add("@ref", SqlDbType.NVarChar, 50).Value = "";
                    sqlInsert.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit_name;
                    sqlInsert.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                    sqlInsert.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = _tbltrans.Imppricech;
                    sqlInsert.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                    sqlInsert.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                    sqlInsert.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                    sqlInsert.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                    sqlInsert.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                    sqlInsert.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                    sqlInsert.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = _tbltrans.Disqty_amt;
                    sqlInsert.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value =_tbltrans.Discus_amt;
                    sqlInsert.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value =_tbltrans.Disqty_percent;
                    sqlInsert.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value =_tbltrans.Discus_percent;
                    sqlInsert.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value = _tbltrans.Vat_amt;
                    sqlInsert.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value =_tbltrans.Vat_percent;
                    sqlInsert.Parameters.Add("@tax_code", SqlDbType.NVarChar, 50).Value = _tbltrans.Tax_code;
                    sqlInsert.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                    sqlInsert.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                    sqlInsert.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                    sqlInsert.Parameters.Add("@online", SqlDbType.Bit).Value = false;
                    sqlInsert.Parameters.Add("@user_id", SqlDbType.Int).Value = _tbltrans.User_id;
                    sqlInsert.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = _tbltrans.User_name;
                    sqlInsert.Parameters.Add("@station_id", SqlDbType.Int).Value = _tbltrans.Station_id;
                    sqlInsert.Parameters.Add("@station_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Station_name;
                    sqlInsert.Parameters.Add("@fullname", SqlDbType.NVarChar, 100).Value = _tbltrans.Fullname;
                    sqlInsert.Parameters.Add("@phone", SqlDbType.NVarChar, 50).Value = _tbltrans.Phone;
                    sqlInsert.Parameters.Add("@recnum", SqlDbType.NVarChar, 50).Value = _tbltrans.Recnum;
                    sqlInsert.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value =_tbltrans.Incus_amt;
                    sqlInsert.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = _tbltrans.Outcus_amt;
                    sqlInsert.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value =  _tbltrans.Debit_amt;
                    sqlInsert.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbltrans.Credit_amt;
                    sqlInsert.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = _tbltrans.End_amt;
                    sqlInsert.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _tbltrans.Begin_amt;
                    sqlInsert.Parameters.Add("@free", SqlDbType.Decimal).Value = _tbltrans.Free;
                    sqlInsert.Parameters.Add("@branch_id", SqlDbType.NVarChar, 10).Value = _tbltrans.Branch_id;
                    sqlInsert.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _tbltrans.Timeout;
                    sqlInsert.Parameters.Add("@table_id", SqlDbType.NVarChar, 10).Value = _tbltrans.Table_id;
                    sqlInsert.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = _tbltrans.Incl_dis;
                    sqlInsert.Parameters.Add("@iskit", SqlDbType.Bit).Value = _tbltrans.Iskit;
                    sqlInsert.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = _tbltrans.Incl_vat;
                    sqlInsert.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = _tbltrans.Ck_afvat;
                    sqlInsert.Parameters.Add("@httt", SqlDbType.NVarChar).Value = _tbltrans.Httt;
                    // ExecuteNonQuery returns the number of affected rows, and anything but 1
                    // reports false. A SqlCeException is shown in a message box and also leaves
                    // false.
                    value = sqlInsert.ExecuteNonQuery() == 1 ? true : false;
                }
                catch (SqlCeException sqlex) { DevExpress.XtraEditors.XtraMessageBox.Show(sqlex.Message); }
            }
            else
            {
                SqlCommand sqlInsert = new SqlCommand(sSql);
                sqlInsert.Connection = conn;
                sqlInsert.CommandType = CommandType.Text;
                try
                {
                    sqlInsert.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tbltrans.Tran_date;
                    sqlInsert.Parameters.Add("@tran_time", SqlDbType.VarChar,10).Value = _tbltrans.Tran_time;
                    sqlInsert.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = _tbltrans.Trans_num;
                    sqlInsert.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _tbltrans.Goods_id;
                    sqlInsert.Parameters.Add("@sizes", SqlDbType.VarChar, 50).Value = _tbltrans.Sizes;
                    sqlInsert.Parameters.Add("@piceunit", SqlDbType.VarChar, 3).Value = _tbltrans.Piceunit;
                    sqlInsert.Parameters.Add("@trans_code", SqlDbType.VarChar, 2).Value = _tbltrans.Trans_code;
                    sqlInsert.Parameters.Add("@voucher", SqlDbType.VarChar, 12).Value = _tbltrans.Voucher;
                    sqlInsert.Parameters.Add("@invoice", SqlDbType.VarChar, 12).Value = _tbltrans.Invoice;
                    sqlInsert.Parameters.Add("@exp_id", SqlDbType.VarChar, 6).Value = _tbltrans.Exp_id;
                    sqlInsert.Parameters.Add("@imp_id", SqlDbType.VarChar, 6).Value = _tbltrans.Imp_id;
                    sqlInsert.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Exp_name;
                    sqlInsert.Parameters.Add("@imp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Imp_name;
                    sqlInsert.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = _tbltrans.Kit_qty;
                    sqlInsert.Parameters.Add("@kit_id", SqlDbType.VarChar, 50).Value = _tbltrans.Kit_id;
                    sqlInsert.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;
                    sqlInsert.Parameters.Add("@piceunit_name", SqlDbType.VarChar, 50).Value = _tbltrans.Piceunit_name;
                    sqlInsert.Parameters.Add("@qtych", SqlDbType.Decimal).Value =_tbltrans.Qtych;
                    sqlInsert.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _tbltrans.Packqty;
                    sqlInsert.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _tbltrans.Reqty;
                    sqlInsert.Parameters.Add("@packunit", SqlDbType.VarChar, 50).Value = _tbltrans.Packunit;
                    sqlInsert.Parameters.Add("@ref", SqlDbType.VarChar, 50).Value = "";
                    sqlInsert.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit_name;
                    sqlInsert.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                    sqlInsert.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = _tbltrans.Imppricech;
                    sqlInsert.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                    sqlInsert.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                    sqlInsert.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                    sqlInsert.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                    sqlInsert.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                    sqlInsert.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                    sqlInsert.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = _tbltrans.Disqty_amt;
                    sqlInsert.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value = _tbltrans.Discus_amt;
                    sqlInsert.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value = _tbltrans.Disqty_percent;
                    sqlInsert.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value = _tbltrans.Discus_percent;
                    sqlInsert.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value =  _tbltrans.Vat_amt;
                    sqlInsert.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value = _tbltrans.Vat_percent;
                    sqlInsert.Parameters.Add("@tax_code", SqlDbType.VarChar, 50).Value = _tbltrans.Tax_code;
                    sqlInsert.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                    sqlInsert.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                    sqlInsert.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                    sqlInsert.Parameters.Add("@online", SqlDbType.Bit).Value = false;
                    sqlInsert.Parameters.Add("@user_id", SqlDbType.Int).Value = _tbltrans.User_id;
                    sqlInsert.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = _tbltrans.User_name;
                    sqlInsert.Parameters.Add("@station_id", SqlDbType.Int).Value = _tbltrans.Station_id;
                    sqlInsert.Parameters.Add("@station_name", SqlDbType.VarChar, 100).Value = _tbltrans.Station_name;
                    sqlInsert.Parameters.Add("@fullname", SqlDbType.NVarChar, 100).Value = _tbltrans.Fullname;
                    sqlInsert.Parameters.Add("@phone", SqlDbType.VarChar, 50).Value = _tbltrans.Phone;
                    sqlInsert.Parameters.Add("@recnum", SqlDbType.VarChar, 50).Value = _tbltrans.Recnum;
                    sqlInsert.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value =_tbltrans.Incus_amt;
                    sqlInsert.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = _tbltrans.Outcus_amt;
                    sqlInsert.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _tbltrans.Debit_amt;
                    sqlInsert.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbltrans.Credit_amt;
                    sqlInsert.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = _tbltrans.End_amt;
                    sqlInsert.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _tbltrans.Begin_amt;
                    sqlInsert.Parameters.Add("@free", SqlDbType.Decimal).Value = _tbltrans.Free;
                    sqlInsert.Parameters.Add("@branch_id", SqlDbType.VarChar, 10).Value = _tbltrans.Branch_id;
                    sqlInsert.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _tbltrans.Timeout;
                    sqlInsert.Parameters.Add("@table_id", SqlDbType.VarChar, 10).Value =  _tbltrans.Table_id;
                    sqlInsert.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = _tbltrans.Incl_dis;
                    sqlInsert.Parameters.Add("@iskit", SqlDbType.Bit).Value = _tbltrans.Iskit;
                    sqlInsert.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = _tbltrans.Incl_vat;
                    sqlInsert.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = _tbltrans.Ck_afvat;
                    sqlInsert.Parameters.Add("@httt", SqlDbType.VarChar).Value = _tbltrans.Httt;
                    // The catch that follows handles SqlCeException only, so a SqlException from
                    // the server travels up to the caller instead of being reported here.
                    value = sqlInsert.ExecuteNonQuery() == 1 ? true : false;
                }
                catch (SqlCeException sqlex) { DevExpress.XtraEditors.XtraMessageBox.Show(sqlex.Message); }
                
            }
            return value;
        }
        /// <summary>
        /// Undoes the stock effect of an import document. For each line under _trnum, whatever its
        /// status, it first reverts the average cost through
        /// BOtblStockInfo.RolBack_Imp_calc_avrimppr, then subtracts qtych and pay_amt from imp_qty
        /// and imp_amt of the imp_id row. Returns false with a message when no line exists or an
        /// error occurs, otherwise true, even when a RollbackStockinfo call matched no row.
        /// </summary>
        public static bool RollBackImportQty(string _trnum)
        {
            try
            {
                // qtych is read under the name qty, so the quantity taken back is the line's
                // qtych, not its qty; no status filter is applied.
                DataTable _table = DataAccess.MyExecuteDataTable("Select goods_id,imp_id,qtych as qty,pay_amt,timeout,sizes from tbltransaction where trans_num='" + SqlLiteral(_trnum) + "'");
                // An unknown document number is reported to the user and nothing is changed.
                if (_table.Rows.Count == 0) { DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum, "Không sửa, xóa được phiếu"); return false; }
                foreach (DataRow dr in _table.Rows)
                {
                    string imp_id = MyConvert.CVString(dr["imp_id"]);
                    string goods_id = MyConvert.CVString(dr["goods_id"]);
                    string sizes = MyConvert.CVString(dr["sizes"]);
                    string timeout = MyConvert.CVString(dr["timeout"]);
                    double qty = MyConvert.CVDouble(dr["qty"]);
                    double pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                    // Per line the average cost is reverted first and the quantities second; both
                    // use the same qtych and pay_amt.
                    BOtblStockInfo.RolBack_Imp_calc_avrimppr(goods_id, qty, pay_amt);
                    RollbackStockinfo(imp_id, goods_id, sizes, timeout, "imp_qty", "imp_amt", qty, pay_amt, "Rollbackimp");
                }
            }
            catch(Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi rollback lại giao dich  " + ex.Message); return false; }
            return true;
        }
        /// <summary>
        /// Single-line version of RollBackImportQty for one goods_id, sizes and timeout of the
        /// document, with the same average-cost and stock steps and the same return values.
        /// </summary>
        public static bool RollBackImportQty(string _trnum,string _goods_id,string _sizes,string _timeout)
        {
            try
            {
                DataTable _table = DataAccess.MyExecuteDataTable("Select goods_id,imp_id,qtych as qty,pay_amt,timeout,sizes from tbltransaction where trans_num='" + SqlLiteral(_trnum) + "' and goods_id ='" + SqlLiteral(_goods_id) + "' and sizes ='" + SqlLiteral(_sizes) + "' and timeout ='" + SqlLiteral(_timeout) + "'");
                if (_table.Rows.Count == 0) { DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum, "Không sửa, xóa được phiếu"); return false; }
                // Only the first matching row is used, so two lines sharing this key are reversed
                // once per call.
                string imp_id = MyConvert.CVString(_table.Rows[0]["imp_id"]);
                    double qty = MyConvert.CVDouble(_table.Rows[0]["qty"]);
                    double pay_amt = MyConvert.CVDouble(_table.Rows[0]["pay_amt"]);
                    BOtblStockInfo.RolBack_Imp_calc_avrimppr(_goods_id, qty, pay_amt);
                    RollbackStockinfo(imp_id, _goods_id, _sizes, _timeout, "imp_qty", "imp_amt", qty, pay_amt, "Rollbackimp");
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi rollback lại giao dich  " + ex.Message); return false; }
            return true;
        }
        /// <summary>
        /// Reverses a sale document's stock effect: each line's qtych and pay_amt come off sale_qty
        /// and sale_amt of the exp_id row with the line's sizes and timeout. Unlike the import
        /// rollback, averimppr is not touched. Returns false only when no line exists or an
        /// exception occurs.
        /// </summary>
        public static bool RollBackSaleQty(string _trnum)
        {
            try
            {
                DataTable _table = DataAccess.MyExecuteDataTable("Select goods_id,exp_id,qtych as qty,pay_amt,timeout,sizes from tbltransaction where trans_num='" + SqlLiteral(_trnum) + "'");
                if (_table.Rows.Count == 0) { DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum, "Không sửa, xóa được phiếu"); return false; }
                foreach (DataRow dr in _table.Rows)
                {
                    string exp_id = MyConvert.CVString(dr["exp_id"]);
                    string goods_id = MyConvert.CVString(dr["goods_id"]);
                    string sizes = MyConvert.CVString(dr["sizes"]);
                    string timeout = MyConvert.CVString(dr["timeout"]);
                    double qty = MyConvert.CVDouble(dr["qty"]);
                    double pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                    RollbackStockinfo(exp_id, goods_id, sizes, timeout, "sale_qty", "sale_amt", qty, pay_amt, "RollbackSale");
                }
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi rollback lại giao dich  " + ex.Message); return false; }
            return true;
        }  
        /// <summary>
        /// Same as RollBackSaleQty but against exp_qty and exp_amt; exp_id and goods_id are read
        /// with ToString().Trim() instead of MyConvert.CVString.
        /// </summary>
        public static bool RollBackExpQty(string _trnum)
        {
            try
            {
                DataTable _table = DataAccess.MyExecuteDataTable("Select goods_id,exp_id,qtych as qty,pay_amt,timeout,sizes from tbltransaction where trans_num='" + SqlLiteral(_trnum) + "'");
                if (_table.Rows.Count == 0) { DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum, "Không sửa, xóa được phiếu"); return false; }
                foreach (DataRow dr in _table.Rows)
                {
                    string exp_id = dr["exp_id"].ToString().Trim();
                    string sizes = MyConvert.CVString(dr["sizes"]);
                    string timeout = MyConvert.CVString(dr["timeout"]);
                    string goods_id = dr["goods_id"].ToString().Trim();
                    double qty = MyConvert.CVDouble(dr["qty"]);
                    double pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                    RollbackStockinfo(exp_id, goods_id, sizes, timeout, "exp_qty", "exp_amt", qty, pay_amt, "RollbackExp");
                }
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Lỗi rollback lại giao dich xuất"); return false; }
            return true;
        }
        /// <summary>
        /// Reverses a movement between two stores: for each line the same qtych and pay_amt leave
        /// exp_qty and exp_amt of the exp_id row and imp_qty and imp_amt of the imp_id row, with no
        /// average-cost step.
        /// </summary>
        public static bool RollBackImpExpQty(string _trnum)
        {
            try
            {
                DataTable _table = DataAccess.MyExecuteDataTable("Select goods_id,imp_id,exp_id,qtych as qty,pay_amt,timeout,sizes from tbltransaction where trans_num='" + SqlLiteral(_trnum) + "'");
                if (_table.Rows.Count == 0) { DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy số phiếu " + _trnum, "Không sửa, xóa được phiếu"); return false; }
                foreach (DataRow dr in _table.Rows)
                {
                    string imp_id = dr["imp_id"].ToString().Trim();
                    string exp_id = dr["exp_id"].ToString().Trim();
                    string sizes = MyConvert.CVString(dr["sizes"]);
                    string timeout = MyConvert.CVString(dr["timeout"]);
                    string goods_id = dr["goods_id"].ToString().Trim();
                    double qty = MyConvert.CVDouble(dr["qty"]);
                    double pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                    // Both rows are keyed by the line's goods_id, sizes and timeout; only the
                    // store id differs between the two calls.
                    RollbackStockinfo(exp_id, goods_id, sizes, timeout, "exp_qty", "exp_amt", qty, pay_amt, "RollbackExp");
                    RollbackStockinfo(imp_id, goods_id, sizes, timeout, "imp_qty", "imp_amt", qty, pay_amt, "RollbackExp");
                }
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi rollback lại giao dich  " + ex.Message); return false; }
            return true;
        }             
        /// <summary>
        /// Undoes a sale whose account entry failed: its stock, its lines, and whatever part of the
        /// entry was posted (retail or wholesale codes).
        /// </summary>
        public static void UndoSale(string _trnum, bool _ws)
        {
            // Stock is reversed from the lines before DeleteOldStkTran sets them to status 0.
            // RollBackSaleQty reads lines by trans_num alone and its result is not checked, so the
            // lines are cancelled even when the rollback found none.
            RollBackSaleQty(_trnum);
            DeleteOldStkTran(_trnum);
            if (_ws)
                BOtblAccTrans.RollbackStockExpSaleWs(_trnum);
            else
                BOtblAccTrans.RollbackStockExpSale(_trnum);
            cAccount.DeleteOldStkTran(_trnum);
        }

        /// <summary>
        /// Undoes a supplier receipt, or a return to the supplier, whose account entry failed:
        /// whatever part of the entry was posted, then its stock and its lines.
        /// </summary>
        public static void UndoSupp(string _trnum, bool _return)
        {
            if (_return)
                BOtblAccTrans.RollbackStockExpNcc(_trnum);
            else
                BOtblAccTrans.RollbackStockImpportNcc(_trnum);
            cAccount.DeleteOldStkTran(_trnum);
            // The lines are set to status 0 only when the stock rollback returned true; if it
            // found no line or threw, the lines keep their status while the account side has
            // already been rolled back.
            if (_return ? RollBackExpQty(_trnum) : RollBackImportQty(_trnum)) DeleteOldStkTran(_trnum);
        }

        /// <summary>
        /// After a failed edit of a stock-out slip whose old lines were set aside under _held: the
        /// old lines, still active, come back under _trnum (the new ones, cancelled, stay held) and
        /// take their stock out again. Returns the old lines.
        /// </summary>
        public static DataTable PutBackHeldExp(string _trnum, string _held)
        {
            // One UPDATE moves both sets: rows under either number with status 1 take _trnum,
            // every other row takes _held. Because this is a single statement, there is no moment
            // at which the two sets share a number, and any status-1 row already under _trnum
            // simply stays there.
            cSystemLib.ExecuteCommand("UPDATE tblTransaction SET trans_num = CASE WHEN status = 1 THEN @trans_num ELSE @held END WHERE trans_num IN (@trans_num, @held)", "Lỗi cập nhật giao dịch", "@trans_num", _trnum, "@held", _held);
            // Read back through GetTransInfo(trans_num, _cond), which keeps only status-1 lines,
            // so the rows now under _held are not in the result.
            DataTable _old = GetTransInfo(_trnum, "");
            // Each returned line's qtych and pay_amt are added back to exp_qty and exp_amt of its
            // exp_id row with its sizes, timeout and invoice, through the invoice overload of
            // UpdateStockinfo; a missing stock row is created.
            foreach (DataRow row in _old.Rows) UpdateStockinfo(MyConvert.CVString(row["exp_id"]).Trim(), MyConvert.CVString(row["exp_name"]), MyConvert.CVString(row["goods_id"]).Trim(), MyConvert.CVString(row["sizes"]), MyConvert.CVString(row["timeout"]), MyConvert.CVString(row["invoice"]), "exp_qty", "exp_amt", MyConvert.CVDouble(row["qtych"]), MyConvert.CVDouble(row["pay_amt"]), "update stockinfo exp");
            return _old;
        }

        /// <summary>
        /// Sets status to 0 on every line of the document; the rows stay in the table, and the
        /// status = 1 filters throughout this file then leave them out.
        /// </summary>
        public static bool DeleteOldStkTran(string _trnum)
        {
            sSql = "Update tblTransaction set status = 0 WHERE trans_num = @trans_num ";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = MyConvert.CVString(_trnum);
                return DataAccess.MyExcuteCommand_Ce(cmd, "DeleteOldStkTran");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = MyConvert.CVString(_trnum);
                return DataAccess.MyExcuteCommand(cmd, "DeleteOldStkTran");
            }
        }
        /// <summary>
        /// Physically deletes every line of the document, whatever its status; no stock figure is
        /// touched.
        /// </summary>
        public static bool DeleteOldStkTranBG(string _trnum)
        {
            sSql = "Delete from tblTransaction WHERE trans_num = @trans_num ";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = MyConvert.CVString(_trnum);
                return DataAccess.MyExcuteCommand_Ce(cmd, "DeleteOldStkTranBG");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = MyConvert.CVString(_trnum);
                return DataAccess.MyExcuteCommand(cmd, "DeleteOldStkTranBG");
            }
        }
        /// <summary>
        /// Unlike the one-argument DeleteOldStkTran, which only changes status, this overload
        /// physically deletes the line rows matching trans_num, goods_id, sizes and timeout.
        /// </summary>
        public static bool DeleteOldStkTran(string _trnum,string goods_id,string _sizes,string _timeout)
        {
            sSql = "DELETE FROM tblTransaction WHERE trans_num = @trans_num and goods_id = @goods_id and sizes = @sizes and timeout = @timeout ";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = MyConvert.CVString(_trnum);
                cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(goods_id);
                cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(_sizes);
                cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(_timeout);
                return DataAccess.MyExcuteCommand_Ce(cmd, "DeleteOldStkTran");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = MyConvert.CVString(_trnum);
                cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(goods_id);
                cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = MyConvert.CVString(_sizes);
                cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = MyConvert.CVString(_timeout);
                return DataAccess.MyExcuteCommand(cmd, "DeleteOldStkTran");
            }
        }     
        /// <summary>
        /// Rewrites one line's import price and the values derived from it. The line is found by
        /// trans_num, goods_id, sizes and timeout; qtych is read but not changed.
        /// </summary>
        public static bool UpdateImppriceOldStkTran(string _trnum,string goods_id,string _sizes,string _timeout,double _impprice,double _qty)
        {
            // imppricech becomes @impprice over the row's qtych, and amount and pay_amt both
            // become @qty times @impprice; qty 4, impprice 25 and qtych 2 give amount 100 and
            // imppricech 12.5. A row whose qtych is 0 makes SQL Server raise a divide-by-zero
            // error.
            sSql = "UPDATE tblTransaction SET impprice = @impprice, imppricech = @impprice/qtych, amount = @qty * @impprice, pay_amt = @qty * @impprice, qty = @qty  WHERE trans_num = @trans_num and goods_id = @goods_id and sizes = @sizes and timeout = @timeout ";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _impprice;
                cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = MyConvert.CVString(_trnum);
                cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(goods_id);
                cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(_sizes);
                cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(_timeout);
                return DataAccess.MyExcuteCommand_Ce(cmd, "UpdateImppriceOldStkTran");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _impprice;
                cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = MyConvert.CVString(_trnum);
                cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(goods_id);
                cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = MyConvert.CVString(_sizes);
                cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = MyConvert.CVString(_timeout);
                return DataAccess.MyExcuteCommand(cmd, "UpdateImppriceOldStkTran");
            }
        }    
        public static bool UpdateQtyOldStkTran(string _trnum, string goods_id, string _sizes, string _timeout, double _qty)
        {
            // Sets qty and recomputes from the row's own packqty and impprice: qtych = @qty /
            // packqty, amount = pay_amt = impprice times @qty. Example: @qty 12, packqty 6 and
            // impprice 5 give qtych 2 and amount 60. The line's packqty must be non-zero.
            sSql = "UPDATE tblTransaction SET qty = @qty, qtych = @qty/packqty, amount = impprice * @qty, pay_amt = impprice * @qty  WHERE trans_num = @trans_num and goods_id = @goods_id and sizes = @sizes and timeout = @timeout ";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = MyConvert.CVString(_trnum);
                cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = MyConvert.CVString(goods_id);
                cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 100).Value = MyConvert.CVString(_sizes);
                cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = MyConvert.CVString(_timeout);
                return DataAccess.MyExcuteCommand_Ce(cmd, "UpdateQtyOldStkTran");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qty;
                cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = MyConvert.CVString(_trnum);
                cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = MyConvert.CVString(goods_id);
                cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 100).Value = MyConvert.CVString(_sizes);
                cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = MyConvert.CVString(_timeout);
                return DataAccess.MyExcuteCommand(cmd, "UpdateQtyOldStkTran");
            }
        }
        /// <summary>
        /// Sets status to _stt on every line of the document; the one-argument DeleteOldStkTran
        /// does the same for 0. Errors show a message and return false.
        /// </summary>
        public static bool ChangeStkTransStatus(string _trnum, int _stt)
        {
            try
            {
                sSql = "UPDATE tbltransaction SET status = @status WHERE trans_num = @trans_num ";
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sSql);
                    cmd.Parameters.Add("@status", SqlDbType.Int).Value = _stt;
                    cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = MyConvert.CVString(_trnum);
                    return DataAccess.MyExcuteCommand_Ce(cmd, "ChangeStkTransStatus");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sSql);
                    cmd.Parameters.Add("@status", SqlDbType.Int).Value = _stt;
                    cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = MyConvert.CVString(_trnum);
                    return DataAccess.MyExcuteCommand(cmd, "ChangeStkTransStatus");
                }

            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Lỗi cập nhật trang thái"); return false; }

        }     
        /// <summary>
        /// Shows or hides six fixed columns of a DevExpress GridView together; the view must
        /// contain columns with these field names.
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
        /// <summary>
        /// Adds, replaces or removes the free bonus line in the sale table Table1 from the first
        /// rule in Table3 for _goodsid. The bonus is the whole multiples of qty_buy in the bought
        /// quantity times qty_km: 7 bought with qty_buy 3 and qty_km 1 gives 2. Any exception ends
        /// the method silently, leaving Table1 as far as it got.
        /// </summary>
        public static void GetHaveBonus(DataSet _dataset1, string _exp_id, string _goodsid)
        {
            try
            {
                // A rule is a Table3 row with goods_id equal to _goodsid and a non-empty
                // goods_id_km; when several match, only the first is used.
                DataRow[] _row = _dataset1.Tables["Table3"].Select("goods_id ='" + SqlLiteral(_goodsid) + "' and goods_id_km <> ''");

                if (_row.Length == 0 || _row == null) { return; }
                DataRow _dr = _row[0];
                string goods_id_km = _dr["goods_id_km"].ToString().Trim();
                string _piceunit = _dr["piceunit"].ToString().Trim();
                double _qty_buy = MyConvert.CVDouble(_dr["qty_buy"]);
                double _qty_km = MyConvert.CVDouble(_dr["qty_km"]);
                double _quamtity_exchange = 0;
                double _total_qty_shopping = 0;
                // The bought quantity sums Table1 lines with this goods_id and exactly the rule's
                // piceunit, each passed through BOObject.QtyChange; lines in another unit are not
                // counted.
                foreach (DataRow _drsale in _dataset1.Tables["Table1"].Rows)
                {
                    string _goods_id = MyConvert.CVString(_drsale["goods_id"]);
                    string _unit = MyConvert.CVString(_drsale["piceunit"]);
                    double _qty = MyConvert.CVDouble(_drsale["qty"]);
                    if (_goods_id == _goodsid && _piceunit == _unit)
                    {
                        _qty = BOObject.QtyChange(_goodsid, _piceunit, _qty);
                        _total_qty_shopping += _qty;
                    }
                }
                sSql = "select full_name,  piceunit from tblGoods where goods_id ='" + SqlLiteral(goods_id_km) + "'";

                DataSet _ds = DataAccess.MyExecuteDataset(sSql, "Table1");
                // The bonus item must exist in tblGoods; if it does not, the method returns before
                // changing Table1.
                if (_ds.Tables["Table1"].Rows.Count == 0) { return; }
                _dr = _ds.Tables["Table1"].Rows[0];
                // The bonus line's unit is the goods' piceunit with a dot appended, and that same
                // text is passed to BOObject.AddGridCheck when looking for an existing bonus line.
                string unit = _dr["piceunit"].ToString().Trim() + ".";
                string goodsexid = _dr["full_name"].ToString().Trim();

                // The rule applies once the bought quantity reaches qty_buy; 3 bought with qty_buy
                // 3 already qualifies.
                if (_total_qty_shopping >= _qty_buy)
                {
                    string qty_ex = "0";
                    // An exact multiple divides directly (6 / 3 times 1 gives 2). Otherwise the
                    // whole part is cut from the invariant text of the ratio: 7 / 3 prints as
                    // 2.333..., the text before '.' is 2, and 2 times qty_km is the bonus.
                    if (!(_total_qty_shopping % _qty_buy == 0))
                    {
                        try
                        {
                            _quamtity_exchange = _total_qty_shopping / _qty_buy;
                            // If the ratio's text has no '.', IndexOf gives -1, Substring throws,
                            // and the catch falls back to the unrounded ratio times qty_km.
                            int index = _quamtity_exchange.ToString(System.Globalization.CultureInfo.InvariantCulture).IndexOf('.');
                            qty_ex = _quamtity_exchange.ToString(System.Globalization.CultureInfo.InvariantCulture).Substring(0, index);
                            _quamtity_exchange = Convert.ToDouble(qty_ex) * _qty_km;
                        }
                        catch { _quamtity_exchange = (_total_qty_shopping / _qty_buy) * _qty_km; }

                    }
                    else
                        _quamtity_exchange = (_total_qty_shopping / _qty_buy) * _qty_km;
                    // A bonus below 1, such as 0.5 from a fractional qty_km, adds no line, and an
                    // existing bonus line is then left as it is.
                    if (_quamtity_exchange >= 1)
                    {
                        try
                        {
                            // An existing bonus line is removed first, so Table1 ends with one
                            // bonus line carrying the new quantity; when none is found, the
                            // resulting exception is swallowed and the method moves on.
                            BOObject.AddGridCheck(_dataset1.Tables["Table1"], goods_id_km, unit, "", "")[0].Delete();
                            _dataset1.Tables["Table1"].AcceptChanges();
                        }
                        catch (Exception) { }
                        int idx = cControlUI.idx(_dataset1.Tables["Table1"]);
                        try
                        {
                            // The new line is free: every price and amount is 0, qty is the
                            // computed bonus, timeout and sizes are empty, and timespan records
                            // the current time as long-time text. AcceptChanges after the removal
                            // and the addition commits both, so the rows no longer show as deleted
                            // or added.
                            DataRow row = _dataset1.Tables["Table1"].NewRow();
                            row["goods_id"] = goods_id_km;
                            row["full_name"] = goodsexid;
                            row["impprice"] = 0;
                            row["expprice"] = 0;
                            row["piceunit"] = unit;
                            row["dis_percent"] = 0;
                            row["amount"] = 0;
                            row["pay_amt"] = 0;
                            row["vat_percent"] = 0;                                                                                                          
                            row["qty"] = _quamtity_exchange;
                            row["rtprice"] = 0;
                            row["barcode"] = "";
                            row["timeout"] = "";
                            row["timespan"] = DateTime.Now.ToLongTimeString().ToString();
                            row["sizes"] = "";
                            _dataset1.Tables["Table1"].Rows.Add(row);
                            _dataset1.Tables["Table1"].AcceptChanges();
                        }
                        catch (Exception) { }
                    }
                }
                else
                {
                    // Bought quantity below qty_buy: any bonus line already in Table1 is removed.
                    try { BOObject.AddGridCheck(_dataset1.Tables["Table1"], goods_id_km, unit, "", "")[0].Delete(); _dataset1.Tables["Table1"].AcceptChanges(); }
                    catch { }
                }
            }
            catch { return; }
        }

        /// <summary>
        /// Appends the tblLabelPrn rows to dataSet2 through Merge and returns dataSet2. When
        /// tblLabelPrn is empty it returns null instead of dataSet2; after an error it shows a
        /// message and returns dataSet2 as it was.
        /// </summary>
        public static DataSet GetGoodsLabel( DataSet dataSet2)
        {
            try
            {
                sSql = "select pos_id,supp_id,supp_name,grp_name,piceunit,timeout,sizes,user_id,goods_id , full_name ,shortname, rtprice , qty,remark,timeinput from tblLabelPrn";
                DataSet dataset1 = DataAccess.MyExecuteDataset(sSql, "Table1");
                if (dataset1.Tables["Table1"].Rows.Count == 0) return null;
                dataSet2.Merge(dataset1.Tables["Table1"]);
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
            return dataSet2;
        }
        /// <summary>
        /// Per-goods sales summary over status-1 lines narrowed by _cond and
        /// MyVariable.m_cond_report. MyVariable.m_cond_report_sale and m_cond_report_resale are
        /// spliced unquoted into IN (...), so they must hold ready quoted lists. No try block here,
        /// so errors reach the caller unless DataAccess handles them.
        /// </summary>
        public static DataSet SumGroupGoodsId(string _cond)
        {
            string trans_sale = MyVariable.m_cond_report_sale;
            string trans_resale = MyVariable.m_cond_report_resale;
            // Returns come from reqty on the sale lines themselves: reamount = reqty times
            // expprice and pay_amt = pay_amt minus that, e.g. pay 100, reqty 2 and expprice 10
            // give 80. surplus subtracts the surplus of resale-code lines, while dis_amt subtracts
            // dis_amt times reqty of sale lines. The JOIN keeps only lines whose goods exist in
            // tblgoods.
            sSql = "SELECT  B.goods_id,B.full_name, B.piceunit, "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.qtych else  0 end ) AS qty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty else 0 end ) AS reqty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.amount else 0 end) AS amount, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty * A.expprice else 0 end) AS reamount, "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.pay_amt else 0 end ) - "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty * A.expprice else 0 end ) as pay_amt, "

                + " SUM(case when A.trans_code in(" + trans_sale + ") then A.surplus else 0 end) - "
                + "SUM(case when A.trans_code in(" + trans_resale + ") then A.surplus else 0 end ) AS surplus, "
                + " SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt else 0 end ) - SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt * A.reqty else 0 end ) AS dis_amt "
                             + "FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id) " +
                             " WHERE (A.status =1)   " + _cond + "  " + MyVariable.m_cond_report + " GROUP BY B.goods_id,B.full_name,B.piceunit Order by  B.goods_id ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        /// <summary>
        /// Per-goods summary of one day: lines with trans_code '12' count forward and '14'
        /// backward. Example: '12' pay_amt 500 and '14' pay_amt 50 give pay_amt 450, and redis_amt
        /// reports the '14' discount on its own. tran_date is matched exactly against the formatted
        /// timestamp.
        /// </summary>
        public static DataSet SumGoodsSaleW(DateTime _todate)
        {
            sSql = "SELECT  B.goods_id,B.full_name, B.piceunit, "
                 + "SUM(case when A.trans_code = '12' then A.qtych else  0 end ) AS qty, "
                 + " SUM(case when A.trans_code ='14' then A.qtych else 0 end ) AS reqty, "
                 + " SUM(case when A.trans_code = '12' then A.amount else 0 end) AS amount, "
                 + " SUM(case when A.trans_code ='14' then A.amount else 0 end) AS reamount, "
                 + "SUM(case when A.trans_code = '12' then A.pay_amt else 0 end ) - "
                 + "SUM(case when A.trans_code ='14' then A.pay_amt else 0 end ) as pay_amt, "

                + " SUM(case when A.trans_code = '12' then A.surplus else 0 end) - "
                + "SUM(case when A.trans_code ='14' then A.surplus else 0 end ) AS surplus, "
                + " SUM(case when A.trans_code = '12' then A.dis_amt else 0 end ) - SUM(case when A.trans_code ='14' then A.dis_amt else 0 end ) AS dis_amt,"
                + " SUM(case when A.trans_code ='14' then A.dis_amt else 0 end ) AS redis_amt "
                             + "FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id) " +
                             " WHERE (A.status =1) And (A.tran_date = '" + _todate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "') GROUP BY B.goods_id,B.full_name,B.piceunit Order by  B.goods_id ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }
        /// <summary>
        /// Same figures as SumGroupGoodsId with an extra grouping: _groupByName and _groupByid are
        /// spliced into both SELECT and GROUP BY as raw SQL, so they must be valid expressions over
        /// A or B, such as column names. No ORDER BY is given.
        /// </summary>
        public static DataSet SumGroupGoodsBy(string _groupByid, string _groupByName, string _cond)
        {
            string trans_sale = MyVariable.m_cond_report_sale;
            string trans_resale = MyVariable.m_cond_report_resale;
            sSql = "SELECT  B.goods_id,B.full_name, B.piceunit,"

                + _groupByName + ", " + _groupByid
                 + ",  SUM(case when A.trans_code in(" + trans_sale + ") then A.qtych else  0 end ) AS qty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty else 0 end ) AS reqty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.amount else 0 end) AS amount, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty * A.expprice else 0 end) AS reamount, "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.pay_amt else 0 end ) - "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty * A.expprice  else 0 end ) as pay_amt, "

                + " SUM(case when A.trans_code in(" + trans_sale + ") then A.surplus else 0 end) - "
                + "SUM(case when A.trans_code in(" + trans_resale + ") then A.surplus else 0 end ) AS surplus, "
                + " SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt else 0 end ) - SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt * A.reqty else 0 end ) AS dis_amt "
                + "FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id )" +
                 " WHERE (A.status =1)   " + _cond + "  " + MyVariable.m_cond_report + " GROUP BY B.goods_id,B.full_name,B.piceunit ," + _groupByName + " ," + _groupByid + " ";

             return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        public static DataSet SumGroupGoodsByKH(string _groupByid, string _groupByName, string _cond)
        {
            string trans_sale = MyVariable.m_cond_report_sale;
            string trans_resale = MyVariable.m_cond_report_resale;
            // Grouped additionally by tran_date, one row per day, goods and group. surplus is
            // recomputed over sale lines, with no resale term: qty 10, reqty 2 and expprice 6 give
            // 48; qtych 10, reqty 2 and B.Averimppr 4 give 32; surplus is 16.
            sSql = "SELECT  A.tran_date,B.goods_id,B.full_name, B.piceunit,"

                + _groupByName + ", " + _groupByid
                 + ",  SUM(case when A.trans_code in(" + trans_sale + ") then A.qtych else  0 end ) AS qty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty else 0 end ) AS reqty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.amount else 0 end) AS amount, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty * A.expprice else 0 end) AS reamount, "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.pay_amt else 0 end ) - "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty * A.expprice else 0 end ) as pay_amt, "
                + " SUM(case when A.trans_code in(" + trans_sale + ") then (A.qty - A.reqty)*A.expprice else 0 end) - SUM(case when A.trans_code in(" + trans_sale + ") then (A.qtych - A.reqty) * B.Averimppr else 0 end ) AS surplus, "

                + " SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt else 0 end ) - SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt * A.reqty else 0 end ) AS dis_amt "
                + "FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id )" +
                 " WHERE (A.status =1)   " + _cond + "  " + MyVariable.m_cond_report + " GROUP BY A.tran_date, B.goods_id,B.full_name,B.piceunit ," + _groupByName + " ," + _groupByid + " ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }

        /// <summary>
        /// Per-goods summary where returns come from separate resale-code lines rather than the
        /// reqty column: reqty, reamount and redis_amt sum the resale lines, and pay_amt, surplus
        /// and dis_amt are sale minus resale. Here the MyVariable code values are wrapped in single
        /// quotes, so each must be a bare code, unlike the unquoted use in the overloads above.
        /// </summary>
        public static DataSet SumGroupGoodsBy(string _cond)
        {
            string trans_sale = MyVariable.m_cond_report_sale;
            string trans_resale = MyVariable.m_cond_report_resale;
            sSql = "SELECT  B.goods_id,B.full_name, B.piceunit, "
                 + "SUM(case when A.trans_code in('" + trans_sale + "') then A.qtych else  0 end ) AS qty, "
                 + " SUM(case when A.trans_code in('" + trans_resale + "') then A.qtych else 0 end ) AS reqty, "
                 + " SUM(case when A.trans_code in('" + trans_sale + "') then A.amount else 0 end) AS amount, "
                 + " SUM(case when A.trans_code in('" + trans_resale + "') then A.amount else 0 end) AS reamount, "
                 + "SUM(case when A.trans_code in('" + trans_sale + "') then A.pay_amt else 0 end ) - "
                 + "SUM(case when A.trans_code in('" + trans_resale + "') then A.pay_amt else 0 end ) as pay_amt, "            
                + " SUM(case when A.trans_code in('" + trans_sale + "') then A.surplus else 0 end) - "
                + "SUM(case when A.trans_code in('" + trans_resale + "') then A.surplus else 0 end ) AS surplus, "
                + " SUM(case when A.trans_code in('" + trans_sale + "') then A.dis_amt else 0 end ) - SUM(case when A.trans_code in('" + trans_resale + "') then A.dis_amt else 0 end ) AS dis_amt, "
                + "SUM(case when A.trans_code in('" + trans_resale + "') then A.dis_amt else 0 end ) AS redis_amt "

                            + "FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id) " +
                            " WHERE (A.status =1) AND (A.trans_code IN ('" + trans_sale + "', '" + trans_resale + "'))   " + _cond + "  " + MyVariable.m_cond_report + " GROUP BY B.goods_id,B.full_name,B.piceunit Order by B.goods_id ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }


        /// <summary>
        /// Totals over status-1 lines of the sale and resale codes, each wrapped in quotes,
        /// narrowed by _cond and MyVariable.m_cond_report. amount sums pay_amt of sale lines, while
        /// reamount sums amount of resale lines. pay_amt, surplus and dis_amt are sale minus
        /// resale, e.g. sale pay 900 and resale pay 100 give 800.
        /// </summary>
        public static DataTable TongQuan(string sale, string resale, string _cond)
        {

            sSql = "SELECT trans_code, SUM(case when A.trans_code in('" + sale + "') then A.qtych else  0 end ) AS qty, "
                 + " SUM(case when A.trans_code in('" + resale + "') then A.qtych else 0 end ) AS reqty, "
                 + " SUM(case when A.trans_code in('" + sale + "') then A.pay_amt else 0 end) AS amount, "
                 + " SUM(case when A.trans_code in('" + resale + "') then A.amount else 0 end) AS reamount, "
                 + "SUM(case when A.trans_code in('" + sale + "') then A.pay_amt else 0 end ) - "
                 + "SUM(case when A.trans_code in('" + resale + "') then A.pay_amt else 0 end ) as pay_amt, "

                + " SUM(case when A.trans_code in('" + sale + "') then A.surplus else 0 end) - "
                + "SUM(case when A.trans_code in('" + resale + "') then A.surplus else 0 end ) AS surplus, "
                + " SUM(case when A.trans_code in('" + sale + "') then A.dis_amt else 0 end ) - SUM(case when A.trans_code in('" + resale + "') then A.dis_amt else 0 end ) AS dis_amt, "
                + "SUM(case when A.trans_code in('" + resale + "') then A.dis_amt else 0 end ) AS redis_amt "

                            + "FROM (tblTransaction AS A) " +
                            " WHERE (A.status =1) AND (A.trans_code IN ('" + sale + "', '" + resale + "'))   " + _cond + "  " + MyVariable.m_cond_report + " ";

            return DataAccess.MyExecuteDataTable(sSql);
        }

        /// <summary>
        /// COUNT(goods_id) counts matching lines with a non-null goods_id, and DISTINCT acts on the
        /// single result row, so three lines of the same goods count as 3.
        /// </summary>
        public static DataTable TongQuanCountGoods(string sale, string resale, string _cond)
        {

            sSql = "SELECT distinct count(goods_id) as goods_id FROM (tblTransaction AS A) " +
                            " WHERE (A.status =1) AND (A.trans_code IN ('" + sale + "', '" + resale + "'))   " + _cond + "  " + MyVariable.m_cond_report + " ";

            return DataAccess.MyExecuteDataTable(sSql);
        }

        /// <summary>
        /// COUNT(trans_num) counts matching lines, so a document with four lines adds 4; DISTINCT
        /// acts on the single result row.
        /// </summary>
        public static DataTable TongQuanCountTrans(string sale, string resale, string _cond)
        {

            sSql = "SELECT distinct count(trans_num) as trans_num FROM (tblTransaction AS A) " +
                            " WHERE (A.status =1) AND (A.trans_code IN ('" + sale + "', '" + resale + "'))   " + _cond + "  " + MyVariable.m_cond_report + " ";

            return DataAccess.MyExecuteDataTable(sSql);
        }

        /// <summary>
        /// Summary grouped only by the caller's _groupByName and _groupByid expressions, both
        /// spliced raw into SELECT and GROUP BY. The sale and resale lists go in unquoted as in
        /// SumGroupGoodsId, with the same reqty-based return figures.
        /// </summary>
        public static DataSet SumTotalGoodsBy(string _groupByName, string _groupByid, string _cond)
        {
            string trans_sale = MyVariable.m_cond_report_sale;
            string trans_resale = MyVariable.m_cond_report_resale;
            sSql = "SELECT " + _groupByName + "," + _groupByid 
                 + ",  SUM(case when A.trans_code in(" + trans_sale + ") then A.qtych else  0 end ) AS qty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty else 0 end ) AS reqty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.amount else 0 end) AS amount, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty*A.expprice else 0 end) AS reamount, "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.pay_amt else 0 end ) - "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty * A.expprice else 0 end ) as pay_amt, "

                + " SUM(case when A.trans_code in(" + trans_sale + ") then A.surplus else 0 end) - "
                + "SUM(case when A.trans_code in(" + trans_resale + ") then A.surplus else 0 end ) AS surplus, "
                + " SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt else 0 end ) - SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt * A.reqty else 0 end ) AS dis_amt "
                            + "FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id)" +
                            " WHERE (A.status =1)  " + _cond + "  " + MyVariable.m_cond_report + " GROUP BY " + _groupByName + "," + _groupByid + " ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }
        /// <summary>
        /// Statistics for one code: the line count plus sums of qtych, pay_amt (as amount), surplus
        /// and dis_amt, labelled with _tr_name as a Unicode N'...' literal. GROUP BY trans_code
        /// gives one row, or none when no line matches; count(trans_num) counts lines, so a
        /// document with three lines adds 3.
        /// </summary>
        public static DataTable SumThongke(string _trans_code, string _tr_name, string _cond)
        {
            sSql = "SELECT distinct count(trans_num) as trans_num, case when trans_code = '" + _trans_code + "' then N'" + _tr_name + "' else '' end as full_name , "
                + "SUM(case when A.trans_code='" + _trans_code + "' then A.qtych else  0 end ) AS qty, "
                + "SUM(case when A.trans_code='" + _trans_code + "' then A.pay_amt else 0 end) AS amount, "
                + "SUM(case when A.trans_code ='" + _trans_code + "' then A.surplus else 0 end) AS surplus, "
                + "SUM(case when A.trans_code='" + _trans_code + "' then A.dis_amt else 0 end ) AS dis_amt "
                + "FROM tblTransaction AS A " +
                " WHERE (A.status =1) AND A.trans_code IN ('" + _trans_code + "') " + _cond + "  " + MyVariable.m_cond_report + "  group by trans_code";

            return DataAccess.MyExecuteDataTable(sSql);
        } 
        /// <summary>
        /// Like SumThongke, but amount sums A.amount instead of pay_amt, and no surplus column is
        /// returned.
        /// </summary>
        public static DataTable SumThongkeNhapKho(string _trans_code, string _tr_name, string _cond)
        {
            sSql = "SELECT distinct count(trans_num) as trans_num, case when trans_code = '" + _trans_code + "' then N'" + _tr_name + "' else '' end as full_name , "
                + "SUM(case when A.trans_code='" + _trans_code + "' then A.qtych else  0 end ) AS qty, "
                + "SUM(case when A.trans_code='" + _trans_code + "' then A.amount else 0 end) AS amount, "              
                + "SUM(case when A.trans_code='" + _trans_code + "' then A.dis_amt else 0 end ) AS dis_amt "
                + "FROM tblTransaction AS A " +
                " WHERE (A.status =1) AND A.trans_code IN ('" + _trans_code + "') " + _cond + "  " + MyVariable.m_cond_report + "  group by trans_code";

            return DataAccess.MyExecuteDataTable(sSql);
        }

        /// <summary>
        /// Net surplus of status-1 lines: codes '00' and '12' add, '01' and '14' subtract, e.g. 300
        /// and 40 give 260. _cond and MyVariable.m_cond_report narrow the lines; the result is one
        /// row whose value is null when nothing matches.
        /// </summary>
        public static DataTable SumSurplus(string _cond)
        {
            sSql = "SELECT  "
                 + "SUM(case when A.trans_code in('00','12') then A.surplus else 0 end) -  SUM(case when A.trans_code in('01','14') then A.surplus else 0 end) AS surplus "
                + "FROM tblTransaction AS A " +
                " WHERE (A.status =1) AND A.trans_code IN ('00','01','12','14') " + _cond + "  " + MyVariable.m_cond_report + " ";

            return DataAccess.MyExecuteDataTable(sSql);
        }
        public static DataTable SumThongkeStock(string _trans_code, string re_trans_code, string _tr_name, string _cond)
        {
            sSql = "SELECT count(trans_num) as trans_num, MAX(case when trans_code = '" + _trans_code + "' then N'" + _tr_name + "' else '' end) as full_name , "
               + "SUM(case when A.trans_code='" + _trans_code + "' then A.amount else 0 end) -  SUM(case when A.trans_code='" + re_trans_code + "' then A.amount else 0 end) AS amount "
               + "FROM tblAcctrans AS A " +
                " WHERE (A.status =1) AND A.trans_code IN ('" + _trans_code + "', @re_trans_code) " + _cond + "  " + MyVariable.m_cond_report + "  group by A.status";

            return cSystemLib.ExecuteQuery(sSql, "@re_trans_code", re_trans_code);
        }
        /// <summary>
        /// Summary grouped by the single raw expression _groupByid, with the same reqty-based
        /// figures as SumGroupGoodsId. The ORDER BY on A.tran_date is accepted by SQL Server only
        /// when _groupByid includes A.tran_date, since a grouped query can sort only on grouped or
        /// aggregated columns.
        /// </summary>
        public static DataSet SumTotalGoodsBy(string _groupByid, string _cond)
        {
            string trans_sale = MyVariable.m_cond_report_sale;
            string trans_resale = MyVariable.m_cond_report_resale;
            sSql = "SELECT " + _groupByid
                 + ",  SUM(case when A.trans_code in(" + trans_sale + ") then A.qtych else  0 end ) AS qty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty else 0 end ) AS reqty, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.amount else 0 end) AS amount, "
                 + " SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty * A.expprice else 0 end) AS reamount, "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.pay_amt else 0 end ) - "
                 + "SUM(case when A.trans_code in(" + trans_sale + ") then A.reqty * A.expprice else 0 end ) as pay_amt, "

                + " SUM(case when A.trans_code in(" + trans_sale + ") then A.surplus else 0 end) - "
                + "SUM(case when A.trans_code in(" + trans_resale + ") then A.surplus else 0 end ) AS surplus, "
                + " SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt else 0 end ) - SUM(case when A.trans_code in(" + trans_sale + ") then A.dis_amt * A.reqty else 0 end ) AS dis_amt "
                            + "FROM (tblTransaction AS A INNER JOIN tblgoods AS B ON A.goods_id = B.goods_id)" +
                            " WHERE (A.status = 1)   " + _cond + "  " + MyVariable.m_cond_report + " GROUP BY " + _groupByid + " Order by A.tran_date DESC ";

            return DataAccess.MyExecuteDataset(sSql, "Table1");
        }
        /// <summary>
        /// Returns a customer's group discount percent: the dis_percent of the tblCusGrp row whose
        /// id is the grp of the tblStore row _cus_id. Returns 0 when _cus_id is null or empty, when
        /// MyVariable.m_point_amt is false, when no row is found, and after any error, including a
        /// subquery that finds more than one tblStore row.
        /// </summary>
        public static double Dis_per_vip(string _cus_id)
        {
            if (string.IsNullOrEmpty(_cus_id)) return 0;
            if (!MyVariable.m_point_amt) return 0;
            try
            {
                sSql = "select dis_percent from tblCusGrp where id =(select grp from tblStore where id ='" + SqlLiteral(_cus_id) + "')";
                DataSet _dataset1 = DataAccess.MyExecuteDataset(sSql, "Table1");
                if (_dataset1.Tables["Table1"].Rows.Count > 0)
                {
                    return MyConvert.CVDouble(_dataset1.Tables["Table1"].Rows[0]["dis_percent"]);
                }
                return 0;
            }
            catch { return 0; }
        }

       
        /// <summary>
        /// Adds _reqty to the line's reqty, so calls accumulate (reqty 1 plus 2 gives 3), and
        /// overwrites packqty with _qtych. Matches by trans_num, goods_id, sizes and timeout, with
        /// sizes and timeout bound as 20-character parameters here. Returns DataAccess's result
        /// with no try block.
        /// </summary>
        public static bool UpdReQty(string _trnum,string _goods_id,string _sizes,string _timeout,double _reqty,double _qtych)
        {   
                sSql = "update tblTransaction set reqty = reqty + @reqty,packqty = @qtych where trans_num =@trans_num and  goods_id =@goods_id and sizes = @sizes and timeout = @timeout ";
                if (MyVariable.m_globle_offline)
                {
                    SqlCeCommand cmd = new SqlCeCommand(sSql);
                    cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _reqty;
                    cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _qtych;
                    cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar,20).Value = _goods_id;
                    cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 20).Value = _sizes;
                    cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 20).Value = _timeout;
                    cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = _trnum;
                    return DataAccess.MyExcuteCommand_Ce(cmd, "update reqty");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand(sSql);
                    cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _reqty;
                    cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _qtych;
                    cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                    cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 20).Value = _sizes;
                    cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 20).Value = _timeout;
                    cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = _trnum;
                    return DataAccess.MyExcuteCommand(cmd, "update reqty");
                }
            
        }

        /// <summary>
        /// Merges goods_id, sizes and qty of every line of the document, whatever its status, into
        /// dataSet1 as Table2. BindBarcodeReport reads that table, so this must run first.
        /// </summary>
        public static void GetSizeByTrnumReport(DataSet dataSet1,string _trnum)
        {
            string sql = "select goods_id, sizes, qty from tblTransaction where trans_num ='" + SqlLiteral(_trnum) + "'";
            DataSet dataset2  = DataAccess.MyExecuteDataset(sql,"Table2");
            dataSet1.Merge(dataset2.Tables["Table2"]);
        }

        /// <summary>
        /// Replaces a report cell's goods_id text with the sizes and quantities of that goods from
        /// Table2. Two rows S/1000 and M/2 build "S - 1,000| M - 2| ", and cutting at the last '|'
        /// leaves "S - 1,000| M - 2". {0:n0} groups digits by the current culture. When nothing
        /// matches, the cell keeps its text.
        /// </summary>
        public static void BindBarcodeReport(DataSet dataSet1, XRTableCell _goods_id)
        {
            string text = "";
            foreach (DataRow dr in dataSet1.Tables["Table2"].Rows)
            {
                if (dr["goods_id"].ToString().Trim() == _goods_id.Text.Trim())
                {
                    text = text + dr["sizes"].ToString().Trim() + " - " + string.Format("{0:n0}", dr["qty"]) + "| ";
                }               
            }
            if (!string.IsNullOrEmpty(text) && text.Contains("|")) _goods_id.Text = text.Substring(0, text.LastIndexOf("|"));            
      
        }
        /// <summary>
        /// Renames a unit on the lines of one goods item: piceunit _oldunit becomes _newunit, both
        /// bound as 3-character parameters. Lines of every document and status are changed.
        /// </summary>
        public static bool UpdTransEditGoods(string _goods_id, string _oldunit, string _newunit)
        {
            sSql = "update tblTransaction set piceunit = @newunit where goods_id = @goods_id and piceunit =@oldunit";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                cmd.Parameters.Add("@newunit", SqlDbType.NVarChar, 3).Value = _newunit;
                cmd.Parameters.Add("@oldunit", SqlDbType.NVarChar, 3).Value = _oldunit;
                return DataAccess.MyExcuteCommand_Ce(cmd, "update reqty");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                cmd.Parameters.Add("@newunit", SqlDbType.NVarChar, 3).Value = _newunit;
                cmd.Parameters.Add("@oldunit", SqlDbType.NVarChar, 3).Value = _oldunit;
                return DataAccess.MyExcuteCommand(cmd, "update reqty");
            }
        }
        /// <summary>
        /// Rescales the lines of one goods item in unit _oldunit by the factor _qtych: qtych = qty
        /// times the factor, and imppricech and exppricech = price over the factor, with a zero
        /// price kept at 0. Example: qty 2, impprice 120 and factor 12 give qtych 24 and imppricech
        /// 10. A non-zero price with a zero factor raises a divide error.
        /// </summary>
        public static bool UpdTransEditGoods(string _goods_id, string _oldunit, double _qtych)
        {
            sSql = "update tblTransaction set qtych = qty * @qty,imppricech = (case when impprice = 0 then 0 else impprice/ @qty end ),exppricech = (case when expprice = 0 then 0 else expprice/ @qty end )  where goods_id = @goods_id and piceunit =@oldunit";
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _goods_id;
                cmd.Parameters.Add("@oldunit", SqlDbType.NVarChar, 3).Value = _oldunit;
                cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qtych;
                return DataAccess.MyExcuteCommand_Ce(cmd, "update reqty");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _goods_id;
                cmd.Parameters.Add("@oldunit", SqlDbType.VarChar, 3).Value = _oldunit;
                cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = _qtych;
                return DataAccess.MyExcuteCommand(cmd, "update reqty");
            }
        }
    }
}
