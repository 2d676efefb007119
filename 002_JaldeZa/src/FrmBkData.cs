/*
 * On load, a label shows where the backup will go. The backup button writes it under the trimmed
 * name, records the action in history, and closes the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Backs up the data: the local file (BOCorect.backupData) when offline, the server database
    /// (BOTransaction.BkData) when online.
    /// </summary>
    public partial class FrmBkData : DevExpress.XtraEditors.XtraForm
    {
        public FrmBkData()
        {
            InitializeComponent();
        }

        private void FrmBkData_Load(object sender, EventArgs e)
        {
            lbl_path.Text = MyVariable.m_globle_offline ? "Thư mục sao lưu: " + MyVariable.m_file_backup : "Sao lưu cơ sở dữ liệu trên máy chủ";
        }

        private void btn_Backup_Click(object sender, EventArgs e)
        {
            // Offline passes only the name. Online joins the name onto m_file_backup, so folder Bk
            // and name a1 give Bk\a1.
            if (MyVariable.m_globle_offline)
                BOCorect.backupData(txt_name.Text.Trim());
            else
                BOTransaction.BkData(System.IO.Path.Combine(MyVariable.m_file_backup, txt_name.Text.Trim()));
            // The history entry follows either branch with code "05". An exception from the backup
            // call skips the entry and leaves the form open.
            BOtblHis.InsUpd("05", "Sao lưu dữ liệu", txt_name.Text.Trim());
            XtraMessageBox.Show("Đã sao lưu dữ liệu");
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
