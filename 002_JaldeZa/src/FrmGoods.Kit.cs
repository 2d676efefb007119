/*
 * Handles the kit section of the goods form, along with a few other handlers on the same form. A
 * kit goods code is picked with F5 or typed and confirmed with Enter. BindGoods loads the item
 * into the entry fields, and btnAdd_Click merges it into dataSet1's Table1, keyed on goods_id plus
 * piceunit. CalDiscount1 then recomputes every row's amount from price and quantity, and the
 * grid's increment, decrement, delete and edit handlers call it again after each change. The
 * remaining handlers manage the origin combobox, the pack and medium unit fields, the promotional
 * goods code, the product image and the level price dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Drawing2D;
namespace JaldeZa
{
    public partial class FrmGoods : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// F5 opens the browse dialog over active goods and copies the chosen code and name from
        /// FrmBrowseGoods' static fields. Enter validates the typed code through BindGoods and adds
        /// the line at once only when that succeeds.
        /// </summary>
        private void txt_goods_kit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                cSystemLib.BrowseSearchDataGoods("select  goods_id as [Mã hàng], full_name as [Tên Hàng] , rtprice as [Giá bán] FROM tblgoods where status = 1 ");
                txt_goodsKit_id.Text = FrmBrowseGoods.strReturn;
                lbl_fullname.Text = FrmBrowseGoods.strReturn1;
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (!BindGoods()) return;
                btnAdd_Click(this, new EventArgs());
            }

        }
        /// <summary>
        /// Returns false when GoodsInfo finds no row or anything throws, and true after the kit
        /// entry fields are filled. The Enter path in txt_goods_kit_KeyDown adds a line only on
        /// true.
        /// </summary>
        private bool BindGoods()
        {
            try
            {

                string goodsid = txt_goodsKit_id.Text.Trim();
                string unit = "";
                string unit_grp = "";
                DataRow dArr = BOtblGoods.GoodsInfo(goodsid, ref unit, ref unit_grp);
                if (dArr == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
                    // Focus returns to the code box with its text selected so a corrected code can
                    // be typed straight over it.
                    txt_goodsKit_id.Focus(); txt_goodsKit_id.SelectAll(); return false;
                }

                // Quantity resets to 1 on every bind, so pressing Enter right after adds one unit
                // at the item's retail price.
                txt_qtykit.Text = "1";
                txt_rtpricekit.Text = MyConvert.CVString(dArr["rtprice"]);
                lbl_fullname.Text = MyConvert.CVString(dArr["full_name"]);
                // The code box is rewritten from the row's goods_id, and that value is what
                // btnAdd_Click reads next.
                txt_goodsKit_id.Text = MyConvert.CVString(dArr["goods_id"]);
                // Fills the unit combobox from Table2 with the item's piece, medium and pack
                // units. The unit chosen here becomes half of the key btnAdd_Click matches rows
                // on.
                BOtblUnit.AddComboboxEditImpByGoods(cmb_unitKit, dataSet1.Tables["Table2"], MyConvert.CVString(dArr["piceunit"]),
                    MyConvert.CVString(dArr["medunit"]), MyConvert.CVString(dArr["packunit"]),
                MyConvert.CVBoolean(dArr["unit_imp"]));

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }


        }
        /// <summary>
        /// Adds or merges a kit line in Table1, matching on goods_id and piceunit, so the same
        /// goods in another unit gets its own row. Example: adding 2 to a row holding 3 gives 5
        /// when isEdit is false, but 2 when isEdit is true.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string goodsid = txt_goodsKit_id.Text.Trim();
            double qty = MyConvert.CVDouble(txt_qtykit.Text);
            // Returns before the table is touched when CheckNumberTextBox rejects the quantity
            // box.
            if (!BOObject.CheckNumberTextBox(txt_qtykit, "Số lượng phải lớn hơn 0")) return;
            string fullname = lbl_fullname.Text.Trim();
            string barcode = lbl_fullname.Text.Trim();
            string unit_code = cControlUI.getcomboboxid(cmb_unitKit);

            double expprice = MyConvert.CVDouble(txt_rtpricekit.EditValue); ;
            double impprice = 0;
            double discPercent = 0, vatpercent = 0;
            double amount = 0;
            double rtprice = 0;
            string timespan = System.DateTime.Now.ToLongTimeString().ToString();
            string sizes = "";
            string timeout = "";
            string retablename = "Table1";
            try
            {

                // Single quotes are doubled so that a code containing a quote stays a literal
                // inside the DataTable.Select filter.
                DataRow[] dArr = dataSet1.Tables["Table1"].Select("goods_id = '" + goodsid.Replace("'", "''") + "' and piceunit ='" + unit_code.Replace("'", "''") + "'");
                if (dArr != null && dArr.Length > 0)
                {
                    dArr[0]["full_name"] = fullname;
                    dArr[0]["impprice"] = impprice;
                    dArr[0]["expprice"] = expprice;
                    dArr[0]["piceunit"] = unit_code;
                    dArr[0]["dis_percent"] = discPercent;
                    dArr[0]["vat_percent"] = vatpercent;
                    if (!isEdit) dArr[0]["qty"] = MyConvert.CVDouble(dArr[0]["qty"]) + qty;
                    else dArr[0]["qty"] = qty;
                    // amount and pay_amt are written as 0 here. CalDiscount1, called after the
                    // merge, replaces both with expprice * qty.
                    dArr[0]["amount"] = amount;
                    dArr[0]["pay_amt"] = amount;
                    dArr[0]["rtprice"] = rtprice;
                    dArr[0]["barcode"] = barcode;
                    dArr[0]["timeout"] = timeout;
                    dArr[0]["sizes"] = sizes;
                    dArr[0]["timespan"] = timespan;
                }

                else
                {
                    // retablename names the same Table1 the Select above searched, so new rows
                    // land where later lookups find them.
                    DataRow dr1 = dataSet1.Tables[retablename].NewRow();
                    dr1["goods_id"] = goodsid;
                    dr1["full_name"] = fullname;
                    dr1["impprice"] = impprice;
                    dr1["expprice"] = expprice;
                    dr1["piceunit"] = unit_code;
                    dr1["dis_percent"] = discPercent;
                    dr1["amount"] = amount;
                    dr1["pay_amt"] = amount;
                    dr1["vat_percent"] = vatpercent;
                    dr1["qty"] = qty;
                    dr1["rtprice"] = rtprice;
                    dr1["barcode"] = barcode;
                    dr1["timeout"] = timeout;
                    dr1["timespan"] = timespan;
                    dr1["sizes"] = sizes;
                    dataSet1.Tables[retablename].Rows.Add(dr1);
                }
            }
            catch (Exception) { }

            // Sorts the grid, recomputes amounts and beeps as feedback. It then selects the code
            // box so the next code overwrites it.
            DevUtil.SortGrid(TransDetail);
            CalDiscount1();
            System.Console.Beep();
            txt_goodsKit_id.Focus(); txt_goodsKit_id.SelectAll();
        }
        /// <summary>
        /// Sets amount and pay_amt of every Table1 row to expprice * qty; for example, price 12,000
        /// and qty 3 gives 36,000 in both. An exception stops the loop, leaving the rows already
        /// processed updated.
        /// </summary>
        public void CalDiscount1()
        {
            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    foreach (DataRow row1 in dataSet1.Tables["Table1"].Rows)
                    {
                        double price = MyConvert.CVDouble(row1["expprice"]);
                        double qty = MyConvert.CVDouble(row1["qty"]);
                        double amount = price * qty;
                        row1["amount"] = amount;
                        row1["pay_amt"] = amount;
                    }
                }

            }
            catch { }

        }
        /// <summary>
        /// Enter on quantity moves to the unit combobox only when the goods offers more than one
        /// unit. With one unit or none, the line is added immediately.
        /// </summary>
        private void txt_qtykit_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmb_unitKit.Properties.Items.Count > 1)
                {
                    cmb_unitKit.Focus();
                }
                else btnAdd_Click(this, new EventArgs());
            }
        }

        private void cmb_unitKit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnAdd_Click(this, new EventArgs());
        }

        /// <summary>
        /// Any cell edit in the grid, such as a typed quantity or price, re-derives the amounts.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            CalDiscount1();
        }

        /// <summary>
        /// Deletes the Table1 row matching the focused grid row's goods_id and piceunit.
        /// AcceptChanges then removes it from the table instead of leaving it marked Deleted. When
        /// nothing matches, indexing [0] throws and the table is left unchanged.
        /// </summary>
        private void btn_DelRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goodsid = BOObject.GetRowCellValueString(TransDetail,"goods_id");
                string unit = BOObject.GetRowCellValueString(TransDetail,"piceunit");
                dataSet1.Tables["Table1"].Select("goods_id = '" + goodsid.Replace("'", "''") + "' and piceunit ='" + unit.Replace("'", "''") + "'")[0].Delete();
                dataSet1.AcceptChanges();
                CalDiscount1();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Adding, editing and deleting origins are all delegated to BOtblMadein, which works on
        /// cmb_madein.
        /// </summary>
        private void btn_addmadein_Click(object sender, EventArgs e)
        {
            BOtblMadein.Add(cmb_madein);
        }

        /// <summary>
        /// Clears the pack unit: the unit text becomes empty, and the quantity and both prices
        /// become 0.
        /// </summary>
        private void btn_delPackUnit_Click(object sender, EventArgs e)
        {
            cmb_packunit.Text = "";
            txt_packqty.Text = "0";
            txt_packrtprice.Text = "0";
            txt_packwsrtprice.Text = "0";
        }

        /// <summary>
        /// Clears the medium unit the same way the pack unit is cleared above.
        /// </summary>
        private void btn_MedDelUnit_Click(object sender, EventArgs e)
        {
            cmb_medunit.Text = "";
            txt_medqty.Text = "0";
            txt_medrtprice.Text = "0";
            txt_medwsrtprice.Text = "0";
        }

        private void btn_editMadein_Click(object sender, EventArgs e)
        {
            BOtblMadein.Edit(cmb_madein);
        }

        private void btn_delMadein_Click(object sender, EventArgs e)
        {
            BOtblMadein.Delete(cmb_madein, "Chọn Xuất xứ");
        }
        /// <summary>
        /// F5 browses active goods for the promotional code, and only the chosen code is copied
        /// back.
        /// </summary>
        private void txt_goods_id_km_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                cSystemLib.BrowseSearchDataGoods("select goods_id as [Mã hàng], full_name as [Tên hàng],piceunit as [Đơn vị],grp_name as [Tên nhóm] from tblgoods where status =1");
                txt_goods_id_km.Text = FrmBrowseGoods.strReturn;
            }
        }

        /// <summary>
        /// A non-empty code is checked against active tblGoods rows. An unknown one is cleared and
        /// focus is returned, while empty input skips the check.
        /// </summary>
        private void txt_goods_id_km_Leave(object sender, EventArgs e)
        {
            string goodsid = txt_goods_id_km.Text.Trim();
            if (string.IsNullOrEmpty(goodsid)) return;
            if (!cSystemLib.isExists("tblGoods", "goods_id", goodsid, "AND status =1"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng khuyến mại không tồn tại");
                txt_goods_id_km.Text = "";
                txt_goods_id_km.Focus();
            }
        }

        /// <summary>
        /// The selected base unit's name is shown beside both the pack and medium unit fields.
        /// </summary>
        private void cmb_unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbl_packunit.Text = cControlUI.getcomboboxName(cmb_unit);
            lbl_medUnit.Text = lbl_packunit.Text;
        }

        /// <summary>
        /// Adds one to the quantity of the Table1 row matching the focused grid row, then commits
        /// and recomputes. When no row matches, the exception message is shown.
        /// </summary>
        private void btn_AddRows_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goodsid = BOObject.GetRowCellValueString(TransDetail,"goods_id");
                string unit = BOObject.GetRowCellValueString(TransDetail,"piceunit");
                DataRow[] dArr = dataSet1.Tables["Table1"].Select("goods_id = '" + goodsid.Replace("'", "''") + "' and piceunit ='" + unit.Replace("'", "''") + "'");
                dArr[0]["qty"] = MyConvert.CVDouble(dArr[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();

            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Subtracts one, but never below 1, so a row at quantity 1 stays at 1. Removing a row is
        /// left to btn_DelRow.
        /// </summary>
        private void btn_ReAddrows_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goodsid = BOObject.GetRowCellValueString(TransDetail,"goods_id");
                string unit = BOObject.GetRowCellValueString(TransDetail,"piceunit");
                DataRow[] dArr = dataSet1.Tables["Table1"].Select("goods_id = '" + goodsid.Replace("'", "''") + "' and piceunit ='" + unit.Replace("'", "''") + "'");
                if (MyConvert.CVDouble(dArr[0]["qty"]) > 1)
                {
                    dArr[0]["qty"] = MyConvert.CVDouble(dArr[0]["qty"]) - 1;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();

            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
        }



        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {

        }



        private void labelControl5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When FrmImage returns a non-empty _id, it is converted to an int and used as btn_goods'
        /// ImageIndex.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            FrmImage frmimage = new FrmImage(txt_fullname.Text); frmimage.ShowDialog();
            if (!string.IsNullOrEmpty(frmimage._id))
            {
                btn_goods.ImageIndex = Convert.ToInt32(frmimage._id);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            btn_goods.ImageIndex = 1000;
        }

        /// <summary>
        /// Keeps the btn_goods caption in step with the product name as it is typed.
        /// </summary>
        private void txt_fullname_EditValueChanged(object sender, EventArgs e)
        {
            btn_goods.Text = txt_fullname.Text;
        }

        private void FrmGoods_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After the modal dialog closes, dataSet2's Table1 is cleared and refilled by merging the
        /// dialog's Table1, so the dialog's rows replace the form's. Errors are shown in a message
        /// box.
        /// </summary>
        private void btn_LevelPrice_Click(object sender, EventArgs e)
        {
            try
            {
                FrmLevelWsPrice frmLevelWsPrice = new FrmLevelWsPrice(dataSet2, true, true, true);
                frmLevelWsPrice.ShowDialog();
                dataSet2.Tables["Table1"].Clear();
                dataSet2.Merge(frmLevelWsPrice.dataSet2.Tables["Table1"]);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only while the user is editing the pack quantity, pack import price becomes unit import
        /// price × pack quantity; for example, 5,000 × 24 = 120,000. Changes made from code leave
        /// the pack price alone.
        /// </summary>
        private void txt_packqty_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_packqty.IsEditorActive)
                    txt_packimpprice.EditValue = MyConvert.CVDouble(txt_impprice.EditValue) * MyConvert.CVDouble(txt_packqty.EditValue);
            }
            catch
            { }
        }

        /// <summary>
        /// Same rule for the medium unit: medium import price = unit import price × medium
        /// quantity, applied only while that editor is active.
        /// </summary>
        private void txt_medqty_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_medqty.IsEditorActive)
                    txt_medimpprice.EditValue = MyConvert.CVDouble(txt_impprice.EditValue) * MyConvert.CVDouble(txt_medqty.EditValue);
            }
            catch
            { }
        }
        /// <summary>
        /// Returns the active tblgoodstemp rows with this barcode as Table1, or null when none
        /// match or the query throws. A null barcode is treated as an empty string.
        /// </summary>
        private DataTable DataTembarcode(string barcode)
        {
            try
            {
                string strsql = "select  *  FROM tblgoodstemp where status = 1 and barcode  ='" + (barcode ?? "").Replace("'", "''") + "'";
                DataSet ds = csSQL.MyExecuteDataset(strsql, "Table1");
                if (ds.Tables["Table1"].Rows.Count == 0)
                { return null; }
                return ds.Tables["Table1"];
            }
            catch { return null; }
        }

        private void ck_isKit_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
