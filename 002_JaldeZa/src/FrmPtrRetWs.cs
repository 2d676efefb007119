/*
 * Handles taking back goods from an existing sale. The constructor stamps the date and a new "R"
 * number, and Load copies the lines of the sale numbered trnum into dataSet1's Table1, which the
 * grid shows. The plus and minus buttons, direct edits and the return-all button change each
 * line's qty_re. Every change then goes through CalDiscount1, which scales that line's money
 * columns into the _re columns and refreshes the three total boxes. Save checks the input, asks
 * for the refunded amount in FrmPayCusRe, writes one tblTransaction per returned line through
 * InsTransaction, and only if every line succeeds writes the tblAccTrans record and a history
 * entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using System.Windows.Forms;
using JaldeZa.Properties;
using DevExpress.Utils;



namespace JaldeZa
{
    public class FrmPtrRetWs : DevExpress.XtraEditors.XtraForm
    {
        internal DevExpress.XtraEditors.TextEdit Txt_Remark;
        internal DevExpress.XtraEditors.TextEdit Txt_TransNum;
        internal DevExpress.XtraEditors.LabelControl LabelControl9;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        internal DevExpress.XtraEditors.TextEdit Txt_Voucher;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.TextEdit Txt_TotalPay;
        internal DevExpress.XtraEditors.LabelControl labelControl8;
        internal DevExpress.XtraEditors.TextEdit Txt_DiscAmt;
        internal DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Bound to dataSet1's "Table1" with TransDetail as its main view, so every row edit below
        /// lands directly in that DataTable.
        /// </summary>
        internal DevExpress.XtraGrid.GridControl GrdTran;
        internal DevExpress.XtraGrid.Views.Grid.GridView TransDetail;
        /// <summary>
        /// Schema of "Table1": the sold lines plus the _re columns that hold the return quantity
        /// and the amounts scaled to it; most numeric columns are decimal with default 0.
        /// </summary>
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn goods_id;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit;
        private DevExpress.XtraGrid.Columns.GridColumn collastimpprice;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn coldiscount;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Data.DataColumn dataColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        /// <summary>
        /// Public so callers can read the loaded lines; Table1 is the only table the methods here
        /// fill and read.
        /// </summary>
        public System.Data.DataSet dataSet1;
        private System.Data.DataColumn dataColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        internal DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        /// <summary>
        /// Disabled in the designer; the constructor overwrites the designer's fixed date with
        /// MyVariable.m_global_cur_date, so the return always carries that date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txt_tran_date;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN0;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditP1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_AddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_ReAddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DataColumn dataColumn5;
        private DataTable dataTable2;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit cal_timeout;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit txt_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb_unitRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lockup_edit_goods;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grid_lockup_goods;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private string sSql = null;
        internal LabelControl labelControl1;
        /// <summary>
        /// Filled by CalDiscount1 with the sum of amount_re; it is shown only and not read when
        /// saving.
        /// </summary>
        internal TextEdit Txt_TotalAmt;
        internal LabelControl labelControl5;
        internal TextEdit txt_cs_id;
        /// <summary>
        /// Number of the sale being returned, taken from the constructor and used only by Load to
        /// fetch its lines.
        /// </summary>
        private string trnum = string.Empty;
        private GroupControl groupControl3;
        internal LabelControl labelControl4;
        /// <summary>
        /// Holds the customer's full name after the lookup in txt_cs_id_EditValueChanged; save
        /// copies it into the payment dialog, each line's Ref and the accounting Fullname.
        /// </summary>
        internal LabelControl lbl_cs_name;
        private GroupControl groupControl1;
        internal LabelControl labelControl11;
        internal LabelControl labelControl2;
        internal LabelControl lbl_point;
        private DataTable dataTable3;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataTable dataTable4;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataTable dataTable5;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        internal LabelControl labelControl14;
        internal LabelControl labelControl13;
        internal TextEdit txt_cus_disAmt;
        internal TextEdit txt_cusDisPer;
        internal LabelControl lbl_cs_type;
        private DataColumn dataColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        public bool isOK = false;
        private SimpleButton btn_Exit;
        internal TextEdit txt_exp_name;
        private DataColumn dataColumn32;
        private DataColumn dataColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private DataColumn dataColumn39;
        private DataColumn dataColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        internal SimpleButton btn_reqtyAll;
        /// <summary>
        /// Store id taken from the sale's exp_id; it becomes both Exp_id and Imp_id of every new
        /// line and the branch id of the whole return.
        /// </summary>
        internal TextEdit txt_expid;
        /// <summary>
        /// Never set to true in this class; its false value is passed through to FrmPayCusRe.
        /// </summary>
        private bool isEdit = false;
        internal TextEdit txt_remarkStock;
        private DataColumn dataColumn41;
        private DataColumn dataColumn42;
        /// <summary>
        /// Payment method; the item values are "TM", "THE" and "CK", defaulting to "TM", and the
        /// chosen value goes into each line's Httt.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdio_tt;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The caller passes the number of the sale to be returned. Any failure in the grid setup
        /// or number generation is swallowed by the empty catch, which leaves Txt_TransNum empty
        /// instead of stopping the form.
        /// </summary>
        public FrmPtrRetWs(string _trnum)
        {
            InitializeComponent();
            trnum = _trnum;
            this.txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            try
            {
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);
                BOObject.FormatGridQty(TransDetail);
                // Draws the new return number with prefix "R"; InsTransaction later calls
                // UpdTransNum("R") with the same prefix once saving has started.
                this.Txt_TransNum.Text = cStockLib.Gen_TransNum("R");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs once when the form opens. It replaces Table1's rows with the sale's lines and
        /// copies the header fields from the first returned row.
        /// </summary>
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            // Clearing first makes Merge add only this sale's rows to the grid table.
            dataSet1.Tables["Table1"].Clear();
            DataTable dt = BOtblTransaction.GetTransInfo(trnum, "");
            // A missing or empty result shows a message and closes the form before any control is
            // filled.
            if (dt == null || dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Giao dịch không tồn tại");
                Close();
                return;
            }
            // DataSet.Merge adds by default any columns the result has that Table1 lacks, so
            // columns such as surplus and reqty must come from this query for the later
            // calculations.
            dataSet1.Merge(dt);
            DataRow dr = dt.Rows[0];
            Txt_Voucher.Text = dr["trans_num"].ToString();
            txt_exp_name.Text = dr["exp_name"].ToString();
            txt_expid.Text = dr["exp_id"].ToString();
            // Setting this text raises txt_cs_id_EditValueChanged, which looks up the customer and
            // already runs CalDiscount1 once before the call below.
            txt_cs_id.Text = dr["imp_id"].ToString();
            Txt_Remark.Text = dr["remark"].ToString();
            CalDiscount1();
        }
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView detailView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Row handles are 0-based and negative for special rows such as the auto-filter row,
            // so only data rows get a 1-based number in the indicator.
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();

        }
        /// <summary>
        /// Cac phim tat
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true on the form, so F7 reaches this handler even while a grid cell or
            // editor has focus and starts the same save as the button.
            if (e.KeyCode == Keys.F7)
            {
                btn_Save_Click(this, new EventArgs());
            }

        }
        /// <summary>
        /// For every line it takes the ratio qty_re / qty and applies it to pay_amt, amount,
        /// dis_amt and surplus. For example, with qty 4 and qty_re 1, a pay_amt of 400,000 gives
        /// pay_amt_re 100,000. It then totals the _re columns into the payment boxes. A line with
        /// qty 0 makes the division non-finite, and writing that to a decimal column throws. The
        /// empty catch then stops the loop and leaves the boxes unchanged.
        /// </summary>
        public void CalDiscount1()
        {
            try
            {
                double b, c;
                foreach (DataRow r in dataSet1.Tables["Table1"].Rows)
                {
                    b = MyConvert.CVDouble(r["qty"]);
                    c = MyConvert.CVDouble(r["qty_re"]);
                    r["pay_amt_re"] = MyConvert.CVDouble(r["pay_amt"]) / b * c;
                    r["amount_re"] = MyConvert.CVDouble(r["amount"]) / b * c;
                    r["dis_amt_re"] = MyConvert.CVDouble(r["dis_amt"]) / b * c;
                    r["surplus_re"] = MyConvert.CVDouble(r["surplus"]) / b * c;
                    r["dis_percent_re"] = MyConvert.CVDouble(r["amount_re"]) * MyConvert.CVDouble(r["dis_amt_re"]);
                }

                // Compute sums over every row; lines with qty_re 0 carry 0 in their _re columns
                // and add nothing. On an empty table the result is DBNull, which turns into an
                // empty string in the boxes.
                string rtotamt = dataSet1.Tables["Table1"].Compute("sum(amount_re)", "").ToString();
                string rpaytot = dataSet1.Tables["Table1"].Compute("sum(pay_amt_re)", "").ToString();
                string rdistot = dataSet1.Tables["Table1"].Compute("sum(dis_amt_re)", "").ToString();

                Txt_DiscAmt.Text = rdistot;
                // Save reads this box back as the amount the customer is owed, so it must be
                // refreshed after every quantity change.
                Txt_TotalPay.Text = rpaytot;
                Txt_TotalAmt.Text = rtotamt;

            }
            catch
            {
            }
        }

        private void txt_cs_id_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets the form to an empty state and disables the grid. Setting txt_cs_id to empty
        /// raises its change handler, which returns at once on an empty code.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            cControlUI.ClearTextValue(this);
            dataSet1.Tables["Table1"].Clear();
            dataSet1.Tables["Table4"].Clear();
            Txt_TotalAmt.Text = "0";
            Txt_TotalPay.Text = "0";
            Txt_DiscAmt.Text = "0";
            lbl_cs_type.Text = "";
            txt_cs_id.Text = "";
            GrdTran.Enabled = false;
        }
        /// <summary>
        /// Order matters. First it checks that at least one line has qty_re above 0 and that a
        /// reason is given, then gets confirmation, then runs the refund dialog, and only after
        /// that writes anything. Leaving the dialog without OK returns before any database call.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            DataRow[] a = dataSet1.Tables["Table1"].Select("qty_re > 0");
            if (a.Length == 0)
            {
                XtraMessageBox.Show("Ấn vào mũi tên xanh lên, hoặc gõ vào ô cột [trả lại] ");
                return;
            }
            if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do"))
                return;
            if (cSystemLib.NewMsgBox("Bạn chắc chắn lưu phiếu trả lại không", LorvevikMessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            string _expid = txt_expid.Text.Trim();

            string _impid = txt_cs_id.Text.Trim();
            string _impname = lbl_cs_name.Text.Trim();
            double _tot_pay = MyConvert.CVDouble(Txt_TotalPay.Text);
            string _trnum = Txt_TransNum.Text.Trim();
            //frm pay
            double payCusAmt = _tot_pay;
            double beginAmt = 0d;
            double endAmt = 0d;
            // Customer balance before this return, taken from cAccount.EndAmountTracc for the
            // customer id.
            beginAmt = cAccount.EndAmountTracc(_impid);
            endAmt = beginAmt;
            FrmPayCusRe frm = new FrmPayCusRe(_impid, _impname, _tot_pay, isEdit, _trnum);
            frm.ShowDialog();
            if (!frm.OK)
                return;
            payCusAmt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);
            // The part of the return not paid back in cash lowers the balance. For example, begin
            // 1,000,000, return 300,000 and refund 100,000 give 1,000,000 − (300,000 − 100,000) =
            // 800,000.
            endAmt = beginAmt - (_tot_pay - payCusAmt);
            //pay

            string _trcode = MyConstant.STORE.REPOSWS;
            string _tran_date = MyConvert.CVString(txt_tran_date.EditValue);
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            // The store the goods came from is used as the branch, and its name is looked up in
            // tblBranch by that id.
            string _branch_id = _expid;
            string _branchname = cSystemLib.GetInfofromId("fullname", "tblBranch", "id", _branch_id, "");
            int _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            string _remark = MyConvert.CVString(Txt_Remark.Text);
            string _remarkStock = MyConvert.CVString(txt_remarkStock.Text);
            bool _ok = false;
            _ok = InsTransaction(_trnum, _trcode, _tran_date, _tran_time, _impid, _expid, _tot_pay, payCusAmt, beginAmt, endAmt, _remark, _user_id, _user_name, _branch_id);
            if (_ok)
            {
                // Runs only after every line was inserted. It passes the debt note from
                // txt_remarkStock as the remark, not the return reason.
                InsTblAcctrans(_trnum, _trcode, _tran_date, _tran_time, _impid, _expid, _tot_pay, payCusAmt, _remarkStock, _user_id, _user_name, _branch_id, _branchname);
                BOtblHis.InsUpd("03", "Nhận trả sỉ trả lại", "Số phiếu" + _trnum + " " + _remark);
                XtraMessageBox.Show("Trả lại hàng thành công");
                Close();
            }
        }
        /// <summary>
        /// Writes one tblTransaction per line with qty_re above 0, numbering them 1, 2, … in Recnum
        /// and the wait caption. After each successful Insert it also calls the stock and
        /// returned-quantity updates. It returns false on the first failed Insert or any exception,
        /// after closing the wait dialog. Lines handled earlier in the loop have already gone
        /// through Insert and the updates by then.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date, string _tran_time,
        string _impid, string _expid, double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt, string _remark,
        int _user_id, string _user_name, string _branch_id)
        {
            tblTransaction pro = null;
            int recnum = 0;
            DevExpress.Utils.WaitDialogForm _waitDialog = new DevExpress.Utils.WaitDialogForm();
            MyVariable.m_trnum = _trnum;
            // Called before the loop, so the "R" counter moves on even if a line later fails.
            cStockLib.UpdTransNum("R");
            try
            {

                DataRow[] foundRows;
                foundRows = dataSet1.Tables["Table1"].Select("qty_re > 0");
                foreach (DataRow tRow in foundRows)
                {
                    recnum++;
                    _waitDialog.Caption = MyVariable.m_waitdlg + " " + recnum;
                    pro = new tblTransaction();
                    pro.Tran_date = _tran_date;
                    pro.Tran_time = _tran_time;
                    pro.Trans_num = _trnum;
                    pro.Goods_id = MyConvert.CVString(tRow["goods_id"]);
                    pro.Sizes = MyConvert.CVString(tRow["sizes"]);
                    pro.Piceunit = MyConvert.CVString(tRow["piceunit"]);
                    pro.Trans_code = _trcode;
                    pro.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    // Invoice carries the customer id, while both Exp_id and Imp_id are set to the
                    // store id and both names to the store name.
                    pro.Invoice = _impid;
                    pro.Exp_id = _expid;
                    pro.Imp_id = _expid;
                    pro.Exp_name = txt_exp_name.Text.Trim();
                    pro.Imp_name = txt_exp_name.Text.Trim();
                    pro.Kit_qty = 0;
                    pro.Kit_id = "";
                    pro.Iskit = false;
                    // The stored quantity and amounts are the returned part, not the original sold
                    // figures.
                    pro.Qty = MyConvert.CVDouble(tRow["qty_re"]);
                    pro.Piceunit_name = "";
                    pro.Packqty = MyConvert.CVDouble(tRow["packqty"]);
                    pro.Reqty = 0;
                    pro.Packunit = "";
                    pro.Packunit_name = "";
                    pro.Impprice = MyConvert.CVDouble(tRow["impprice"]);
                    pro.Imppricech = MyConvert.CVDouble(tRow["impprice"]);
                    pro.Expprice = MyConvert.CVDouble(tRow["expprice"]);
                    pro.Exppricech = MyConvert.CVDouble(tRow["expprice"]);
                    pro.Amount = MyConvert.CVDouble(tRow["amount_re"]);
                    pro.Pay_amt = MyConvert.CVDouble(tRow["pay_amt_re"]);
                    pro.Dis_percent = 0;
                    pro.Dis_amt = MyConvert.CVDouble(tRow["dis_amt_re"]);
                    pro.Disqty_amt = 0;
                    pro.Discus_amt = 0;
                    pro.Disqty_percent = 0;
                    pro.Discus_percent = 0;
                    pro.Vat_amt = MyConvert.CVDouble(tRow["vat_amt"]);
                    pro.Vat_percent = MyConvert.CVDouble(tRow["vat_percent"]);
                    pro.Tax_code = "";
                    pro.Surplus = MyConvert.CVDouble(tRow["surplus_re"]);
                    pro.Remark = _remark;
                    pro.Status = true;
                    pro.User_id = _user_id;
                    pro.User_name = _user_name;
                    pro.Station_id = 0;
                    pro.Station_name = SystemInformation.ComputerName;
                    pro.Fullname = "";
                    pro.Phone = "";
                    pro.Ref = lbl_cs_name.Text;
                    pro.Recnum = recnum.ToString();
                    pro.Incus_amt = 0;
                    pro.Outcus_amt = 0;
                    // The header totals (refund due, refunded amount, opening and closing balance)
                    // are repeated on every line of the return.
                    pro.Debit_amt = _TotalAmt;
                    pro.Credit_amt = _pay_cus_amt;
                    pro.End_amt = _end_amt;
                    pro.Begin_amt = _begin_amt;
                    pro.Free = 0;
                    pro.Branch_id = _branch_id;
                    pro.Timeout = tRow["timeout"].ToString();
                    pro.Table_id = "";
                    pro.Incl_dis = false;
                    pro.Incl_vat = false;
                    pro.Ck_afvat = true;
                    pro.Httt = rdio_tt.EditValue.ToString();
                    // Gets the quantity converted for this goods and unit, stores it in Qtych and
                    // recomputes Exppricech from it. This replaces the value set from expprice a
                    // few lines above.
                    var _packqty = BOObject.QtyChange(pro.Goods_id, pro.Piceunit, pro.Qty);
                    pro.Qtych = _packqty;
                    pro.Exppricech = MyConvert.DivisionPr(pro.Expprice, _packqty, pro.Qty);
                    bool check = BOtblTransaction.Insert(pro);
                    if (check)
                    {
                        // Posts the converted quantity and the line's pay amount to the store's
                        // resale figures, keyed by goods, size and timeout.
                        BOtblTransaction.UpdateStockinfo(_expid, pro.Exp_name, pro.Goods_id, pro.Sizes, pro.Timeout, "resale_qty", "resale_amt", _packqty, pro.Pay_amt, "update resale");
                        // Records the returned quantity against the original voucher's line; the
                        // reqty column then caps later returns of the same sale.
                        BOtblTransaction.UpdReQty(Txt_Voucher.Text.Trim(), pro.Goods_id, pro.Sizes, pro.Timeout, pro.Qty, _packqty);
                    }
                    else
                    {
                        XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + pro.Goods_id, "Phiếu nhập tự động hủy Bạn hãy nhập lại");
                        _waitDialog.Close();
                        return false;
                    }
                }
            }
            catch (Exception Error_Renamed)
            {
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + Error_Renamed.Message);
                _waitDialog.Close();
                return false;
            }
            _waitDialog.Close();
            return true;
        }
        /// <summary>
        /// Builds the single accounting record for the whole return. The new number is used as
        /// transaction, stock and voucher number, the customer as Id, and the store as both
        /// Store_id and counter account. Amount is the total owed and Paycus_amt the amount
        /// refunded. It returns whatever BOtblAccTrans.UpdFormReSaleWs reports.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time,
      string _impid, string _expid, double _TotalAmt, double _pay_cus_amt, string _remark,
      int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            tblAccTrans Pro = new tblAccTrans();
            Pro.Trans_num = _trnum;
            Pro.Stk_trannum = _trnum;
            Pro.Tran_date = _tran_date;
            Pro.Trans_code = _trcode;
            Pro.Tran_time = _tran_time;
            Pro.Iscredit = 0;
            Pro.Voucher = _trnum;
            Pro.Id = _impid;
            Pro.Store_id = _expid;
            Pro.Corracc_id = _branch_id;
            Pro.Corracc_name = _branch_name;
            Pro.Amount = _TotalAmt;
            Pro.Forex_id = "";
            Pro.Exchange_rate = 0;
            Pro.Fullname = lbl_cs_name.Text.Trim();
            Pro.Cs_idnumber = "";
            Pro.Address = "";
            Pro.Phone = "";
            Pro.Remark = _remark;
            Pro.User_id = _user_id;
            Pro.User_name = _user_name;
            Pro.Paycus_amt = _pay_cus_amt;
            Pro.Branch_id = _branch_id;
            Pro.Khoan_id = "";
            Pro.Khoan_name = "";
            Pro.Status = true;
            return BOtblAccTrans.UpdFormReSaleWs(Pro);
        }
        /// <summary>
        /// Looks up the customer for the code in the box and fills the name, group, points and
        /// customer discount fields, then reruns CalDiscount1. An unknown code clears all of them
        /// and puts focus back on the box.
        /// </summary>
        private void txt_cs_id_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string _cscode = txt_cs_id.Text.Trim();
                // Because of the &&, only an empty code returns early, since an empty string is
                // always shorter than 5. Any non-empty code goes to the lookup.
                if (string.IsNullOrEmpty(_cscode) && _cscode.Length < 5)
                    return;
                DataTable dt = BOtblStore.GetCusByID(_cscode, "08");
                if (dt == null || dt.Rows.Count == 0)
                {
                    // Clearing the box raises this handler again, which then returns at the
                    // empty-code check.
                    txt_cs_id.Text = "";
                    txt_cusDisPer.Text = "";
                    txt_cus_disAmt.Text = "";
                    lbl_point.Text = "";
                    lbl_cs_type.Text = "";
                    lbl_cs_name.Text = "";
                    txt_cs_id.Focus();
                    return;
                }
                DataRow dr = dt.Rows[0];
                // Writes back the id from the lookup; if that text differs from what was typed,
                // the handler runs once more with the stored id.
                txt_cs_id.Text = dr["id"].ToString();
                lbl_cs_name.Text = dr["fullname"].ToString();
                lbl_cs_type.Text = dr["grp"].ToString();
                lbl_point.Text = dr["point"].ToString();
                txt_cusDisPer.Text = dr["dis_percent"].ToString();
                txt_cus_disAmt.Text = dr["dis_amt"].ToString();
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GrdTran_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lowers qty_re of the line matching the focused row's goods, unit, size and timeout by 1,
        /// never below 0. If AddGridCheck returns no match, indexing f[0] throws and the message
        /// box shows the error.
        /// </summary>
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var _goods = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                var _unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                var _size = BOObject.GetRowCellValueString(TransDetail, "sizes");
                var _time = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] f = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods, _unit, _size, _time);
                if (MyConvert.CVDouble(f[0]["qty_re"]) > 0)
                {
                    f[0]["qty_re"] = MyConvert.CVDouble(f[0]["qty_re"]) - 1;
                }
                // Marks the row unchanged right after the edit, so Table1 keeps no pending changes
                // from the buttons.
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
            }
            catch (System.Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Raises qty_re by 1 only while sold quantity exceeds this return plus earlier returns.
        /// For example, with sold 5, reqty 2 and qty_re 2, the check 5 &gt; 4 passes and qty_re
        /// becomes 3. The next click fails because 5 &gt; 5 is false.
        /// </summary>
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var goods = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                var size = BOObject.GetRowCellValueString(TransDetail, "sizes");
                var time = BOObject.GetRowCellValueString(TransDetail, "timeout");
                var unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                var soldQty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                var qtydt = BOObject.GetRowCellValueDouble(TransDetail, "qty_re");
                var qtydc = BOObject.GetRowCellValueDouble(TransDetail, "reqty");
                if (soldQty > (qtydt + qtydc))
                {
                    DataRow[] f = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goods, unit, size, time);
                    f[0]["qty_re"] = MyConvert.CVDouble(f[0]["qty_re"]) + 1;
                    dataSet1.Tables["Table1"].AcceptChanges();
                    CalDiscount1();
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets every line's return to what is left after earlier returns, qty − reqty, then
        /// refreshes the totals.
        /// </summary>
        private void btn_reqtyAll_Click(object sender, EventArgs e)
        {
            foreach (DataRow r in dataSet1.Tables["Table1"].Rows)
            {
                r["qty_re"] = MyConvert.CVDouble((r["qty"])) - MyConvert.CVDouble((r["reqty"]));
            }
            CalDiscount1();
        }

        /// <summary>
        /// Catches direct typing in the "Trả lại" column, the only editable data column. If qty_re
        /// + reqty passes the sold qty, it resets that line's qty_re to 0 and warns. For example,
        /// sold 5, reqty 2 and typed 4 gives 6 &gt; 5, so the value goes back to 0.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                var goods = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                var time = BOObject.GetRowCellValueString(TransDetail, "timeout");
                var size = BOObject.GetRowCellValueString(TransDetail, "sizes");
                var unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                var soldQty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                var qtydt = BOObject.GetRowCellValueDouble(TransDetail, "qty_re");
                var qtydc = BOObject.GetRowCellValueDouble(TransDetail, "reqty");
                if ((qtydt + qtydc) > soldQty)
                {
                    DataRow[] f = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goods, unit, size, time);
                    f[0]["qty_re"] = 0;
                    XtraMessageBox.Show("Số lượng trả lại không thể lớn hơn số lượng đã bán");
                }
                CalDiscount1();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList1, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup. It builds the Table1 schema the calculations rely on and binds the grid
        /// to it. It also wires Load, KeyDown (with KeyPreview on), the save, exit and return-all
        /// buttons, the grid's plus and minus buttons, CellValueChanged and the customer box
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPtrRetWs));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txt_EditN0 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_EditN2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_EditP1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.Txt_TransNum = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_Voucher = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_TotalPay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_DiscAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.goods_id = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collastimpprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_AddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_ReAddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_DelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cal_timeout = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.txt_date = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cmb_unitRow = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lockup_edit_goods = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.grid_lockup_goods = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_tran_date = new DevExpress.XtraEditors.DateEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.Txt_TotalAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cs_id = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cus_disAmt = new DevExpress.XtraEditors.TextEdit();
            this.txt_cusDisPer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_point = new DevExpress.XtraEditors.LabelControl();
            this.lbl_cs_name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_cs_type = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_expid = new DevExpress.XtraEditors.TextEdit();
            this.txt_exp_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_reqtyAll = new DevExpress.XtraEditors.SimpleButton();
            this.txt_remarkStock = new DevExpress.XtraEditors.TextEdit();
            this.rdio_tt = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unitRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockup_edit_goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lockup_goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exp_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remarkStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_EditN0
            // 
            this.txt_EditN0.AutoHeight = false;
            this.txt_EditN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_EditN0.DisplayFormat.FormatString = "n0";
            this.txt_EditN0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN0.EditFormat.FormatString = "n0";
            this.txt_EditN0.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN0.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.txt_EditN0.Mask.EditMask = "n0";
            this.txt_EditN0.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_EditN0.Name = "txt_EditN0";
            // 
            // txt_EditN2
            // 
            this.txt_EditN2.AutoHeight = false;
            this.txt_EditN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_EditN2.DisplayFormat.FormatString = "n2";
            this.txt_EditN2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN2.EditFormat.FormatString = "n2";
            this.txt_EditN2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN2.Mask.EditMask = "n2";
            this.txt_EditN2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_EditN2.Name = "txt_EditN2";
            // 
            // txt_EditP1
            // 
            this.txt_EditP1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_EditP1.Appearance.Options.UseFont = true;
            this.txt_EditP1.AutoHeight = false;
            this.txt_EditP1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_EditP1.DisplayFormat.FormatString = "p1";
            this.txt_EditP1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditP1.EditFormat.FormatString = "p1";
            this.txt_EditP1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditP1.Mask.EditMask = "p1";
            this.txt_EditP1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_EditP1.Name = "txt_EditP1";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.DisplayFormat.FormatString = "n0";
            this.repositoryItemButtonEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit2.EditFormat.FormatString = "n0";
            this.repositoryItemButtonEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit2.Mask.EditMask = "n0";
            this.repositoryItemButtonEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "p0";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "0";
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.DisplayFormat.FormatString = "p1";
            this.repositoryItemButtonEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit3.EditFormat.FormatString = "p1";
            this.repositoryItemButtonEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit3.Mask.EditMask = "p1";
            this.repositoryItemButtonEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.NullText = "0";
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Txt_Remark.EnterMoveNextControl = true;
            this.Txt_Remark.Location = new System.Drawing.Point(3, 537);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Txt_Remark.Properties.Appearance.Options.UseFont = true;
            this.Txt_Remark.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Remark.Properties.NullValuePrompt = "Lý do trả lại";
            this.Txt_Remark.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Remark.Size = new System.Drawing.Size(405, 20);
            this.Txt_Remark.TabIndex = 51;
            this.Txt_Remark.TabStop = false;
            // 
            // Txt_TransNum
            // 
            this.Txt_TransNum.Enabled = false;
            this.Txt_TransNum.EnterMoveNextControl = true;
            this.Txt_TransNum.Location = new System.Drawing.Point(74, 32);
            this.Txt_TransNum.Name = "Txt_TransNum";
            this.Txt_TransNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_TransNum.Properties.Appearance.Options.UseFont = true;
            this.Txt_TransNum.Properties.CharacterCasing = CharacterCasing.Upper;
            this.Txt_TransNum.Properties.Mask.PlaceHolder = ' ';
            this.Txt_TransNum.Properties.MaxLength = 12;
            this.Txt_TransNum.Properties.ValidateOnEnterKey = true;
            this.Txt_TransNum.Size = new System.Drawing.Size(156, 20);
            this.Txt_TransNum.TabIndex = 5;
            this.Txt_TransNum.TabStop = false;
            this.Txt_TransNum.ToolTip = "Nhấn phím ( F5 ) tìm Số hóa đơn";
            this.Txt_TransNum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // LabelControl9
            // 
            this.LabelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl9.Location = new System.Drawing.Point(5, 35);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(41, 13);
            this.LabelControl9.TabIndex = 0;
            this.LabelControl9.Text = "Số phiếu";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "arrow_down_blue.png");
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Save.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Save.Appearance.Options.UseBackColor = true;
            this.btn_Save.Appearance.Options.UseFont = true;
            this.btn_Save.Appearance.Options.UseForeColor = true;
            this.btn_Save.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Save.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Save.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Save.AppearancePressed.Options.UseBackColor = true;
            this.btn_Save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Save.Image = global::JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(941, 520);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(111, 37);
            this.btn_Save.TabIndex = 8;
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "Lưu và thoát";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // Txt_Voucher
            // 
            this.Txt_Voucher.Enabled = false;
            this.Txt_Voucher.EnterMoveNextControl = true;
            this.Txt_Voucher.Location = new System.Drawing.Point(74, 55);
            this.Txt_Voucher.Name = "Txt_Voucher";
            this.Txt_Voucher.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Txt_Voucher.Properties.Appearance.Options.UseFont = true;
            this.Txt_Voucher.Properties.MaxLength = 20;
            this.Txt_Voucher.Size = new System.Drawing.Size(156, 20);
            this.Txt_Voucher.TabIndex = 10;
            this.Txt_Voucher.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(5, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Theo số phiếu";
            // 
            // Txt_TotalPay
            // 
            this.Txt_TotalPay.EditValue = "0";
            this.Txt_TotalPay.EnterMoveNextControl = true;
            this.Txt_TotalPay.Location = new System.Drawing.Point(86, 78);
            this.Txt_TotalPay.Name = "Txt_TotalPay";
            this.Txt_TotalPay.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_TotalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.Txt_TotalPay.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_TotalPay.Properties.Appearance.Options.UseFont = true;
            this.Txt_TotalPay.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_TotalPay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Txt_TotalPay.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_TotalPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalPay.Properties.EditFormat.FormatString = "n0";
            this.Txt_TotalPay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalPay.Properties.Mask.EditMask = "n0";
            this.Txt_TotalPay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_TotalPay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_TotalPay.Properties.ReadOnly = true;
            this.Txt_TotalPay.Size = new System.Drawing.Size(142, 30);
            this.Txt_TotalPay.TabIndex = 48;
            this.Txt_TotalPay.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Location = new System.Drawing.Point(10, 83);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 13);
            this.labelControl8.TabIndex = 47;
            this.labelControl8.Text = "T thanh toán";
            // 
            // Txt_DiscAmt
            // 
            this.Txt_DiscAmt.EditValue = "0";
            this.Txt_DiscAmt.EnterMoveNextControl = true;
            this.Txt_DiscAmt.Location = new System.Drawing.Point(86, 54);
            this.Txt_DiscAmt.Name = "Txt_DiscAmt";
            this.Txt_DiscAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_DiscAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Txt_DiscAmt.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_DiscAmt.Properties.Appearance.Options.UseFont = true;
            this.Txt_DiscAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_DiscAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Txt_DiscAmt.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_DiscAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_DiscAmt.Properties.EditFormat.FormatString = "n0";
            this.Txt_DiscAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_DiscAmt.Properties.Mask.EditMask = "n0";
            this.Txt_DiscAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_DiscAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_DiscAmt.Properties.ReadOnly = true;
            this.Txt_DiscAmt.Size = new System.Drawing.Size(142, 20);
            this.Txt_DiscAmt.TabIndex = 45;
            this.Txt_DiscAmt.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(10, 57);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(45, 13);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "T trừ tiền";
            // 
            // GrdTran
            // 
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.DataMember = "Table1";
            this.GrdTran.DataSource = this.dataSet1;
            this.GrdTran.Location = new System.Drawing.Point(3, 6);
            this.GrdTran.MainView = this.TransDetail;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_AddRow,
            this.btn_ReAddRow,
            this.btn_DelRow,
            this.cal_timeout,
            this.txt_date,
            this.cmb_unitRow,
            this.lockup_edit_goods,
            this.grid_lockup_goods});
            this.GrdTran.Size = new System.Drawing.Size(901, 498);
            this.GrdTran.TabIndex = 426;
            this.GrdTran.TabStop = false;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransDetail});
            this.GrdTran.Click += new System.EventHandler(this.GrdTran_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3,
            this.dataTable4,
            this.dataTable5});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.goods_id,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn31,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn5,
            this.dataColumn30,
            this.dataColumn32,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44});
            this.dataTable1.TableName = "Table1";
            // 
            // goods_id
            // 
            this.goods_id.AllowDBNull = false;
            this.goods_id.ColumnName = "goods_id";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "full_name";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "piceunit";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "impprice";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn7.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "qty";
            this.dataColumn1.DataType = typeof(decimal);
            this.dataColumn1.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "amount";
            this.dataColumn2.DataType = typeof(decimal);
            this.dataColumn2.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "dis_percent";
            this.dataColumn4.DataType = typeof(decimal);
            this.dataColumn4.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "rtprice";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn8.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "barcode";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "idx";
            this.dataColumn10.DataType = typeof(int);
            this.dataColumn10.DefaultValue = 1;
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "timespan";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "vat_percent";
            this.dataColumn31.DataType = typeof(decimal);
            this.dataColumn31.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "dis_amt";
            this.dataColumn33.DataType = typeof(decimal);
            this.dataColumn33.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "vat_amt";
            this.dataColumn34.DataType = typeof(decimal);
            this.dataColumn34.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "pay_amt";
            this.dataColumn35.DataType = typeof(decimal);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "sizes";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "qtych";
            this.dataColumn13.DataType = typeof(decimal);
            this.dataColumn13.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "expprice";
            this.dataColumn14.DataType = typeof(decimal);
            this.dataColumn14.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "packqty";
            this.dataColumn15.DataType = typeof(decimal);
            this.dataColumn15.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "timeout";
            this.dataColumn5.DefaultValue = "";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "iskit";
            this.dataColumn30.DataType = typeof(bool);
            this.dataColumn30.DefaultValue = false;
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "qty_re";
            this.dataColumn32.DataType = typeof(decimal);
            this.dataColumn32.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "reqty";
            this.dataColumn36.DataType = typeof(decimal);
            this.dataColumn36.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "impprice_re";
            this.dataColumn37.DataType = typeof(decimal);
            this.dataColumn37.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "dis_amt_re";
            this.dataColumn38.DataType = typeof(decimal);
            this.dataColumn38.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "dis_per_re";
            this.dataColumn39.DataType = typeof(decimal);
            this.dataColumn39.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "pay_amt_re";
            this.dataColumn40.DataType = typeof(decimal);
            this.dataColumn40.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "amount_re";
            this.dataColumn41.DataType = typeof(decimal);
            this.dataColumn41.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "dis_percent_re";
            this.dataColumn42.DataType = typeof(decimal);
            this.dataColumn42.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "surplus_re";
            this.dataColumn43.DataType = typeof(decimal);
            this.dataColumn43.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "surplus";
            this.dataColumn44.DataType = typeof(decimal);
            this.dataColumn44.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17});
            this.dataTable2.TableName = "Table2";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "description";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "id";
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23});
            this.dataTable3.TableName = "Table3";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "goods_id";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "dis_amt";
            this.dataColumn19.DataType = typeof(decimal);
            this.dataColumn19.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "dis_percent";
            this.dataColumn20.DataType = typeof(decimal);
            this.dataColumn20.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "goods_id_km";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "qty_buy";
            this.dataColumn22.DataType = typeof(decimal);
            this.dataColumn22.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "qty_km";
            this.dataColumn23.DataType = typeof(decimal);
            this.dataColumn23.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27});
            this.dataTable4.TableName = "Table4";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "goods_id";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "dis_amt";
            this.dataColumn25.DataType = typeof(decimal);
            this.dataColumn25.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "dis_percent";
            this.dataColumn26.DataType = typeof(decimal);
            this.dataColumn26.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "piceunit";
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn28,
            this.dataColumn29});
            this.dataTable5.TableName = "Table5";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "dis_amt";
            this.dataColumn28.DataType = typeof(decimal);
            this.dataColumn28.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "dis_percent";
            this.dataColumn29.DataType = typeof(decimal);
            this.dataColumn29.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // TransDetail
            // 
            this.TransDetail.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransDetail.Appearance.FooterPanel.Options.UseFont = true;
            this.TransDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransDetail.Appearance.HeaderPanel.Options.UseFont = true;
            this.TransDetail.Appearance.Row.Options.UseFont = true;
            this.TransDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit,
            this.collastimpprice,
            this.colqty,
            this.colamount,
            this.coldiscount,
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn4});
            this.TransDetail.GridControl = this.GrdTran;
            this.TransDetail.IndicatorWidth = 36;
            this.TransDetail.Name = "TransDetail";
            this.TransDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.TransDetail.OptionsBehavior.AllowIncrementalSearch = true;
            this.TransDetail.OptionsFind.AlwaysVisible = true;
            this.TransDetail.OptionsView.ShowAutoFilterRow = true;
            this.TransDetail.OptionsView.ShowFooter = true;
            this.TransDetail.OptionsView.ShowGroupPanel = false;
            this.TransDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.TransDetail_CustomDrawRowIndicator);
            this.TransDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.TransDetail_CellValueChanged);
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.MinWidth = 70;
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.OptionsColumn.AllowEdit = false;
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 0;
            this.colgoods_id.Width = 70;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.MinWidth = 120;
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.OptionsColumn.AllowEdit = false;
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 1;
            this.colfull_name.Width = 120;
            // 
            // colpiceunit
            // 
            this.colpiceunit.Caption = "Đ.Vị";
            this.colpiceunit.FieldName = "piceunit";
            this.colpiceunit.MinWidth = 40;
            this.colpiceunit.Name = "colpiceunit";
            this.colpiceunit.OptionsColumn.AllowEdit = false;
            this.colpiceunit.Visible = true;
            this.colpiceunit.VisibleIndex = 3;
            this.colpiceunit.Width = 40;
            // 
            // collastimpprice
            // 
            this.collastimpprice.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.collastimpprice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.collastimpprice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.collastimpprice.AppearanceCell.Options.UseBackColor = true;
            this.collastimpprice.AppearanceCell.Options.UseFont = true;
            this.collastimpprice.AppearanceCell.Options.UseForeColor = true;
            this.collastimpprice.Caption = "Giá bán";
            this.collastimpprice.ColumnEdit = this.txt_EditN0;
            this.collastimpprice.DisplayFormat.FormatString = "n0";
            this.collastimpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collastimpprice.FieldName = "expprice";
            this.collastimpprice.MinWidth = 60;
            this.collastimpprice.Name = "collastimpprice";
            this.collastimpprice.OptionsColumn.AllowEdit = false;
            this.collastimpprice.Visible = true;
            this.collastimpprice.VisibleIndex = 6;
            this.collastimpprice.Width = 60;
            // 
            // colqty
            // 
            this.colqty.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.colqty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colqty.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colqty.AppearanceCell.Options.UseBackColor = true;
            this.colqty.AppearanceCell.Options.UseFont = true;
            this.colqty.AppearanceCell.Options.UseForeColor = true;
            this.colqty.AppearanceHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.colqty.AppearanceHeader.Options.UseForeColor = true;
            this.colqty.Caption = "Trả lại";
            this.colqty.ColumnEdit = this.txt_EditN2;
            this.colqty.DisplayFormat.FormatString = "n0";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty_re";
            this.colqty.MinWidth = 60;
            this.colqty.Name = "colqty";
            this.colqty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty_re", "{0:n0}")});
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 10;
            this.colqty.Width = 60;
            // 
            // colamount
            // 
            this.colamount.Caption = "Thanh toán";
            this.colamount.DisplayFormat.FormatString = "n0";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "pay_amt";
            this.colamount.MinWidth = 70;
            this.colamount.Name = "colamount";
            this.colamount.OptionsColumn.AllowEdit = false;
            this.colamount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pay_amt", "{0:n0}")});
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 8;
            this.colamount.Width = 70;
            // 
            // coldiscount
            // 
            this.coldiscount.Caption = "CK";
            this.coldiscount.DisplayFormat.FormatString = "n0";
            this.coldiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldiscount.FieldName = "dis_amt";
            this.coldiscount.MinWidth = 50;
            this.coldiscount.Name = "coldiscount";
            this.coldiscount.OptionsColumn.AllowEdit = false;
            this.coldiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "dis_amt", "{0:n0}")});
            this.coldiscount.Visible = true;
            this.coldiscount.VisibleIndex = 7;
            this.coldiscount.Width = 50;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "timespan";
            this.gridColumn1.FieldName = "timespan";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.Caption = "% Thuế";
            this.gridColumn6.ColumnEdit = this.txt_EditP1;
            this.gridColumn6.DisplayFormat.FormatString = "{0:p1}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "vat_percent";
            this.gridColumn6.MinWidth = 50;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Width = 77;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn7.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.Caption = "%CK";
            this.gridColumn7.ColumnEdit = this.txt_EditP1;
            this.gridColumn7.DisplayFormat.FormatString = "p1";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "dis_percent";
            this.gridColumn7.MinWidth = 50;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Width = 81;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.Caption = " +";
            this.gridColumn2.ColumnEdit = this.btn_AddRow;
            this.gridColumn2.MaxWidth = 22;
            this.gridColumn2.MinWidth = 22;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            this.gridColumn2.Width = 22;
            // 
            // btn_AddRow
            // 
            this.btn_AddRow.AutoHeight = false;
            this.btn_AddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_AddRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_AddRow_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.Caption = " - ";
            this.gridColumn3.ColumnEdit = this.btn_ReAddRow;
            this.gridColumn3.MaxWidth = 22;
            this.gridColumn3.MinWidth = 22;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 11;
            this.gridColumn3.Width = 22;
            // 
            // btn_ReAddRow
            // 
            this.btn_ReAddRow.AutoHeight = false;
            this.btn_ReAddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btn_ReAddRow.Name = "btn_ReAddRow";
            this.btn_ReAddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_ReAddRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_ReAddRow_ButtonClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Xóa";
            this.gridColumn5.ColumnEdit = this.btn_DelRow;
            this.gridColumn5.MaxWidth = 30;
            this.gridColumn5.MinWidth = 30;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Width = 30;
            // 
            // btn_DelRow
            // 
            this.btn_DelRow.AutoHeight = false;
            this.btn_DelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btn_DelRow.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btn_DelRow.Name = "btn_DelRow";
            this.btn_DelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Hạn dùng";
            this.gridColumn10.FieldName = "timeout";
            this.gridColumn10.MaxWidth = 80;
            this.gridColumn10.MinWidth = 75;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Size/color";
            this.gridColumn11.FieldName = "sizes";
            this.gridColumn11.MinWidth = 50;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 50;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Giá nhập";
            this.gridColumn12.DisplayFormat.FormatString = "n0";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "impprice";
            this.gridColumn12.MinWidth = 70;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Gói";
            this.gridColumn13.FieldName = "iskit";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Đã T.Lại";
            this.gridColumn14.DisplayFormat.FormatString = "n0";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "reqty";
            this.gridColumn14.GroupFormat.FormatString = "n0";
            this.gridColumn14.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.MinWidth = 30;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "reqty", "{0:n0}")});
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            this.gridColumn14.Width = 50;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn15.AppearanceCell.Options.UseFont = true;
            this.gridColumn15.Caption = "Bán";
            this.gridColumn15.DisplayFormat.FormatString = "n0";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "qty";
            this.gridColumn15.MinWidth = 40;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty", "{0:n0}")});
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn15.Width = 40;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.Caption = "Trừ tiền";
            this.gridColumn16.DisplayFormat.FormatString = "n0";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "impprice_re";
            this.gridColumn16.MinWidth = 60;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "impprice_re", "{0:n0}")});
            this.gridColumn16.Width = 61;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gridColumn17.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.RoyalBlue;
            this.gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn17.Caption = "Thành tiền";
            this.gridColumn17.DisplayFormat.FormatString = "n0";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "pay_amt_re";
            this.gridColumn17.MinWidth = 60;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pay_amt_re", "{0:n0}")});
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 12;
            this.gridColumn17.Width = 83;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "CK";
            this.gridColumn4.DisplayFormat.FormatString = "n0";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "dis_amt_re";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Width = 46;
            // 
            // cal_timeout
            // 
            this.cal_timeout.AutoHeight = false;
            this.cal_timeout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cal_timeout.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.cal_timeout.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cal_timeout.EditFormat.FormatString = "dd/MM/yyyy";
            this.cal_timeout.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cal_timeout.Mask.EditMask = "dd/MM/yyyy";
            this.cal_timeout.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.cal_timeout.Name = "cal_timeout";
            // 
            // txt_date
            // 
            this.txt_date.AutoHeight = false;
            this.txt_date.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_date.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_date.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_date.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_date.Mask.EditMask = "dd/MM/yyyy";
            this.txt_date.Name = "txt_date";
            // 
            // cmb_unitRow
            // 
            this.cmb_unitRow.AutoHeight = false;
            this.cmb_unitRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_unitRow.Name = "cmb_unitRow";
            // 
            // lockup_edit_goods
            // 
            this.lockup_edit_goods.AutoHeight = false;
            this.lockup_edit_goods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lockup_edit_goods.Name = "lockup_edit_goods";
            // 
            // grid_lockup_goods
            // 
            this.grid_lockup_goods.AutoHeight = false;
            this.grid_lockup_goods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.grid_lockup_goods.Name = "grid_lockup_goods";
            this.grid_lockup_goods.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(5, 106);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 517;
            this.labelControl12.Text = "Ngày xuất";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(5, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 518;
            this.labelControl1.Text = "Nơi xuất";
            // 
            // txt_tran_date
            // 
            this.txt_tran_date.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
            this.txt_tran_date.Enabled = false;
            this.txt_tran_date.Location = new System.Drawing.Point(74, 103);
            this.txt_tran_date.Name = "txt_tran_date";
            this.txt_tran_date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_tran_date.Properties.Appearance.Options.UseFont = true;
            this.txt_tran_date.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tran_date.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_tran_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_tran_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_tran_date.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_tran_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_tran_date.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_tran_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_tran_date.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txt_tran_date.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_tran_date.Size = new System.Drawing.Size(158, 20);
            this.txt_tran_date.TabIndex = 516;
            this.txt_tran_date.TabStop = false;
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.CaptionImageUri.Uri = "Currency";
            this.groupControl4.Controls.Add(this.Txt_TotalAmt);
            this.groupControl4.Controls.Add(this.labelControl5);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.Txt_DiscAmt);
            this.groupControl4.Controls.Add(this.Txt_TotalPay);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Location = new System.Drawing.Point(910, 369);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(238, 135);
            this.groupControl4.TabIndex = 518;
            this.groupControl4.Text = "Thông tin thanh toán";
            // 
            // Txt_TotalAmt
            // 
            this.Txt_TotalAmt.EditValue = "0";
            this.Txt_TotalAmt.EnterMoveNextControl = true;
            this.Txt_TotalAmt.Location = new System.Drawing.Point(86, 28);
            this.Txt_TotalAmt.Name = "Txt_TotalAmt";
            this.Txt_TotalAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_TotalAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Txt_TotalAmt.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_TotalAmt.Properties.Appearance.Options.UseFont = true;
            this.Txt_TotalAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_TotalAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Txt_TotalAmt.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_TotalAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalAmt.Properties.EditFormat.FormatString = "n0";
            this.Txt_TotalAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalAmt.Properties.Mask.EditMask = "n0";
            this.Txt_TotalAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_TotalAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_TotalAmt.Properties.ReadOnly = true;
            this.Txt_TotalAmt.Size = new System.Drawing.Size(142, 22);
            this.Txt_TotalAmt.TabIndex = 514;
            this.Txt_TotalAmt.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(8, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 513;
            this.labelControl5.Text = "T hóa đơn";
            // 
            // txt_cs_id
            // 
            this.txt_cs_id.Enabled = false;
            this.txt_cs_id.Location = new System.Drawing.Point(24, 32);
            this.txt_cs_id.Name = "txt_cs_id";
            this.txt_cs_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_cs_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_cs_id.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cs_id.Properties.Appearance.Options.UseFont = true;
            this.txt_cs_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_cs_id.Properties.MaxLength = 20;
            this.txt_cs_id.Properties.NullValuePrompt = "Tìm khách hàng theo mã / số điện thoại / mã thẻ / -> enter";
            this.txt_cs_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_cs_id.Size = new System.Drawing.Size(196, 18);
            this.txt_cs_id.TabIndex = 547;
            this.txt_cs_id.TabStop = false;
            this.txt_cs_id.EditValueChanged += new System.EventHandler(this.txt_cs_id_EditValueChanged);
            this.txt_cs_id.Leave += new System.EventHandler(this.txt_cs_id_Leave);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.CaptionImageUri.Uri = "Forward";
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.txt_cus_disAmt);
            this.groupControl3.Controls.Add(this.txt_cusDisPer);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.lbl_point);
            this.groupControl3.Controls.Add(this.lbl_cs_name);
            this.groupControl3.Controls.Add(this.txt_cs_id);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.lbl_cs_type);
            this.groupControl3.Location = new System.Drawing.Point(910, 149);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(237, 120);
            this.groupControl3.TabIndex = 536;
            this.groupControl3.Text = "Khách hàng";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(119, 100);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(27, 13);
            this.labelControl14.TabIndex = 554;
            this.labelControl14.Text = "CK %";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(7, 100);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(13, 13);
            this.labelControl13.TabIndex = 553;
            this.labelControl13.Text = "CK";
            // 
            // txt_cus_disAmt
            // 
            this.txt_cus_disAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_cus_disAmt.Enabled = false;
            this.txt_cus_disAmt.EnterMoveNextControl = true;
            this.txt_cus_disAmt.Location = new System.Drawing.Point(24, 95);
            this.txt_cus_disAmt.Name = "txt_cus_disAmt";
            this.txt_cus_disAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_cus_disAmt.Properties.Appearance.Options.UseFont = true;
            this.txt_cus_disAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cus_disAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_cus_disAmt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_cus_disAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cus_disAmt.Properties.EditFormat.FormatString = "n0";
            this.txt_cus_disAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cus_disAmt.Properties.Mask.EditMask = "n0";
            this.txt_cus_disAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cus_disAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_cus_disAmt.Size = new System.Drawing.Size(80, 20);
            this.txt_cus_disAmt.TabIndex = 552;
            this.txt_cus_disAmt.TabStop = false;
            // 
            // txt_cusDisPer
            // 
            this.txt_cusDisPer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_cusDisPer.Enabled = false;
            this.txt_cusDisPer.EnterMoveNextControl = true;
            this.txt_cusDisPer.Location = new System.Drawing.Point(149, 95);
            this.txt_cusDisPer.Name = "txt_cusDisPer";
            this.txt_cusDisPer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_cusDisPer.Properties.Appearance.Options.UseFont = true;
            this.txt_cusDisPer.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cusDisPer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_cusDisPer.Properties.DisplayFormat.FormatString = "p1";
            this.txt_cusDisPer.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cusDisPer.Properties.EditFormat.FormatString = "p1";
            this.txt_cusDisPer.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cusDisPer.Properties.Mask.EditMask = "p1";
            this.txt_cusDisPer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cusDisPer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_cusDisPer.Size = new System.Drawing.Size(72, 20);
            this.txt_cusDisPer.TabIndex = 551;
            this.txt_cusDisPer.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(119, 77);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 550;
            this.labelControl2.Text = "Điểm";
            // 
            // lbl_point
            // 
            this.lbl_point.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.lbl_point.Appearance.BackColor2 = System.Drawing.Color.SkyBlue;
            this.lbl_point.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_point.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_point.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_point.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_point.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_point.Location = new System.Drawing.Point(149, 73);
            this.lbl_point.Name = "lbl_point";
            this.lbl_point.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_point.Size = new System.Drawing.Size(72, 18);
            this.lbl_point.TabIndex = 549;
            // 
            // lbl_cs_name
            // 
            this.lbl_cs_name.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.lbl_cs_name.Appearance.BackColor2 = System.Drawing.Color.SkyBlue;
            this.lbl_cs_name.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_cs_name.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_cs_name.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_cs_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_cs_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_cs_name.Location = new System.Drawing.Point(24, 53);
            this.lbl_cs_name.Name = "lbl_cs_name";
            this.lbl_cs_name.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_cs_name.Size = new System.Drawing.Size(197, 18);
            this.lbl_cs_name.TabIndex = 548;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(-2, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0, 13);
            this.labelControl4.TabIndex = 515;
            // 
            // lbl_cs_type
            // 
            this.lbl_cs_type.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.lbl_cs_type.Appearance.BackColor2 = System.Drawing.Color.SkyBlue;
            this.lbl_cs_type.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_cs_type.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_cs_type.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_cs_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_cs_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_cs_type.Location = new System.Drawing.Point(24, 73);
            this.lbl_cs_type.Name = "lbl_cs_type";
            this.lbl_cs_type.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_cs_type.Size = new System.Drawing.Size(80, 18);
            this.lbl_cs_type.TabIndex = 514;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.CaptionImageUri.Uri = "Apply";
            this.groupControl1.Controls.Add(this.txt_expid);
            this.groupControl1.Controls.Add(this.txt_exp_name);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txt_tran_date);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.Txt_TransNum);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.Txt_Voucher);
            this.groupControl1.Controls.Add(this.LabelControl9);
            this.groupControl1.Location = new System.Drawing.Point(910, 6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(238, 137);
            this.groupControl1.TabIndex = 555;
            this.groupControl1.Text = "Thông tin phiếu";
            // 
            // txt_expid
            // 
            this.txt_expid.Enabled = false;
            this.txt_expid.EnterMoveNextControl = true;
            this.txt_expid.Location = new System.Drawing.Point(74, 79);
            this.txt_expid.Name = "txt_expid";
            this.txt_expid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_expid.Properties.Appearance.Options.UseFont = true;
            this.txt_expid.Properties.MaxLength = 20;
            this.txt_expid.Size = new System.Drawing.Size(51, 20);
            this.txt_expid.TabIndex = 520;
            this.txt_expid.TabStop = false;
            // 
            // txt_exp_name
            // 
            this.txt_exp_name.Enabled = false;
            this.txt_exp_name.EnterMoveNextControl = true;
            this.txt_exp_name.Location = new System.Drawing.Point(123, 79);
            this.txt_exp_name.Name = "txt_exp_name";
            this.txt_exp_name.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_exp_name.Properties.Appearance.Options.UseFont = true;
            this.txt_exp_name.Properties.MaxLength = 20;
            this.txt_exp_name.Size = new System.Drawing.Size(107, 20);
            this.txt_exp_name.TabIndex = 519;
            this.txt_exp_name.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(-2, 43);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(0, 13);
            this.labelControl11.TabIndex = 515;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Exit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn_Exit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Exit.Appearance.Options.UseBackColor = true;
            this.btn_Exit.Appearance.Options.UseFont = true;
            this.btn_Exit.Appearance.Options.UseForeColor = true;
            this.btn_Exit.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Exit.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Exit.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Exit.AppearancePressed.Options.UseBackColor = true;
            this.btn_Exit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = global::JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(1054, 520);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(88, 36);
            this.btn_Exit.TabIndex = 556;
            this.btn_Exit.Text = "Esc - &Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_reqtyAll
            // 
            this.btn_reqtyAll.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_reqtyAll.Appearance.Options.UseFont = true;
            this.btn_reqtyAll.Image = global::JaldeZa.Properties.Resources.down_green;
            this.btn_reqtyAll.ImageIndex = 0;
            this.btn_reqtyAll.ImageList = this.imageList1;
            this.btn_reqtyAll.Location = new System.Drawing.Point(664, 15);
            this.btn_reqtyAll.Name = "btn_reqtyAll";
            this.btn_reqtyAll.Size = new System.Drawing.Size(150, 29);
            this.btn_reqtyAll.TabIndex = 514;
            this.btn_reqtyAll.TabStop = false;
            this.btn_reqtyAll.Text = "Trả lại toàn bộ đơn hàng";
            this.btn_reqtyAll.Click += new System.EventHandler(this.btn_reqtyAll_Click);
            // 
            // txt_remarkStock
            // 
            this.txt_remarkStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_remarkStock.EnterMoveNextControl = true;
            this.txt_remarkStock.Location = new System.Drawing.Point(414, 538);
            this.txt_remarkStock.Name = "txt_remarkStock";
            this.txt_remarkStock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_remarkStock.Properties.Appearance.Options.UseFont = true;
            this.txt_remarkStock.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_remarkStock.Properties.NullValuePrompt = "Ghi chú công nợ";
            this.txt_remarkStock.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_remarkStock.Size = new System.Drawing.Size(410, 20);
            this.txt_remarkStock.TabIndex = 557;
            this.txt_remarkStock.TabStop = false;
            // 
            // rdio_tt
            // 
            this.rdio_tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdio_tt.EditValue = "TM";
            this.rdio_tt.Location = new System.Drawing.Point(557, 510);
            this.rdio_tt.Name = "rdio_tt";
            this.rdio_tt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdio_tt.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_tt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdio_tt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TM", "Tiền mặt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("THE", "COD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CK", "Chuyển khoản")});
            this.rdio_tt.Size = new System.Drawing.Size(267, 27);
            this.rdio_tt.TabIndex = 559;
            // 
            // FrmPtrRetWs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 565);
            this.Controls.Add(this.rdio_tt);
            this.Controls.Add(this.txt_remarkStock);
            this.Controls.Add(this.btn_reqtyAll);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.Txt_Remark);
            this.KeyPreview = true;
            this.Name = "FrmPtrRetWs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Nhận hàng trả lại";
            this.Load += new System.EventHandler(this.FrmFromSupp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFromSupp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_timeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unitRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockup_edit_goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lockup_goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_exp_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remarkStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).EndInit();
            this.ResumeLayout(false);

    }
      
    }
}
