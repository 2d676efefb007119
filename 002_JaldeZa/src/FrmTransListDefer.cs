/*
 * Shows the held bills grouped from tblTransactionDelay and lets the user pick one; the pick is
 * handed back through the two public fields once the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Lists the sales held with "Hoãn" (rows of tblTransactionDelay), one line per bill. The
    /// chosen bill's number comes back in _trnum with isok true; the sale screen then reloads it.
    /// </summary>
    public partial class FrmTransListDefer : DevExpress.XtraEditors.XtraForm
    {
        public string _trnum = "";
        public bool isok = false;

        public FrmTransListDefer()
        {
            InitializeComponent();
        }

        private void FrmTransListDefer_Load(object sender, EventArgs e)
        {
            // A bill may have several rows: date, time and names take MAX over them and amount is
            // their SUM, e.g. rows of 30 and 50 show 80.
            gridControl1.DataSource = DataAccess.MyExecuteDataTable(
                "SELECT trans_num, MAX(tran_date) AS tran_date, MAX(tran_time) AS tran_time, MAX(imp_name) AS imp_name,"
                + " MAX(user_name) AS user_name, SUM(amount) AS amount FROM tblTransactionDelay GROUP BY trans_num ORDER BY trans_num");
        }

        private void btn_chon_Click(object sender, EventArgs e)
        {
            string trnum = BOObject.GetRowCellValueString(gridView1, "trans_num").Trim();
            // With no number the form stays open and isok stays false.
            if (string.IsNullOrEmpty(trnum))
            {
                XtraMessageBox.Show("Bạn chưa chọn phiếu hoãn");
                return;
            }
            _trnum = trnum;
            isok = true;
            this.Close();
        }

        /// <summary>
        /// Closing here or with Escape leaves isok false, so _trnum should not be used.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmTransListDefer_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same check as the choose button.
            if (e.KeyCode == Keys.Enter)
                btn_chon_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
