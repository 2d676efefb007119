using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    public partial class FrmLogIn : DevExpress.XtraEditors.XtraForm
    {
        public FrmLogIn()
        {
            InitializeComponent();
            this.Text = MyVariable.m_softname;
        }

        private void btn_Login_Click(object sender, EventArgs e)
        {
            string username = txt_user.Text.Trim();
            string password = txt_pass.Text;
            if (string.IsNullOrEmpty(username))
            {
                XtraMessageBox.Show("Nhập tên đăng nhập");
                txt_user.Focus();
                return;
            }
            // The password is stored as the web login (off_order.appUserLogin) checks it.
            if (!string.IsNullOrEmpty(password))
                password = cSecurity.EncryptMd5(password, cSecurity.passEncrypt);
            DataTable dataUser = BOtblUser.Select(username, password);
            if (dataUser == null || dataUser.Rows.Count == 0)
            {
                XtraMessageBox.Show("Tên đăng nhập hoặc mật khẩu không đúng");
                txt_pass.Text = "";
                txt_pass.Focus();
                return;
            }
            DataRow row = dataUser.Rows[0];
            MyVariable.m_global_userID = MyConvert.CVInt32(row[BEtblUser.ID]);
            MyVariable.m_userID = MyVariable.m_global_userID;
            MyVariable.m_global_username = MyConvert.CVString(row[BEtblUser.name]).Trim();
            MyVariable.m_isAdministrator = MyConvert.CVString(row[BEtblUser.groups]).Trim() == "01";
            MyVariable.m_isAdminBranch = MyConvert.CVBoolean(row[BEtblUser.adbranch]);
            MyVariable.m_global_accting = MyConvert.CVBoolean(row[BEtblUser.accting]);
            MyVariable.m_global_isHide = MyConvert.CVBoolean(row[BEtblUser.isHide]);
            MyVariable.m_global_branchID = MyConvert.CVString(row[BEtblUser.branch_id]).Trim();
            MyVariable.m_branchID = MyVariable.m_global_branchID;

            WaitDialogForm wdl = new WaitDialogForm(MyVariable.m_waitdlg);
            BOtblBranch.CheckNullBranchLogin(wdl);
            BOtblBranch.SelectById(MyVariable.m_global_branchID, "");
            MyVariable.m_global_branchName = MyBranch.fullname;
            MyVariable.m_global_cur_date = cSystemLib.GetWrkDate(MyConvert.CVBoolean(cSystemLib.SysVarValue("m_date_auto")));
            // The settings that frmSoftware and FrmStoreAvg keep in tblSysvar.
            MyVariable.m_avg = MyConvert.CVInt32(cSystemLib.SysVarValue("m_avg"));
            MyVariable.m_posws_stock = MyConvert.CVBoolean(cSystemLib.SysVarValue(BEVariable.m_posws_stock));
            MyVariable.m_pos_only_stock = MyConvert.CVBoolean(cSystemLib.SysVarValue(BEVariable.m_pos_only_stock));
            MyVariable.m_ncc_stock = MyConvert.CVBoolean(cSystemLib.SysVarValue(BEVariable.m_ncc_stock));
            // 1 once the first start's template chooser (BOObject.IntApp) has been shown.
            MyVariable.m_start = MyConvert.CVInt32(cSystemLib.SysVarValue(BEVariable.m_start)) == 1;
            // An unlicensed copy goes on: the main window offers the licence registration.
            cSecurity.ProductLicense();
            wdl.Close();
            // First start: the admin chooses the business line; its save sets m_software to 0 and
            // the program ends, to start again with that line.
            if (MyVariable.m_isAdministrator && cSystemLib.SysVarValue("m_software").ToString() == "1")
            {
                new FrmSoftware().ShowDialog();
                if (cSystemLib.SysVarValue("m_software").ToString() == "0")
                    cSystemLib.ApplicationExit();
            }

            // The rights tree (cControlUI.AddNode_Treelist) reads tblMenu when it exists and
            // tblMenusTab otherwise; the main window follows the same choice.
            Form main = AlterTableDB.existMenu() ? (Form)new FrmMain() : new FrmMainTab();
            this.Hide();
            main.Show();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            cSystemLib.ApplicationExit();
        }
    }
}
