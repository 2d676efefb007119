/*
 * Keeps invoice template and series pairs in tblSerialPattern and lets the user add, edit and
 * delete them. Load creates the table, then fills the grid. Focusing a grid row copies its values
 * into the two text boxes, which Add and Edit read back. Each button handler ends by reloading the
 * grid from the table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa.Orther
{
    /// <summary>
    /// E-invoice templates (mẫu số) and series (ký hiệu), the values an e-invoice is issued with
    /// (MyConnectAPI.SendThue's _mau and _loai). Kept in tblSerialPattern, which is created on first
    /// use the way AlterTableDB creates its tables.
    /// </summary>
    public partial class FrmListSerialAndPattern : DevExpress.XtraEditors.XtraForm
    {
        public FrmListSerialAndPattern()
        {
            InitializeComponent();
        }

        internal static void CreateTable()
        {
            // This runs on every Load, not only the first, and nothing here checks whether
            // tblSerialPattern already exists.
            DataAccess.MyExecuteNonQueryNoMes("CREATE TABLE [tblSerialPattern]([id] [nvarchar](10) NOT NULL, [pattern] [nvarchar](50) NULL, [serial] [nvarchar](50) NULL, [status] [bit] NULL)");
        }

        private void FrmListSerialAndPattern_Load(object sender, EventArgs e)
        {
            CreateTable();
            LoadData();
        }

        private void LoadData()
        {
            // Only rows with status = 1 are listed. Because id is nvarchar, the order is textual:
            // "100" sorts before "99".
            grd_list.DataSource = DataAccess.MyExecuteDataTable("select id, pattern, serial from tblSerialPattern where status = 1 order by id");
        }

        private void grd_listView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle is not a data row, so the text boxes keep their previous values.
            if (grd_listView.FocusedRowHandle < 0) return;
            txt_pattern.Text = MyConvert.CVString(grd_listView.GetRowCellValue(grd_listView.FocusedRowHandle, "pattern")).Trim();
            txt_serial.Text = MyConvert.CVString(grd_listView.GetRowCellValue(grd_listView.FocusedRowHandle, "serial")).Trim();
        }

        private string FocusedID()
        {
            // An empty string means no row is focused, and Edit and Delete then do nothing.
            if (grd_listView.FocusedRowHandle < 0) return "";
            return MyConvert.CVString(grd_listView.GetRowCellValue(grd_listView.FocusedRowHandle, "id")).Trim();
        }

        private bool CheckInput()
        {
            // Both fields are checked after trimming, so whitespace-only input is refused. The
            // first empty field gets focus and ends the check.
            if (string.IsNullOrEmpty(txt_pattern.Text.Trim()))
            {
                XtraMessageBox.Show("Nhập mẫu số hóa đơn");
                txt_pattern.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txt_serial.Text.Trim()))
            {
                XtraMessageBox.Show("Nhập ký hiệu hóa đơn");
                txt_serial.Focus();
                return false;
            }
            return true;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            // The format "{0:00}" pads to at least two digits, so 7 becomes "07".
            string _id = cSystemLib.GENNUM_BY_TABLE_RECNUM("tblSerialPattern", "id", "{0:00}");
            // New rows always get status 1 so that LoadData lists them. A false result only shows
            // a message, and the grid reloads either way.
            if (!cSystemLib.ExecuteCommand("INSERT INTO tblSerialPattern(id, pattern, serial, status) VALUES(@id, @pattern, @serial, 1)", "Lỗi cập nhật dữ liệu", "@id", _id, "@pattern", txt_pattern.Text.Trim(), "@serial", txt_serial.Text.Trim()))
                XtraMessageBox.Show("Thêm mẫu số không thành công");
            LoadData();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            string _id = FocusedID();
            // The id test runs first, so with no focused row there is no validation message.
            // Status is left unchanged.
            if (string.IsNullOrEmpty(_id) || !CheckInput()) return;
            if (!cSystemLib.ExecuteCommand("UPDATE tblSerialPattern SET pattern = @pattern, serial = @serial where id = @id", "Lỗi cập nhật dữ liệu", "@pattern", txt_pattern.Text.Trim(), "@serial", txt_serial.Text.Trim(), "@id", _id))
                XtraMessageBox.Show("Sửa mẫu số không thành công");
            LoadData();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            string _id = FocusedID();
            if (string.IsNullOrEmpty(_id)) return;
            // Deletion goes ahead only when NewMsgBox returns 1. The row is removed outright, and
            // the ExecuteCommand result is not checked before the reload.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn muốn xóa mẫu số này ?", 2) != 1) return;
            cSystemLib.ExecuteCommand("delete from tblSerialPattern where id = @id", "Lỗi cập nhật dữ liệu", "@id", _id);
            LoadData();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
