/*
 * Shows the stock on hand per store, goods and expiry date in a read-only grid. LoadGrid fetches
 * the stock rows and adds a text column end_unit, which it fills row by row from end_qty, packqty,
 * packunit and piceunit. It then binds the table's sorted view to GrdTran. The form's load and the
 * view button both run the same rebuild, and Escape or the exit button closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Stock on hand per store, goods and expiry date (timeout), with the quantity also shown in
    /// packs and pieces (BOtblStockInfo.QtyChangeExists, e.g. 25 with 12 a pack: "2 thùng 1 chai").
    /// </summary>
    public partial class FrmStoreExits_Unit_timeout : DevExpress.XtraEditors.XtraForm
    {
        public FrmStoreExits_Unit_timeout()
        {
            InitializeComponent();
        }

        private void FrmStoreExits_Unit_timeout_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            DataTable tb = BOtblStockInfo.GetExistsStore("");
            tb.Columns.Add("end_unit", typeof(string));
            foreach (DataRow dr in tb.Rows)
            {
                // The raw cells go through MyConvert.CVDouble before the split, and Trim strips
                // padding from the unit names so they read cleanly in the joined text.
                dr["end_unit"] = BOtblStockInfo.QtyChangeExists(MyConvert.CVDouble(dr["end_qty"]), MyConvert.CVDouble(dr["packqty"]),
                    dr["packunit"].ToString().Trim(), dr["piceunit"].ToString().Trim());
            }
            // The sort is set on the DefaultView, so tb keeps its fetch order; binding the view at
            // the next line makes the grid show goods_id first and expiry second.
            tb.DefaultView.Sort = "goods_id, timeout";
            GrdTran.DataSource = tb.DefaultView;
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmStoreExits_Unit_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
