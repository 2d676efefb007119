/*
 * Runs SQL typed by an administrator against the local SQL Server Compact data. Text starting with
 * "select" is read into a DataTable, bound to the grid and counted. Any other text goes through
 * the non-query call, clears the grid and is written to the history log.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// SQL console for an administrator: a SELECT fills the grid, any other statement is run.
    /// </summary>
    public partial class FrmExeSQL : DevExpress.XtraEditors.XtraForm
    {
        public FrmExeSQL()
        {
            InitializeComponent();
        }

        private void btn_Run_Click(object sender, EventArgs e)
        {
            // The admin check runs on every click, so the form itself can be opened by anyone and
            // only running a statement is refused.
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Chỉ quản trị mới có quyền sử dụng tính năng này");
                return;
            }
            string _sql = txt_sql.Text.Trim();
            if (string.IsNullOrEmpty(_sql)) return;
            // Only the trimmed prefix picks the path: "  SELECT 1" matches, while a query that
            // opens with a comment or "with" is sent to the non-query branch.
            if (_sql.StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                DataTable dt = null;
                try { dt = DataAccess.MyExecuteDataTable(_sql); }
                catch (SqlCeException ex) { MessageBox.Show("Lỗi " + ex.Message); }
                // On an SqlCeException dt stays null, so the grid and label are blanked instead of
                // keeping the previous result.
                grd_result.DataSource = dt;
                lbl_msg.Text = dt == null ? "" : dt.Rows.Count + " dòng";
            }
            else
            {
                bool _ok = DataAccess.MyExecuteNonQuery(_sql);
                grd_result.DataSource = null;
                lbl_msg.Text = _ok ? "Thực hiện thành công" : "Không có dòng nào thay đổi";
                // The statement is logged whatever _ok was, cut to its first 250 characters, so a
                // 300-character statement keeps characters 0 to 249.
                BOtblHis.InsUpd("05", "Thực thi SQL", _sql.Length > 250 ? _sql.Substring(0, 250) : _sql);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
