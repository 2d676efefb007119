using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Asks the logged-in user's password again before a dangerous job; OK tells the caller
    /// whether it was right.
    /// </summary>
    public partial class FrmPassword : DevExpress.XtraEditors.XtraForm
    {
        public bool OK = false;

        public FrmPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the password is the one stored for the user (encrypted as the login stores it).
        /// </summary>
        internal static bool IsUserPassword(int _userID, string _password)
        {
            DataTable dt = cSystemLib.ExecuteQuery("select passw from tblUser where id = @id", "@id", _userID);
            if (dt.Rows.Count == 0) return false;
            string _stored = MyConvert.CVString(dt.Rows[0]["passw"]);
            string _typed = string.IsNullOrEmpty(_password) ? "" : cSecurity.EncryptMd5(_password, cSecurity.passEncrypt);
            return _stored == _typed;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (!IsUserPassword(MyVariable.m_global_userID, txt_pass.Text))
            {
                XtraMessageBox.Show("Mật khẩu không đúng");
                txt_pass.Focus();
                return;
            }
            OK = true;
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            OK = false;
            this.Close();
        }
    }
}
