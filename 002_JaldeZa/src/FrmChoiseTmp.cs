/*
 * Shows five receipt sizes and writes the chosen template key to tblBranch for the current branch.
 * When MyVariable.m_globle_offline is set, the write goes through SQL Server Compact; otherwise it
 * goes through SQL Server. The list items and _templates must stay in the same order, because the
 * selected index picks the key. MyBranch's print fields change only after the update reports
 * success, so a failed save leaves the in-memory choice as it was.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Chooses the receipt paper template on first start (BOObject.IntApp). The choice is saved
    /// in the branch's m_pos_Print column, the name BOPrint matches the templates by.
    /// </summary>
    public partial class FrmChoiseTmp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Template keys in list order: index 0 is the 80mm template and serves as the fallback.
        /// </summary>
        private static readonly string[] _templates = { "HoaDon80", "HoaDon58", "HoaDon48", "HoaDonA5", "HoaDonA4" };

        public FrmChoiseTmp()
        {
            InitializeComponent();
            // An empty or unknown saved value makes IndexOf return -1, so the first entry is
            // preselected.
            int idx = Array.IndexOf(_templates, MyConvert.CVString(MyBranch.m_pos_Print).Trim());
            lst_tmp.SelectedIndex = idx < 0 ? 0 : idx;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // With no selection, index 0 is used.
            string tmp = _templates[lst_tmp.SelectedIndex < 0 ? 0 : lst_tmp.SelectedIndex];
            // One SQL text serves both providers; the trimmed branch id is compared with
            // RTRIM(id).
            string sSql = "UPDATE tblBranch SET m_pos_Print = @m_pos_Print WHERE RTRIM(id) = @id";
            bool ok;
            if (MyVariable.m_globle_offline)
            {
                SqlCeCommand cmd = new SqlCeCommand(sSql);
                cmd.Parameters.Add("@m_pos_Print", SqlDbType.NChar, 50).Value = tmp;
                cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = MyConvert.CVString(MyVariable.m_global_branchID).Trim();
                ok = DataAccess.MyExcuteCommand_Ce(cmd, "update tblBranch");
            }
            else
            {
                SqlCommand cmd = new SqlCommand(sSql);
                cmd.Parameters.Add("@m_pos_Print", SqlDbType.NChar, 50).Value = tmp;
                cmd.Parameters.Add("@id", SqlDbType.NChar, 6).Value = MyConvert.CVString(MyVariable.m_global_branchID).Trim();
                ok = DataAccess.MyExcuteCommand(cmd, "update tblBranch");
            }
            if (!ok)
            {
                XtraMessageBox.Show("Không lưu được mẫu in");
                return;
            }
            MyBranch.m_pos_Print = tmp;
            // The order-slip template name adds "Order" to the key; for example, HoaDon58 gives
            // HoaDon58Order.
            MyBranch.m_pos_PrintOrder = tmp + "Order";
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the list does; double-clicking the list also
        /// saves.
        /// </summary>
        private void FrmChoiseTmp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Save_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
