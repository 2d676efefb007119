/*
 * Lists the period's status-1 transactions with code "90" in the GrdTran grid and acts on the row
 * focused in TransView. On load the range runs from the first day of the current month to the
 * current date. Every action reads trans_num from the focused row and stops with a message when it
 * is empty. Delete asks for confirmation, runs three calls keyed by that number, writes a history
 * row, then reloads, so the deleted order drops out of the status = 1 filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Wholesale orders and quotes (tblTransaction, trans_code 90) of a period: reprint, edit in
    /// FrmSaleWsOrder, delete (a deposit is taken back, the order and its cash rows get status 0; an order moves no stock).
    /// </summary>
    public partial class FrmTransListsWsOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed to FrmSaleWsOrder and to LoadChidFormClose, so the edit form opens under the same
        /// parent as this list.
        /// </summary>
        private Form parent;

        public FrmTransListsWsOrder(Form _parent)
        {
            InitializeComponent();
            parent = _parent;
        }

        private void FrmTransListsWsOrder_Load(object sender, EventArgs e)
        {
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
            LoadGrid();
        }

        private void LoadGrid()
        {
            // The last string is appended to the query: only status 1 rows, highest numbers first,
            // and rows that share a number follow recnum order.
            DataSet ds = BOtblTransaction.GetTransInfo(MyConvert.CVDateTime(Txt_FrDate.EditValue), MyConvert.CVDateTime(Txt_ToDate.EditValue),
                "90", " and A.status = 1 order by A.trans_num desc, A.recnum", "Table1");
            // A null DataSet clears the grid rather than keeping the old rows.
            GrdTran.DataSource = ds == null ? null : ds.Tables["Table1"];
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            string _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
            if (string.IsNullOrEmpty(_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu để sửa");
                return;
            }
            // The grid is not reloaded after editing; btn_view reloads it.
            cSystemLib.LoadChidFormClose(new FrmSaleWsOrder(_trnum, true, parent), parent);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            string _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
            if (string.IsNullOrEmpty(_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu để xóa");
                return;
            }
            // Only an answer of 1 goes on; any other answer leaves the data untouched.
            if (cSystemLib.NewMsgBox("Bạn muốn xóa số phiếu " + _trnum + " này không ?", 2) != 1)
                return;
            // All three calls take the same number, and no result is checked, so the history row
            // and the reload always follow.
            BOtblTransaction.ChangeStkTransStatus(_trnum, 0);
            BOtblAccTrans.RollbackStockExpOrder(_trnum);
            cAccount.ChangeOldStkTran(_trnum, 0);
            BOtblHis.InsUpd("03", "Xóa đơn đặt hàng sỉ", "Số phiếu " + _trnum);
            LoadGrid();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            string _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
            if (string.IsNullOrEmpty(_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu cần in");
                return;
            }
            // PrintPos gets the number through MyVariable.m_trnum, not as an argument, so this
            // must be set before the call.
            MyVariable.m_trnum = _trnum;
            BOPrint.PrintPos(true, MyBranch.m_pos_ws_view, MyBranch.m_pos_ws_PrintOrder, MyBranch.m_pos_ws_print_name, MyBranch.m_pos_ws_design);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmTransListsWsOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
