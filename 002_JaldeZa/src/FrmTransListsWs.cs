/*
 * Lists the wholesale sale lines (code 12) of a date range, defaulting to the current month up to
 * MyVariable.m_global_cur_date. Each row action takes trans_num from the focused row and stops
 * with a message when it is empty. Edit and return check the row's tran_date first, through
 * IsCkDateEdit and IsCkDateReturn. They then open their form under the parent form given to the
 * constructor rather than under this list. Delete is left to FrmTransLists.DelSale.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Wholesale sales (trans_code 12) of a period: reprint on the wholesale printer, edit in
    /// FrmSaleWAuto, take goods back from the customer in FrmPtrRetWs, or delete like a retail sale.
    /// </summary>
    public partial class FrmTransListsWs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Form from the constructor. It is passed on to FrmSaleWAuto and used as the host for the
        /// edit and return forms.
        /// </summary>
        private Form parent;

        public FrmTransListsWs(Form _parent)
        {
            InitializeComponent();
            parent = _parent;
        }

        private void FrmTransListsWs_Load(object sender, EventArgs e)
        {
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Reads from BOtblTransaction, not the order table, with code 12. Only rows with
            // status 1 are kept, sorted newest trans_num first and then by recnum.
            DataSet ds = BOtblTransaction.GetTransInfo(MyConvert.CVDateTime(Txt_FrDate.EditValue), MyConvert.CVDateTime(Txt_ToDate.EditValue),
                "12", " and A.status = 1 order by A.trans_num desc, A.recnum", "Table1");
            GrdTran.DataSource = ds == null ? null : ds.Tables["Table1"];
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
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
            MyVariable.m_trnum = _trnum;
            // Same hand-off through MyVariable.m_trnum as the order list, but it uses the
            // wholesale printer settings m_pos_ws_*.
            BOPrint.PrintPos(true, MyBranch.m_pos_ws_view, MyBranch.m_pos_ws_print, MyBranch.m_pos_ws_print_name, MyBranch.m_pos_ws_design);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            string _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
            if (string.IsNullOrEmpty(_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu để sửa");
                return;
            }
            // A row whose tran_date fails IsCkDateEdit cannot be edited.
            if (!BOObject.IsCkDateEdit(BOObject.GetRowCellValueDatetime(TransView, "tran_date")))
            {
                XtraMessageBox.Show("Phiếu qua ngày ,không thể  sứa được");
                return;
            }
            cSystemLib.LoadChidFormClose(new FrmSaleWAuto(_trnum, true, parent), parent);
        }

        private void btn_return_Click(object sender, EventArgs e)
        {
            string _trnum = BOObject.GetRowCellValueString(TransView, "trans_num");
            if (string.IsNullOrEmpty(_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu trả lại");
                return;
            }
            // The return limit is a separate check from the edit check, so a sale can fail one and
            // pass the other.
            if (!BOTransaction.IsCkDateReturn(BOObject.GetRowCellValueDatetime(TransView, "tran_date")))
            {
                XtraMessageBox.Show("Phiếu quá số ngày cho phép trả hàng");
                return;
            }
            cSystemLib.LoadChidFormClose(new FrmPtrRetWs(_trnum), parent);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only when DelSale returns true, so a cancelled or failed delete
            // leaves it as it is.
            if (FrmTransLists.DelSale(TransView, true)) LoadGrid();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmTransListsWs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
