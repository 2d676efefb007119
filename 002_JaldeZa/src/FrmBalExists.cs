/*
 * Shows the stock-on-hand grid from BOtblStockInfo.GetExistsStore with an empty argument. The grid
 * loads when the form opens and reloads when the view button is pressed. The import and export
 * buttons open the balancing voucher forms under this form's MDI parent, while this list stays
 * open. Escape or the exit button closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Stock on hand of every store, to balance it: the balancing stock-in (FrmFromBal) and
    /// stock-out (FrmExportBal) vouchers open from here.
    /// </summary>
    public partial class FrmBalExists : DevExpress.XtraEditors.XtraForm
    {
        public FrmBalExists()
        {
            InitializeComponent();
        }

        private void FrmBalExists_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Every call runs the query again and rebinds the grid, replacing whatever rows it
            // showed before.
            GrdTran.DataSource = BOtblStockInfo.GetExistsStore("");
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_imp_Click(object sender, EventArgs e)
        {
            // This form's MdiParent goes both to the voucher constructor and to LoadChidForm, with
            // an empty first argument and false.
            cSystemLib.LoadChidForm(new FrmFromBal("", false, this.MdiParent), this.MdiParent);
        }

        private void btn_exp_Click(object sender, EventArgs e)
        {
            cSystemLib.LoadChidForm(new FrmExportBal("", false, this.MdiParent), this.MdiParent);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmBalExists_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
