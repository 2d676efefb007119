/*
 * Lets an admin edit the values in tblSysvar and save only the ones that really changed. LoadData
 * reads every variable into _dt, marks all rows unchanged and binds them to the editable grid. On
 * save, each edited row is written back through cSystemLib.UpdSysVar and logged in history as the
 * old and new value. After the save the data is read again, so the grid always ends up showing
 * what is stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// System variables (tblSysvar): the value column is edited in the grid and saved with
    /// cSystemLib.UpdSysVar.
    /// </summary>
    public partial class FrmSysParams : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _dt;

        public FrmSysParams()
        {
            InitializeComponent();
        }

        private void FrmSysParams_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            _dt = DataAccess.MyExecuteDataTable("select m_code, description, m_value from tblSysvar order by m_code");
            // Resetting row states to Unchanged means only grid edits show as Modified, and the
            // loaded values stay readable as the Original version.
            _dt.AcceptChanges();
            grd_sys.DataSource = _dt;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền sửa cấu hình");
                return;
            }
            int _count = 0;
            foreach (DataRow dr in _dt.Rows)
            {
                if (dr.RowState != DataRowState.Modified) continue;
                // Both versions are trimmed before comparing, so editing "10 " to "10" counts as
                // no change and is neither saved nor logged.
                string _old = MyConvert.CVString(dr["m_value", DataRowVersion.Original]).Trim();
                string _new = MyConvert.CVString(dr["m_value"]).Trim();
                if (_old == _new) continue;
                // The key comes from the Original version, so the variable that was loaded is the
                // one updated even if the code cell was edited too.
                string _code = MyConvert.CVString(dr["m_code", DataRowVersion.Original]).Trim();
                cSystemLib.UpdSysVar(_code, _new);
                BOtblHis.InsUpd("05", "Cấu hình " + _code, _old + " -> " + _new);
                _count++;
            }
            // The reload replaces _dt and clears all row states, so a second click of save does
            // not apply the same edits again.
            LoadData();
            if (_count > 0) XtraMessageBox.Show("Đã lưu cấu hình, thoát chương trình để áp dụng");
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
