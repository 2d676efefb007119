/*
 * Lists the balancing stock-out vouchers in a date range and passes add, edit, delete and reprint
 * to shared helpers. Load sets the range and fills the grid. Edit, delete and print act on the
 * focused TransView row, found by its trans_num. The stored parent form is passed on so the forms
 * it opens are hosted there. The grid reloads only from the view button or after a successful
 * delete.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Balancing stock-out vouchers (trans_code 51) of a period: add, edit (FrmExportBal), delete
    /// (stock rolled back) and reprint.
    /// </summary>
    public partial class FrmListExportBal : DevExpress.XtraEditors.XtraForm
    {
        private Form parent;

        public FrmListExportBal(Form _parent)
        {
            InitializeComponent();
            parent = _parent;
        }

        private void FrmListExportBal_Load(object sender, EventArgs e)
        {
            // The default range runs from the first day of the month to the global current date,
            // so a current date of the 17th gives the 1st to the 17th.
            Txt_FrDate.EditValue = cSystemLib.FirstDayOfMonth(MyVariable.m_global_cur_date);
            Txt_ToDate.EditValue = MyVariable.m_global_cur_date;
            LoadGrid();
        }

        private void LoadGrid()
        {
            // Only status 1 rows are kept. Sorting by trans_num descending and then recnum puts
            // the newest vouchers first and keeps each voucher's lines together.
            DataSet ds = BOtblTransaction.GetTransInfo(MyConvert.CVDateTime(Txt_FrDate.EditValue), MyConvert.CVDateTime(Txt_ToDate.EditValue),
                "51", " and A.status = 1 order by A.trans_num desc, A.recnum", "Table1");
            // A null DataSet clears the grid instead of throwing.
            GrdTran.DataSource = ds == null ? null : ds.Tables["Table1"];
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            cSystemLib.LoadChidForm(new FrmExportBal("", false, parent), parent);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            BOAddEditDel.EditStore(TransView, BOObject.GetRowCellValueString(TransView, "trans_num"), DataAccess.ISTOREBALEXPORT, parent);
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // The grid reloads only when DelStore reports success.
            if (BOAddEditDel.DelStore(TransView, BOObject.GetRowCellValueString(TransView, "trans_num"), DataAccess.ISTOREBALEXPORT))
                LoadGrid();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            BOPrint.PrintTrans(TransView, "XuatTraNCC", true);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmListExportBal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
