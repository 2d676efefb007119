/*
 * Collects a customer payment for a transaction. The constructor fills read-only editors with the
 * account balance and amount due, and each edit of the amount recomputes the resulting balance.
 * Save runs two confirmations, then sets OK and closes, so the caller reads OK afterwards. In edit
 * mode the balance is first adjusted by amounts already posted under trnum.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data.SqlClient;
using System.Media;
using System.Data.SqlServerCe;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
namespace JaldeZa
{
    public partial class FrmPayCusRe : DevExpress.XtraEditors.XtraForm
    {
        public FrmPayCusRe(string _imp_id, string _fullname, double _pay_amt, bool isEdit, string trnum)
        {
            InitializeComponent();
            Txt_ExpID.Text = _imp_id;

            // The balance text carries one of the two given prefixes and is parsed back to a
            // number by MyConvert.CVDouble, here and on every amount edit.
            lbl_begin.Text = cAccount.EndAmountText(Txt_ExpID.Text.Trim(), "Có: ", "Nợ: ");
            double begin_amount = MyConvert.CVDouble(lbl_begin.Text);
            txt_totalPay.Text = _pay_amt.ToString();


            lbl_end.Text = "Nợ: 0";
            txt_tol_pay_amt.Text = MyConvert.CVDecimal(System.Math.Abs(begin_amount - _pay_amt)).ToString();
            txt_PayCusAmt.Text = "0";


            // Amounts already posted under trnum are backed out of the balance, code 70 subtracted
            // and 73 added. For example, a balance of 100 with a 70 row of 30 and a 73 row of 10
            // gives 80, and the total due becomes _pay_amt + 80.
            if (isEdit)
            {
                DataTable dtb = cAccount.GetstkBytrnum(trnum);
                string trans_code = string.Empty;
                double amount = 0;

                foreach (DataRow row in dtb.Rows)
                {
                    trans_code = row["trans_code"].ToString().Trim();
                    amount = MyConvert.CVDouble(row["amount"]);

                    if (trans_code == "70")
                    {
                        begin_amount = begin_amount - amount;
                    }
                    if (trans_code == "73")
                    {
                        begin_amount = begin_amount + amount;
                    }
                }
                lbl_begin.Text = begin_amount.ToString();
                txt_tol_pay_amt.Text = (_pay_amt + begin_amount).ToString();
                txt_PayCusAmt.Text = "0";
            }

            txt_PayCusAmt.Focus();
            txt_PayCusAmt.SelectAll();

        }
        /// <summary>
        /// Set true only on the Save path and false by Exit; read by the caller after the form
        /// closes.
        /// </summary>
        public bool OK = false;
        private void Txt_ExpID_EditValueChanged(object sender, EventArgs e)
        {
            // An empty id clears the name label and closes the form.
            if (Txt_ExpID.Text == string.Empty)
            {
                Lbl_ExpName.Text = "";
                this.Close();

            }
        }

        private void txt_PayCusAmt_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Limits the recalculation to edits made while the editor is active.
                if (txt_PayCusAmt.IsEditorActive)
                {
                    double begin_amount = MyConvert.CVDouble(lbl_begin.Text);
                    double total_amount = MyConvert.CVDouble(txt_totalPay.Text);
                    double pay_amount = MyConvert.CVDouble(txt_PayCusAmt.Text);
                    // Balance 500, total 200 and payment 100 give 200. Parse failures are
                    // swallowed, leaving lbl_end unchanged.
                    double sum = begin_amount - total_amount - pay_amount;
                    lbl_end.Text = sum.ToString();
                }

            }
            catch
            { }

        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            double total_amount = MyConvert.CVDouble(txt_totalPay.EditValue);
            double pay_amount = MyConvert.CVDouble(txt_PayCusAmt.EditValue);
            // A zero payment, or one above the total, each needs confirmation. Any answer other
            // than 1 refocuses the amount without closing.
            if (pay_amount == 0)
            {
                if (cSystemLib.NewMsgBox("Thanh toán 0 đồng, Bạn chắc chán không", 2) != 1)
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


        private void txt_PayCusAmt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the same checks as clicking Save.
            if (e.KeyCode == Keys.Enter)
                btn_Save_Click(this, new EventArgs());
        }

        private void txt_totalPay_EditValueChanged(object sender, EventArgs e)
        {

        }




    }
}
