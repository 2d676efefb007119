using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Goods running low (hàng sắp hết) in one store, opened from the sale screens: the store's
    /// stock rows whose quantity on hand is at or below the goods' minimum quantity.
    /// </summary>
    public partial class FrmStoreExitsEndBre : DevExpress.XtraEditors.XtraForm
    {
        private string _store_id = "";

        public FrmStoreExitsEndBre(string store_id)
        {
            InitializeComponent();
            _store_id = (store_id ?? "").Trim();
        }

        private void FrmStoreExitsEndBre_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = LoadRows();
        }

        /// <summary>
        /// Rows of the store with end_qty &lt;= minqty, e.g. 2 on hand with a minimum of 5.
        /// </summary>
        protected virtual DataTable LoadRows()
        {
            DataTable dt = BOtblStockInfo.GetExistsStore("");
            DataTable tb = dt.Clone();
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["id"].ToString().Trim() == _store_id && MyConvert.CVDouble(dr["end_qty"]) <= MyConvert.CVDouble(dr["minqty"]))
                    tb.ImportRow(dr);
            }
            return tb;
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmStoreExitsEndBre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
