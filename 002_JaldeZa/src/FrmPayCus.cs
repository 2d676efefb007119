using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Customer payment for a sale on credit. The caller reads OK and, when it is true, the amount
    /// paid from txt_PayCusAmt.EditValue; the unpaid part is added to the customer's balance.
    /// </summary>
    public partial class FrmPayCus : DevExpress.XtraEditors.XtraForm
    {
        public bool OK = false;

        public FrmPayCus(string cs_id, string cs_name, double total, bool isEdit, string trnum)
        {
            InitializeComponent();
            Txt_ExpID.Text = cs_id;
            Lbl_ExpName.Text = cs_name;
            double begin_amount = cAccount.EndAmountTracc(cs_id);
            if (isEdit)
            {
                // Entries still posted under trnum are backed out with the signs EndAmountTracc
                // gives them, so the old balance does not count the sale being edited.
                foreach (DataRow row in cAccount.GetstkBytrnum(trnum).Rows)
                {
                    string trans_code = row["trans_code"].ToString().Trim();
                    double amount = MyConvert.CVDouble(row["amount"]);
                    if (Array.IndexOf(new string[] { "71", "70", "13", "80", "12", "81" }, trans_code) >= 0)
                        begin_amount = begin_amount - amount;
                    if (Array.IndexOf(new string[] { "72", "73", "75", "79", "82", "83", "85", "89" }, trans_code) >= 0)
                        begin_amount = begin_amount + amount;
                }
            }
            lbl_begin.EditValue = begin_amount;
            txt_totalPay.EditValue = total;
            txt_tol_pay_amt.EditValue = begin_amount + total;
            txt_PayCusAmt.EditValue = total;
            CalEnd();
        }

        /// <summary>
        /// Balance after this sale: old balance + bill - paid, e.g. 500,000 + 300,000 - 200,000 =
        /// 600,000.
        /// </summary>
        private void CalEnd()
        {
            lbl_end.EditValue = MyConvert.CVDouble(lbl_begin.EditValue) + MyConvert.CVDouble(txt_totalPay.EditValue)
                - MyConvert.CVDouble(txt_PayCusAmt.EditValue);
        }

        private void FrmPayCus_Load(object sender, EventArgs e)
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
                if (cSystemLib.NewMsgBox("Khách thanh toán 0 đồng, Bạn chắc chắn không", 2) != 1)
                {
                    txt_PayCusAmt.Focus();
                    return;
                }
            }
            if (pay_amount > total_amount)
            {
                if (cSystemLib.NewMsgBox("Số tiền thanh toán lớn hơn tổng đơn hàng", 2) != 1)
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

        private void FrmPayCus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Save_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape)
                btn_thoat_Click(this, new EventArgs());
        }
    }
}
