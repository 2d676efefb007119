using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Enters a new price for a grid line. The caller writes txt_rtprice.EditValue into the line
    /// whatever way the dialog closes, so leaving without accepting puts the old price back.
    /// </summary>
    public partial class frmChoisePrice : DevExpress.XtraEditors.XtraForm
    {
        private double _oldprice = 0;

        public frmChoisePrice(string _full_name, double expprice)
        {
            InitializeComponent();
            Txt_FullName.Text = _full_name;
            _oldprice = expprice;
            txt_rtprice.EditValue = expprice;
        }

        private void frmChoisePrice_Load(object sender, EventArgs e)
        {
            txt_rtprice.Focus();
            txt_rtprice.SelectAll();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            txt_rtprice.EditValue = MyConvert.CVDouble(txt_rtprice.EditValue);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmChoisePrice_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
                txt_rtprice.EditValue = _oldprice;
        }

        private void frmChoisePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Save_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
