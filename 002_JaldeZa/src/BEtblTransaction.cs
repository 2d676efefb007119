/*
 * Holds string constants naming the tblTransaction table and its columns, plus the text of an
 * INSERT into tblStockInfo whose fourteen @ parameters pair one for one, in order, with its column
 * list. Code elsewhere can use a symbol here instead of writing the same literal again.
 */
using System.Data.SqlClient;
namespace JaldeZa
{
    /// <summary>
    /// Every member is a constant or static, so the class is used without an instance.
    /// </summary>
    class BEtbltransaction
    {
        #region fields
        /// <summary>
        /// Only the table name lives here, and the column constants below are plain strings that
        /// are not tied to it. Several of them (barcode, iskit, httt, online, cs_name, cs_phone,
        /// image, check_in, check_out) never appear in the tblTransactionDelay queries or the
        /// insert in BOtblTransactionDelay.
        /// </summary>
        public const string tblName = "tblTransaction";
        public const string tran_date = "tran_date";
        public const string tran_time = "tran_time";
        public const string trans_num = "trans_num";
        public const string goods_id = "goods_id";
        public const string barcode = "barcode";
        public const string piceunit = "piceunit";
        public const string trans_code = "trans_code";
        public const string voucher = "voucher";
        public const string sizes = "sizes";
        public const string invoice = "invoice";
        public const string exp_id = "exp_id";
        public const string imp_id = "imp_id";
        public const string exp_name = "exp_name";
        public const string imp_name = "imp_name";

        public const string kit_qty = "kit_qty";
        public const string kit_id = "kit_id";
        public const string iskit = "iskit";
        public const string qty = "qty";
        public const string qtych = "qtych";
        public const string packqty = "packqty";
        public const string reqty = "reqty";
        public const string packunit = "packunit";
        public const string packunit_name = "packunit_name";
        public const string piceunit_name = "piceunit_name";

        public const string impprice = "impprice";
        public const string imppricech = "imppricech";
        public const string expprice = "expprice";
        public const string exppricech = "exppricech";
        public const string amount = "amount";
        public const string pay_amt = "pay_amt";
        public const string dis_percent = "dis_percent";
        public const string dis_amt = "dis_amt";
        public const string disqty_amt = "disqty_amt";
        public const string discus_amt = "discus_amt";
        public const string disqty_percent = "disqty_percent";
        public const string discus_percent = "discus_percent";
        public const string vat_amt = "vat_amt";
        public const string vat_percent = "vat_percent";
        public const string tax_code = "tax_code";
        public const string surplus = "surplus";
        public const string remark = "remark";
        public const string image = "image";

        /// <summary>
        /// This is the only constant whose C# name differs in letter case from its value: the name
        /// is Status and the value is lowercase status.
        /// </summary>
        public const string Status = "status";
        public const string user_id = "user_id";
        public const string user_name = "user_name";
        public const string station_id = "station_id";
        public const string station_name = "station_name";
        public const string httt = "httt";
        public const string online = "online";
        public const string cs_name = "cs_name";
        public const string cs_phone = "cs_phone";
        public const string recnum = "recnum";
        public const string incus_amt = "incus_amt";
        public const string outcus_amt = "outcus_amt";
        public const string debit_amt = "debit_amt";
        public const string credit_amt = "credit_amt";
        public const string end_amt = "end_amt";
        public const string begin_amt = "begin_amt";
        public const string free = "free";
        public const string branch_id = "branch_id";
        public const string timeout = "timeout";
        public const string table_id = "table_id";
        public const string incl_vat = "incl_vat";
        public const string incl_dis = "incl_dis";
        public const string ck_afvat = "ck_afvat";
        public const string check_in = "check_in";
        public const string check_out = "check_out";

        //tblStockInfo
        public static string InsStockinfo = " INSERT INTO tblStockInfo(id, id_name, goods_id, sizes, timeout, imp_qty, exp_qty, sale_qty, resale_qty, imp_amt, exp_amt, sale_amt, resale_amt, averimppr) VALUES"
                + "(@id, @id_name, @goods_id, @sizes, @timeout, @imp_qty, @exp_qty, @sale_qty, @resale_qty, @imp_amt, @exp_amt, @sale_amt, @resale_amt, @averimppr)";
        
        #endregion
    }
}
