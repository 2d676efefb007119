using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// The list of active goods. FrmGoods adds and edits an item; delete removes the item with
    /// its stock, transactions and barcodes after the question BOtblGoods.Del asks.
    /// </summary>
    public class FrmListGood : FrmListBase
    {
        public FrmListGood(Form _parent)
        {
            keyField = "goods_id";
            this.Text = "Danh sách hàng hóa";
            AddColumn("goods_id", "Mã hàng", 90);
            AddColumn("barcode", "Mã vạch", 110);
            AddColumn("full_name", "Tên hàng", 250);
            AddColumn("piceunit_name", "Đơn vị", 90);
            AddColumn("grp_name", "Nhóm hàng", 120);
            AddColumn("lastimpprice", "Giá nhập", 90);
            AddColumn("rtprice", "Giá bán lẻ", 90);
            AddColumn("wsprice", "Giá bán sỉ", 90);
        }

        protected override DataTable LoadData()
        {
            return BOtblGoods.SelectAll(" and status = 1 order by goods_id");
        }

        protected override bool AddNew()
        {
            FrmGoods frm = new FrmGoods("", false);
            frm.ShowDialog();
            return frm.isOK;
        }

        protected override bool EditRow(string _id)
        {
            return BOtblGoods.Edit(gridView1);
        }

        protected override bool DeleteRow(string _id)
        {
            return BOtblGoods.Del(gridView1);
        }
    }
}
