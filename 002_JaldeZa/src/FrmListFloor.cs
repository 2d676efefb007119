using System.Data;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// The list of active café floors. FrmFloors adds and edits a floor; delete sets it inactive
    /// and is refused while active tables stand on it.
    /// </summary>
    public class FrmListFloor : FrmListBase
    {
        public FrmListFloor()
        {
            this.Text = "Danh sách tầng";
            AddColumn("id", "Mã số", 80);
            AddColumn("description", "Tên tầng", 300);
        }

        protected override DataTable LoadData()
        {
            return BOtblFloor.SelectAll("Table1").Tables["Table1"];
        }

        protected override bool AddNew()
        {
            FrmFloors frm = new FrmFloors("", false);
            frm.ShowDialog();
            return frm._isOk;
        }

        protected override bool EditRow(string _id)
        {
            FrmFloors frm = new FrmFloors(_id, true);
            frm.ShowDialog();
            return frm._isOk;
        }

        protected override bool DeleteRow(string _id)
        {
            if (!ConfirmDelete(_id)) return false;
            if (cSystemLib.isExists("tblTable", "floor_id", _id, " and status = 1"))
            {
                XtraMessageBox.Show("Tầng này còn bàn, không thể xóa");
                return false;
            }
            return cSystemLib.ExecuteCommand("UPDATE tblFloor SET status = 0 WHERE id = @id", "Lỗi cập nhật dữ liệu", "@id", _id);
        }
    }
}
