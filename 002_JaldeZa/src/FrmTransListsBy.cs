using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// The goods lines of one stock voucher, opened from the supplier debt screen for the voucher
    /// number a payment belongs to.
    /// </summary>
    public partial class FrmTransListsBy : DevExpress.XtraEditors.XtraForm
    {
        private string stknum = "";

        public FrmTransListsBy(string _stknum)
        {
            InitializeComponent();
            stknum = _stknum ?? "";
        }

        private void FrmTransListsBy_Load(object sender, EventArgs e)
        {
            this.Text = "Chi tiết phiếu " + stknum;
            GrdTran.DataSource = BOtblTransaction.GetTransInfo(stknum, "");
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmTransListsBy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
