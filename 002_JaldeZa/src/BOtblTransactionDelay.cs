/*
 * Reads, adds and removes rows of tblTransactionDelay, where each row is one goods line filed
 * under a trans_num. The two GetTransInfo overloads join each line to its tblGoods record. One
 * selects by a day plus a SQL tail from the caller, the other by a single transaction number, and
 * both return null when anything throws. Insert writes one line from a tblTransactionDelay object,
 * using SQL Server Compact or SQL Server according to MyVariable.m_globle_offline. The reads and
 * DeleteStkTransStatus pass plain SQL strings to DataAccess whatever that flag holds. Insert and
 * DeleteStkTransStatus both build their statement in the shared static sSql just before running
 * it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Every member is static, so the class holds no per-instance state and is called through the
    /// type name.
    /// </summary>
    class BOtblTransactionDelay
    {
        /// <summary>
        /// Shared statement buffer. Insert and DeleteStkTransStatus each overwrite it right before
        /// executing, so between calls it just holds the last statement built. The GetTransInfo
        /// overloads use local strings instead.
        /// </summary>
        static string sSql = "";
        /// <summary>
        /// Data Table Get value
        /// </summary>
        /// <param name="_frmDate">ngày chứng từ</param>
        /// <param name="_cond">Điều kiện lọc</param>
        public static DataTable GetTransInfo(DateTime _frmDate, string _cond)
        {
           // The day is formatted as yyyyMMdd with the invariant culture, so the literal is the
           // same whatever the thread's culture: month 3, day 5 gives 0305 after the four year
           // digits. The test is an equality, so a stored tran_date matches only if its time part
           // is zero. The INNER JOIN drops any line whose goods_id has no row in tblGoods. _cond
           // is appended raw after the date test, so it must be empty, null (which concatenates as
           // nothing) or begin with a connective such as AND.
           string _sql = "" + "SELECT " +
             " A.tran_date,  " +
             " A.tran_time, " +
             " A.goods_id, " +
             " A.trans_num, " +
             " A.piceunit, " +
             " A.trans_code, " +
             " A.voucher, " +
             " A.invoice, " +
             " A.exp_id, " +
             " A.imp_id, " +
             " A.kit_qty, " +
             " A.kit_id, " +
             " A.qty, " +
             " A.qtych, " +
             " A.packqty,  " +
             " A.reqty, " +
             " A.packunit, " +
             " A.packunit_name, " +
             " A.impprice, " +
             " A.imppricech, " +
             " A.expprice, " +
             " A.exppricech, " +
             " A.amount," +
             " A.pay_amt, " +
             " A.dis_percent, " +
             " A.dis_amt, " +
             " A.disqty_amt, " +
             " A.discus_amt,  " +
             " A.disqty_percent, " +
             " A.discus_percent, " +
             " A.vat_amt, " +
             " A.vat_percent, " +
             " A.tax_code, " +
             " A.surplus, " +
             " A.ref, " +
             " A.remark, " +
             " A.Status, " +
             " A.user_id, " +
             " A.user_name, " +
             " A.station_id, " +
             " A.station_name,  " +
             " A.recnum, " +
             " A.incus_amt, " +
             " A.outcus_amt, " +
             " A.debit_amt, " +
             " A.credit_amt, " +
             " A.end_amt, " +
             " A.begin_amt, " +
             " A.free, " +
             " A.branch_id, " +
             " A.table_id, " +
             " A.sizes," +
             " A.timeout, " +
             " B.full_name,  " +
             " B.packunit_name , " +
             " B.piceunit_name , " +
             " A.imp_name,A.exp_name, " +
             " A.phone,A.incl_vat,A.incl_dis,A.ck_afvat, " +
             " B.grp_name, A.imp_name, A.exp_name, " +
             "B.supp_id,B.grp_id, B.rtprice, B.wsprice " + 
             " FROM tblTransactionDelay AS A " +
             " INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id  " +
             "WHERE A.tran_date = '" + _frmDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'  " + _cond + "" ;

            // Any failure, such as malformed _cond SQL or a connection error, is swallowed here,
            // and the caller only sees null, so results must be null-checked before reading rows.
            try
            {
                return DataAccess.MyExecuteDataTable(_sql);
            }
            catch 
            {
                return null;
            }
        }

        /// <summary>
        /// Returns every stored line of one transaction. Unlike the date overload, it selects
        /// A.fullname, leaves out B.supp_id and sorts by trans_num and then recnum. Like that
        /// overload, it drops lines without a matching tblGoods row and returns null on any
        /// exception.
        /// </summary>
        public static DataTable GetTransInfo(string trans_num)
        {
            // Doubling each single quote keeps the number inside the literal: AB'1 is sent as
            // 'AB''1'. A null number becomes an empty string, so the query then looks for
            // trans_num = ''. Insert binds recnum as a text parameter. If the column is text as
            // well, the sort compares characters, so "10" comes before "9".
            string _sql = "" + "SELECT " +
              " A.tran_date,  " +
              " A.tran_time, " +
              " A.goods_id, " +
              " A.trans_num, " +
              " A.piceunit, " +
              " A.trans_code, " +
              " A.voucher, " +
              " A.invoice, " +
              " A.exp_id, " +
              " A.imp_id, " +
              " A.kit_qty, " +
              " A.kit_id, " +
              " A.qty, " +
              " A.qtych, " +
              " A.packqty,  " +
              " A.reqty, " +
              " A.packunit, " +
              " A.packunit_name, " +
              " A.impprice, " +
              " A.imppricech, " +
              " A.expprice, " +
              " A.exppricech, " +
              " A.amount," +
              " A.pay_amt, " +
              " A.dis_percent, " +
              " A.dis_amt, " +
              " A.disqty_amt, " +
              " A.discus_amt,  " +
              " A.disqty_percent, " +
              " A.discus_percent, " +
              " A.vat_amt, " +
              " A.vat_percent, " +
              " A.tax_code, " +
              " A.surplus, " +
              " A.ref, " +
              " A.remark, " +
              " A.Status, " +
              " A.user_id, " +
              " A.user_name, " +
              " A.station_id, " +
              " A.station_name,  " +
              " A.recnum, " +
              " A.incus_amt, " +
              " A.outcus_amt, " +
              " A.debit_amt, " +
              " A.credit_amt, " +
              " A.end_amt, " +
              " A.begin_amt, " +
              " A.free, " +
              " A.branch_id, " +
              " A.table_id, " +
              " A.sizes," +
              " A.timeout, " +
              " B.full_name,  " +
              " B.packunit_name , " +
              " B.piceunit_name , " +
              " A.fullname, " +
              " A.phone,A.incl_vat,A.incl_dis,A.ck_afvat, " +
              " B.grp_name,  " +
               "B.grp_id, " +
             " A.imp_name, A.exp_name,  " +
              "B.rtprice, B.wsprice " + 
              " FROM tblTransactionDelay AS A " +
              " INNER JOIN  tblGoods AS B ON A.goods_id = B.goods_id  " +
              "WHERE A.trans_num ='" + (trans_num ?? "").Replace("'", "''") +"' order by trans_num, recnum";

            // As with the date overload, an exception yields null instead of propagating.
            try
            {
                return DataAccess.MyExecuteDataTable(_sql);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts one line and returns the success flag from the DataAccess helper. There is no
        /// try/catch here, so any exception that the helper does not handle reaches the caller.
        /// </summary>
        public static bool Insert(tblTransactionDelay _tbltrans)
        {
            // Both branches below assign _result, so this initial false is never the value
            // returned.
            bool _result = false;
            // One statement text serves both providers. The column list and the VALUES list are
            // paired by position, so they must stay in the same order. Each @name in VALUES needs
            // a matching Parameters.Add in both branches below.
            sSql = " INSERT INTO [tblTransactionDelay]([tran_date],[tran_time],[trans_num],[goods_id],[sizes] " +
                    ",[piceunit] ,[trans_code] " +
                    " ,[voucher] ,[invoice] ,[exp_id] " +
                    ", [exp_name],[imp_id],[imp_name] ,[kit_qty] ,[kit_id] " +
                    " ,[qty] ,[piceunit_name] ,[qtych] " +
                    " ,[packqty] ,[reqty] " +
                    " ,[packunit] ,[packunit_name] ,[impprice]" +
                    "                ,[imppricech] ,[expprice] " +
                    " ,[exppricech] ,[amount]" +
                "                ,[pay_amt] ,[dis_percent] " +
                    " ,[dis_amt] " +
                    " ,[disqty_amt] ,[discus_amt]" +
                    "                ,[disqty_percent] ,[discus_percent]" +
                    "                ,[vat_amt] ,[vat_percent]" +
                    "                ,[tax_code] ,[surplus] ,[ref] " +
                    " ,[remark],[Status] ,[user_id]" +
                "                ,[user_name],[station_id] ,[station_name] " +
                    " ,[fullname] ,[phone]" +
                    "                ,[recnum] " +
                    " ,[incus_amt] ,[outcus_amt] " +
                    " ,[debit_amt] ,[credit_amt]" +
                    "                ,[end_amt] ,[begin_amt]" +
                    "                ,[free] ,[branch_id]" +
                    "                ,[timeout] ,[table_id]" +
                    ",[incl_vat],[incl_dis],[ck_afvat])" +
             " VALUES( @tran_date,@tran_time,@trans_num,@goods_id,@sizes " +
                    ",@piceunit ,@trans_code " +
                    " ,@voucher ,@invoice ,@exp_id" +
                    ",@exp_name,@imp_id,@imp_name ,@kit_qty ,@kit_id " +
                    " ,@qty ,@piceunit_name ,@qtych " +
                    " ,@packqty ,@reqty " +
                    " ,@packunit ,@packunit_name ,@impprice" +
                    "                ,@imppricech ,@expprice " +
                    " ,@exppricech ,@amount" +
                "                ,@pay_amt ,@dis_percent " +
                    " ,@dis_amt " +
                    " ,@disqty_amt ,@discus_amt" +
                    "                ,@disqty_percent ,@discus_percent" +
                    "                ,@vat_amt ,@vat_percent" +
                    "                ,@tax_code ,@surplus ,@ref " +
                    " ,@remark,@Status ,@user_id" +
                "                ,@user_name,@station_id ,@station_name " +
                    " ,@fullname ,@phone" +
                    "                ,@recnum " +
                    " ,@incus_amt ,@outcus_amt " +
                    " ,@debit_amt ,@credit_amt" +
                    "                ,@end_amt ,@begin_amt" +
                    "                ,@free ,@branch_id" +
                    "                ,@timeout ,@table_id" +
                    ",@incl_vat,@incl_dis,@ck_afvat)";
            // True takes the SQL Server Compact path and false the SQL Server path. The flag is
            // read on each call, so changing it affects the next insert.
            if (MyVariable.m_globle_offline)
            {
                // SQL Server Compact stores text only in Unicode types, so every string parameter
                // in this branch is NVarChar. The command is created without a connection, so
                // MyExcuteCommand_Ce has to attach one before executing.
                SqlCeCommand _cmd = new SqlCeCommand(sSql);
                // The parameter lengths below (10 for tran_time, 12 for trans_num, 5 for the exp
                // and imp ids, and so on) repeat in the online branch. Keep both branches in step
                // when a column size changes.
                _cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tbltrans.Tran_date;
                _cmd.Parameters.Add("@tran_time", SqlDbType.NVarChar, 10).Value = _tbltrans.Tran_time;
                _cmd.Parameters.Add("@trans_num", SqlDbType.NVarChar, 12).Value = _tbltrans.Trans_num;
                _cmd.Parameters.Add("@goods_id", SqlDbType.NVarChar, 20).Value = _tbltrans.Goods_id;
                _cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 50).Value = _tbltrans.Sizes;
                _cmd.Parameters.Add("@piceunit", SqlDbType.NVarChar, 3).Value = _tbltrans.Piceunit;
                _cmd.Parameters.Add("@trans_code", SqlDbType.NVarChar, 2).Value = _tbltrans.Trans_code;
                _cmd.Parameters.Add("@voucher", SqlDbType.NVarChar, 12).Value = _tbltrans.Voucher;
                _cmd.Parameters.Add("@invoice", SqlDbType.NVarChar, 12).Value = _tbltrans.Invoice;
                _cmd.Parameters.Add("@exp_id", SqlDbType.NVarChar, 5).Value = _tbltrans.Exp_id;
                _cmd.Parameters.Add("@imp_id", SqlDbType.NVarChar, 5).Value = _tbltrans.Imp_id;
                _cmd.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Exp_name;
                _cmd.Parameters.Add("@imp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Imp_name;
                _cmd.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = _tbltrans.Kit_qty;
                _cmd.Parameters.Add("@kit_id", SqlDbType.NVarChar, 50).Value = _tbltrans.Kit_id;
                _cmd.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;
                _cmd.Parameters.Add("@piceunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Piceunit_name;
                _cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _tbltrans.Qtych;
                _cmd.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _tbltrans.Packqty;
                _cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _tbltrans.Reqty;
                _cmd.Parameters.Add("@packunit", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit;
                // @ref is not taken from _tbltrans, so every inserted line gets an empty ref in
                // both branches.
                _cmd.Parameters.Add("@ref", SqlDbType.NVarChar, 50).Value = "";
                _cmd.Parameters.Add("@packunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Packunit_name;
                _cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                _cmd.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = _tbltrans.Imppricech;
                _cmd.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                _cmd.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                _cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                _cmd.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                _cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                _cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                _cmd.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = _tbltrans.Disqty_amt;
                _cmd.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value = _tbltrans.Discus_amt;
                _cmd.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value = _tbltrans.Disqty_percent;
                _cmd.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value = _tbltrans.Discus_percent;
                _cmd.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value = _tbltrans.Vat_amt;
                _cmd.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value = _tbltrans.Vat_percent;
                _cmd.Parameters.Add("@tax_code", SqlDbType.NVarChar, 50).Value = _tbltrans.Tax_code;
                _cmd.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                _cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                // Status, Incl_dis, Incl_vat and Ck_afvat are sent as Bit parameters, in this
                // branch and the next.
                _cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                _cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = _tbltrans.User_id;
                _cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = _tbltrans.User_name;
                _cmd.Parameters.Add("@station_id", SqlDbType.Int).Value = _tbltrans.Station_id;
                _cmd.Parameters.Add("@station_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Station_name;
                _cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _tbltrans.Fullname;
                _cmd.Parameters.Add("@phone", SqlDbType.NVarChar, 50).Value = _tbltrans.Phone;
                // recnum is bound as text here and in the online branch, which affects how the
                // trans_num lookup sorts lines.
                _cmd.Parameters.Add("@recnum", SqlDbType.NVarChar, 50).Value = _tbltrans.Recnum;
                _cmd.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value = _tbltrans.Incus_amt;
                _cmd.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = _tbltrans.Outcus_amt;
                _cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _tbltrans.Debit_amt;
                _cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbltrans.Credit_amt;
                _cmd.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = _tbltrans.End_amt;
                _cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _tbltrans.Begin_amt;
                _cmd.Parameters.Add("@free", SqlDbType.Decimal).Value = _tbltrans.Free;
                _cmd.Parameters.Add("@branch_id", SqlDbType.NVarChar, 10).Value = _tbltrans.Branch_id;
                _cmd.Parameters.Add("@timeout", SqlDbType.NVarChar, 10).Value = _tbltrans.Timeout;
                _cmd.Parameters.Add("@table_id", SqlDbType.NVarChar, 10).Value = _tbltrans.Table_id;
                _cmd.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = _tbltrans.Incl_dis;
                _cmd.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = _tbltrans.Incl_vat;
                _cmd.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = _tbltrans.Ck_afvat;
                _result = DataAccess.MyExcuteCommand_Ce(_cmd, "INsert tbltransactionDelay");

            }
            else
            {
                // The SQL Server path uses the same statement and parameter names. Here the string
                // parameters are a mix of VarChar and NVarChar. SqlClient binds parameters by
                // name, so the order of the Add calls need not match the VALUES list (for example,
                // @ref is added after @packunit).
                SqlCommand _cmd = new SqlCommand(sSql);
                _cmd.Parameters.Add("@tran_date", SqlDbType.DateTime).Value = _tbltrans.Tran_date;
                _cmd.Parameters.Add("@tran_time", SqlDbType.VarChar, 10).Value = _tbltrans.Tran_time;
                _cmd.Parameters.Add("@trans_num", SqlDbType.VarChar, 12).Value = _tbltrans.Trans_num;
                _cmd.Parameters.Add("@goods_id", SqlDbType.VarChar, 20).Value = _tbltrans.Goods_id;
                _cmd.Parameters.Add("@sizes", SqlDbType.VarChar, 50).Value = _tbltrans.Sizes;
                _cmd.Parameters.Add("@piceunit", SqlDbType.VarChar, 3).Value = _tbltrans.Piceunit;
                _cmd.Parameters.Add("@trans_code", SqlDbType.VarChar, 2).Value = _tbltrans.Trans_code;
                _cmd.Parameters.Add("@voucher", SqlDbType.VarChar, 12).Value = _tbltrans.Voucher;
                _cmd.Parameters.Add("@invoice", SqlDbType.VarChar, 12).Value = _tbltrans.Invoice;
                _cmd.Parameters.Add("@exp_id", SqlDbType.VarChar, 5).Value = _tbltrans.Exp_id;
                _cmd.Parameters.Add("@imp_id", SqlDbType.VarChar, 5).Value = _tbltrans.Imp_id;
                _cmd.Parameters.Add("@exp_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Exp_name;
                _cmd.Parameters.Add("@imp_name", SqlDbType.VarChar, 100).Value = _tbltrans.Imp_name;
                _cmd.Parameters.Add("@kit_qty", SqlDbType.Decimal).Value = _tbltrans.Kit_qty;
                _cmd.Parameters.Add("@kit_id", SqlDbType.VarChar, 50).Value = _tbltrans.Kit_id;
                _cmd.Parameters.Add("@qty", SqlDbType.Decimal, 50).Value = _tbltrans.Qty;
                _cmd.Parameters.Add("@piceunit_name", SqlDbType.NVarChar, 50).Value = _tbltrans.Piceunit_name;
                _cmd.Parameters.Add("@qtych", SqlDbType.Decimal).Value = _tbltrans.Qtych;
                _cmd.Parameters.Add("@packqty", SqlDbType.Decimal).Value = _tbltrans.Packqty;
                _cmd.Parameters.Add("@reqty", SqlDbType.Decimal).Value = _tbltrans.Reqty;
                _cmd.Parameters.Add("@packunit", SqlDbType.VarChar, 50).Value = _tbltrans.Packunit;
                _cmd.Parameters.Add("@ref", SqlDbType.VarChar, 50).Value = "";
                _cmd.Parameters.Add("@packunit_name", SqlDbType.VarChar, 50).Value = _tbltrans.Packunit_name;
                _cmd.Parameters.Add("@impprice", SqlDbType.Decimal).Value = _tbltrans.Impprice;
                _cmd.Parameters.Add("@imppricech", SqlDbType.Decimal).Value = _tbltrans.Imppricech;
                _cmd.Parameters.Add("@expprice", SqlDbType.Decimal).Value = _tbltrans.Expprice;
                _cmd.Parameters.Add("@exppricech", SqlDbType.Decimal).Value = _tbltrans.Exppricech;
                _cmd.Parameters.Add("@amount", SqlDbType.Decimal).Value = _tbltrans.Amount;
                _cmd.Parameters.Add("@pay_amt", SqlDbType.Decimal).Value = _tbltrans.Pay_amt;
                _cmd.Parameters.Add("@dis_percent", SqlDbType.Decimal).Value = _tbltrans.Dis_percent;
                _cmd.Parameters.Add("@dis_amt", SqlDbType.Decimal).Value = _tbltrans.Dis_amt;
                _cmd.Parameters.Add("@disqty_amt", SqlDbType.Decimal).Value = _tbltrans.Disqty_amt;
                _cmd.Parameters.Add("@discus_amt", SqlDbType.Decimal).Value = _tbltrans.Discus_amt;
                _cmd.Parameters.Add("@disqty_percent", SqlDbType.Decimal).Value = _tbltrans.Disqty_percent;
                _cmd.Parameters.Add("@discus_percent", SqlDbType.Decimal).Value = _tbltrans.Discus_percent;
                _cmd.Parameters.Add("@vat_amt", SqlDbType.Decimal).Value = _tbltrans.Vat_amt;
                _cmd.Parameters.Add("@vat_percent", SqlDbType.Decimal).Value = _tbltrans.Vat_percent;
                _cmd.Parameters.Add("@tax_code", SqlDbType.VarChar, 50).Value = _tbltrans.Tax_code;
                _cmd.Parameters.Add("@surplus", SqlDbType.Decimal).Value = _tbltrans.Surplus;
                _cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 250).Value = _tbltrans.Remark;
                _cmd.Parameters.Add("@Status", SqlDbType.Bit).Value = _tbltrans.Status;
                _cmd.Parameters.Add("@user_id", SqlDbType.Int).Value = _tbltrans.User_id;
                _cmd.Parameters.Add("@user_name", SqlDbType.NVarChar, 50).Value = _tbltrans.User_name;
                _cmd.Parameters.Add("@station_id", SqlDbType.Int).Value = _tbltrans.Station_id;
                _cmd.Parameters.Add("@station_name", SqlDbType.NVarChar, 100).Value = _tbltrans.Station_name;
                _cmd.Parameters.Add("@fullname", SqlDbType.NVarChar, 150).Value = _tbltrans.Fullname;
                _cmd.Parameters.Add("@phone", SqlDbType.VarChar, 50).Value = _tbltrans.Phone;
                _cmd.Parameters.Add("@recnum", SqlDbType.VarChar, 50).Value = _tbltrans.Recnum;
                _cmd.Parameters.Add("@incus_amt", SqlDbType.Decimal).Value = _tbltrans.Incus_amt;
                _cmd.Parameters.Add("@outcus_amt", SqlDbType.Decimal).Value = _tbltrans.Outcus_amt;
                _cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _tbltrans.Debit_amt;
                _cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _tbltrans.Credit_amt;
                _cmd.Parameters.Add("@end_amt", SqlDbType.Decimal).Value = _tbltrans.End_amt;
                _cmd.Parameters.Add("@begin_amt", SqlDbType.Decimal).Value = _tbltrans.Begin_amt;
                _cmd.Parameters.Add("@free", SqlDbType.Decimal).Value = _tbltrans.Free;
                _cmd.Parameters.Add("@branch_id", SqlDbType.VarChar, 10).Value = _tbltrans.Branch_id;
                _cmd.Parameters.Add("@timeout", SqlDbType.VarChar, 10).Value = _tbltrans.Timeout;
                _cmd.Parameters.Add("@table_id", SqlDbType.VarChar, 10).Value = _tbltrans.Table_id;
                _cmd.Parameters.Add("@incl_dis", SqlDbType.Bit).Value = _tbltrans.Incl_dis;
                _cmd.Parameters.Add("@incl_vat", SqlDbType.Bit).Value = _tbltrans.Incl_vat;
                _cmd.Parameters.Add("@ck_afvat", SqlDbType.Bit).Value = _tbltrans.Ck_afvat;
                // Like the offline command, this one has no connection yet, so MyExcuteCommand has
                // to supply one.
                _result = DataAccess.MyExcuteCommand(_cmd, "INsert tbltransactionDelay");
            }
            
            return _result;

        }


        /// <summary>
        /// Removes every line stored under the given transaction number, not just one row. It
        /// returns the helper's result, or false after an error has been shown to the user. Unlike
        /// Insert, it does not branch on m_globle_offline.
        /// </summary>
        public static bool DeleteStkTransStatus(string _trnum)
        {
            try
            {
                // Single quotes are doubled so the number stays inside the literal. A null number
                // becomes an empty string, which deletes any lines whose trans_num is ''.
                sSql = "delete from tbltransactionDelay WHERE trans_num = '" + (_trnum ?? "").Replace("'", "''") + "' ";
                return DataAccess.MyExecuteNonQuery(sSql);
            }
            catch (Exception ex)
            {
                // The error is shown in a modal DevExpress message box instead of being rethrown,
                // so the caller only learns of it through the false return.
                XtraMessageBox.Show(ex.Message, "Lỗi cập nhật trang thái");
                return false;
            }
        }

    }
}
