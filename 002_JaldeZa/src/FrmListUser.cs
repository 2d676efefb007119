/*
 * Lists every user except one fixed login name, joined to the user's group name, and guards add,
 * edit and delete by admin rights. Each action reads the focused row's id through FocusedID and
 * reloads the whole list afterwards, whatever the dialog returned. A double-click on the grid runs
 * the same handler as the edit button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// List of users (tblUser); add and edit open FrmUser.
    /// </summary>
    public partial class FrmListUser : DevExpress.XtraEditors.XtraForm
    {
        public FrmListUser()
        {
            InitializeComponent();
        }

        private void FrmListUser_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // The left join keeps users whose group id matches no tblUserGrp row; their group_name
            // is null.
            grd_user.DataSource = DataAccess.MyExecuteDataTable("SELECT A.[id],A.[name],A.[full_name],A.[groups],B.[name] as group_name,A.[branch_id],A.[Status],A.[adbranch],A.[accting] FROM tblUser as A left join tblUserGrp as B on A.groups = B.id where A.name <> 'LORVEVIK' order by A.id");
        }

        private string FocusedID()
        {
            // A negative handle means no data row is focused, and the empty id makes every action
            // return without doing anything.
            if (grd_userView.FocusedRowHandle < 0) return "";
            return MyConvert.CVString(grd_userView.GetRowCellValue(grd_userView.FocusedRowHandle, "id")).Trim();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền thêm người dùng");
                return;
            }
            new FrmUser("", false).ShowDialog();
            LoadData();
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            string _id = FocusedID();
            if (string.IsNullOrEmpty(_id)) return;
            // Non-admins may edit only their own record: with a user id of 7, only the row whose
            // trimmed id is "7" passes.
            if (!cSystemLib.IsAdminUser() && _id != MyVariable.m_global_userID.ToString())
            {
                XtraMessageBox.Show("Bạn không có quyền sửa người dùng này");
                return;
            }
            new FrmUser(_id, true).ShowDialog();
            LoadData();
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            string _id = FocusedID();
            if (string.IsNullOrEmpty(_id)) return;
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền xóa người dùng");
                return;
            }
            string _name = MyConvert.CVString(grd_userView.GetRowCellValue(grd_userView.FocusedRowHandle, "name")).Trim();
            // Neither the logged-in user nor any user named admin, in any letter case, can be
            // deleted.
            if (_id == MyVariable.m_global_userID.ToString() || _name.ToUpper() == "ADMIN")
            {
                XtraMessageBox.Show("Không xóa được người dùng này");
                return;
            }
            // Only a return value of 1 from NewMsgBox goes on to the delete.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn muốn xóa người dùng " + _name + " ?", 2) != 1) return;
            if (cSystemLib.ExecuteCommand("delete from tblUser where id = @id", "Lỗi cập nhật dữ liệu", "@id", MyConvert.CVInt32(_id)))
                BOtblHis.InsUpd("05", _name, "Xóa người dùng");
            LoadData();
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
