using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Retail sales (trans_code 00) of a period, one line per goods row: reprint the focused sale
    /// or delete it (its stock, the customer's debt and the fund go back, and the sale and its cash
    /// rows get status 0). No form of the program edits a retail sale by its number, so there is
    /// no edit here.
    /// </summary>
    public partial class FrmTransLists : DevExpress.XtraEditors.XtraForm
    {
        private Form parent;

        public FrmTransLists(Form _parent)
        {
            InitializeComponent();
            parent = _parent;
        }

        private void FrmTransLists_Load(object sender, EventArgs e)
        {
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
            LoadGrid();
        }

        private void LoadGrid()
        {
            DataSet ds = BOtblTransaction.GetTransInfo(MyConvert.CVDateTime(Txt_FrDate.EditValue), MyConvert.CVDateTime(Txt_ToDate.EditValue),
                "00", " and A.status = 1 order by A.trans_num desc, A.recnum", "Table1");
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
            BOPrint.PrintPos(true, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (DelSale(TransView, false)) LoadGrid();
        }

        /// <summary>
        /// Deletes the focused sale: only an admin, only a sale of a day that may still be
        /// changed (BOObject.IsCkDateEdit), and only after the user agrees. Also used by the
        /// wholesale list.
        /// </summary>
        internal static bool DelSale(DevExpress.XtraGrid.Views.Grid.GridView _view, bool _ws)
        {
            string _trnum = BOObject.GetRowCellValueString(_view, "trans_num");
            if (string.IsNullOrEmpty(_trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu để xóa");
                return false;
            }
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền xóa phiếu");
                return false;
            }
            if (!BOObject.IsCkDateEdit(BOObject.GetRowCellValueDatetime(_view, "tran_date")))
            {
                XtraMessageBox.Show("Phiếu qua ngày ,không thể  xóa được");
                return false;
            }
            if (cSystemLib.NewMsgBox("Bạn muốn xóa số phiếu " + _trnum + " này không ?", 2) != 1)
                return false;
            if (!BOtblTransaction.RollBackSaleQty(_trnum))
                return false;
            BOtblTransaction.ChangeStkTransStatus(_trnum, 0);
            // The customer's debt and the fund are put back as they were before the sale (codes
            // 80/83 for retail, 70/73 for wholesale), then the cash rows get status 0.
            if (_ws)
                BOtblAccTrans.RollbackStockExpSaleWs(_trnum);
            else
                BOtblAccTrans.RollbackStockExpSale(_trnum);
            cAccount.ChangeOldStkTran(_trnum, 0);
            BOtblHis.InsUpd("03", _ws ? "Xóa phiếu bán sỉ" : "Xóa phiếu bán lẻ", "Số phiếu " + _trnum);
            return true;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmTransLists_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
