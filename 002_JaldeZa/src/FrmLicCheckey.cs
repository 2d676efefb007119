using System;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Licence information of a registered copy: the machine's key that cSecurity accepted.
    /// </summary>
    public partial class FrmLicCheckey : DevExpress.XtraEditors.XtraForm
    {
        public FrmLicCheckey()
        {
            InitializeComponent();
        }

        private void FrmLicCheckey_Load(object sender, EventArgs e)
        {
            lbl_status.Text = LicKeys.Keys_lic ? "Phần mềm đã đăng ký bản quyền" : "Phần mềm chưa đăng ký bản quyền";
            txt_key.Text = LicKeys.refKeys;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
