/*
 * Shows the item table from BEtblKhoan.ssql in a read-only grid and works on the focused row.
 * Adding and editing both go through a modal FrmKhoan: it gets an empty id and false for a new
 * item, or the row's id and true for an edit. The grid is re-read only when that form's _isOk is
 * set. Deleting removes the row directly with a parameterized command.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// List of the income/expense items (tblKhoan); FrmKhoan adds and edits them.
    /// </summary>
    public partial class FrmListKhoan : DevExpress.XtraEditors.XtraForm
    {
        public FrmListKhoan()
        {
            InitializeComponent();
        }

        private void FrmList_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            gridControl1.DataSource = DataAccess.MyExecuteDataTable(BEtblKhoan.ssql);
        }

        private string FocusedId()
        {
            // The column is looked up by the name in BEtblKhoan.id; no focused row or a null cell
            // gives "".
            object _id = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, BEtblKhoan.id);
            return _id == null ? "" : _id.ToString().Trim();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            FrmKhoan frm = new FrmKhoan("", false);
            frm.ShowDialog();
            if (frm._isOk) LoadGrid();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            string _id = FocusedId();
            if (string.IsNullOrEmpty(_id))
            {
                XtraMessageBox.Show("Bạn chưa chọn khoản cần sửa");
                return;
            }
            FrmKhoan frm = new FrmKhoan(_id, true);
            frm.ShowDialog();
            if (frm._isOk) LoadGrid();
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            string _id = FocusedId();
            if (string.IsNullOrEmpty(_id))
            {
                XtraMessageBox.Show("Bạn chưa chọn khoản cần xóa");
                return;
            }
            // The user confirms before the usage check, so a confirmed delete can still be refused
            // below.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn xóa khoản " + _id + " không ?", 2) != 1) return;
            // Only transactions with status = 1 block the delete; rows with another status that
            // still point at this item do not.
            if (cSystemLib.isExists("tblAccTrans", "khoan_id", _id, " and status = 1"))
            {
                XtraMessageBox.Show("Khoản đã có giao dịch không thể xóa");
                return;
            }
            cSystemLib.ExecuteCommand("delete from tblKhoan where id = @id", "delete tblKhoan", "@id", _id);
            LoadGrid();
        }

        private void btn_refesh_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void FrmList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { this.Close(); }
            if (e.KeyCode == Keys.F10) { LoadGrid(); }
        }
    }
}
