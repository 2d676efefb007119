/*
 * The store chosen in cmb_store keys every load, add and delete. After each write the grid is
 * reloaded from the database, so _counts always shows what is saved. Adding looks up the entered
 * code, adds any count already held for the same goods, size and unit, and writes that total back
 * in one call. Deleting removes either one goods id or the whole store, and then reloads the grid
 * the same way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Stock take: the goods counted in one store are entered by code or barcode with the
    /// quantity found, and each line shows the counted quantity beside the quantity the program
    /// holds and the difference (thừa/thiếu). The counts stay in tblGoodsUtil under the store's
    /// id until they are deleted; entering an item again adds to its count.
    /// </summary>
    public partial class FrmGoodsUtil : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These are the rows last loaded for the selected store. btn_Add_Click scans them for an
        /// earlier count, so they must be reloaded after every write, as each handler does.
        /// </summary>
        private DataTable _counts = new DataTable();

        public FrmGoodsUtil(Form _parent)
        {
            InitializeComponent();
            BOtblBranch.AddComboBoxEdit(cmb_store, "", false, true, MyVariable.m_global_branchID);
        }

        private string StoreId()
        {
            return cControlUI.getcomboboxid(cmb_store);
        }

        private void LoadGrid()
        {
            // With no store chosen, the grid gets an empty table, so the add loop finds no rows
            // and the count starts from the entered quantity.
            _counts = string.IsNullOrEmpty(StoreId()) ? new DataTable() : BOGoodsUtil.GetGroup(StoreId());
            gridControl1.DataSource = _counts;
        }

        private void cmb_store_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa chọn kho kiểm")) return;
            if (!BOObject.CheckNullTextBox(txt_goods, "Bạn chưa nhập mã hàng")) return;
            if (!BOObject.CheckNumberTextBox(txt_qty, "Số lượng phải lớn hơn 0")) return;
            string _size = "", _timeout = "";
            // GoodsInfo returns the goods row and fills _size and _timeout through the ref
            // arguments. A null result means the code or barcode matched no goods.
            DataRow _goods = BOtblGoods.GoodsInfo(txt_goods.Text, ref _size, ref _timeout);
            if (_goods == null)
            {
                XtraMessageBox.Show("Không có mặt hàng " + txt_goods.Text.Trim());
                BOObject.Focus(txt_goods);
                return;
            }
            string _goods_id = MyConvert.CVString(_goods["goods_id"]).Trim();
            string _piceunit = MyConvert.CVString(_goods["piceunit"]).Trim();
            double _qty = MyConvert.CVDouble(txt_qty.EditValue);
            // For example, if 3 are already counted for the same goods, size and unit and 2 is
            // entered, then 5 is sent. A different size or unit keeps its own total.
            foreach (DataRow r in _counts.Rows)
            {
                if (MyConvert.CVString(r["goods_id"]).Trim() == _goods_id && MyConvert.CVString(r["sizes"]).Trim() == _size
                    && MyConvert.CVString(r["piceunit"]).Trim() == _piceunit)
                    _qty += MyConvert.CVDouble(r["qty"]);
            }
            // The quantity sent is the running total, not the amount just typed. The name,
            // barcode, unit and prices come from the goods row, and the time is stamped as
            // day/month/year text.
            BOGoodsUtil.inupdGoodsUtil(StoreId(), cControlUI.getcomboboxName(cmb_store), MyConvert.CVString(_goods["barcode"]).Trim(),
                MyConvert.CVString(_goods["full_name"]), _goods_id, _piceunit, _timeout, _size,
                DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), _qty, cSystemLib.GetExists(StoreId(), _goods_id, _size),
                MyConvert.CVDouble(_goods["lastimpprice"]), MyConvert.CVDouble(_goods["rtprice"]));
            LoadGrid();
            // This resets the fields for the next entry: the quantity goes back to 1 and the code
            // box is cleared and focused.
            txt_qty.EditValue = 1;
            txt_goods.Text = "";
            BOObject.Focus(txt_goods);
        }

        private void txt_goods_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the code box runs the full Add path with the same checks.
            if (e.KeyCode == Keys.Enter) btn_Add_Click(sender, e);
        }

        private void btn_DelRow_Click(object sender, EventArgs e)
        {
            // The row is picked by its goods_id alone, read from the focused grid row. An empty id
            // means no row is focused.
            string _goods_id = BOObject.GetRowCellValueString(gridView1, "goods_id");
            if (string.IsNullOrEmpty(_goods_id))
            {
                XtraMessageBox.Show("Bạn chưa chọn dòng cần xóa");
                return;
            }
            if (cSystemLib.NewMsgBox("Bạn muốn xóa mặt hàng " + _goods_id + " khỏi phiếu kiểm ?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            BOGoodsUtil.Del(StoreId(), _goods_id, "");
            LoadGrid();
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa chọn kho kiểm")) return;
            if (cSystemLib.NewMsgBox("Bạn muốn xóa toàn bộ số liệu kiểm kho của " + cControlUI.getcomboboxName(cmb_store) + " ?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Runs only after confirmation, and removes every count held under the selected
            // store's id.
            BOGoodsUtil.Del(StoreId(), "");
            LoadGrid();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmGoodsUtil_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
