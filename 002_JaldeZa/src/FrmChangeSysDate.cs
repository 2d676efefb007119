/*
 * Shows the current working date and lets admin users replace it. The chosen date is written to
 * tblDate with no row filter, and the old and new values are logged. The in-memory date is then
 * updated.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Changes the working date kept in tblDate (written as FrmMain.khoaso writes it).
    /// </summary>
    public partial class FrmChangeSysDate : DevExpress.XtraEditors.XtraForm
    {
        public FrmChangeSysDate()
        {
            InitializeComponent();
        }

        private void FrmChangeSysDate_Load(object sender, EventArgs e)
        {
            // Only the date part is shown, so the time of day is dropped.
            txt_date.Value = MyVariable.m_global_cur_date.Date;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The admin check runs at save time, so any user can open the form but only an admin
            // can save.
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền đổi ngày hệ thống");
                return;
            }
            DateTime _date = txt_date.Value.Date;
            if (!cSystemLib.ExecuteCommand("update tblDate set org_date = @org_date", "Lỗi cập nhật dữ liệu", "@org_date", MyConvert.CVDateString(_date)))
            {
                XtraMessageBox.Show("Đổi ngày hệ thống không thành công");
                return;
            }
            // Logging runs before the global is reassigned, so the old date stays on the left of
            // the arrow.
            BOtblHis.InsUpd("05", "Đổi ngày hệ thống", MyConvert.CVDateString(MyVariable.m_global_cur_date) + " -> " + MyConvert.CVDateString(_date));
            // The global changes only after the database write succeeds, which keeps the two in
            // step.
            MyVariable.m_global_cur_date = _date;
            XtraMessageBox.Show("Đã đổi ngày hệ thống");
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
