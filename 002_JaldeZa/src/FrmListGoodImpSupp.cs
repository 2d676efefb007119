using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Picks goods for a purchase voucher from the goods list: the user types a quantity (and may
    /// change the import price, which starts at the last import price) on the goods wanted. On
    /// OK the voucher takes the rows of dataSet1's Table1 with qty &gt; 0; on Esc the table is
    /// left empty.
    /// </summary>
    public partial class FrmListGoodImpSupp : DevExpress.XtraEditors.XtraForm
    {
        public DataSet dataSet1 = new DataSet();

        public FrmListGoodImpSupp()
        {
            InitializeComponent();
            dataSet1.Tables.Add(FrmImExcel.NewGoodsTable());
        }

        private void FrmListGoodImpSupp_Load(object sender, EventArgs e)
        {
            DataTable tb = dataSet1.Tables["Table1"];
            tb.Clear();
            foreach (DataRow dr in BOtblGoods.SelectAll(" and status = 1 order by goods_id").Rows)
            {
                DataRow r = tb.NewRow();
                r["goods_id"] = MyConvert.CVString(dr["goods_id"]).Trim();
                r["full_name"] = MyConvert.CVString(dr["full_name"]);
                r["piceunit"] = MyConvert.CVString(dr["piceunit"]);
                r["piceunit_name"] = MyConvert.CVString(dr["piceunit_name"]);
                r["barcode"] = MyConvert.CVString(dr["barcode"]);
                r["packunit"] = MyConvert.CVString(dr["packunit"]);
                r["medunit"] = MyConvert.CVString(dr["medunit"]);
                r["sizes"] = "";
                r["timeout"] = "";
                r["packqty"] = (decimal)MyConvert.CVDouble(dr["packqty"]);
                r["medqty"] = (decimal)MyConvert.CVDouble(dr["medqty"]);
                r["rtprice"] = (decimal)MyConvert.CVDouble(dr["rtprice"]);
                r["wsprice"] = (decimal)MyConvert.CVDouble(dr["wsprice"]);
                r["impprice"] = (decimal)MyConvert.CVDouble(dr["lastimpprice"]);
                tb.Rows.Add(r);
            }
            GrdTran.DataSource = tb;
        }

        /// <summary>
        /// The picked rows get their amounts (qty × impprice) and stock on hand; the other rows are dropped.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            DataTable tb = dataSet1.Tables["Table1"];
            foreach (DataRow r in tb.Select("qty > 0"))
            {
                r["amount"] = (decimal)r["qty"] * (decimal)r["impprice"];
                r["pay_amt"] = r["amount"];
                FrmImExcel.SetStock(r);
            }
            foreach (DataRow r in tb.Select("qty <= 0"))
                r.Delete();
            tb.AcceptChanges();
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            dataSet1.Tables["Table1"].Clear();
            this.Close();
        }

        private void FrmListGoodImpSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_Exit_Click(this, EventArgs.Empty);
        }
    }
}
