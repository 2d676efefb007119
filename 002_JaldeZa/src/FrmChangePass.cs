/*
 * Changes the current user's password. It checks the old password, requires the new one to be
 * typed twice alike, stores the encrypted value in tblUser, and logs the change. Each check
 * returns early and puts focus on the field at fault.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Changes the logged-in user's own password.
    /// </summary>
    public partial class FrmChangePass : DevExpress.XtraEditors.XtraForm
    {
        public FrmChangePass()
        {
            InitializeComponent();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The old password is checked first, so a wrong old entry stops the change even when
            // both new entries match.
            if (!FrmPassword.IsUserPassword(MyVariable.m_global_userID, txt_oldpass.Text))
            {
                XtraMessageBox.Show("Mật khẩu cũ không đúng");
                txt_oldpass.Focus();
                return;
            }
            if (txt_newpass.Text != txt_repass.Text)
            {
                XtraMessageBox.Show("Mật khẩu nhập lại không đúng");
                txt_repass.Focus();
                return;
            }
            // An empty new password is stored as an empty string rather than passed to EncryptMd5.
            string _pass = string.IsNullOrEmpty(txt_newpass.Text) ? "" : cSecurity.EncryptMd5(txt_newpass.Text, cSecurity.passEncrypt);
            if (!cSystemLib.ExecuteCommand("UPDATE tblUser SET passw = @passw where id = @id", "Lỗi cập nhật dữ liệu", "@passw", _pass, "@id", MyVariable.m_global_userID))
            {
                XtraMessageBox.Show("Đổi mật khẩu không thành công");
                return;
            }
            // The history entry is written only after the update succeeds.
            BOtblHis.InsUpd("05", MyVariable.m_global_username, "Đổi mật khẩu");
            XtraMessageBox.Show("Đổi mật khẩu thành công");
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
