/*
 * Lists vouchers of the chosen date range in a read-only grid and acts on the focused row: print
 * it, cancel it, or add a new one through FrmInOutCashNCC. The protected fields, read at Load,
 * decide which codes are listed and which add buttons appear. Each change ends by re-reading the
 * grid from tblAccTrans.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    /// <summary>
    /// Active receipt and payment vouchers (tblAccTrans) of a period, within the funds the user may
    /// see: print a voucher, cancel one written on the cash screens. The lists of other receipts
    /// and payments and of fund transfers derive from it with their own codes and add buttons.
    /// </summary>
    public partial class FrmListInOutCash : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Codes listed, joined by "','".</summary>
        protected string _codes = "83','73','63','23','81','71','61','21','10','01";
        /// <summary>
        /// Voucher type and caption for the receipt button; an empty type hides it at Load, and the
        /// same pair goes to FrmInOutCashNCC. The _out pair works the same way for the payment
        /// button.
        /// </summary>
        protected string _inType = "";
        protected string _inName = "";
        protected string _outType = "";
        protected string _outName = "";

        public FrmListInOutCash()
        {
            InitializeComponent();
            // The default range runs from the first day of the month of
            // MyVariable.m_global_cur_date through that date.
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
        }

        private void FrmList_Load(object sender, EventArgs e)
        {
            btn_In.Visible = _inType != "";
            btn_In.Text = _inName;
            btn_Out.Visible = _outType != "";
            btn_Out.Text = _outName;
            LoadGrid();
        }

        private void LoadGrid()
        {
            // _codes is spliced between quotes, so "10','01" becomes in ('10','01'). The dates are
            // parameters with their time part dropped. The permission clause from BOPermit goes in
            // before the ordering.
            gridControl1.DataSource = cSystemLib.ExecuteQuery("select trans_num, stk_trannum, tran_date, trans_code, trans_name, fullname, corracc_name, khoan_name, amount, remark, user_name "
                + "from tblAccTrans where status = 1 and trans_code in ('" + _codes + "') and tran_date >= @frdate and tran_date <= @todate "
                + BOPermit._cond_permit_Cash("") + " order by tran_date, trans_num",
                "@frdate", MyConvert.CVDateTime(Txt_FrDate.EditValue).Date, "@todate", MyConvert.CVDateTime(Txt_ToDate.EditValue).Date);
        }

        private string Focused(string _field)
        {
            // No focused row or a null cell gives ""; a DBNull cell also ends as "" through
            // ToString.
            object _value = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, _field);
            return _value == null ? "" : _value.ToString().Trim();
        }

        private void AddVoucher(string _type, string _name)
        {
            FrmInOutCashNCC frm = new FrmInOutCashNCC(_type, _name);
            frm.ShowDialog();
            // The grid is re-read only when the dialog reports success.
            if (frm._isOK) LoadGrid();
        }

        private void btn_In_Click(object sender, EventArgs e)
        {
            AddVoucher(_inType, _inName);
        }

        private void btn_Out_Click(object sender, EventArgs e)
        {
            AddVoucher(_outType, _outName);
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            string _trnum = Focused("trans_num");
            if (string.IsNullOrEmpty(_trnum)) { XtraMessageBox.Show("Click vào giao dịch cần xóa rùi click vào nút hủy"); return; }
            // A payment taken with a sale or a purchase is cancelled with that voucher.
            if (_trnum != Focused("stk_trannum")) { XtraMessageBox.Show("Phiếu thuộc chứng từ " + Focused("stk_trannum") + ", hủy theo chứng từ đó"); return; }
            // Any answer but 1 stops here, before the date check and the reason prompt.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn xóa giao dịch *  " + _trnum + "  * không ?", 2) != 1) return;
            if (!BOObject.IsCkDateEdit(MyConvert.CVDateTime(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "tran_date")))) { XtraMessageBox.Show("Giao dịch qua ngày ,không thể  xóa được"); return; }
            // The reason is asked only after every check has passed, and it goes into the history
            // text.
            string _lydo = BOObject.LyDo();
            // History is written only when Cancel returns true; the grid is reloaded either way.
            if (FrmInOutCashNCC.Cancel(_trnum))
                BOtblHis.InsUpd("04", "Hủy phiếu thu chi", "Số phiếu" + _trnum + " /  Lý do " + _lydo);
            LoadGrid();
        }

        private void btn_printTrans_Click(object sender, EventArgs e)
        {
            string _trnum = Focused("trans_num");
            if (string.IsNullOrEmpty(_trnum)) { XtraMessageBox.Show("Bạn chưa chọn giao dịch cần in"); return; }
            new PhieuThuChi(_trnum, Focused("trans_code")).ShowPreviewDialog();
        }

        private void btn_refesh_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void FrmList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets these keys reach the form while the grid has
            // focus.
            if (e.KeyCode == Keys.Escape) { this.Close(); }
            if (e.KeyCode == Keys.F10) { LoadGrid(); }
        }
    }
}
