/*
 * Rebuilds the stock and partner-debt tables from transaction history, behind two admin-only
 * buttons. correctall reads the stock-moving transactions through BOCorect and replays each row
 * into an in-memory Table1, choosing what to do by its trans_code. It then deletes the targeted
 * tblStockInfo rows and writes every rebuilt row back through BOtblStockInfo.InsertOrUpdate.
 * correctCash sums active tblAcctrans amounts per id for four code groups, then sets each tblStore
 * row's debit and credit from the customer or supplier groups, chosen by its cha column. Both
 * count failed writes and report that count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Data-repair utilities: rebuilds tblStockInfo from the stock transactions with BOCorect's
    /// rules (correctall) and recomputes the partners' debts from tblAccTrans (correctCash).
    /// </summary>
    public partial class FrmUtils : DevExpress.XtraEditors.XtraForm
    {
        // Transaction codes that move stock, in the order BOCorrect lists them.
        private const string STOCK_CODES = "10','13','53','51','11','00','01','12','14";
        // Partner balances as cAccount.EndAmountTracc (customers) and EndAmountTraccNCC (suppliers) count them.
        private const string CUS_DEBIT = "'71','70','13','80','12','81'";
        /// <summary>
        /// SumByID pastes these groups unchanged inside an SQL in (...), so each code carries its
        /// own quotes here.
        /// </summary>
        private const string CUS_CREDIT = "'72','73','75','79','82','83','85','89'";
        private const string NCC_DEBIT = "'60','63','14'";
        private const string NCC_CREDIT = "'61','62','69'";

        public FrmUtils()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds stock on hand. _cond narrows the transactions (" and goods_id in (...)"),
        /// _condStock the tblStockInfo rows replaced (" where goods_id in (...)"); both empty means
        /// every item. _msg shows the result to the user.
        /// </summary>
        public void correctall(string _cond, string _condStock, bool _msg)
        {
            // ds starts with an empty Table1, and the BOCorect calls below add rows to it and
            // update them as transactions are replayed; nothing touches the database until the
            // delete after the loop.
            BOCorect _cor = new BOCorect();
            DataSet ds = NewStockSet();
            DataTable dt = _cor.GetTableCorect(STOCK_CODES, _cond);
            // Rows are replayed in the order GetTableCorect returns them. The export and sale
            // costs below read the running average left by earlier rows, so that order shapes the
            // amounts.
            foreach (DataRow dr in dt.Rows)
            {
                string _code = MyConvert.CVString(dr["trans_code"]).Trim();
                string _goods_id = MyConvert.CVString(dr["goods_id"]).Trim();
                string _imp_id = MyConvert.CVString(dr["imp_id"]).Trim();
                string _imp_name = MyConvert.CVString(dr["imp_name"]).Trim();
                string _exp_id = MyConvert.CVString(dr["exp_id"]).Trim();
                string _exp_name = MyConvert.CVString(dr["exp_name"]).Trim();
                string _sizes = MyConvert.CVString(dr["sizes"]).Trim();
                string _timeout = MyConvert.CVString(dr["timeout"]).Trim();
                string _trnum = MyConvert.CVString(dr["trans_num"]).Trim();
                double _qty = MyConvert.CVDouble(dr["qty"]);
                double _pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                double _amount = MyConvert.CVDouble(dr["amount"]);
                bool _iskit = MyConvert.CVBoolean(dr["iskit"]);
                DateTime _date = MyConvert.CVDateTime(dr["tran_date"]);
                switch (_code)
                {
                    case "13": // nhập hàng: số lượng trước, rồi giá vốn bình quân
                        _cor.impFromNCC(ds, _imp_id, _imp_name, _goods_id, _sizes, _timeout, _qty, _pay_amt, _date);
                        _cor.Upd_avrimppr(ds, _imp_id, _goods_id, _sizes, _timeout, _qty, _pay_amt);
                        break;
                    case "53": // nhập nội bộ theo thành tiền, không đổi giá vốn
                        _cor.impFromNCC(ds, _imp_id, _imp_name, _goods_id, _sizes, _timeout, _qty, _amount, _date);
                        break;
                    case "00":
                    case "12": // bán hàng theo giá vốn
                        // The cost is taken before this sale is posted. For example, a stored
                        // average of 12.5 and a qty of 4 give a cost of 50.
                        double _cost = Avg(ds, _exp_id, _goods_id, dr) * _qty;
                        // When this flag is set, the sale goes through ImpQtyDs_timeout_Sale,
                        // which is passed no exp_name or sizes.
                        if (MyVariable.m_lorvevik_timeout)
                            _cor.ImpQtyDs_timeout_Sale(ds, _exp_id, _goods_id, _qty, _cost, _date, _timeout, _trnum, _iskit);
                        else
                            _cor.expQtyFrmSale(ds, _trnum, _exp_id, _exp_name, _goods_id, _sizes, _timeout, _qty, _cost, _iskit, _date);
                        break;
                    case "01":
                    case "14": // khách trả hàng
                        // A returned item comes back at the same average cost that a sale of it
                        // would take out.
                        _cor.impFromResale(ds, _exp_id, _exp_name, _goods_id, _sizes, _timeout, _qty, Avg(ds, _exp_id, _goods_id, dr) * _qty, _date);
                        break;
                    case "11":
                    case "51": // xuất trả, xuất cân đối
                        double _expcost = Avg(ds, _exp_id, _goods_id, dr) * _qty;
                        if (MyVariable.m_lorvevik_timeout)
                            _cor.imp_timeoutExp(ds, _exp_id, _goods_id, _qty, _expcost);
                        else
                            _cor.expQtyFrmNCC(ds, _exp_id, _exp_name, _goods_id, _sizes, _timeout, _qty, _expcost, _date);
                        break;
                    case "10": // xuất chuyển kho
                        // The same _amount leaves the exp_id store and enters the imp_id store, so
                        // the quantity and value move between stores and the total stays the same.
                        _cor.expQtyFrmNCC(ds, _exp_id, _exp_name, _goods_id, _sizes, _timeout, _qty, _amount, _date);
                        _cor.impFromNCC(ds, _imp_id, _imp_name, _goods_id, _sizes, _timeout, _qty, _amount, _date);
                        break;
                }
            }
            // The delete runs only after the whole replay has finished, so an exception during the
            // replay leaves tblStockInfo as it was. An empty _condStock deletes every row.
            DataAccess.MyExecuteNonQuery("delete from tblStockInfo " + _condStock);
            int _err = 0;
            // Every row built in memory is written back, including rows for stores or goods that
            // no transaction touched after creation.
            foreach (DataRow row in ds.Tables["Table1"].Rows)
            {
                tblStockinfo _st = new tblStockinfo();
                _st.Id = MyConvert.CVString(row["id"]);
                _st.Id_name = MyConvert.CVString(row["id_name"]);
                _st.Goods_id = MyConvert.CVString(row["goods_id"]);
                _st.Sizes = MyConvert.CVString(row["sizes"]);
                _st.Timeout = MyConvert.CVString(row["timeout"]);
                _st.Imp_qty = MyConvert.CVDouble(row["imp_qty"]);
                _st.Imp_amt = MyConvert.CVDouble(row["imp_amt"]);
                _st.Resale_qty = MyConvert.CVDouble(row["resale_qty"]);
                _st.Resale_amt = MyConvert.CVDouble(row["resale_amt"]);
                _st.Exp_qty = MyConvert.CVDouble(row["exp_qty"]);
                _st.Exp_amt = MyConvert.CVDouble(row["exp_amt"]);
                _st.Sale_qty = MyConvert.CVDouble(row["sale_qty"]);
                _st.Sale_amt = MyConvert.CVDouble(row["sale_amt"]);
                _st.Averimppr = MyConvert.CVDouble(row["averimppr"]);
                // ToShortDateString formats the date with the current culture, so the stored text
                // follows the machine's regional settings.
                _st.Last_date = MyConvert.CVDateTime(row["last_date"]).ToShortDateString();
                _st.Status = true;
                // Each row for which InsertOrUpdate returns false adds one to _err, and the loop
                // goes on with the next row.
                if (!BOtblStockInfo.InsertOrUpdate(_st, false)) _err++;
            }
            // Callers that repair only some goods can pass false so that no message box appears.
            if (_msg)
            {
                if (_err == 0) XtraMessageBox.Show("Hiệu chỉnh tồn kho thành công");
                else XtraMessageBox.Show("Hiệu chỉnh tồn kho còn " + _err + " dòng lỗi");
            }
        }

        /// <summary>
        /// Recomputes each partner's debit and credit totals from its active tblAccTrans rows.
        /// </summary>
        public void correctCash()
        {
            // Every partner in tblStore is rewritten. Ids with no matching transactions get 0 for
            // both totals.
            DataTable stores = DataAccess.MyExecuteDataTable("select id, cha from tblStore");
            // The four sums are fetched once, before the loop, so each partner costs only
            // in-memory lookups.
            DataTable cusDebit = SumByID(CUS_DEBIT), cusCredit = SumByID(CUS_CREDIT);
            DataTable nccDebit = SumByID(NCC_DEBIT), nccCredit = SumByID(NCC_CREDIT);
            int _err = 0;
            foreach (DataRow row in stores.Rows)
            {
                string _id = MyConvert.CVString(row["id"]).Trim();
                // Only a trimmed cha of exactly "N" selects the supplier groups. Any other value,
                // including an empty one, uses the customer groups.
                bool _ncc = MyConvert.CVString(row["cha"]).Trim() == "N";
                // For example, a supplier whose active rows under NCC_DEBIT codes sum to 300 and
                // under NCC_CREDIT codes to 120 gets debit_amt 300 and credit_amt 120.
                double _debit = Amount(_ncc ? nccDebit : cusDebit, _id);
                double _credit = Amount(_ncc ? nccCredit : cusCredit, _id);
                if (!UpdStoreAmt(_id, _debit, _credit)) _err++;
            }
            // The history entry is written whether or not some updates failed.
            BOtblHis.InsUpd("05", "Hiệu chỉnh công nợ", "Hiệu chỉnh công nợ");
            if (_err == 0) XtraMessageBox.Show("Hiệu chỉnh công nợ thành công");
            else XtraMessageBox.Show("Hiệu chỉnh công nợ còn " + _err + " đối tượng lỗi");
        }

        /// <summary>
        /// Default values of "" and 0 let BOCorect add rows that set only some columns and still
        /// read back without DBNull.
        /// </summary>
        private static DataSet NewStockSet()
        {
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("Table1");
            foreach (string c in new string[] { "id", "id_name", "goods_id", "sizes", "timeout" })
                t.Columns.Add(c, typeof(string)).DefaultValue = "";
            foreach (string c in new string[] { "averimppr", "imp_qty", "imp_amt", "resale_qty", "resale_amt", "exp_qty", "exp_amt", "sale_qty", "sale_amt" })
                t.Columns.Add(c, typeof(double)).DefaultValue = 0d;
            // The default date is read once, when the table is built, and every new row without a
            // date gets that value.
            t.Columns.Add("last_date", typeof(DateTime)).DefaultValue = MyVariable.m_global_cur_date;
            return ds;
        }

        // Running cost price of the goods in the store; the line's own import price when none is known yet.
        private static double Avg(DataSet ds, string _id, string _goods_id, DataRow dr)
        {
            // Doubling single quotes keeps an id that contains an apostrophe from breaking the
            // DataTable.Select filter expression.
            DataRow[] rows = ds.Tables["Table1"].Select("goods_id = '" + _goods_id.Replace("'", "''") + "' and id ='" + _id.Replace("'", "''") + "'");
            foreach (DataRow r in rows)
            {
                double a = MyConvert.CVDouble(r["averimppr"]);
                // A zero average counts as unknown, so the first row with a nonzero averimppr
                // wins. If there is none, or no row matches, the transaction's own impprice is
                // used.
                if (a != 0) return a;
            }
            return MyConvert.CVDouble(dr["impprice"]);
        }

        private static DataTable SumByID(string _codes)
        {
            // Only rows with status 1 are summed. Ids with no such rows are absent from the result
            // rather than present with 0.
            return DataAccess.MyExecuteDataTable("select id, sum(amount) as amount from tblAcctrans where status = 1 and trans_code in (" + _codes + ") group by id");
        }

        private static double Amount(DataTable dt, string _id)
        {
            // A linear scan that compares trimmed ids; an id that is absent gives 0.
            foreach (DataRow r in dt.Rows)
                if (MyConvert.CVString(r["id"]).Trim() == _id) return MyConvert.CVDouble(r["amount"]);
            return 0;
        }

        private static bool UpdStoreAmt(string _id, double _debit, double _credit)
        {
            string sql = "UPDATE tblStore SET debit_amt = @debit_amt, credit_amt = @credit_amt where id = @id";
            // Offline mode runs the same statement through SQL Server Compact; its id parameter is
            // NVarChar while the online one is VarChar, both sized 6.
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sql);
                cmd.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _debit;
                cmd.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _credit;
                cmd.Parameters.Add("@id", SqlDbType.NVarChar, 6).Value = _id;
                return DataAccess.MyExcuteCommand_Ce(cmd, "Hiệu chỉnh công nợ");
            }
            SqlCommand cmd2 = new SqlCommand(sql);
            cmd2.Parameters.Add("@debit_amt", SqlDbType.Decimal).Value = _debit;
            cmd2.Parameters.Add("@credit_amt", SqlDbType.Decimal).Value = _credit;
            cmd2.Parameters.Add("@id", SqlDbType.VarChar, 6).Value = _id;
            return DataAccess.MyExcuteCommand(cmd2, "Hiệu chỉnh công nợ");
        }

        private void btn_stock_Click(object sender, EventArgs e)
        {
            // Both repair buttons check for an admin user first, then ask for confirmation. Any
            // answer other than 1 cancels.
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền hiệu chỉnh dữ liệu");
                return;
            }
            if (cSystemLib.NewMsgBox("Bạn có chắc chắn muốn hiệu chỉnh tồn kho không", 2) != 1) return;
            // Empty conditions rebuild every item and every tblStockInfo row, and show the result.
            correctall("", "", true);
        }

        private void btn_cash_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền hiệu chỉnh dữ liệu công nợ");
                return;
            }
            if (cSystemLib.NewMsgBox("Bạn có chắc chắn muốn hiệu chỉnh công nợ không", 2) != 1) return;
            // correctCash always shows its own result message.
            correctCash();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
