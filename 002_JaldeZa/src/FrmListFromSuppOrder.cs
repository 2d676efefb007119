/*
 * Lists supplier orders (trans_code 13) for a date range, read from the order table, and lets the
 * user add, edit, soft-delete or reprint them. Edit and delete read trans_num from the focused row
 * and stop with a message when it is empty. Delete changes the order's status instead of removing
 * rows. Because LoadGrid keeps only status = 1, the reload right after a delete drops the order
 * from the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Purchase orders to suppliers (tblTransactionOrder, trans_code 13) of a period: add and edit in
    /// FrmFromSuppOrder, delete (status 0; an order moves no stock), reprint.
    /// </summary>
    public partial class FrmListFromSuppOrder : DevExpress.XtraEditors.XtraForm
    {
        public FrmListFromSuppOrder()
        {
            InitializeComponent();
        }

        private void FrmListFromSuppOrder_Load(object sender, EventArgs e)
        {
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Applies the same active-only filter and the same order-number-descending sort as the
            // other lists.
            DataSet ds = BOtblTransactionOrder.GetTransInfo(MyConvert.CVDateTime(Txt_FrDate.EditValue), MyConvert.CVDateTime(Txt_ToDate.EditValue),
                "13", " and A.status = 1 order by A.trans_num desc, A.recnum", "Table1");
            GrdTran.DataSource = ds == null ? null : ds.Tables["Table1"];
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // An empty number with false opens a blank new order, hosted by this form's MDI
            // parent.
            cSystemLib.LoadChidForm(new FrmFromSuppOrder("", false), this.MdiParent);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            string _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
            if (string.IsNullOrEmpty(_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu để sửa");
                return;
            }
            // Passing the number with true opens the same form on the existing order, and this
            // list is handed to the helper.
            cSystemLib.LoadChidFormClose(new FrmFromSuppOrder(_trnum, true), this);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            string _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
            if (string.IsNullOrEmpty(_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu để xóa");
                return;
            }
            // Any result other than 1 from the two-option box cancels the delete.
            if (cSystemLib.NewMsgBox("Bạn muốn xóa số phiếu " + _trnum + " này không ?", 2) != 1)
                return;
            BOtblTransactionOrder.ChangeStkTransStatus(_trnum, 0);
            // The delete is logged through BOtblHis under code 03, with the order number in the
            // detail text.
            BOtblHis.InsUpd("03", "Xóa đơn đặt hàng nhà cung cấp", "Số phiếu " + _trnum);
            LoadGrid();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            BOPrint.PrintTrans(TransView, "NhapHangOrder", true);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmListFromSuppOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
