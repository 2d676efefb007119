/*
 * Shows a ledger of partner debts in two grids: the left grid lists partners with summed debit,
 * credit and balance, and the right grid lists the account transactions of whichever partner row
 * is focused. Cmb_cash picks the ledger, and its handler sets the window title, form name and
 * report code lists, then calls FindDataWs to rebuild the partner list in dataSet2. Focusing a
 * partner row copies its id into txt_impid and calls LoadGrid, which fills dataSet1 for that id,
 * the chosen period and the completed or canceled status. Focusing a transaction row stores its
 * number and code for the cancel and print actions. Cancelling reverses the transaction's effect
 * on partner and fund balances, marks it canceled and reloads both grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    public class FrmCashSupp : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        /// <summary>
        /// Holds one table, Table1, of account transactions keyed by trans_num and bound to
        /// GrdTransList; LoadGrid clears and refills it.
        /// </summary>
        private DataSet dataSet1;
        private DataTable dataTable1;
        private ContextMenuStrip context_trans;
        private ToolStripMenuItem i_delTran;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem i_printTrans;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        /// <summary>
        /// Holds the partner list, also named Table1, keyed by id and bound to gridControl1.
        /// FindDataWs and LoadGridStatus both clear and refill it, so whichever ran last decides
        /// what is shown.
        /// </summary>
        private DataSet dataSet2;
        private DataTable dataTable2;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private GridColumn colAccount_id1;
        private GridColumn colcredit_amt;
        private GridColumn coldebit_amt;
        private GridColumn colend_amt;
        private DataColumn dataColumn21;
        private GridColumn gridColumn1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink4;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink5;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl GrdTransList;
        private DevExpress.XtraGrid.Views.Grid.GridView TransView;
        private GridColumn coltrans_num1;
        private GridColumn colstk_trannum1;
        private GridColumn coltran_date1;
        private GridColumn coltrans_code1;
        private GridColumn coltrName1;
        private GridColumn coltran_time1;
        private GridColumn colimp_id;
        private GridColumn colcorracc_id1;
        private GridColumn colremark1;
        private GridColumn coluser_id1;
        private GridColumn colcredit_amt1;
        private GridColumn coldebit_amt1;
        private SimpleButton btn_Delete;
        private SimpleButton btn_printTrans;
        private GridColumn gridColumn2;
        private SimpleButton btn_detailRp;
        private GridColumn gridColumn3;
        private SimpleButton btn_Add;
        private SimpleButton btn_addOut;
        internal SimpleButton btn_PrintStatusAll;
        private SimpleButton btn_refesh;
        private DataColumn dataColumn30;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.ComboBoxEdit Cmb_cash;
        /// <summary>
        /// Read-only in the designer. FOcusRowStatus writes the focused partner's id here, and
        /// LoadGrid and the entry buttons read it back as the current partner.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit txt_impid;
        internal DevExpress.XtraEditors.LabelControl lbl_impidtext;
        private ContextMenuStrip context_status;
        private ToolStripMenuItem i_in;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem i_out;
        private ToolStripMenuItem i_viewinfo;
        private ToolStripMenuItem i_printlist;
        private ToolStripMenuItem inDanhSáchToolStripMenuItem;
        internal SimpleButton btn_pintTransAll;
        private DevExpress.XtraEditors.RadioGroup rdio_AccStatus;
        private SimpleButton btn_start;
        /// <summary>
        /// Each item's value is a ready SQL fragment on A.status, which LoadGrid appends verbatim
        /// to its where clause.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdio_status;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_report;
        /// <summary>
        /// While false, TransView_CustomRowFilter hides transaction rows whose Status column is
        /// false.
        /// </summary>
        private bool _isStatus = false;
        /// <summary>
        /// These three hold transaction code lists joined by ',' with the outer quotes left off,
        /// e.g. 60','63','14. Cmb_cash_SelectedIndexChanged sets them per ledger, and
        /// btn_detailRp_Click passes them to the detail report.
        /// </summary>
        private string begin_report = "";
        private string imp_report = "";
        private string exp_report = "";
        private DataColumn dataColumn7;
        private DataColumn dataColumn16;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl labelControl9;
        internal DevExpress.XtraEditors.TextEdit Txt_ToDate;
        internal DevExpress.XtraEditors.TextEdit Txt_FrDate;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DataColumn dataColumn20;
        private GridColumn gridColumn6;
        private SimpleButton btn_out_dep;
        private SimpleButton btn_import;
        /// <summary>
        /// _trnum and _trcode are the focused transaction's number and code, set by FocusRowTrans.
        /// Cancel and print refuse to run while _trnum is empty.
        /// </summary>
        private string _trnum = string.Empty;
        private string _trcode = string.Empty;
        /// <summary>
        /// Partner id of the focused row in gridView1, set by FOcusRowStatus and ViewInfoCus.
        /// btn_Delete_Click declares its own local _id, which hides this field.
        /// </summary>
        private string _id = string.Empty;
        private GridColumn colexchange_rate;
        private System.ComponentModel.IContainer components = null;

        public FrmCashSupp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Calls the ledger handler directly, so the title, report lists and partner list are ready
        /// before the user acts. It then selects the fifth period entry of cmb_report. That entry's
        /// change handler queries only while the editor is active.
        /// </summary>
        private void FrmStrList_Load(object sender, EventArgs e)
        {
            DevUtil.GroupPanelText(TransView);
            DevUtil.StatusDelete(TransView);
            DevUtil.ShowCustomization(TransView);
            DevUtil.GroupPanelText(gridView1);
            DevUtil.StatusDelete(gridView1);
            DevUtil.ShowCustomization(gridView1);
            Cmb_cash_SelectedIndexChanged(this,new EventArgs());
            cmb_report.SelectedIndex = 4;
        }
        /// <summary>
        /// Reloads the partner list through BOtblStore.SelectAll with a filter built from the
        /// ledger id and rdio_AccStatus. FindDataWs instead sums tblAcctrans itself. Single quotes
        /// in the ledger id are doubled so the value stays inside its literal.
        /// </summary>
        private void LoadGridStatus()
        {
            string _account = cControlUI.getcomboboxid(Cmb_cash);
            string sSql = " where types ='" + (_account ?? string.Empty).Replace("'", "''") + "'";
            // Index 0 adds no balance condition. Take a partner with debit 500 and credit 500:
            // index 1 excludes it (difference 0), index 2 includes it (settled, debit not 0), and
            // index 3 excludes it.
            switch (rdio_AccStatus.SelectedIndex)
            {
                case 1:
                    sSql += " and debit_amt - credit_amt <> 0";
                    break;
                case 2:
                    sSql += " and debit_amt - credit_amt = 0 and debit_amt <> 0";
                    break;
                case 3:
                    sSql += " and debit_amt = 0 and credit_amt = 0";
                    break;
            }

            // The table is cleared before the query and any exception is swallowed, so a failing
            // query leaves the list empty with no message.
            try
            {
                using (DevExpress.Utils.WaitDialogForm fWait = new DevExpress.Utils.WaitDialogForm())
                {
                    dataSet2.Tables["Table1"].Clear();
                    fWait.Caption = MyVariable.m_waitdlg;
                    DataTable dtb = BOtblStore.SelectAll(sSql);
                    dataSet2.Merge(dtb);
                    fWait.Close();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Rebuilds the supplier list from scratch. It loads active suppliers, then overlays summed
        /// amounts per id. Codes 60, 63 and 14 go into debit_amt, and codes 61, 62 and 69 go into
        /// credit_amt (for the customer ledgers, the codes of LoadGrid). Finally it recomputes
        /// end_amt as debit minus credit.
        /// </summary>
        private void FindDataWs()
        {
            // Because the table is cleared first, an early return below leaves the list either
            // empty or holding partners without sums.
            dataSet2.Tables["Table1"].Clear();
            string _account = string.Empty;
            _account = cControlUI.getcomboboxid(Cmb_cash);
            string sSql = "";
            try
            {
                // The NCC branch filters only on status and cha. The customer ledgers use a
                // parameterised query on types instead.
                sSql = "SELECT ID,fullname, phone,address FROM tblStore where status = 1 and cha = 'N' order by ID ";
                // The customer ledgers (FrmCashCus) list the partners of their own type.
                DataTable dtb = _account == MyConstant.STORE.CUS || _account == MyConstant.STORE.CUS_WS
                    ? cSystemLib.ExecuteQuery("SELECT ID,fullname, phone,address FROM tblStore where status = 1 and types = @types order by ID ", "@types", _account)
                    : DataAccess.MyExecuteDataTable(sSql);
                // With no partners there is nothing to attach sums to, so both amount queries are
                // skipped.
                if (dtb.Rows.Count == 0) return;
                dataSet2.Merge(dtb);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  Load danh sách hàng ");
                return;
            }
            DataTable dtbAmount = null;
            // Both sum queries group by id, so each partner receives at most one debit sum and one
            // credit sum.
            sSql = "select Sum(amount) as amount, id from tblAcctrans where trans_code in (60,63,14) and status = 1 group by id order by id ";
            // Customers sum the codes LoadGrid lists for their ledger.
            if (_account == MyConstant.STORE.CUS) sSql = "select Sum(amount) as amount, id from tblAcctrans where trans_code in (80,81,12) and status = 1 group by id order by id ";
            if (_account == MyConstant.STORE.CUS_WS) sSql = "select Sum(amount) as amount, id from tblAcctrans where trans_code in (70,71) and status = 1 group by id order by id ";
            try
            {
                 dtbAmount = DataAccess.MyExecuteDataTable(sSql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  Load danh sách hàng ");
                return;
            }
            DataTable dtbAmount1 = null;
            sSql = "select Sum(amount) as amount, id from tblAcctrans where trans_code in (61,62,69) and status = 1 and status = 1 group by id order by id ";
            if (_account == MyConstant.STORE.CUS) sSql = "select Sum(amount) as amount, id from tblAcctrans where trans_code in (83,89) and status = 1 group by id order by id ";
            if (_account == MyConstant.STORE.CUS_WS) sSql = "select Sum(amount) as amount, id from tblAcctrans where trans_code in (73,79) and status = 1 group by id order by id ";
            try
            {
                dtbAmount1 = DataAccess.MyExecuteDataTable(sSql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  Load danh sách hàng ");
                return;
            }


            // The debit pass must run before the credit pass. AddTonNhap resets credit_amt to 0,
            // so running it second would wipe the credits just written.
            double _amount = 0;
            string id = "";
            if (dtbAmount.Rows.Count > 0)
            {
                foreach (DataRow dr in dtbAmount.Rows)
                {
                    _amount = MyConvert.CVDouble(dr["amount"]);
                    id = dr["id"].ToString().Trim();
                    AddTonNhap(id, _amount);
                }
            }
            if (dtbAmount1.Rows.Count > 0)
            {
                foreach (DataRow dr in dtbAmount1.Rows)
                {
                    _amount = MyConvert.CVDouble(dr["amount"]);
                    id = dr["id"].ToString().Trim();
                    AddTonXuat(id, _amount);
                }
            }
            // A final pass sets end_amt to debit minus credit on every row. For example, debit
            // 1,000,000 and credit 400,000 give 600,000.
            foreach (DataRow dr in dataSet2.Tables["Table1"].Rows)
            {
                dr["end_amt"] = MyConvert.CVDouble(dr["debit_amt"]) - MyConvert.CVDouble(dr["credit_amt"]);
            }
        }
        /// <summary>
        /// Writes a partner's summed debit, zeroes its credit and sets end_amt to the debit. The
        /// row comes from BOObject.AddGridCheckID. Nothing is written when that returns null or an
        /// empty array, and only the first returned row is used. Errors go to a message box tagged
        /// AddTonNhap and are not rethrown.
        /// </summary>
        private void AddTonNhap(string _id, double amount)
        {
            try
            {
                DataRow[] dr = null;
                dr = BOObject.AddGridCheckID(dataSet2.Tables["Table1"], _id);
                if (dr != null && dr.Length > 0)
                {
                    dr[0]["debit_amt"] = amount;
                    dr[0]["credit_amt"] = 0;
                    dr[0]["end_amt"] = amount;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " AddTonNhap"); }

        }
        /// <summary>
        /// Writes the summed credit and sets end_amt to the row's current debit_amt minus that
        /// credit. It therefore relies on AddTonNhap having already run on the same table.
        /// </summary>
        private void AddTonXuat(string _id, double _amount)
        {
            try
            {
                DataRow[] dr = null;
         
                dr = BOObject.AddGridCheckID(dataSet2.Tables["Table1"], _id);
                if (dr != null && dr.Length > 0)
                {
                  
                    dr[0]["credit_amt"] = _amount;
                    dr[0]["end_amt"] = MyConvert.CVDouble(dr[0]["debit_amt"]) - _amount;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + " AddTonXuat"); }
        }


        /// <summary>
        /// Refills the transaction grid for the partner id in txt_impid. The where clause is built
        /// in this order: partner id, then the period filter that BOObject.GetKyReport adds from
        /// cmb_report and the two date boxes, then the status fragment from rdio_status. The wait
        /// dialog is closed on every path, including an empty result and an exception, which is
        /// otherwise swallowed.
        /// </summary>
        private void LoadGrid()
        {
            DevExpress.Utils.WaitDialogForm fWait = new DevExpress.Utils.WaitDialogForm();
            fWait.Caption = MyVariable.m_waitdlg;
            try
            {
                dataSet1.Tables["Table1"].Clear();
                // Quotes in the id are doubled so the value stays inside its SQL literal.
                string whereAct = " and A.id ='" + txt_impid.Text.Trim().Replace("'", "''") + "'";
                string _account = cControlUI.getcomboboxid(Cmb_cash);
                whereAct = BOObject.GetKyReport(cmb_report,whereAct, fWait, "corracc_id",Txt_FrDate,Txt_ToDate);
                whereAct += rdio_status.EditValue.ToString();
                // The code lists are inner fragments joined by ',' with the outer quotes left off,
                // the same format as the report fields. Ledgers other than the two named cases
                // keep these defaults, which are the codes FindDataWs sums for CUS_WS.
                string sqlCredit = "70','71";
                string sqlDebit = "73','79";
                switch (_account)
                {
                    case MyConstant.STORE.CUS:
                        sqlCredit = "80','81','12";
                        sqlDebit = "83','89";
                        break;
                    case MyConstant.STORE.NCC:
                        sqlCredit = "60','63','14";
                        sqlDebit = "61','69','62";
                        break;
                }


                // The debit list is passed before the credit list.
                DataTable dtb = BOtblAccTrans.GetTransAccById(sqlDebit, sqlCredit,whereAct);
               
                // An empty result leaves the grid empty, since the table was already cleared
                // above.
                if (dtb == null || dtb.Rows.Count == 0) { fWait.Close(); return; }
                dataSet1.Merge(dtb);
           
                fWait.Close();
            }
            catch (Exception ex) { fWait.Close(); }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys work whichever control has focus. F10 runs
        /// LoadGridStatus, not the FindDataWs behind the F10 - Nạp button. F1 opens help keyed by
        /// this.Name, which Cmb_cash_SelectedIndexChanged changes per ledger.
        /// </summary>
        private void FrmStrList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F10) { LoadGridStatus(); }
            if (e.KeyCode == Keys.F1)
            {
                new FrmHelpView(this.Name).Show();
            }
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }
        private void btn_refesh_Click(object sender, EventArgs e)
        {
            FindDataWs();
        }
        /// <summary>
        /// Reads Status from the underlying DataView by list source row. Setting Handled makes the
        /// grid keep the hidden state instead of applying its own filtering for that row.
        /// </summary>
        private void TransView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            if (!_isStatus)
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                System.Data.DataView view = View.DataSource as System.Data.DataView;
                if (!Convert.ToBoolean(view[e.ListSourceRow]["Status"]))
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Shows a 1-based row number for data rows, so row handle 0 shows 1. Negative handles,
        /// such as group rows, keep the default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same 1-based numbering as gridView1's indicator, applied to the transaction grid.
        /// </summary>
        private void TransView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            catch
            {
            }
        }
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
        /// <summary>
        /// txt_impid is read-only and filled only by focusing a partner row, so an empty value
        /// means no partner has been picked. The ledger chooses the receipt code and caption passed
        /// to FrmInOutCashNCC. The partner list is rebuilt only when the dialog reports success
        /// through _isOK.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            string impid = txt_impid.Text.Trim();
            if (string.IsNullOrEmpty(impid))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn sổ công nợ", "Chọn sổ công nợ danh sách lưới phía dưới");
                return;
            }
            string _account = cControlUI.getcomboboxid(Cmb_cash);
            string type = "";
            string opint = "";
            switch (_account)
            {
                case MyConstant.STORE.CUS:
                    type = MyConstant.CSACCOUNT.THU_TIEN_LE;
                    opint = "Thu của khách";
                    break;
                case MyConstant.STORE.CUS_WS:
                    type = MyConstant.CSACCOUNT.THU_TIEN_BUON;
                    opint = "Thu tiền sỉ";
                    break;
                case MyConstant.STORE.NCC:
                    type = MyConstant.CSACCOUNT.THU_TIEN_NCC;
                    opint = "Thu nhà cung cấp";
                    break;
            }

            FrmInOutCashNCC frm = new FrmInOutCashNCC(type,opint);
            frm.Txt_ImpID.Text = impid;
            frm.ShowDialog();
            if (frm._isOK)
            {
                FindDataWs();
            }
        }
        /// <summary>
        /// Mirrors btn_Add_Click with the payment codes per ledger, using the same guard and the
        /// same refresh rule.
        /// </summary>
        private void btn_addOut_Click(object sender, EventArgs e)
        {
            string impid = txt_impid.Text.Trim();
            if (string.IsNullOrEmpty(impid))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn sổ công nợ", "Chọn sổ công nợ danh sách lưới phía dưới");
                return;
            }
            string _account = cControlUI.getcomboboxid(Cmb_cash);
            string type = "";
            string opint = "";
            switch (_account)
            {
                case MyConstant.STORE.CUS:
                    type = MyConstant.CSACCOUNT.CHI_TIEN_LE;
                    opint = "Trả khách lẻ";
                    break;
                case MyConstant.STORE.CUS_WS:
                    type = MyConstant.CSACCOUNT.CHI_TIEN_BUON;
                    opint = "Trả khách sỉ";
                    break;
                case MyConstant.STORE.NCC:
                    type = MyConstant.CSACCOUNT.CHI_TIEN_NCC;
                    opint = "Trả nhà cung cấp";
                    break;
            }
            FrmInOutCashNCC frm = new FrmInOutCashNCC(type,opint);
            frm.Txt_ImpID.Text = impid;
            frm.ShowDialog();
            if (frm._isOK)
            {
                FindDataWs();
            }
        }
        /// <summary>
        /// Cancels the focused transaction in stages. The guards run first: the button must be
        /// enabled (FocusRowTrans disables it for canceled rows), a transaction must be focused,
        /// the confirmation must return 1, the date check must pass, and a reason is asked for.
        /// Balance rollbacks then run by transaction code. Only after them is the status set to 0
        /// and the history row written.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (!btn_Delete.Enabled) { XtraMessageBox.Show("Phiếu này đã hủy hoặc không có quyền hủy"); return; }
            if (string.IsNullOrEmpty(_trnum)) { XtraMessageBox.Show("Click vào giao dịch cần xóa rùi click vào nút hủy"); return; }
            if (cSystemLib.NewMsgBox("Bạn chắc chắn xóa giao dịch *  " + _trnum + "  * không ?", DevMessage.typeMessageBox.messageBoxOkCancel) != 1) return;
            // Cancellation is allowed only when BOObject.IsCkDateEdit accepts the focused
            // transaction's date.
            if (!BOObject.IsCkDateEdit(BOObject.GetRowCellValueDatetime(TransView, "tran_date"))) { XtraMessageBox.Show("Giao dịch qua ngày ,không thể  xóa được"); return; }
            string _lydo = BOObject.LyDo();
            // The transaction is re-read from the database by trans_num, with quotes doubled, so
            // amounts and ids come from stored data rather than the grid. If no row comes back,
            // the method stops before any balance changes.
            DataTable dtb = BOtblAccTrans.GetTransAccById(" and A.trans_num ='" + _trnum.Replace("'", "''") + "'");
            if (dtb == null || dtb.Rows.Count == 0) return;
            DataRow dr = dtb.Rows[0];
            double _amount = MyConvert.CVDouble(dr["amount"]);
            string _corracc_id = dr["corracc_id"].ToString().Trim();
            string _trancode = dr["trans_code"].ToString().Trim();
            string _stktrannum = dr["stk_trannum"].ToString().Trim();
            string _id = dr["id"].ToString().Trim();
            // For THU_TIEN_NCC and NHAP_NCC, the partner's debit side is rolled back by the
            // amount, and the fund is touched only when MyVariable.m_ncc_stock is set. A failed
            // partner rollback shows a message and returns before the status change, so the
            // transaction stays active.
            if (_trancode == MyConstant.CSACCOUNT.THU_TIEN_NCC || _trancode == MyConstant.CSACCOUNT.NHAP_NCC)
            {
                if (!cAccount.RollBack_Debit_Account_Info(_id, _amount))
                {
                    XtraMessageBox.Show("Không cập nhật được trạng thái ncc"); return;
                }
                if (MyVariable.m_ncc_stock)
                {
                    cAccount.RollBack_Credit_FundCash(_corracc_id, _amount);
                }
            }
            // For CHI_TIEN_NCC and XUAT_TRA_NCC, the partner's credit side is rolled back, and so
            // is the fund's debit side when m_ncc_stock is set. The linked stock transaction named
            // in stk_trannum then has its credit_amt reset to 0.
            if (_trancode == MyConstant.CSACCOUNT.CHI_TIEN_NCC || _trancode == MyConstant.CSACCOUNT.XUAT_TRA_NCC)
            {
                if (!cAccount.RollBack_Credit_Account_Info(_id, _amount))
                {
                    XtraMessageBox.Show("Không cập nhật được trạng thái ncc"); return;
                }
                if (MyVariable.m_ncc_stock)
                {
                    if (!cAccount.RollBack_Debit_FundCash(_corracc_id, _amount))
                    {
                        XtraMessageBox.Show("Không cập nhật được trạng thái quỹ"); return;
                    }
                }
                DataAccess.MyExecuteNonQuery("update tblTransaction set credit_amt = 0 where trans_num ='" + _stktrannum.Replace("'", "''") + "'");
            }

            // Customer receipts (83 retail, 73 wholesale) are undone on the customer's credit side
            // and the fund's receipts; payments to customers (81, 71) on the debit sides.
            if (_trancode == MyConstant.CSACCOUNT.THU_TIEN_LE || _trancode == MyConstant.CSACCOUNT.THU_TIEN_BUON)
            {
                if (!cAccount.RollBack_Credit_Account_Info(_id, _amount))
                {
                    XtraMessageBox.Show("Không cập nhật được trạng thái khách hàng"); return;
                }
                cAccount.RollBack_Credit_FundCash(_corracc_id, _amount);
            }
            if (_trancode == MyConstant.CSACCOUNT.CHI_TIEN_LE || _trancode == MyConstant.CSACCOUNT.CHI_TIEN_BUON)
            {
                if (!cAccount.RollBack_Debit_Account_Info(_id, _amount))
                {
                    XtraMessageBox.Show("Không cập nhật được trạng thái khách hàng"); return;
                }
                cAccount.RollBack_Debit_FundCash(_corracc_id, _amount);
            }

            // Code 14 is also the code btn_start_Click passes to FrmInStartAcc. Cancelling it
            // rolls back only the partner's debit side, with no fund change.
            if (_trancode == "14")
            {
                if (!cAccount.RollBack_Debit_Account_Info(_id, _amount))
                {
                    XtraMessageBox.Show("Không cập nhật được trạng thái nhà cung cấp");
                    return;
                }

            }
     
            // The status change uses MyVariable.m_trnum, which FocusRowTrans sets to the same
            // value as _trnum. Both grids are rebuilt afterwards, so balances and the transaction
            // list reflect the cancellation.
            BOTransaction.ChangeStkTransStatus("tblAccTrans", MyVariable.m_trnum, 0);
            BOtblHis.InsUpd(MyConstant.HIS.CONGNO, "Hủy công nợ NCC", "Số phiếu" +_trnum + " /  Lý do " + _lydo);
            FindDataWs();
            LoadGrid();
        }
       
        /// <summary>
        /// FrmGetDates reports acceptance through MyVariable._isOK. When accepted, the detail
        /// report receives the current partner id and the three code lists set for the ledger.
        /// </summary>
        private void btn_detailRp_Click(object sender, EventArgs e)
        {
            new FrmGetDates().ShowDialog();
            if (!MyVariable._isOK) return;
            ChiTietCongNo_NCC Rp = new ChiTietCongNo_NCC(txt_impid.Text.Trim(),begin_report,imp_report, exp_report);
            Rp.ShowPreviewDialog();
        }
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            ViewInfoCus();
        }
        /// <summary>
        /// Opens the detail form for the focused partner: FrmCustomer for the two customer ledgers,
        /// with the ledger id passed along, or FrmSupply for NCC. If reading the id throws, for
        /// example on a null cell value, the catch swallows it and no form opens.
        /// </summary>
        private void ViewInfoCus()
        {
            try
            {
                _id = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "id").ToString().Trim();
                string _account = cControlUI.getcomboboxid(Cmb_cash);
                switch (_account)
                {
                    case MyConstant.STORE.CUS:
                        new FrmCustomer(_id, true,_account).ShowDialog();
                        break;
                    case MyConstant.STORE.CUS_WS:
                        new FrmCustomer(_id, true,_account).ShowDialog();
                        break;
                    case MyConstant.STORE.NCC:
                        new FrmSupply(_id, true).ShowDialog();
                        break;
                }
            }
            catch (Exception ex) { }
        }

        private void FrmCashCus_Activated(object sender, EventArgs e)
        {
        }
        private void rdio_view_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Each ledger sets the window title, the three report code lists and this.Name, which the
        /// F1 help lookup uses. Only NCC rewrites the captions of three gridView1 columns. Every
        /// path ends in FindDataWs, so changing the ledger always rebuilds the partner list.
        /// </summary>
        private void Cmb_cash_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _account = string.Empty;
            _account = cControlUI.getcomboboxid(Cmb_cash);
            switch (_account)
            {
                case MyConstant.STORE.CUS:
                    this.Text = "Trạng thái công nợ khách lẻ".ToUpper();
                    begin_report  = "81' , '80' , '83','89','12";
                    exp_report = "80','81";
                    imp_report = "83','89";
                    this.Name = "FrmCashCus";
                    break;
                case MyConstant.STORE.CUS_WS:
                    this.Text = "Trạng thái công nợ khách sỉ".ToUpper();
                    begin_report = "71' , '70' , '73','79','13";
                    exp_report = "70','71";
                    imp_report = "73','79";
                    this.Name = "FrmCashCusWs";
                    break;
                case MyConstant.STORE.NCC:
                    this.Text = "Trạng thái công nợ ncc".ToUpper();
                    begin_report = "61' , '60' , '63','69','14";
                    exp_report = "60','63','14";
                    imp_report = "61','69','62";
                    this.Name = "FrmCashCusNcc";
                    gridView1.Columns["credit_amt"].Caption = "Đã trả";
                    gridView1.Columns["debit_amt"].Caption = "Phải trả";
                    gridView1.Columns["end_amt"].Caption = "Nợ phải trả";
                    break;
            }
            FindDataWs();
        }
        private void i_viewinfo_Click(object sender, EventArgs e)
        {
            ViewInfoCus();
        }
        /// <summary>
        /// printableComponentLink4 wraps gridControl1, so this prints the partner list under a
        /// header made from the window title in upper case.
        /// </summary>
        private void btn_PrintStatusAll_Click(object sender, EventArgs e)
        {
            BOObject.PrintableComponentLink(printableComponentLink4);
        }

        /// <summary>
        /// Both enabled flags are checked because FocusRowTrans sets them together, clearing both
        /// for canceled rows. The voucher report receives the focused transaction's number and
        /// code.
        /// </summary>
        private void btn_printTrans_Click(object sender, EventArgs e)
        {
            if (!btn_Delete.Enabled ||!btn_printTrans.Enabled) { XtraMessageBox.Show("Phiếu này đã hủy hoặc không có quyền in"); return; }
            if (string.IsNullOrEmpty(_trnum)) { XtraMessageBox.Show("Bạn chưa chọn giao dịch cần in"); return; }
            PhieuThuChi Rp = new PhieuThuChi(_trnum,_trcode);
            Rp.ShowPreviewDialog();
        }

        /// <summary>
        /// printableComponentLink5 wraps GrdTransList, so this prints the transaction list.
        /// </summary>
        private void btn_pintTransAll_Click(object sender, EventArgs e)
        {
            BOObject.PrintableComponentLink(printableComponentLink5);
        }

        /// <summary>
        /// Prints the same transaction list as btn_pintTransAll_Click, through the same link.
        /// </summary>
        private void btn_printAll_Click(object sender, EventArgs e)
        {
            BOObject.PrintableComponentLink(printableComponentLink5);
        }
        private void printableComponentLink4_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            BOObject.printableComponentLink_CreateReportHeaderArea(e, this.Text.ToUpper());
        }

        private void printableComponentLink5_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            BOObject.printableComponentLink_CreateReportHeaderArea(e, "DANH SÁCH GIAO DỊCH CÔNG NỢ");
        }

        /// <summary>
        /// Focus changes and clicks on the transaction grid both go through FocusRowTrans, so
        /// keyboard and mouse selection update the stored number, code and buttons in the same way.
        /// </summary>
        private void TransView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            FocusRowTrans();
        }

        /// <summary>
        /// Focus changes and clicks on the partner grid both go through FOcusRowStatus, so each
        /// selection reloads that partner's transactions.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            FOcusRowStatus();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
            FOcusRowStatus();
        }

        /// <summary>
        /// Opens FrmTransListsBy for the stock transaction linked to the focused row. Any error is
        /// swallowed.
        /// </summary>
        private void GrdTransList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string stknum = BOObject.GetRowCellValueString(TransView, "stk_trannum");
                new FrmTransListsBy(stknum).ShowDialog();
            }
            catch (Exception ex) { }
        }

        private void GrdTransList_Click(object sender, EventArgs e)
        {
            FocusRowTrans();
        }
        /// <summary>
        /// Every focus change or click on the partner grid queries the database again through
        /// LoadGrid. The id goes both into _id and into txt_impid, which LoadGrid reads, and the
        /// full name goes into lbl_impidtext.
        /// </summary>
        private void FOcusRowStatus()
        {
            try
            {
                _id = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "id").ToString().Trim();
                txt_impid.Text = BOObject.GetRowCellValueString(gridView1, "id");
                lbl_impidtext.Text = BOObject.GetRowCellValueString(gridView1, "fullname");
                LoadGrid();
            }
            catch { }
        }
        /// <summary>
        /// The buttons are first enabled and then disabled when the row's status is false. Moving
        /// from a canceled row to an active one therefore re-enables cancel and print.
        /// MyVariable.m_trnum is set here because btn_Delete_Click reads it for the status change.
        /// </summary>
        private void FocusRowTrans()
        {
            try
            {
                _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
                MyVariable.m_trnum = _trnum;
                _trcode = BOObject.GetRowCellValueString(TransView, "trans_code");
                bool _status = BOObject.GetRowCellValueBool(TransView, "status");
                btn_Delete.Enabled = true;
                btn_printTrans.Enabled = true;
                if (!_status)
                {
                    btn_Delete.Enabled = false;
                    btn_printTrans.Enabled = false;
                    return;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Changing the balance filter reloads through LoadGridStatus, not FindDataWs.
        /// </summary>
        private void rdio_AccStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

            LoadGridStatus();
        }

        /// <summary>
        /// Opens FrmInStartAcc with the current partner, the ledger id and code 14. The partner
        /// list is reloaded afterwards whether or not anything was saved.
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            string accID = txt_impid.Text.Trim();
            if (string.IsNullOrEmpty(accID))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn sổ công nợ", "Chọn sổ công nợ danh sách lưới phía dưới");
                return;
            }
            FrmInStartAcc frm = new FrmInStartAcc(accID, cControlUI.getcomboboxid(Cmb_cash), "14", "Nợ đầu kỳ");
            frm.ShowDialog();
            LoadGridStatus();
        }

        private void rdio_status_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Reloads only while the editor is active. A selection set from code while the editor
        /// lacks focus, as in the Load handler, does not query.
        /// </summary>
        private void cmb_report_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_report.IsEditorActive) LoadGrid();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Draws a centered placeholder message on the empty partner grid. When any rows are
        /// present it returns, and the grid draws normally.
        /// </summary>
        private void gridView1_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (v.RowCount != 0) return;

            StringFormat format = new StringFormat();
            format.Alignment = format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Không có nhà cung cấp nào", e.Appearance.Font,
                SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
        }
        /// <summary>
        /// Same placeholder drawing for the transaction grid, with its own message.
        /// </summary>
        private void TransView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (v.RowCount != 0) return;

            StringFormat format = new StringFormat();
            format.Alignment = format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Không có phiếu ghi nợ nào", e.Appearance.Font,
                SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
        }

        /// <summary>
        /// Unlike the receipt and payment buttons, the code is GIAM_TRU_TIEN_NCC whatever ledger is
        /// selected, and the dialog is FrmInOutCashDep. The partner list is rebuilt only when _isOK
        /// is set.
        /// </summary>
        private void btn_out_dep_Click(object sender, EventArgs e)
        {
            string impid = txt_impid.Text.Trim();
            if (string.IsNullOrEmpty(impid))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn sổ công nợ", "Chọn sổ công nợ danh sách lưới phía dưới");
                return;
            }
            string _account = cControlUI.getcomboboxid(Cmb_cash);
            string type = "";
            string opint = "";

            type = MyConstant.CSACCOUNT.GIAM_TRU_TIEN_NCC;
            opint = "Giảm trừ tiền nhà cung cấp"; ;
          

            FrmInOutCashDep frm = new FrmInOutCashDep(type, opint);
            frm.Txt_ImpID.Text = impid;
            frm.ShowDialog();
            if (frm._isOK)
            {
                FindDataWs();
            }
        }

        /// <summary>
        /// Opens FrmImportCus with N and the NCC ledger id, then reloads the current partner's
        /// transactions whatever the dialog returned.
        /// </summary>
        private void btn_import_Click(object sender, EventArgs e)
        {
            FrmImportCus frm = new FrmImportCus("N", MyConstant.STORE.NCC);
            frm.ShowDialog();
            LoadGrid();
        }

        /// <summary>
        /// Disposing the designer container also disposes the components created with it, such as
        /// the two context menus, the printing system and the print links.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two keyed tables the grids bind to: Table1 in dataSet1 keyed by trans_num,
        /// and Table1 in dataSet2 keyed by id. DataSet.Merge matches incoming rows on these keys,
        /// and by default it adds any columns a query returns beyond this schema. The rdio_status
        /// item values are the SQL fragments LoadGrid appends. Both context menus reuse the toolbar
        /// buttons' click handlers, so their guards apply to menu clicks as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCashSupp));
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.context_trans = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.i_delTran = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.i_printTrans = new System.Windows.Forms.ToolStripMenuItem();
            this.inDanhSáchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink4 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.context_status = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.i_in = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.i_out = new System.Windows.Forms.ToolStripMenuItem();
            this.i_viewinfo = new System.Windows.Forms.ToolStripMenuItem();
            this.i_printlist = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSet2 = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccount_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcredit_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldebit_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.printableComponentLink5 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.GrdTransList = new DevExpress.XtraGrid.GridControl();
            this.TransView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltrans_num1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstk_trannum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_date1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrans_code1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_time1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcorracc_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcredit_amt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldebit_amt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexchange_rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addOut = new DevExpress.XtraEditors.SimpleButton();
            this.btn_PrintStatusAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_refesh = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rdio_AccStatus = new DevExpress.XtraEditors.RadioGroup();
            this.txt_impid = new DevExpress.XtraEditors.TextEdit();
            this.lbl_impidtext = new DevExpress.XtraEditors.LabelControl();
            this.Cmb_cash = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_ToDate = new DevExpress.XtraEditors.TextEdit();
            this.Txt_FrDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_report = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdio_status = new DevExpress.XtraEditors.RadioGroup();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_printTrans = new DevExpress.XtraEditors.SimpleButton();
            this.btn_detailRp = new DevExpress.XtraEditors.SimpleButton();
            this.btn_pintTransAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_start = new DevExpress.XtraEditors.SimpleButton();
            this.btn_out_dep = new DevExpress.XtraEditors.SimpleButton();
            this.btn_import = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.context_trans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.context_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTransList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_AccStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_impid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_cash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_report.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_status.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn20});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "trans_num"}, true)});
            this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "trans_num";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "stk_trannum";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "tran_date";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "trans_code";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "trans_name";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "tran_time";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "id";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "corracc_id";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "amount";
            this.dataColumn10.DataType = typeof(decimal);
            this.dataColumn10.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "forex_id";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "exchange_rate";
            this.dataColumn12.DataType = typeof(decimal);
            this.dataColumn12.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "fullname";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "phone";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "address";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "remark";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "user_id";
            this.dataColumn18.DataType = typeof(int);
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "status";
            this.dataColumn19.DataType = typeof(bool);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "credit_amt";
            this.dataColumn26.DataType = typeof(decimal);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "debit_amt";
            this.dataColumn27.DataType = typeof(decimal);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "voucher";
            // 
            // context_trans
            // 
            this.context_trans.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.i_delTran,
            this.toolStripSeparator1,
            this.i_printTrans,
            this.inDanhSáchToolStripMenuItem});
            this.context_trans.Name = "contextMenuStrip1";
            this.context_trans.Size = new System.Drawing.Size(142, 76);
            // 
            // i_delTran
            // 
            this.i_delTran.Image = global::JaldeZa.Properties.Resources.Delete_row;
            this.i_delTran.Name = "i_delTran";
            this.i_delTran.Size = new System.Drawing.Size(141, 22);
            this.i_delTran.Text = "Hủy phiếu";
            this.i_delTran.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // i_printTrans
            // 
            this.i_printTrans.Image = global::JaldeZa.Properties.Resources.print;
            this.i_printTrans.Name = "i_printTrans";
            this.i_printTrans.Size = new System.Drawing.Size(141, 22);
            this.i_printTrans.Text = "In phiếu";
            this.i_printTrans.Click += new System.EventHandler(this.btn_printTrans_Click);
            // 
            // inDanhSáchToolStripMenuItem
            // 
            this.inDanhSáchToolStripMenuItem.Image = global::JaldeZa.Properties.Resources.print1;
            this.inDanhSáchToolStripMenuItem.Name = "inDanhSáchToolStripMenuItem";
            this.inDanhSáchToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.inDanhSáchToolStripMenuItem.Text = "In danh sách";
            this.inDanhSáchToolStripMenuItem.Click += new System.EventHandler(this.btn_pintTransAll_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink4,
            this.printableComponentLink5});
            // 
            // printableComponentLink4
            // 
            this.printableComponentLink4.Component = this.gridControl1;
            this.printableComponentLink4.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink4.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink4_CreateReportHeaderArea);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.ContextMenuStrip = this.context_status;
            this.gridControl1.DataMember = "Table1";
            this.gridControl1.DataSource = this.dataSet2;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.Location = new System.Drawing.Point(0, 59);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(690, 421);
            this.gridControl1.TabIndex = 58;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // context_status
            // 
            this.context_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.i_in,
            this.toolStripSeparator2,
            this.i_out,
            this.i_viewinfo,
            this.i_printlist});
            this.context_status.Name = "contextMenuStrip1";
            this.context_status.Size = new System.Drawing.Size(161, 98);
            // 
            // i_in
            // 
            this.i_in.ForeColor = System.Drawing.Color.Navy;
            this.i_in.Image = global::JaldeZa.Properties.Resources.add_round;
            this.i_in.Name = "i_in";
            this.i_in.Size = new System.Drawing.Size(160, 22);
            this.i_in.Text = "Phiếu thu";
            this.i_in.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // i_out
            // 
            this.i_out.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.i_out.Image = global::JaldeZa.Properties.Resources.add_round;
            this.i_out.Name = "i_out";
            this.i_out.Size = new System.Drawing.Size(160, 22);
            this.i_out.Text = "Phiếu chi";
            this.i_out.Click += new System.EventHandler(this.btn_addOut_Click);
            // 
            // i_viewinfo
            // 
            this.i_viewinfo.Image = global::JaldeZa.Properties.Resources.view20x20;
            this.i_viewinfo.Name = "i_viewinfo";
            this.i_viewinfo.Size = new System.Drawing.Size(160, 22);
            this.i_viewinfo.Text = "Thông tin khách";
            this.i_viewinfo.Click += new System.EventHandler(this.i_viewinfo_Click);
            // 
            // i_printlist
            // 
            this.i_printlist.Image = global::JaldeZa.Properties.Resources.print1;
            this.i_printlist.Name = "i_printlist";
            this.i_printlist.Size = new System.Drawing.Size(160, 22);
            this.i_printlist.Text = "In danh sách";
            this.i_printlist.Click += new System.EventHandler(this.btn_PrintStatusAll_Click);
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn21,
            this.dataColumn30,
            this.dataColumn7,
            this.dataColumn16});
            this.dataTable2.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "id"}, true)});
            this.dataTable2.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn22};
            this.dataTable2.TableName = "Table1";
            // 
            // dataColumn22
            // 
            this.dataColumn22.AllowDBNull = false;
            this.dataColumn22.ColumnName = "id";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "credit_amt";
            this.dataColumn23.DataType = typeof(decimal);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "debit_amt";
            this.dataColumn24.DataType = typeof(decimal);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "end_amt";
            this.dataColumn25.DataType = typeof(decimal);
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "fullname";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "branch_id";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "phone";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "address";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridView1.Appearance.Empty.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccount_id1,
            this.colcredit_amt,
            this.coldebit_amt,
            this.colend_amt,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty", null, "                  S Lượng :  {0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "dis_amt", null, "                  Chiết khấu : {0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount", null, "                   Thành tiền : {0:n0}")});
            this.gridView1.IndicatorWidth = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView1_CustomDrawEmptyForeground);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colAccount_id1
            // 
            this.colAccount_id1.Caption = "Mã số";
            this.colAccount_id1.FieldName = "id";
            this.colAccount_id1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colAccount_id1.MinWidth = 50;
            this.colAccount_id1.Name = "colAccount_id1";
            this.colAccount_id1.OptionsColumn.AllowEdit = false;
            this.colAccount_id1.Visible = true;
            this.colAccount_id1.VisibleIndex = 0;
            this.colAccount_id1.Width = 50;
            // 
            // colcredit_amt
            // 
            this.colcredit_amt.Caption = "Đã trả";
            this.colcredit_amt.DisplayFormat.FormatString = "n0";
            this.colcredit_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcredit_amt.FieldName = "credit_amt";
            this.colcredit_amt.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colcredit_amt.MinWidth = 70;
            this.colcredit_amt.Name = "colcredit_amt";
            this.colcredit_amt.OptionsColumn.AllowEdit = false;
            this.colcredit_amt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "credit_amt", "{0:n0}")});
            this.colcredit_amt.Visible = true;
            this.colcredit_amt.VisibleIndex = 5;
            this.colcredit_amt.Width = 70;
            // 
            // coldebit_amt
            // 
            this.coldebit_amt.Caption = "Phải trả";
            this.coldebit_amt.DisplayFormat.FormatString = "{0:n0}";
            this.coldebit_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldebit_amt.FieldName = "debit_amt";
            this.coldebit_amt.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.coldebit_amt.MinWidth = 70;
            this.coldebit_amt.Name = "coldebit_amt";
            this.coldebit_amt.OptionsColumn.AllowEdit = false;
            this.coldebit_amt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "debit_amt", "{0:n0}")});
            this.coldebit_amt.Visible = true;
            this.coldebit_amt.VisibleIndex = 4;
            this.coldebit_amt.Width = 70;
            // 
            // colend_amt
            // 
            this.colend_amt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colend_amt.AppearanceCell.Options.UseFont = true;
            this.colend_amt.Caption = "Nợ phải trả";
            this.colend_amt.DisplayFormat.FormatString = "{0:n0}";
            this.colend_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_amt.FieldName = "end_amt";
            this.colend_amt.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colend_amt.MinWidth = 80;
            this.colend_amt.Name = "colend_amt";
            this.colend_amt.OptionsColumn.AllowEdit = false;
            this.colend_amt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_amt", "{0:n0}")});
            this.colend_amt.Visible = true;
            this.colend_amt.VisibleIndex = 6;
            this.colend_amt.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Họ tên";
            this.gridColumn1.FieldName = "fullname";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.MinWidth = 80;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 119;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Loại khách";
            this.gridColumn3.FieldName = "Supplierid";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Điện thoại";
            this.gridColumn4.FieldName = "phone";
            this.gridColumn4.MinWidth = 70;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Địa chỉ";
            this.gridColumn5.FieldName = "address";
            this.gridColumn5.MinWidth = 100;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 100;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // printableComponentLink5
            // 
            this.printableComponentLink5.Component = this.GrdTransList;
            this.printableComponentLink5.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink5.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink5_CreateReportHeaderArea);
            // 
            // GrdTransList
            // 
            this.GrdTransList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTransList.DataMember = "Table1";
            this.GrdTransList.DataSource = this.dataSet1;
            this.GrdTransList.Location = new System.Drawing.Point(0, 30);
            this.GrdTransList.MainView = this.TransView;
            this.GrdTransList.Name = "GrdTransList";
            this.GrdTransList.Size = new System.Drawing.Size(1083, 453);
            this.GrdTransList.TabIndex = 515;
            this.GrdTransList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransView});
            this.GrdTransList.Click += new System.EventHandler(this.GrdTransList_Click);
            this.GrdTransList.DoubleClick += new System.EventHandler(this.GrdTransList_DoubleClick);
            // 
            // TransView
            // 
            this.TransView.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 15F);
            this.TransView.Appearance.Empty.Options.UseFont = true;
            this.TransView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransView.Appearance.HeaderPanel.Options.UseFont = true;
            this.TransView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltrans_num1,
            this.colstk_trannum1,
            this.coltran_date1,
            this.coltrans_code1,
            this.coltrName1,
            this.coltran_time1,
            this.colimp_id,
            this.colcorracc_id1,
            this.colremark1,
            this.coluser_id1,
            this.colcredit_amt1,
            this.coldebit_amt1,
            this.gridColumn2,
            this.gridColumn6,
            this.colexchange_rate});
            this.TransView.GridControl = this.GrdTransList;
            this.TransView.Name = "TransView";
            this.TransView.OptionsBehavior.AutoExpandAllGroups = true;
            this.TransView.OptionsBehavior.Editable = false;
            this.TransView.OptionsFind.AlwaysVisible = true;
            this.TransView.OptionsView.ShowAutoFilterRow = true;
            this.TransView.OptionsView.ShowFooter = true;
            this.TransView.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.TransView_CustomDrawEmptyForeground);
            this.TransView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.TransView_FocusedRowChanged);
            this.TransView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.TransView_CustomDrawRowIndicator);
            // 
            // coltrans_num1
            // 
            this.coltrans_num1.Caption = "Số GD";
            this.coltrans_num1.FieldName = "trans_num";
            this.coltrans_num1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.coltrans_num1.MinWidth = 90;
            this.coltrans_num1.Name = "coltrans_num1";
            this.coltrans_num1.Visible = true;
            this.coltrans_num1.VisibleIndex = 2;
            this.coltrans_num1.Width = 91;
            // 
            // colstk_trannum1
            // 
            this.colstk_trannum1.Caption = "Theo SGD";
            this.colstk_trannum1.FieldName = "stk_trannum";
            this.colstk_trannum1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colstk_trannum1.MinWidth = 90;
            this.colstk_trannum1.Name = "colstk_trannum1";
            this.colstk_trannum1.Visible = true;
            this.colstk_trannum1.VisibleIndex = 3;
            this.colstk_trannum1.Width = 91;
            // 
            // coltran_date1
            // 
            this.coltran_date1.Caption = "Ngày";
            this.coltran_date1.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.coltran_date1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coltran_date1.FieldName = "tran_date";
            this.coltran_date1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.coltran_date1.MinWidth = 80;
            this.coltran_date1.Name = "coltran_date1";
            this.coltran_date1.Visible = true;
            this.coltran_date1.VisibleIndex = 0;
            this.coltran_date1.Width = 80;
            // 
            // coltrans_code1
            // 
            this.coltrans_code1.Caption = "Loại GD";
            this.coltrans_code1.FieldName = "trans_code";
            this.coltrans_code1.Name = "coltrans_code1";
            this.coltrans_code1.Width = 44;
            // 
            // coltrName1
            // 
            this.coltrName1.Caption = "Tên GD";
            this.coltrName1.FieldName = "trans_name";
            this.coltrName1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.coltrName1.MinWidth = 100;
            this.coltrName1.Name = "coltrName1";
            this.coltrName1.Visible = true;
            this.coltrName1.VisibleIndex = 4;
            this.coltrName1.Width = 101;
            // 
            // coltran_time1
            // 
            this.coltran_time1.Caption = "Giờ";
            this.coltran_time1.FieldName = "tran_time";
            this.coltran_time1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.coltran_time1.Name = "coltran_time1";
            this.coltran_time1.Visible = true;
            this.coltran_time1.VisibleIndex = 1;
            this.coltran_time1.Width = 49;
            // 
            // colimp_id
            // 
            this.colimp_id.FieldName = "id";
            this.colimp_id.Name = "colimp_id";
            // 
            // colcorracc_id1
            // 
            this.colcorracc_id1.Caption = "Quỹ";
            this.colcorracc_id1.FieldName = "corracc_id";
            this.colcorracc_id1.Name = "colcorracc_id1";
            // 
            // colremark1
            // 
            this.colremark1.Caption = "Ghi chú";
            this.colremark1.FieldName = "remark";
            this.colremark1.MinWidth = 120;
            this.colremark1.Name = "colremark1";
            this.colremark1.Visible = true;
            this.colremark1.VisibleIndex = 6;
            this.colremark1.Width = 120;
            // 
            // coluser_id1
            // 
            this.coluser_id1.FieldName = "user_id";
            this.coluser_id1.Name = "coluser_id1";
            // 
            // colcredit_amt1
            // 
            this.colcredit_amt1.Caption = "Phát sinh có";
            this.colcredit_amt1.DisplayFormat.FormatString = "{0:n0}";
            this.colcredit_amt1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcredit_amt1.FieldName = "credit_amt";
            this.colcredit_amt1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colcredit_amt1.MinWidth = 90;
            this.colcredit_amt1.Name = "colcredit_amt1";
            this.colcredit_amt1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "credit_amt", "{0:n0}")});
            this.colcredit_amt1.Visible = true;
            this.colcredit_amt1.VisibleIndex = 8;
            this.colcredit_amt1.Width = 152;
            // 
            // coldebit_amt1
            // 
            this.coldebit_amt1.Caption = "Phát sinh nợ";
            this.coldebit_amt1.DisplayFormat.FormatString = "{0:n0}";
            this.coldebit_amt1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldebit_amt1.FieldName = "debit_amt";
            this.coldebit_amt1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.coldebit_amt1.MinWidth = 90;
            this.coldebit_amt1.Name = "coldebit_amt1";
            this.coldebit_amt1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "debit_amt", "{0:n0}")});
            this.coldebit_amt1.Visible = true;
            this.coldebit_amt1.VisibleIndex = 7;
            this.coldebit_amt1.Width = 141;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Trạng thái";
            this.gridColumn2.FieldName = "status";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Số CT";
            this.gridColumn6.FieldName = "voucher";
            this.gridColumn6.MinWidth = 50;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 95;
            // 
            // colexchange_rate
            // 
            this.colexchange_rate.Caption = "Số dư cuối";
            this.colexchange_rate.FieldName = "exchange_rate";
            this.colexchange_rate.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colexchange_rate.Name = "colexchange_rate";
            this.colexchange_rate.Visible = true;
            this.colexchange_rate.VisibleIndex = 9;
            this.colexchange_rate.Width = 139;
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // btn_Add
            // 
            this.btn_Add.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Add.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Add.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Add.Appearance.Options.UseBackColor = true;
            this.btn_Add.Appearance.Options.UseFont = true;
            this.btn_Add.Appearance.Options.UseForeColor = true;
            this.btn_Add.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Add.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Add.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Add.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_Add.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btn_Add.AppearancePressed.Options.UseBackColor = true;
            this.btn_Add.AppearancePressed.Options.UseFont = true;
            this.btn_Add.AppearancePressed.Options.UseForeColor = true;
            this.btn_Add.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.Image")));
            this.btn_Add.Location = new System.Drawing.Point(86, 4);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(79, 28);
            this.btn_Add.TabIndex = 506;
            this.btn_Add.Text = "Phiếu thu";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_addOut
            // 
            this.btn_addOut.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_addOut.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addOut.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_addOut.Appearance.Options.UseBackColor = true;
            this.btn_addOut.Appearance.Options.UseFont = true;
            this.btn_addOut.Appearance.Options.UseForeColor = true;
            this.btn_addOut.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_addOut.AppearanceHovered.Options.UseBackColor = true;
            this.btn_addOut.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_addOut.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_addOut.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btn_addOut.AppearancePressed.Options.UseBackColor = true;
            this.btn_addOut.AppearancePressed.Options.UseFont = true;
            this.btn_addOut.AppearancePressed.Options.UseForeColor = true;
            this.btn_addOut.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_addOut.Image = ((System.Drawing.Image)(resources.GetObject("btn_addOut.Image")));
            this.btn_addOut.Location = new System.Drawing.Point(167, 4);
            this.btn_addOut.Name = "btn_addOut";
            this.btn_addOut.Size = new System.Drawing.Size(79, 28);
            this.btn_addOut.TabIndex = 507;
            this.btn_addOut.Text = "Phiếu chi";
            this.btn_addOut.Click += new System.EventHandler(this.btn_addOut_Click);
            // 
            // btn_PrintStatusAll
            // 
            this.btn_PrintStatusAll.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_PrintStatusAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PrintStatusAll.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_PrintStatusAll.Appearance.Options.UseBackColor = true;
            this.btn_PrintStatusAll.Appearance.Options.UseFont = true;
            this.btn_PrintStatusAll.Appearance.Options.UseForeColor = true;
            this.btn_PrintStatusAll.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_PrintStatusAll.AppearanceHovered.Options.UseBackColor = true;
            this.btn_PrintStatusAll.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_PrintStatusAll.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_PrintStatusAll.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btn_PrintStatusAll.AppearancePressed.Options.UseBackColor = true;
            this.btn_PrintStatusAll.AppearancePressed.Options.UseFont = true;
            this.btn_PrintStatusAll.AppearancePressed.Options.UseForeColor = true;
            this.btn_PrintStatusAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_PrintStatusAll.Image = global::JaldeZa.Properties.Resources.print1;
            this.btn_PrintStatusAll.Location = new System.Drawing.Point(540, 4);
            this.btn_PrintStatusAll.Name = "btn_PrintStatusAll";
            this.btn_PrintStatusAll.Size = new System.Drawing.Size(93, 28);
            this.btn_PrintStatusAll.TabIndex = 35;
            this.btn_PrintStatusAll.TabStop = false;
            this.btn_PrintStatusAll.Text = "In danh sách";
            this.btn_PrintStatusAll.Click += new System.EventHandler(this.btn_PrintStatusAll_Click);
            // 
            // btn_refesh
            // 
            this.btn_refesh.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_refesh.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_refesh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_refesh.Appearance.Options.UseBackColor = true;
            this.btn_refesh.Appearance.Options.UseFont = true;
            this.btn_refesh.Appearance.Options.UseForeColor = true;
            this.btn_refesh.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_refesh.AppearanceHovered.Options.UseBackColor = true;
            this.btn_refesh.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_refesh.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_refesh.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btn_refesh.AppearancePressed.Options.UseBackColor = true;
            this.btn_refesh.AppearancePressed.Options.UseFont = true;
            this.btn_refesh.AppearancePressed.Options.UseForeColor = true;
            this.btn_refesh.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_refesh.Image = global::JaldeZa.Properties.Resources.back;
            this.btn_refesh.Location = new System.Drawing.Point(4, 4);
            this.btn_refesh.Name = "btn_refesh";
            this.btn_refesh.Size = new System.Drawing.Size(80, 28);
            this.btn_refesh.TabIndex = 499;
            this.btn_refesh.TabStop = false;
            this.btn_refesh.Text = " F10 - Nạp";
            this.btn_refesh.Click += new System.EventHandler(this.btn_refesh_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(3, 38);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.rdio_AccStatus);
            this.splitContainer1.Panel1.Controls.Add(this.txt_impid);
            this.splitContainer1.Panel1.Controls.Add(this.lbl_impidtext);
            this.splitContainer1.Panel1.Controls.Add(this.Cmb_cash);
            this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.simpleButton1);
            this.splitContainer1.Panel2.Controls.Add(this.labelControl3);
            this.splitContainer1.Panel2.Controls.Add(this.labelControl9);
            this.splitContainer1.Panel2.Controls.Add(this.Txt_ToDate);
            this.splitContainer1.Panel2.Controls.Add(this.Txt_FrDate);
            this.splitContainer1.Panel2.Controls.Add(this.labelControl5);
            this.splitContainer1.Panel2.Controls.Add(this.cmb_report);
            this.splitContainer1.Panel2.Controls.Add(this.rdio_status);
            this.splitContainer1.Panel2.Controls.Add(this.GrdTransList);
            this.splitContainer1.Size = new System.Drawing.Size(1783, 485);
            this.splitContainer1.SplitterDistance = 694;
            this.splitContainer1.TabIndex = 506;
            // 
            // rdio_AccStatus
            // 
            this.rdio_AccStatus.Location = new System.Drawing.Point(6, 30);
            this.rdio_AccStatus.Name = "rdio_AccStatus";
            this.rdio_AccStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdio_AccStatus.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_AccStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdio_AccStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tất cả"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Phát sinh nợ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Đã thanh toán"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Không phát sinh")});
            this.rdio_AccStatus.Size = new System.Drawing.Size(417, 27);
            this.rdio_AccStatus.TabIndex = 538;
            this.rdio_AccStatus.SelectedIndexChanged += new System.EventHandler(this.rdio_AccStatus_SelectedIndexChanged);
            // 
            // txt_impid
            // 
            this.txt_impid.EnterMoveNextControl = true;
            this.txt_impid.Location = new System.Drawing.Point(224, 7);
            this.txt_impid.Name = "txt_impid";
            this.txt_impid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_impid.Properties.Appearance.Options.UseFont = true;
            this.txt_impid.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_impid.Properties.Mask.PlaceHolder = ' ';
            this.txt_impid.Properties.MaxLength = 12;
            this.txt_impid.Properties.ReadOnly = true;
            this.txt_impid.Properties.ValidateOnEnterKey = true;
            this.txt_impid.Size = new System.Drawing.Size(58, 20);
            this.txt_impid.TabIndex = 64;
            this.txt_impid.ToolTip = "Nhấn phím ( F5 ) tìm số giao dịch";
            this.txt_impid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lbl_impidtext
            // 
            this.lbl_impidtext.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.lbl_impidtext.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.lbl_impidtext.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_impidtext.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_impidtext.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_impidtext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_impidtext.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_impidtext.Location = new System.Drawing.Point(286, 8);
            this.lbl_impidtext.Name = "lbl_impidtext";
            this.lbl_impidtext.Size = new System.Drawing.Size(136, 18);
            this.lbl_impidtext.TabIndex = 65;
            // 
            // Cmb_cash
            // 
            this.Cmb_cash.EditValue = "05 | Nhà cung cấp";
            this.Cmb_cash.EnterMoveNextControl = true;
            this.Cmb_cash.Location = new System.Drawing.Point(63, 7);
            this.Cmb_cash.Name = "Cmb_cash";
            this.Cmb_cash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cmb_cash.Properties.Appearance.Options.UseFont = true;
            this.Cmb_cash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Cmb_cash.Properties.Items.AddRange(new object[] {
            "05 | Nhà cung cấp"});
            this.Cmb_cash.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Cmb_cash.Size = new System.Drawing.Size(159, 20);
            this.Cmb_cash.TabIndex = 62;
            this.Cmb_cash.SelectedIndexChanged += new System.EventHandler(this.Cmb_cash_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(6, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 61;
            this.labelControl1.Text = "Sổ công nợ";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::JaldeZa.Properties.Resources.back;
            this.simpleButton1.Location = new System.Drawing.Point(367, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(77, 22);
            this.simpleButton1.TabIndex = 549;
            this.simpleButton1.Text = " F10 - Nạp";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(171, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 13);
            this.labelControl3.TabIndex = 555;
            this.labelControl3.Text = "Từ";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(265, 10);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 13);
            this.labelControl9.TabIndex = 557;
            this.labelControl9.Text = "Đến";
            // 
            // Txt_ToDate
            // 
            this.Txt_ToDate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
            this.Txt_ToDate.EnterMoveNextControl = true;
            this.Txt_ToDate.Location = new System.Drawing.Point(286, 6);
            this.Txt_ToDate.Name = "Txt_ToDate";
            this.Txt_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_ToDate.Properties.Appearance.Options.UseFont = true;
            this.Txt_ToDate.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_ToDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_ToDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_ToDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_ToDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.Txt_ToDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_ToDate.Size = new System.Drawing.Size(78, 20);
            this.Txt_ToDate.TabIndex = 558;
            // 
            // Txt_FrDate
            // 
            this.Txt_FrDate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
            this.Txt_FrDate.EnterMoveNextControl = true;
            this.Txt_FrDate.Location = new System.Drawing.Point(186, 6);
            this.Txt_FrDate.Name = "Txt_FrDate";
            this.Txt_FrDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_FrDate.Properties.Appearance.Options.UseFont = true;
            this.Txt_FrDate.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_FrDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_FrDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_FrDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_FrDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.Txt_FrDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_FrDate.Size = new System.Drawing.Size(78, 20);
            this.Txt_FrDate.TabIndex = 556;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(5, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 554;
            this.labelControl5.Text = "Kỳ báo báo";
            // 
            // cmb_report
            // 
            this.cmb_report.EditValue = "Hôm nay";
            this.cmb_report.EnterMoveNextControl = true;
            this.cmb_report.Location = new System.Drawing.Point(67, 5);
            this.cmb_report.Name = "cmb_report";
            this.cmb_report.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_report.Properties.Appearance.Options.UseFont = true;
            this.cmb_report.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_report.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_report.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_report.Properties.Items.AddRange(new object[] {
            "Hôm nay",
            "Hôm qua",
            "Hôm kia",
            "Tuần này",
            "Tháng này",
            "Tháng trước",
            "Quý này",
            "Năm này",
            "Chọn ngày"});
            this.cmb_report.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_report.Size = new System.Drawing.Size(100, 20);
            this.cmb_report.TabIndex = 553;
            this.cmb_report.TabStop = false;
            this.cmb_report.SelectedIndexChanged += new System.EventHandler(this.cmb_report_SelectedIndexChanged);
            // 
            // rdio_status
            // 
            this.rdio_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdio_status.EditValue = " and A.status =1";
            this.rdio_status.Location = new System.Drawing.Point(909, 3);
            this.rdio_status.Name = "rdio_status";
            this.rdio_status.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdio_status.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_status.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdio_status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(" and A.status =1", "Hoàn thành"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(" and A.status =0", "Đã hủy")});
            this.rdio_status.Size = new System.Drawing.Size(171, 22);
            this.rdio_status.TabIndex = 552;
            this.rdio_status.SelectedIndexChanged += new System.EventHandler(this.rdio_status_SelectedIndexChanged);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Delete.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Delete.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Delete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Delete.Appearance.Options.UseBackColor = true;
            this.btn_Delete.Appearance.Options.UseFont = true;
            this.btn_Delete.Appearance.Options.UseForeColor = true;
            this.btn_Delete.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Delete.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Delete.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Delete.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_Delete.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btn_Delete.AppearancePressed.Options.UseBackColor = true;
            this.btn_Delete.AppearancePressed.Options.UseFont = true;
            this.btn_Delete.AppearancePressed.Options.UseForeColor = true;
            this.btn_Delete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Delete.Image = global::JaldeZa.Properties.Resources.Delete_row;
            this.btn_Delete.Location = new System.Drawing.Point(1708, 4);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(78, 29);
            this.btn_Delete.TabIndex = 515;
            this.btn_Delete.Text = "Hủy phiếu";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_printTrans
            // 
            this.btn_printTrans.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_printTrans.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_printTrans.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_printTrans.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_printTrans.Appearance.Options.UseBackColor = true;
            this.btn_printTrans.Appearance.Options.UseFont = true;
            this.btn_printTrans.Appearance.Options.UseForeColor = true;
            this.btn_printTrans.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_printTrans.AppearanceHovered.Options.UseBackColor = true;
            this.btn_printTrans.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_printTrans.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_printTrans.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btn_printTrans.AppearancePressed.Options.UseBackColor = true;
            this.btn_printTrans.AppearancePressed.Options.UseFont = true;
            this.btn_printTrans.AppearancePressed.Options.UseForeColor = true;
            this.btn_printTrans.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_printTrans.Image = global::JaldeZa.Properties.Resources.print;
            this.btn_printTrans.Location = new System.Drawing.Point(1542, 5);
            this.btn_printTrans.Name = "btn_printTrans";
            this.btn_printTrans.Size = new System.Drawing.Size(68, 28);
            this.btn_printTrans.TabIndex = 516;
            this.btn_printTrans.Text = "In phiếu";
            this.btn_printTrans.Click += new System.EventHandler(this.btn_printTrans_Click);
            // 
            // btn_detailRp
            // 
            this.btn_detailRp.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_detailRp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_detailRp.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_detailRp.Appearance.Options.UseBackColor = true;
            this.btn_detailRp.Appearance.Options.UseFont = true;
            this.btn_detailRp.Appearance.Options.UseForeColor = true;
            this.btn_detailRp.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_detailRp.AppearanceHovered.Options.UseBackColor = true;
            this.btn_detailRp.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_detailRp.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_detailRp.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btn_detailRp.AppearancePressed.Options.UseBackColor = true;
            this.btn_detailRp.AppearancePressed.Options.UseFont = true;
            this.btn_detailRp.AppearancePressed.Options.UseForeColor = true;
            this.btn_detailRp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_detailRp.Image = global::JaldeZa.Properties.Resources.view20x20;
            this.btn_detailRp.Location = new System.Drawing.Point(425, 4);
            this.btn_detailRp.Name = "btn_detailRp";
            this.btn_detailRp.Size = new System.Drawing.Size(113, 28);
            this.btn_detailRp.TabIndex = 510;
            this.btn_detailRp.Text = "Bảng kê chi tiết";
            this.btn_detailRp.Click += new System.EventHandler(this.btn_detailRp_Click);
            // 
            // btn_pintTransAll
            // 
            this.btn_pintTransAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_pintTransAll.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_pintTransAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_pintTransAll.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_pintTransAll.Appearance.Options.UseBackColor = true;
            this.btn_pintTransAll.Appearance.Options.UseFont = true;
            this.btn_pintTransAll.Appearance.Options.UseForeColor = true;
            this.btn_pintTransAll.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_pintTransAll.AppearanceHovered.Options.UseBackColor = true;
            this.btn_pintTransAll.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_pintTransAll.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_pintTransAll.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btn_pintTransAll.AppearancePressed.Options.UseBackColor = true;
            this.btn_pintTransAll.AppearancePressed.Options.UseFont = true;
            this.btn_pintTransAll.AppearancePressed.Options.UseForeColor = true;
            this.btn_pintTransAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_pintTransAll.Image = global::JaldeZa.Properties.Resources.print1;
            this.btn_pintTransAll.Location = new System.Drawing.Point(1613, 5);
            this.btn_pintTransAll.Name = "btn_pintTransAll";
            this.btn_pintTransAll.Size = new System.Drawing.Size(93, 28);
            this.btn_pintTransAll.TabIndex = 517;
            this.btn_pintTransAll.TabStop = false;
            this.btn_pintTransAll.Text = "In danh sách";
            this.btn_pintTransAll.Click += new System.EventHandler(this.btn_pintTransAll_Click);
            // 
            // btn_start
            // 
            this.btn_start.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_start.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_start.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_start.Appearance.Options.UseBackColor = true;
            this.btn_start.Appearance.Options.UseFont = true;
            this.btn_start.Appearance.Options.UseForeColor = true;
            this.btn_start.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_start.AppearanceHovered.Options.UseBackColor = true;
            this.btn_start.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_start.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_start.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.btn_start.AppearancePressed.Options.UseBackColor = true;
            this.btn_start.AppearancePressed.Options.UseFont = true;
            this.btn_start.AppearancePressed.Options.UseForeColor = true;
            this.btn_start.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_start.Image = global::JaldeZa.Properties.Resources.Earth;
            this.btn_start.Location = new System.Drawing.Point(332, 4);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(91, 28);
            this.btn_start.TabIndex = 548;
            this.btn_start.Text = "Nợ đầu kỳ";
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // btn_out_dep
            // 
            this.btn_out_dep.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_out_dep.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_out_dep.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_out_dep.Appearance.Options.UseBackColor = true;
            this.btn_out_dep.Appearance.Options.UseFont = true;
            this.btn_out_dep.Appearance.Options.UseForeColor = true;
            this.btn_out_dep.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_out_dep.AppearanceHovered.Options.UseBackColor = true;
            this.btn_out_dep.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_out_dep.AppearancePressed.Options.UseBackColor = true;
            this.btn_out_dep.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_out_dep.Image = global::JaldeZa.Properties.Resources.down_green;
            this.btn_out_dep.Location = new System.Drawing.Point(248, 4);
            this.btn_out_dep.Name = "btn_out_dep";
            this.btn_out_dep.Size = new System.Drawing.Size(82, 28);
            this.btn_out_dep.TabIndex = 550;
            this.btn_out_dep.Text = "Giảm trừ";
            this.btn_out_dep.ToolTip = "Giảm trừ công nợ";
            this.btn_out_dep.Click += new System.EventHandler(this.btn_out_dep_Click);
            // 
            // btn_import
            // 
            this.btn_import.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_import.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_import.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_import.Appearance.Options.UseBackColor = true;
            this.btn_import.Appearance.Options.UseFont = true;
            this.btn_import.Appearance.Options.UseForeColor = true;
            this.btn_import.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_import.AppearanceHovered.Options.UseBackColor = true;
            this.btn_import.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_import.AppearancePressed.Options.UseBackColor = true;
            this.btn_import.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_import.Image = global::JaldeZa.Properties.Resources.Excel;
            this.btn_import.Location = new System.Drawing.Point(635, 4);
            this.btn_import.Name = "btn_import";
            this.btn_import.Size = new System.Drawing.Size(90, 27);
            this.btn_import.TabIndex = 562;
            this.btn_import.Text = "Import";
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // FrmCashSupp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1788, 520);
            this.Controls.Add(this.btn_import);
            this.Controls.Add(this.btn_out_dep);
            this.Controls.Add(this.btn_start);
            this.Controls.Add(this.btn_pintTransAll);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_printTrans);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_addOut);
            this.Controls.Add(this.btn_PrintStatusAll);
            this.Controls.Add(this.btn_detailRp);
            this.Controls.Add(this.btn_refesh);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.Name = "FrmCashSupp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "FrmCashCusWs";
            this.Text = "Công nợ nhà cung cấp";
            this.Activated += new System.EventHandler(this.FrmCashCus_Activated);
            this.Load += new System.EventHandler(this.FrmStrList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmStrList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.context_trans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.context_status.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTransList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdio_AccStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_impid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_cash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_report.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_status.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
