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

        // +1 when the bill adds to the partner's balance (a sale), -1 when it takes off (a return).
        private readonly int sign;
        private readonly string zeroMessage, overMessage;

        public FrmPayCus(string cs_id, string cs_name, double total, bool isEdit, string trnum)
            : this(1, cs_id, cs_name, total, cAccount.EndAmountTracc(cs_id), isEdit ? trnum : null,
                  new string[] { "71", "70", "13", "80", "12", "81" }, new string[] { "72", "73", "75", "79", "82", "83", "85", "89" },
                  "Khách thanh toán 0 đồng, Bạn chắc chắn không", "Số tiền thanh toán lớn hơn tổng đơn hàng")
        {
        }

        /// <summary>
        /// Entries still posted under trnum (when editing) are backed out with the signs the balance
        /// query gives their codes, so the old balance does not count the voucher being edited.
        /// </summary>
        protected FrmPayCus(int sign, string id, string name, double total, double begin_amount, string editedTrnum,
            string[] minusCodes, string[] plusCodes, string zeroMessage, string overMessage)
        {
            InitializeComponent();
            this.sign = sign;
            this.zeroMessage = zeroMessage;
            this.overMessage = overMessage;
            Txt_ExpID.Text = id;
            Lbl_ExpName.Text = name;
            if (editedTrnum != null)
            {
                foreach (DataRow row in cAccount.GetstkBytrnum(editedTrnum).Rows)
                {
                    string trans_code = row["trans_code"].ToString().Trim();
                    double amount = MyConvert.CVDouble(row["amount"]);
                    if (Array.IndexOf(minusCodes, trans_code) >= 0)
                        begin_amount = begin_amount - amount;
                    if (Array.IndexOf(plusCodes, trans_code) >= 0)
                        begin_amount = begin_amount + amount;
                }
            }
            lbl_begin.EditValue = begin_amount;
            txt_totalPay.EditValue = total;
            txt_tol_pay_amt.EditValue = begin_amount + sign * total;
            txt_PayCusAmt.EditValue = total;
            CalEnd();
        }

        /// <summary>Sets the captions that name the partner and the bill.</summary>
        protected void SetCaptions(string title, string partner, string oldDebt, string total, string totalToPay, string paid, string newDebt)
        {
            Text = title;
            LabelControl9.Text = partner;
            labelControl10.Text = oldDebt;
            labelControl1.Text = total;
            labelControl7.Text = totalToPay;
            lbl_paycus.Text = paid;
            labelControl5.Text = newDebt;
        }

        /// <summary>
        /// Balance after this bill: old balance + bill - paid for a sale, e.g. 500,000 + 300,000 -
        /// 200,000 = 600,000; old balance - return + refund for a return.
        /// </summary>
        private void CalEnd()
        {
            lbl_end.EditValue = MyConvert.CVDouble(lbl_begin.EditValue)
                + sign * (MyConvert.CVDouble(txt_totalPay.EditValue) - MyConvert.CVDouble(txt_PayCusAmt.EditValue));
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

        protected void btn_Save_Click(object sender, EventArgs e)
        {
            double total_amount = MyConvert.CVDouble(txt_totalPay.EditValue);
            double pay_amount = MyConvert.CVDouble(txt_PayCusAmt.EditValue);
            if (pay_amount == 0)
            {
                if (cSystemLib.NewMsgBox(zeroMessage, 2) != 1)
                {
                    txt_PayCusAmt.Focus();
                    return;
                }
            }
            if (pay_amount > total_amount)
            {
                if (cSystemLib.NewMsgBox(overMessage, 2) != 1)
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
