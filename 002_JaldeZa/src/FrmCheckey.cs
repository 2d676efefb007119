using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Licence key entry for an unregistered copy. It shows the machine code cSecurity computed;
    /// an entered key is accepted only when cSecurity's own licence check passes on this machine
    /// and the key is the one that check found (LicKeys.refKeys).
    /// </summary>
    public partial class FrmCheckey : DevExpress.XtraEditors.XtraForm
    {
        public FrmCheckey()
        {
            InitializeComponent();
        }

        private void FrmCheckey_Load(object sender, EventArgs e)
        {
            txt_machine.Text = MyVariable._hdd;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string _key = txt_key.Text.Trim();
            if (string.IsNullOrEmpty(_key) || !cSecurity.ProductLicense() || _key != LicKeys.refKeys)
            {
                XtraMessageBox.Show("Mã bản quyền không đúng");
                txt_key.Focus();
                return;
            }
            XtraMessageBox.Show("Đăng ký bản quyền thành công");
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
