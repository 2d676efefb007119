using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// The goods that carry a discount (percent or amount, with its date range). FrmGoods edits
    /// an item's discount; delete takes the discount off the item.
    /// </summary>
    public class FrmListDiscount : FrmListBase
    {
        public FrmListDiscount()
        {
            keyField = "goods_id";
            this.Text = "Chiết khấu - giảm giá";
            HideButtons(false, true, true);
            AddColumn("goods_id", "Mã hàng", 90);
            AddColumn("full_name", "Tên hàng", 250);
            AddColumn("rtprice", "Giá bán lẻ", 90);
            AddColumn("dis_percent", "Giảm (%)", 70);
            AddColumn("dis_amt", "Giảm (tiền)", 90);
            AddColumn("dis_frmdate", "Từ ngày", 90);
            AddColumn("dis_todate", "Đến ngày", 90);
        }

        protected override DataTable LoadData()
        {
            return BOtblGoods.SelectAll(" and status = 1 and (dis_percent > 0 or dis_amt > 0) order by goods_id");
        }

        protected override bool EditRow(string _id)
        {
            return BOtblGoods.Edit(gridView1);
        }

        protected override bool DeleteRow(string _id)
        {
            if (!ConfirmDelete(_id)) return false;
            return cSystemLib.ExecuteCommand("UPDATE tblGoods SET dis_percent = 0, dis_amt = 0 WHERE goods_id = @goods_id", "Lỗi cập nhật dữ liệu", "@goods_id", _id);
        }
    }
}
