/*
 * Dialog for entering the cash a customer hands over, checked against the amount due that the
 * constructor stores. Digit buttons append their caption to the numeric editor through bindText, C
 * resets the editor to "0", and Back removes the last character. Pressing Enter in the editor or
 * clicking the save button runs the same check: if the amount is short, a message is shown and the
 * editor resets, otherwise the form closes. Escape closes the form without any check.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    public partial class frmPaygoods : XtraForm
    {
        /// <summary>
        /// Amount due, set once in the constructor. For example, with total 150000, an entry of
        /// 100000 is rejected and reset, while 150000 or 200000 closes the form.
        /// </summary>
        double total = 0;
        public frmPaygoods(double _total)
        {
            InitializeComponent();
            this.total = _total;
        }

        private void txt_disper_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The parsed EditValue is compared with a strict greater-than, so an entry exactly
                // equal to total is accepted.
                double paycus = MyConvert.CVDouble(txt_paycus.EditValue);              
                if (total > paycus)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Tiền nhận của khách nhỏ hơn tiền hàng");
                    txt_paycus.Text = "0";
                }
                else Close();
            }
        }

        private void frmDisAllgoods_Load(object sender, EventArgs e)
        {
            txt_paycus.Enabled = true;
            this.Text = "Tiền nhận của khách";

            txt_paycus.Focus();
            txt_paycus.SelectAll();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler whichever control has focus.
        /// </summary>
        private void frmPaygoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

     


        private void btn_0_Click(object sender, EventArgs e)
        {
            bindText(btn_0.Text);
        }

        private void btn_01_Click(object sender, EventArgs e)
        {
            bindText(btn_01.Text);
        }

        private void btn_2_Click(object sender, EventArgs e)
        {
            bindText(btn_2.Text);
        }

        private void btn_3_Click(object sender, EventArgs e)
        {
            bindText(btn_3.Text);
        }

        private void btn_4_Click(object sender, EventArgs e)
        {
            bindText(btn_4.Text);
        }

        private void btn_5_Click(object sender, EventArgs e)
        {
            bindText(btn_5.Text);
        }

        private void btn_6_Click(object sender, EventArgs e)
        {
            bindText(btn_6.Text);
        }

        private void btn_7_Click(object sender, EventArgs e)
        {
            bindText(btn_7.Text);
        }

        private void btn_8_Click(object sender, EventArgs e)
        {
            bindText(btn_8.Text);
        }

        private void btn_9_Click(object sender, EventArgs e)
        {
            bindText(btn_9.Text);
        }

        /// <summary>
        /// Focus goes back to the editor so that the next Enter press reaches txt_disper_KeyDown.
        /// </summary>
        private void bindText(string _text)
        {
            txt_paycus.Text = txt_paycus.Text + _text;
            txt_paycus.Focus();
        }

        private void btl_clear_Click(object sender, EventArgs e)
        {
            txt_paycus.Text = "0";
            txt_paycus.Focus();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            try
            {
                string str = txt_paycus.Text ;
                // On empty text, Substring gets a length of -1 and throws. The empty catch
                // swallows the exception and leaves the text unchanged.
                txt_paycus.Text = str.Substring(0, str.Length - 1);
                txt_paycus.Focus();
            }
            catch
            { }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // This repeats the check in txt_disper_KeyDown, so any change to the rule must be made
            // in both places.
            double paycus = MyConvert.CVDouble(txt_paycus.EditValue);
                    
                if (total > paycus)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Tiền nhận của khách nhỏ hơn tiền hàng");
                    txt_paycus.Text = "0";
                }
                else Close();
        }

       

       


        
    }
}
