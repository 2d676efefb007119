using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Refund from a supplier for goods returned to it. The caller reads OK and, when it is true,
    /// the amount refunded from txt_PayCusAmt.EditValue; the supplier balance drops by the return
    /// total and rises by the refund.
    /// </summary>
    public partial class FrmRePayNCC : DevExpress.XtraEditors.XtraForm
    {
        public bool OK = false;

        public FrmRePayNCC(string _impid, string _impname, double total, bool isEdit, string trnum)
        {
            InitializeComponent();
            Txt_ExpID.Text = _impid;
            Lbl_ExpName.Text = _impname;
            double begin_amount = cAccount.EndAmountTraccNCC(_impid);
            if (isEdit)
            {
                // Entries still posted under trnum are backed out with the signs EndAmountTraccNCC
                // gives them, so the old balance does not count the return being edited.
                foreach (DataRow row in cAccount.GetstkBytrnum(trnum).Rows)
                {
                    string trans_code = row["trans_code"].ToString().Trim();
                    double amount = MyConvert.CVDouble(row["amount"]);
                    if (Array.IndexOf(new string[] { "60", "63", "14" }, trans_code) >= 0)
                        begin_amount = begin_amount - amount;
                    if (Array.IndexOf(new string[] { "61", "62", "69" }, trans_code) >= 0)
                        begin_amount = begin_amount + amount;
                }
            }
            lbl_begin.EditValue = begin_amount;
            txt_totalPay.EditValue = total;
            txt_tol_pay_amt.EditValue = begin_amount - total;
            txt_PayCusAmt.EditValue = total;
            CalEnd();
        }

        /// <summary>
        /// Balance after this return: old balance - return total + refund, e.g. 5,000,000 -
        /// 1,200,000 + 200,000 = 4,000,000.
        /// </summary>
        private void CalEnd()
        {
            lbl_end.EditValue = MyConvert.CVDouble(lbl_begin.EditValue) - MyConvert.CVDouble(txt_totalPay.EditValue)
                + MyConvert.CVDouble(txt_PayCusAmt.EditValue);
        }

        private void FrmRePayNCC_Load(object sender, EventArgs e)
        {
            txt_PayCusAmt.Focus();
            txt_PayCusAmt.SelectAll();
        }

        private void txt_PayCusAmt_EditValueChanged(object sender, EventArgs e)
        {
            CalEnd();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            double total_amount = MyConvert.CVDouble(txt_totalPay.EditValue);
            double pay_amount = MyConvert.CVDouble(txt_PayCusAmt.EditValue);
            if (pay_amount == 0)
            {
                if (cSystemLib.NewMsgBox("Nhà CC trả lại 0 đồng, Bạn chắc chắn không", 2) != 1)
                {
                    txt_PayCusAmt.Focus();
                    return;
                }
            }
            if (pay_amount > total_amount)
            {
                if (cSystemLib.NewMsgBox("Số tiền trả lại lớn hơn tổng tiền hàng trả", 2) != 1)
                {
                    txt_PayCusAmt.Focus();
                    return;
                }
            }
            OK = true;
            this.Close();
        }

        private void btn_thoat_Click(object sender, EventArgs e)
        {
            OK = false;
            this.Close();
        }

        private void FrmRePayNCC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Save_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape)
                btn_thoat_Click(this, new EventArgs());
        }
    }
}
