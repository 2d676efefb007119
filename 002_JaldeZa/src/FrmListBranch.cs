/*
 * Builds the shop list on FrmListBase: the constructor registers the grid columns, and the
 * overridden hooks supply rows, open the FrmBranch dialog and delete rows. Add passes an empty id
 * with false, and edit passes the row id with true. Both wait for the modal dialog to close and
 * return its isOK flag.
 */
using System.Data;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// The list of active shops. FrmBranch adds a shop and edits its settings; delete sets a shop
    /// inactive, but never the one the program runs in.
    /// </summary>
    public class FrmListBranch : FrmListBase
    {
        public FrmListBranch()
        {
            this.Text = "Danh sách cửa hàng";
            AddColumn("id", "Mã số", 80);
            AddColumn("fullname", "Tên cửa hàng", 220);
            AddColumn("address", "Địa chỉ", 250);
            AddColumn("phone", "Điện thoại", 110);
            AddColumn("m_pos_Print", "Mẫu in bán lẻ", 110);
            AddColumn("m_pos_print_name", "Máy in bán lẻ", 150);
        }

        protected override DataTable LoadData()
        {
            return BOtblBranch.SelectAll(" order by id");
        }

        protected override bool AddNew()
        {
            FrmBranch frm = new FrmBranch("", false);
            frm.ShowDialog();
            return frm.isOK;
        }

        protected override bool EditRow(string _id)
        {
            FrmBranch frm = new FrmBranch(_id, true);
            frm.ShowDialog();
            return frm.isOK;
        }

        protected override bool DeleteRow(string _id)
        {
            // This check comes before ConfirmDelete, so the shop the program is running in is
            // refused without a confirmation prompt.
            if (_id == MyVariable.m_global_branchID)
            {
                XtraMessageBox.Show("Không xóa được cửa hàng đang sử dụng");
                return false;
            }
            if (!ConfirmDelete(_id)) return false;
            // The row stays in tblBranch with status 0. The id is bound as @id, and the result of
            // ExecuteCommand is returned as the outcome of the delete.
            return cSystemLib.ExecuteCommand("UPDATE tblBranch SET status = 0 WHERE id = @id", "Lỗi cập nhật dữ liệu", "@id", _id);
        }
    }
}
