/*
 * Lists the order lines of a date range and lets the user reprint, edit or delete the order on the
 * focused row. On load the range runs from the first day of the month of
 * MyVariable.m_global_cur_date to that date, and the grid fills at once. Every row action reads
 * trans_num from the focused row of TransView and stops with a message when it is empty. After a
 * deletion the grid is reloaded, and the status filter in LoadGrid hides the deleted order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Retail customer orders (tblTransactionOrder, trans_code 00) of a period: reprint, edit in
    /// FrmSaleOrder, delete (the order and its cash rows get status 0, the customer's debt and the
    /// fund go back).
    /// </summary>
    public partial class FrmTransListsOrder : DevExpress.XtraEditors.XtraForm
    {
        public FrmTransListsOrder()
        {
            InitializeComponent();
        }

        private void FrmTransListsOrder_Load(object sender, EventArgs e)
        {
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
            LoadGrid();
        }

        private void LoadGrid()
        {
            // The extra SQL keeps only rows with status 1, so an order set to status 0 drops out.
            // Rows sort newest trans_num first, and recnum keeps each order's lines together in
            // order. The table name Table1 must match the lookup on the next line.
            DataSet ds = BOtblTransactionOrder.GetTransInfo(MyConvert.CVDateTime(Txt_FrDate.EditValue), MyConvert.CVDateTime(Txt_ToDate.EditValue),
                "00", " and A.status = 1 order by A.trans_num desc, A.recnum", "Table1");
            // A null DataSet clears the grid instead of throwing.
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
            // Unlike the wholesale list, no date check is made before editing.
            cSystemLib.LoadChidFormClose(new FrmSaleOrder(_trnum, true), this);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            string _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
            if (string.IsNullOrEmpty(_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu để xóa");
                return;
            }
            // Any answer other than 1 cancels, and nothing is changed.
            if (cSystemLib.NewMsgBox("Bạn muốn xóa số phiếu " + _trnum + " này không ?", 2) != 1)
                return;
            // The order's status is set to 0 before the rollback and ChangeOldStkTran run on the
            // same number. A history row is then written, and the grid is reloaded last so it
            // shows the result.
            BOtblTransactionOrder.ChangeStkTransStatus(_trnum, 0);
            BOtblAccTrans.RollbackStockExpOrder(_trnum);
            cAccount.ChangeOldStkTran(_trnum, 0);
            BOtblHis.InsUpd("03", "Xóa đơn đặt hàng", "Số phiếu " + _trnum);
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
            // PrintPos takes no number argument, so the order is passed only through
            // MyVariable.m_trnum, and this line must come before the call.
            MyVariable.m_trnum = _trnum;
            BOPrint.PrintPos(true, MyBranch.m_pos_view, MyBranch.m_pos_PrintOrder, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmTransListsOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
