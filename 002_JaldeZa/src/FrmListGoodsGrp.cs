/*
 * Supplies goods-group data to the FrmListBase list. The constructor sets the title and two
 * columns, and LoadData returns all groups from BOtblGoodsGrp. The add and edit overrides show
 * FrmGoodsGrp modally and return its _isOk. Delete confirms first, blocks groups still in use, and
 * otherwise runs a parameterised delete.
 */
using System.Data;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// The list of active goods groups. FrmGoodsGrp adds and edits a group; a group that active
    /// goods still belong to is not deleted.
    /// </summary>
    public class FrmListGoodsGrp : FrmListBase
    {
        public FrmListGoodsGrp()
        {
            this.Text = "Danh sách nhóm hàng";
            AddColumn("id", "Mã số", 80);
            AddColumn("description", "Tên nhóm hàng", 300);
        }

        protected override DataTable LoadData()
        {
            return BOtblGoodsGrp.SelectAll("");
        }

        protected override bool AddNew()
        {
            FrmGoodsGrp frm = new FrmGoodsGrp("", false);
            frm.ShowDialog();
            return frm._isOk;
        }

        protected override bool EditRow(string _id)
        {
            FrmGoodsGrp frm = new FrmGoodsGrp(_id, true);
            frm.ShowDialog();
            return frm._isOk;
        }

        protected override bool DeleteRow(string _id)
        {
            if (!ConfirmDelete(_id)) return false;
            // Only goods with status 1 block the delete; inactive goods that still point at the
            // group do not.
            if (cSystemLib.isExists("tblGoods", "grp_id", _id, " and status = 1"))
            {
                XtraMessageBox.Show("Đã có mặt hàng thuộc nhóm này, không thể xóa");
                return false;
            }
            // The id is bound as @id, and ExecuteCommand's result becomes the delete outcome.
            return cSystemLib.ExecuteCommand("DELETE FROM tblGoodsGrp WHERE id = @id", "Lỗi cập nhật dữ liệu", "@id", _id);
        }
    }
}
