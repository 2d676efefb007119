using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Resets status flags: tables left busy with nothing on them, and the "already sent" marks of
    /// the online report (the columns CsOnline.updOnline* clear one row at a time).
    /// </summary>
    public partial class FrmResetStatus : DevExpress.XtraEditors.XtraForm
    {
        public FrmResetStatus()
        {
            InitializeComponent();
        }

        private void btn_Table_Click(object sender, EventArgs e)
        {
            if (cSystemLib.NewMsgBox("Đặt lại trạng thái các bàn không còn món ?", 2) != 1) return;
            DataAccess.MyExecuteNonQuery("update tblTable set isbusy = 0 where id not in (select id from tblTableInfo)");
            BOtblHis.InsUpd("05", "Reset trạng thái", "Trạng thái bàn");
            XtraMessageBox.Show("Đã đặt lại trạng thái bàn");
        }

        private void btn_Online_Click(object sender, EventArgs e)
        {
            if (cSystemLib.NewMsgBox("Gửi lại toàn bộ dữ liệu báo cáo online ?", 2) != 1) return;
            DataAccess.MyExecuteNonQuery("update tblGoods set unit_imp = 0");
            DataAccess.MyExecuteNonQuery("update tblStore set sex = 0");
            DataAccess.MyExecuteNonQuery("update tblAcctrans set iscredit = 0");
            BOtblHis.InsUpd("05", "Reset trạng thái", "Dữ liệu báo cáo online");
            XtraMessageBox.Show("Đã đặt lại trạng thái gửi dữ liệu");
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
