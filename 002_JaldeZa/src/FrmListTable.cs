/*
 * Shows active café tables with a computed busy label and opens FrmTables for add and edit. Delete
 * marks a table inactive rather than removing it.
 */
using System.Data;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// The list of active café tables with their floors. FrmTables adds and edits a table;
    /// delete sets it inactive and is refused while the table is in use.
    /// </summary>
    public class FrmListTable : FrmListBase
    {
        public FrmListTable()
        {
            this.Text = "Danh sách bàn";
            AddColumn(BEtblTable.id, "Mã số", 80);
            AddColumn(BEtblTable.description, "Tên bàn", 220);
            AddColumn(BEtblTable.floor_name, "Tầng", 180);
            AddColumn("busy_name", "Đang có khách", 120);
        }

        protected override DataTable LoadData()
        {
            DataTable dt = BOtblTable.SelectAll("");
            // The expression column turns the boolean isbusy into readable text for each row, and
            // it is added only when a table came back.
            if (dt != null) dt.Columns.Add("busy_name", typeof(string), "IIF(isbusy, 'Bàn đang có khách', 'Bàn chưa có khách')");
            return dt;
        }

        protected override bool AddNew()
        {
            FrmTables frm = new FrmTables("", false);
            frm.ShowDialog();
            return frm._isOk;
        }

        protected override bool EditRow(string _id)
        {
            FrmTables frm = new FrmTables(_id, true);
            frm.ShowDialog();
            return frm._isOk;
        }

        protected override bool DeleteRow(string _id)
        {
            // Busy state is read from the focused grid row, so a table with guests is refused
            // before the confirmation is asked.
            if (MyConvert.CVBoolean(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, BEtblTable.isbusy)))
            {
                XtraMessageBox.Show("Bàn đang có khách, không thể xóa");
                return false;
            }
            if (!ConfirmDelete(_id)) return false;
            // Deletion only sets status to 0, so the row stays in tblTable; the command's success
            // flag is returned to the caller.
            return cSystemLib.ExecuteCommand("UPDATE tblTable SET status = 0 WHERE id = @id", "Lỗi cập nhật dữ liệu", "@id", _id);
        }
    }
}
