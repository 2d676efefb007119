using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Stock card of one goods: every transaction line of it, oldest first. Opened with the goods
    /// of the focused stock row, or empty to type a goods id (Enter shows it).
    /// </summary>
    public partial class FrmGoodsHis : DevExpress.XtraEditors.XtraForm
    {
        public FrmGoodsHis(string _goods_id)
        {
            InitializeComponent();
            Txt_GoodsId.Text = _goods_id ?? "";
        }

        private void FrmGoodsHis_Load(object sender, EventArgs e)
        {
            if (Txt_GoodsId.Text.Trim().Length > 0)
                LoadGrid();
        }

        private void LoadGrid()
        {
            tblGoods gs = BOtblGoods.SelectByID(Txt_GoodsId.Text.Trim());
            if (gs == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
                GrdTran.DataSource = null;
                lbl_name.Text = "";
                return;
            }
            lbl_name.Text = gs.Full_name;
            // The goods id goes into the SQL text of GetTransHisGoods, so its quotes are doubled.
            DataSet ds = BOTransaction.GetTransHisGoods(gs.Goods_id.Trim().Replace("'", "''"), "Table1", " and st.status = 1");
            GrdTran.DataSource = ds.Tables["Table1"];
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                LoadGrid();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmGoodsHis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
