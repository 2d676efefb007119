/*
 * Lists one period's active purchase vouchers and routes each toolbar action to shared helpers. On
 * load, the date range runs from the first day of the working month to the working date, and
 * LoadGrid queries that range. Add opens FrmFromSupp as a child of the stored parent form. Edit,
 * delete and print act on the focused row of TransView, and only a successful delete refreshes the
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Purchase vouchers from suppliers (trans_code 13) of a period: add, edit (FrmFromSupp), delete
    /// (stock and supplier debt rolled back) and reprint.
    /// </summary>
    public partial class FrmListFromSupps : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Host form, set once in the constructor and handed to LoadChidForm and EditStore so new
        /// windows open under it.
        /// </summary>
        private Form parent;

        public FrmListFromSupps(Form _parent)
        {
            InitializeComponent();
            parent = _parent;
        }

        private void FrmListFromSupps_Load(object sender, EventArgs e)
        {
            // Default range is the month to date: a working date on the 17th gives the 1st through
            // the 17th.
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
            LoadGrid();
        }

        private void LoadGrid()
        {
            // The extra clause keeps only status 1 rows and sorts by trans_num descending, then
            // recnum, so lines of one voucher stay together. The table is fetched and read back
            // under the name Table1.
            DataSet ds = BOtblTransaction.GetTransInfo(MyConvert.CVDateTime(Txt_FrDate.EditValue), MyConvert.CVDateTime(Txt_ToDate.EditValue),
                "13", " and A.status = 1 order by A.trans_num desc, A.recnum", "Table1");
            // A null DataSet clears the grid instead of throwing.
            GrdTran.DataSource = ds == null ? null : ds.Tables["Table1"];
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            cSystemLib.LoadChidForm(new FrmFromSupp("", false, parent), parent);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            BOAddEditDel.EditStore(TransView, BOObject.GetRowCellValueString(TransView, "trans_num"), DataAccess.ISTORE, parent);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only when DelStore returns true, so a cancelled or failed
            // delete leaves the shown rows unchanged.
            if (BOAddEditDel.DelStore(TransView, BOObject.GetRowCellValueString(TransView, "trans_num"), DataAccess.ISTORE))
                LoadGrid();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            BOPrint.PrintTrans(TransView, "NhapHang", true);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmListFromSupps_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
