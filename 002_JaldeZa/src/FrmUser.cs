/*
 * Adds or edits one tblUser row. Load fills the group list from active tblUserGrp rows and the
 * branch list from BOtblBranch, then clears both selections. In edit mode it loads the row by id
 * and shows the stored password through DecryptMd5. Save checks the inputs and picks the id: the
 * given one, or max(id)+1 for a new user. It rejects a login name held by another id, stores the
 * password through EncryptMd5, and sets _isOk from the command result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// User account editor (tblUser). Passwords are kept as the login reads them:
    /// cSecurity.EncryptMd5(password, cSecurity.passEncrypt), an empty password as is.
    /// </summary>
    public partial class FrmUser : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept as text and converted with CVInt32 both when loading and when saving.
        /// </summary>
        private string _userID;
        private bool _isEdit;
        /// <summary>
        /// Set only by a save that reaches the command, so it stays false when the form is left
        /// through Exit or a failed check.
        /// </summary>
        public bool _isOk = false;

        public FrmUser(string userID, bool isEdit)
        {
            InitializeComponent();
            _userID = userID;
            _isEdit = isEdit;
        }

        private void FrmUser_Load(object sender, EventArgs e)
        {
            cmb_group.DataSource = DataAccess.MyExecuteDataTable("select id, name from tblUserGrp where status = 1 order by id");
            cmb_group.DisplayMember = "name";
            cmb_group.ValueMember = "id";
            // A null result binds an empty table, so the list is empty instead of unbound.
            cmb_branch.DataSource = BOtblBranch.SelectAll(1, "") ?? new DataTable();
            cmb_branch.DisplayMember = "fullname";
            cmb_branch.ValueMember = "id";
            // Binding a DataSource selects the first item, so the selection is cleared here; in
            // add mode the null checks in save then force an explicit choice.
            cmb_group.SelectedIndex = -1;
            cmb_branch.SelectedIndex = -1;
            // New users start as active.
            chk_status.Checked = true;
            if (!_isEdit) return;
            DataTable dt = cSystemLib.ExecuteQuery("SELECT [id],[name],[full_name],[passw],[groups],[branch_id],[Status],[adbranch],[accting],[isHide] FROM tblUser where id = @id", "@id", MyConvert.CVInt32(_userID));
            // With no row found the form stays blank, but _isEdit is still true, so save runs the
            // UPDATE for that id.
            if (dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            txt_name.Text = MyConvert.CVString(dr["name"]).Trim();
            txt_fullname.Text = MyConvert.CVString(dr["full_name"]).Trim();
            string _pass = MyConvert.CVString(dr["passw"]);
            // An empty stored password shows as empty, matching save, which stores empty text as
            // "" without EncryptMd5.
            txt_pass.Text = string.IsNullOrEmpty(_pass) ? "" : cSecurity.DecryptMd5(_pass, cSecurity.passEncrypt);
            // Filling the second box too lets save's match check pass when the password is left
            // unchanged.
            txt_repass.Text = txt_pass.Text;
            // A value with no matching item leaves no selection, so save stops at the group or
            // branch check.
            cmb_group.SelectedValue = MyConvert.CVString(dr["groups"]).Trim();
            cmb_branch.SelectedValue = MyConvert.CVString(dr["branch_id"]).Trim();
            chk_status.Checked = MyConvert.CVBoolean(dr["Status"]);
            chk_adbranch.Checked = MyConvert.CVBoolean(dr["adbranch"]);
            chk_accting.Checked = MyConvert.CVBoolean(dr["accting"]);
            chk_isHide.Checked = MyConvert.CVBoolean(dr["isHide"]);
            // Only an administrator changes a user's group and rights.
            if (!cSystemLib.IsAdminUser())
            {
                // Disabled controls keep their loaded values, and save writes them back unchanged.
                cmb_group.Enabled = false;
                chk_status.Enabled = false;
                chk_adbranch.Enabled = false;
                chk_accting.Enabled = false;
                chk_isHide.Enabled = false;
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            string _name = txt_name.Text.Trim();
            if (string.IsNullOrEmpty(_name))
            {
                XtraMessageBox.Show("Nhập tên đăng nhập");
                txt_name.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txt_fullname.Text.Trim()))
            {
                XtraMessageBox.Show("Nhập họ tên người dùng");
                txt_fullname.Focus();
                return;
            }
            // Compared untrimmed, so spaces count, and two empty boxes pass and store "".
            if (txt_pass.Text != txt_repass.Text)
            {
                XtraMessageBox.Show("Mật khẩu nhập lại không đúng");
                txt_repass.Focus();
                return;
            }
            if (cmb_group.SelectedValue == null)
            {
                XtraMessageBox.Show("Chọn nhóm người dùng");
                return;
            }
            if (cmb_branch.SelectedValue == null)
            {
                XtraMessageBox.Show("Chọn chi nhánh trực thuộc");
                return;
            }
            // For a new user the id is the table's highest id plus one, for example 7 gives 8.
            int _id = _isEdit ? MyConvert.CVInt32(_userID) : MyConvert.CVInt32(DataAccess.MyExecuteScalar("select max(id) from tblUser")) + 1;
            // "id <> @id" skips the row being edited, so a user can keep their own name; in add
            // mode the new id is not in the table yet, so every row counts.
            if (cSystemLib.ExecuteQuery("select id from tblUser where name = @name and id <> @id", "@name", _name, "@id", _id).Rows.Count > 0)
            {
                XtraMessageBox.Show("Tên đăng nhập đã tồn tại");
                txt_name.Focus();
                return;
            }
            string _pass = string.IsNullOrEmpty(txt_pass.Text) ? "" : cSecurity.EncryptMd5(txt_pass.Text, cSecurity.passEncrypt);
            // The INSERT sets mright to '' while the UPDATE leaves mright as it was.
            string sql = _isEdit
                ? "UPDATE tblUser SET name = @name, full_name = @full_name, passw = @passw, groups = @groups, branch_id = @branch_id, Status = @Status, adbranch = @adbranch, accting = @accting, isHide = @isHide where id = @id"
                : "INSERT INTO tblUser([ID],[name],[full_name],[passw],[mright],[groups],[branch_id],[Status],[adbranch],[accting],[isHide]) VALUES(@id,@name,@full_name,@passw,'',@groups,@branch_id,@Status,@adbranch,@accting,@isHide)";
            // Parameters follow as name/value pairs, and one list serves both statements; the
            // INSERT takes @id as the key, the UPDATE uses it in its WHERE.
            _isOk = cSystemLib.ExecuteCommand(sql, "Lỗi cập nhật dữ liệu", "@name", _name, "@full_name", txt_fullname.Text.Trim(), "@passw", _pass,
                "@groups", MyConvert.CVString(cmb_group.SelectedValue).Trim(), "@branch_id", MyConvert.CVString(cmb_branch.SelectedValue).Trim(),
                "@Status", chk_status.Checked, "@adbranch", chk_adbranch.Checked, "@accting", chk_accting.Checked, "@isHide", chk_isHide.Checked, "@id", _id);
            if (!_isOk)
            {
                XtraMessageBox.Show("Lưu người dùng không thành công");
                return;
            }
            // The history row, code "05" with the login name, is written only after a successful
            // save.
            BOtblHis.InsUpd("05", _name, _isEdit ? "Sửa người dùng" : "Thêm người dùng");
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
