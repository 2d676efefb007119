/*
 * Keeps e-invoice account logins in tblAcountHDDT and lets the user add, edit and delete them.
 * Load creates the table, then fills the grid with only id and username; the stored password is
 * never read back. Focusing a row fills the username box and blanks the password box. So every Add
 * or Edit must be given a password, which is passed through cSecurity.EncryptMd5 before it is
 * written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa.Payment
{
    /// <summary>
    /// E-invoice (HĐĐT) accounts: the user name and password an e-invoice is sent with
    /// (MyConnectAPI.SendThue's _Username and _pass). Kept in tblAcountHDDT, created on first use
    /// the way AlterTableDB creates its tables; the password is stored with cSecurity.EncryptMd5 as
    /// config.ini's lines are.
    /// </summary>
    public partial class FrmListAcountHDDT : DevExpress.XtraEditors.XtraForm
    {
        public FrmListAcountHDDT()
        {
            InitializeComponent();
        }

        internal static void CreateTable()
        {
            // This runs on every Load with no existence check. passw holds the EncryptMd5 result,
            // not the typed text.
            DataAccess.MyExecuteNonQueryNoMes("CREATE TABLE [tblAcountHDDT]([id] [nvarchar](10) NOT NULL, [username] [nvarchar](100) NULL, [passw] [nvarchar](150) NULL, [status] [bit] NULL)");
        }

        private void FrmListAcountHDDT_Load(object sender, EventArgs e)
        {
            CreateTable();
            LoadData();
        }

        private void LoadData()
        {
            // Only rows with status = 1 appear. The password column is left out of the query.
            // Because id is nvarchar, "100" sorts before "99".
            grd_list.DataSource = DataAccess.MyExecuteDataTable("select id, username from tblAcountHDDT where status = 1 order by id");
        }

        private void grd_listView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (grd_listView.FocusedRowHandle < 0) return;
            txt_username.Text = MyConvert.CVString(grd_listView.GetRowCellValue(grd_listView.FocusedRowHandle, "username")).Trim();
            // The box is cleared because the stored value is never loaded. Otherwise an earlier
            // entry could be saved under this row by Edit.
            txt_pass.Text = "";
        }

        private string FocusedID()
        {
            // A negative handle is not a data row, so the empty string tells Edit and Delete there
            // is nothing to act on.
            if (grd_listView.FocusedRowHandle < 0) return "";
            return MyConvert.CVString(grd_listView.GetRowCellValue(grd_listView.FocusedRowHandle, "id")).Trim();
        }

        private bool CheckInput()
        {
            if (string.IsNullOrEmpty(txt_username.Text.Trim()))
            {
                XtraMessageBox.Show("Nhập tài khoản hóa đơn điện tử");
                txt_username.Focus();
                return false;
            }
            // Unlike the username, the password is not trimmed, so spaces alone pass the check and
            // are stored as typed.
            if (string.IsNullOrEmpty(txt_pass.Text))
            {
                XtraMessageBox.Show("Nhập mật khẩu");
                txt_pass.Focus();
                return false;
            }
            return true;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            // The format "{0:00}" pads to at least two digits, so 7 becomes "07".
            string _id = cSystemLib.GENNUM_BY_TABLE_RECNUM("tblAcountHDDT", "id", "{0:00}");
            if (!cSystemLib.ExecuteCommand("INSERT INTO tblAcountHDDT(id, username, passw, status) VALUES(@id, @username, @passw, 1)", "Lỗi cập nhật dữ liệu", "@id", _id, "@username", txt_username.Text.Trim(), "@passw", cSecurity.EncryptMd5(txt_pass.Text, cSecurity.passEncrypt)))
                XtraMessageBox.Show("Thêm tài khoản không thành công");
            LoadData();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            string _id = FocusedID();
            if (string.IsNullOrEmpty(_id) || !CheckInput()) return;
            // Edit always overwrites passw, so changing only the username still requires typing
            // the password again.
            if (!cSystemLib.ExecuteCommand("UPDATE tblAcountHDDT SET username = @username, passw = @passw where id = @id", "Lỗi cập nhật dữ liệu", "@username", txt_username.Text.Trim(), "@passw", cSecurity.EncryptMd5(txt_pass.Text, cSecurity.passEncrypt), "@id", _id))
                XtraMessageBox.Show("Sửa tài khoản không thành công");
            LoadData();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            string _id = FocusedID();
            if (string.IsNullOrEmpty(_id)) return;
            // Deletion goes ahead only when NewMsgBox returns 1. The row is removed outright, and
            // the grid reloads whatever ExecuteCommand returns.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn muốn xóa tài khoản này ?", 2) != 1) return;
            cSystemLib.ExecuteCommand("delete from tblAcountHDDT where id = @id", "Lỗi cập nhật dữ liệu", "@id", _id);
            LoadData();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
