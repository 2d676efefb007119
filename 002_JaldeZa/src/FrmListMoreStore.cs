/*
 * Lists the store-to-store transfer rows for a date range and reloads them after an add, edit or
 * delete. Only LoadGrid fills the grid, and each action reruns it when its dialog or helper
 * reports a change; edit and delete act on the trans_num of the focused row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Transfers between stores (trans_code 10) of a period: add and edit in the FrmMoreStore
    /// dialog, delete (both stores' stock rolled back).
    /// </summary>
    public partial class FrmListMoreStore : DevExpress.XtraEditors.XtraForm
    {
        public FrmListMoreStore()
        {
            InitializeComponent();
        }

        private void FrmListMoreStore_Load(object sender, EventArgs e)
        {
            // The default range runs from day 1 of the global current date's month up to that date
            // itself.
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Only code 10 rows with status 1 are fetched, newest trans_num first, with the rows
            // of one voucher in recnum order; a null DataSet clears the grid.
            DataSet ds = BOtblTransaction.GetTransInfo(MyConvert.CVDateTime(Txt_FrDate.EditValue), MyConvert.CVDateTime(Txt_ToDate.EditValue),
                "10", " and A.status = 1 order by A.trans_num desc, A.recnum", "Table1");
            GrdTran.DataSource = ds == null ? null : ds.Tables["Table1"];
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            FrmMoreStore frm = new FrmMoreStore("", false);
            frm.ShowDialog();
            // The list reloads only when the dialog reports success.
            if (frm.isOK) LoadGrid();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (BOAddEditDel.EditStore(TransView, BOObject.GetRowCellValueString(TransView, "trans_num"), DataAccess.ISTOREMORE))
                LoadGrid();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (BOAddEditDel.DelStore(TransView, BOObject.GetRowCellValueString(TransView, "trans_num"), DataAccess.ISTOREMORE))
                LoadGrid();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmListMoreStore_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is set, Escape closes the form even while the grid or a date box
            // has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
