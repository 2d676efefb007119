using System;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Online report registration: shows the machine code the vendor registers and asks the
    /// vendor server (CsOnline.Check_Date_BC_ONline) whether the registration is in force; when
    /// it is, the online report flags are kept up to date for this session.
    /// </summary>
    public partial class FrmRegOnline : DevExpress.XtraEditors.XtraForm
    {
        public FrmRegOnline()
        {
            InitializeComponent();
        }

        private void FrmRegOnline_Load(object sender, EventArgs e)
        {
            txt_machine.Text = MyVariable._hdd;
            ShowState();
        }

        private void ShowState()
        {
            lbl_status.Text = MyVariable.m_global_BC_Online ? "Đã đăng ký báo cáo online" : "Chưa đăng ký báo cáo online";
        }

        private void btn_Check_Click(object sender, EventArgs e)
        {
            MyVariable.m_global_BC_Online = CsOnline.Check_Date_BC_ONline();
            ShowState();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
