/*
 * Handles line entry and saving for a wholesale order form. A typed or scanned goods code is
 * resolved by BindGoods, including scale-label barcodes that carry a quantity. btnAdd_Click then
 * adds it to the in-memory Table1 grid or merges it into a matching line. After any change to
 * lines, customer or discounts, CalDiscount1 rebuilds each line's discount, VAT and pay amount
 * from Table4 (per item), Table5 (one invoice-wide row), Table3 (program discounts) and the
 * customer discount fields that BindCustomer fills. SaveDatabase checks the form, then writes
 * every Table1 row through InsTransaction, under a new number for a new order or under the
 * existing number for an edit.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Windows.Forms;

namespace JaldeZa
{
    public partial class FrmSaleWsOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resolves Txt_GoodsId to a goods row and fills the unit, sizes, stock and invoice fields.
        /// It returns true only when a goods row is found. Empty input, input shorter than three
        /// characters and unknown codes return false.
        /// </summary>
        private bool BindGoods()
        {
            // The code is trimmed and upper-cased before any lookup. The length check stops very
            // short input before the barcode prefix test below.
            string _goodsid = Txt_GoodsId.Text.Trim().ToUpper(); if (string.IsNullOrEmpty(_goodsid)) return false; if (_goodsid.Length < 3) return false;
            // When isCanWs is false, each scan resets the quantity to 1. A quantity decoded from a
            // label below can still overwrite it.
            if (!isCanWs)
            {
                Txt_Qty.Text = "1";
            }
            string _full_name = "";
            string _bar_code="";

            string _can_tem_code = _goodsid.Substring(0, MyBranch.m_can_tem_code.Length);
            // A 13-character code that begins with MyBranch.m_can_tem_code, while m_is_can_tem is
            // on, is read as a label holding both a goods code and a quantity.
            if (MyBranch.m_is_can_tem && _goodsid.Length == 13 && MyBranch.m_can_tem_code == _can_tem_code)
            {
                try
                {
                    // The last six digits hold the quantity in ten-thousandths. For example, a
                    // label ending in 012500 gives 12500 / 10000 = 1.25.
                    double _barcode_qty = Convert.ToDouble(_goodsid.Substring(_goodsid.Length - 6, 6)) / 10000d;
                    // The goods code is the m_can_tem_num characters just before the six quantity
                    // digits. With m_can_tem_num = 5 this takes characters 2 to 6 of the 13.
                    _goodsid = _goodsid.Substring(_goodsid.Length - (6 + MyBranch.m_can_tem_num), MyBranch.m_can_tem_num);
                    // MyBranch.facebook gives the expected goods code length. Only one character
                    // is added or removed, so a code that is two or more characters off keeps the
                    // wrong length.
                    int _totBarCan = MyConvert.CVInt32(MyBranch.facebook);
                    if (_goodsid.Length < _totBarCan)
                    {
                        // Example: a 5-character code with an expected length of 6 becomes "0"
                        // plus the code.
                        _goodsid = "0" + _goodsid;
                    }
                    if (_goodsid.Length > _totBarCan)
                    {
                        _goodsid = _goodsid.Substring(1, _goodsid.Length - 1);
                    }
                    // The decoded code and quantity are written back to the form. If decoding
                    // throws, the empty catch keeps the raw 13-character code, and that code is
                    // looked up instead.
                    Txt_GoodsId.Text = _goodsid;
                    Txt_Qty.Text = _barcode_qty.ToString();
                }
                catch { }
            }
            DataRow dr = null;
            // GoodsInfo returns the matching row or null, and sets the full name and barcode
            // through the ref arguments.
            dr = BOtblGoods.GoodsInfo(_goodsid, ref _full_name, ref _bar_code);
            if (dr == null)
            {
                // An unknown 13-character code is treated as a barcode and the user is offered
                // registration. Both answers return false, so a newly registered item has to be
                // entered again to be bound.
                if (_goodsid.Length == 13)
                {
                    DialogResult rs = XtraMessageBox.Show("Mã vạch không tồn tại, Bạn muốn đăng ký không", "Đăng ký mặt hàng", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (rs == DialogResult.No)
                    {
                        Txt_GoodsId.Focus();
                        Txt_GoodsId.SelectAll();
                        return false;
                    }
                    else
                    {
                        FrmGoodsRegis fm = new FrmGoodsRegis(_goodsid, false);
                        fm.ShowDialog();
                        return false;
                    }
                }
                else
                {
                    // An unknown code of any other length is cleared so the user can type again.
                    XtraMessageBox.Show("Mã hàng không tồn tại");
                    Txt_GoodsId.Text = "";
                    Txt_GoodsId.Focus();
                    Txt_GoodsId.SelectAll();
                    return false;
                }
                
            }
            else
            {
                // The box is overwritten with the goods_id from the found row, so the code the
                // user entered is replaced by the stored goods code.
                _goodsid = dr["goods_id"].ToString().Trim();
                Txt_GoodsId.Text = _goodsid;

                // ck_iskit.Text is cleared first because it is stored as the line's invoice and is
                // refilled only when m_lorvevik_timeout is set.
                ck_iskit.Checked = false;
                ck_iskit.Text = "";
                ck_iskit.Checked = MyConvert.CVBoolean(dr["iskit"]);
                
                // The unit shown here is the row's piceunit, and btnAdd_Click later uses the same
                // unit as part of a line's key.
                txt_unit.Text = dr["piceunit"].ToString().Trim();
                // The sizes list and the stock figure both depend on the selected store. The stock
                // label shows the quantity for whichever size cmb_sizes holds after it is filled.
                string m_store_id = cControlUI.getcomboboxid(cmb_store);

                BotblSizes.AddComboBoxEdit(cmb_sizes, m_store_id, _goodsid, _full_name);
                lbl_ton.Text = cSystemLib.GetExists(m_store_id, _goodsid, cmb_sizes.Text).ToString();

                // Single quotes in the goods id are doubled because the id is joined straight into
                // the filter text passed to GetInfofromId.
                if (MyVariable.m_lorvevik_timeout)
                    ck_iskit.Text = cSystemLib.GetInfofromId("invoice", "tblStockinfo", "id", m_store_id, " and goods_id='" + _goodsid.Replace("'", "''") + "'");

                BOObject.NextSizesGoodsKeyDown(cmb_sizes, _full_name);
                return true;
            }
        }

        /// <summary>
        /// Pressing Enter in the sizes box adds the current goods, so a scan, a size pick and Enter
        /// form one entry cycle.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Pressing Enter in the timeout box adds the line as well.
        /// </summary>
        private void cmb_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Rebuilds every Table1 line's amount, discount, VAT and pay amount from scratch, then
        /// writes the column sums to the footer boxes. Every handler that changes lines, the
        /// customer or discounts calls it.
        /// </summary>
        public void CalDiscount1()
        {
            double i_amt, i_qty, i_discper = 0, i_dis_amt = 0, i_vat_percent = 0, i_vat_amt = 0;
            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    // The line count is used to split the invoice-wide fixed discount evenly
                    // across lines.
                    double total_row = dataSet1.Tables["Table1"].Rows.Count;
                    foreach (DataRow dtrow in dataSet1.Tables["Table1"].Rows)
                    {
                        // amount = qty × expprice. The discount columns are reset to zero so that
                        // repeated runs do not stack discounts.
                        dtrow["amount"] = MyConvert.CVDouble(dtrow["qty"]) * MyConvert.CVDouble(dtrow["expprice"]);
                        dtrow["pay_amt"] = dtrow["amount"];
                        
                        dtrow["dis_percent"] = 0;
                        dtrow["dis_amt"] = 0;


                        string _goods_id = dtrow["goods_id"].ToString().Trim();
                        string _piceunit = dtrow["piceunit"].ToString().Trim();
                        string _sizes_id = dtrow["sizes"].ToString().Trim();
                        string _time_out = dtrow["timeout"].ToString().Trim();
                        i_qty = MyConvert.CVDouble(dtrow["qty"]);

                        //chiet khau tung mat hang
                        try
                        {
                            // Table4 is searched with the same four-part key as Table1 lines
                            // (goods, unit, size, timeout). Its dis_amt is per unit and is
                            // multiplied by the line quantity.
                            if (dataSet1.Tables["Table4"].Rows.Count > 0)
                            {

                                DataRow[] items = BOObject.AddGridCheck(dataSet1.Tables["Table4"], _goods_id, _piceunit, _sizes_id, _time_out);
                                if (items != null && items.Length > 0)
                                {
                                    dtrow["dis_percent"] = items[0]["dis_percent"];
                                    dtrow["dis_amt"] = MyConvert.CVDouble(items[0]["dis_amt"]) * MyConvert.CVDouble(dtrow["qty"]);
                                }
                            }
                        }
                        catch (Exception ex)
                        { XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng"); }

                        //chiet khau chung tat hang theo hoa don
                        try
                        {
                            // Only the first Table5 row is used, and it applies to every line. Its
                            // percent is added as is, and its fixed amount is divided by the line
                            // count: 30000 over 3 lines gives 10000 each.
                            if (dataSet1.Tables["Table5"].Rows.Count > 0)
                            {
                                DataRow dtrow5 = dataSet1.Tables["Table5"].Rows[0];
                                double _dispercent = MyConvert.CVDouble(dtrow5["dis_percent"]);
                                double _disamt = MyConvert.CVDouble(dtrow5["dis_amt"]);

                                if (_disamt > 0) _disamt = _disamt / total_row;


                                dtrow["dis_percent"] = MyConvert.CVDouble(dtrow["dis_percent"]) + _dispercent;
                                dtrow["dis_amt"] = MyConvert.CVDouble(dtrow["dis_amt"]) + _disamt;
                            }

                        }
                        catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng"); }

                        //chiet khau chuong trinh tung mat hang
                        try
                        {
                            // Table3 is matched on goods_id only, so one program discount covers
                            // every unit and size of that goods. Its per-unit amount is multiplied
                            // by qty.
                            if (dataSet1.Tables["Table3"].Rows.Count > 0)
                            {

                                DataRow[] items = dataSet1.Tables["Table3"].Select(string.Format("goods_id ='{0}'", _goods_id));
                                if (items != null && items.Length > 0)
                                {
                                    dtrow["dis_percent"] = MyConvert.CVDouble(dtrow["dis_percent"]) + MyConvert.CVDouble(items[0]["dis_percent"]);
                                    dtrow["dis_amt"] = MyConvert.CVDouble(dtrow["dis_amt"]) + MyConvert.CVDouble(items[0]["dis_amt"]) * i_qty;
                                }
                            }
                        }
                        catch (Exception ex)
                        { XtraMessageBox.Show(ex.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày"); }


                        //chiet khau khach hang vip

                        try
                        {
                            // The customer discount applies only when a customer id is entered.
                            // Its fixed amount is added to each line in full, not split and not
                            // multiplied by qty.
                            if (!string.IsNullOrEmpty(txt_cs_id.Text))
                            {
                                double _dis_amt = MyConvert.CVDouble(txt_cus_disAmt.EditValue);
                                double _dis_per = MyConvert.CVDouble(txt_cusDisPer.EditValue);

                                dtrow["dis_percent"] = MyConvert.CVDouble(dtrow["dis_percent"]) + _dis_per;
                                dtrow["dis_amt"] = MyConvert.CVDouble(dtrow["dis_amt"]) + _dis_amt;
                            }
                        }
                        catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Chiết khấu khách hàng víp"); }

                        // Each discount source has its own try block, so an error in one shows a
                        // message and the others still apply.
                        try
                        {
                            i_discper = MyConvert.CVDouble(dtrow["dis_percent"]);
                            i_dis_amt = MyConvert.CVDouble(dtrow["dis_amt"]);
                            i_amt = MyConvert.CVDouble(dtrow["amount"]);

                            // Percents are fractions. Example: amount 200000, dis_amt 10000,
                            // dis_percent 0.05 gives a discount of 10000 + 0.05 × 200000 = 20000.
                            i_dis_amt = i_dis_amt + (i_discper * i_amt);
                            // The stored percent becomes the effective rate of the whole discount:
                            // 20000 / 200000 = 0.1. When the amount or discount is zero, the
                            // summed percent is kept unchanged.
                            if (i_dis_amt > 0 && i_amt > 0)
                            {
                                i_discper = i_dis_amt / i_amt;
                            }
                            dtrow["dis_amt"] = i_dis_amt;

                            i_vat_percent = MyConvert.CVDouble(dtrow["vat_percent"]);
                            // VAT is charged on the discounted amount. With vat_percent 0.1, the
                            // VAT is 0.1 × (200000 − 20000) = 18000, and pay_amt is 200000 − 20000
                            // + 18000 = 198000.
                            i_vat_amt = i_vat_percent * (i_amt - i_dis_amt);

                            dtrow["vat_amt"] = i_vat_amt;
                            dtrow["dis_percent"] = i_discper;
                            dtrow["pay_amt"] = i_amt - i_dis_amt + i_vat_amt;
                        }
                        catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Tính tổng chiết khấu và thành tiền "); }

                    }
                }
            }
            catch (Exception) { }
            // The totals are computed even when the loop above failed. On an empty table, Compute
            // returns DBNull, so the footer boxes get empty text rather than "0".
            string _Total_Amt = dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
            string _Total_paid = dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();
            string _Total_Disc = dataSet1.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();

            Txt_DiscAmt.Text = _Total_Disc;
            Txt_TotalPay.Text = _Total_paid;
            Txt_TotalAmt.Text = _Total_Amt;
        }
        /// <summary>
        /// Adds the current goods to Table1, or increases the quantity of a line with the same
        /// goods, unit, size and timeout. It then resets the entry boxes and recomputes all
        /// discounts.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;

            string _goodsid = Txt_GoodsId.Text.Trim();
            // The quantity is read through MatchAbs, and the add stops unless CheckNumberTextBox
            // accepts the box.
            double _qty = BOObject.MatchAbs(Txt_Qty);
            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0")) return;

            // The goods is looked up again by the box text, so the text must already hold a valid
            // goods code, which BindGoods normally ensures.
            tblGoods goods = BOtblGoods.SelectByID(_goodsid);
            if (goods == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại");
                return;
            }

            DataRow dtrow;
            lbl_goods_id.Text = goods.Goods_id;
            string _full_name = goods.Full_name;
            string _bar_code = goods.Barcode;
            string _piceunit = goods.Piceunit;
            string _sizes_id = cmb_sizes.Text.ToString();
            string _piceunit_name = goods.Piceunit_name;
            string _iskit = ck_iskit.Text;
            string _store_id = cControlUI.getcomboboxid(cmb_store);
            // The sale price comes from GetWsprice, which receives the goods' Wsprice together
            // with the customer id, goods and unit.
            double _expprice = MyConvert.CVDouble(BOtblGoods.GetWsprice(goods.Wsprice.ToString(),
                               txt_cs_id.Text.Trim(), _goodsid, _piceunit));

            // The import price is the average import cost that BOtblStockInfo.averimppr gives for
            // this store and goods. InsTransaction later uses it to compute Surplus.
            double _impprice = BOtblStockInfo.averimppr(_store_id, _goodsid);
            double _vat_per = 0;
            // _rtprice holds the current time as text and is stored in the timespan column. The
            // rtprice column itself is set to 0.
            double _dispercent = 0; string _rtprice = System.DateTime.Now.ToLongTimeString().ToString();
            // The timeout is empty here, so lines added through this method all carry an empty
            // timeout in their key.
            string _timeout = string.Empty;
            bool _ckit = ck_iskit.Checked;
            try
            {

                // For a matching line, only the quantity and timespan change. Its price and other
                // fields stay as they were when the line was first added.
                DataRow[] items = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes_id, _timeout);

                if (items != null && items.Length > 0)
                {
                    items[0]["qty"] = MyConvert.CVDouble(items[0]["qty"]) + _qty;
                    items[0]["timespan"] = _rtprice;
                }
                else
                {
                    dtrow = dataSet1.Tables["Table1"].NewRow();

                    dtrow["goods_id"] = _goodsid;
                    dtrow["full_name"] = _full_name;
                    dtrow["impprice"] = _impprice;
                    dtrow["expprice"] = _expprice;
                    dtrow["piceunit"] = _piceunit;
                    dtrow["piceunit_name"] = _piceunit_name;
                    dtrow["packunit"] = goods.Packunit;
                    dtrow["medunit"] = goods.Medunit;
                    dtrow["packqty"] = goods.Packqty;
                    dtrow["medqty"] = goods.Medqty;
                    dtrow["iskit"] = _ckit;
                    dtrow["invoice"] = _iskit;
                    dtrow["dis_percent"] = _dispercent;
                    // Amount and pay start at zero, and CalDiscount1 fills them in below.
                    dtrow["amount"] = (double)0;
                    dtrow["pay_amt"] = (double)0;
                    dtrow["vat_percent"] = _vat_per;
                    dtrow["qty"] = _qty;

                    dtrow["rtprice"] = (double)0;
                    dtrow["barcode"] = _bar_code;
                    dtrow["timeout"] = _timeout;
                    dtrow["timespan"] = _rtprice;
                    dtrow["sizes"] = _sizes_id;
                    dataSet1.Tables["Table1"].Rows.Add(dtrow);
                }
            }
            catch (Exception) { }
            //STT
            DevUtil.SortGrid(TransDetail);
            // The store box is disabled once a line is added.
            cmb_store.Enabled = false;
            System.Console.Beep();

            Txt_Qty.Text = "1";
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            // CalDiscount1 runs after the row change so the footer totals include the new
            // quantity.
            CalDiscount1();
            SetData(_full_name, _expprice);
        }

        /// <summary>
        /// Deletes the Table1 line whose key matches the focused grid row. If there is no focused
        /// row or no match, indexing [0] throws and the empty catch leaves the grid unchanged.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");

                DataRow item = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout)[0];
                item.Delete();
                // AcceptChanges removes the deleted row from the table at once, so CalDiscount1
                // does not see it.
                dataSet1.AcceptChanges();
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception)
            {

            }

        }

        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DownQty();
        }
        /// <summary>
        /// Lowers the focused line's quantity by 1 but never below 1. It then asks
        /// BOtblTransaction.GetHaveBonus to update bonus data for this store and goods, and
        /// recomputes.
        /// </summary>
        private void DownQty()
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");


                DataRow[] items = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout);

                // A line with quantity 1 is left as it is. Removing a line is done with the delete
                // button.
                if (MyConvert.CVDouble(items[0]["qty"]) > 1) items[0]["qty"] = MyConvert.CVDouble(items[0]["qty"]) - 1;

                dataSet1.Tables["Table1"].AcceptChanges();

                BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), _goods_id);

                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            UpQty();
        }
        /// <summary>
        /// Raises the focused line's quantity by 1. The increase stays even when IsExistsQtyAfter
        /// returns false. In that case GetHaveBonus is simply not called.
        /// </summary>
        private void UpQty()
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");

                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                DataRow[] items = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout);

                items[0]["qty"] = MyConvert.CVDouble(items[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();

                // The stock check is given the whole table, the order number, the store, the
                // line's key and a step of 1.
                if (BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), _goods_id, _piceunit, 1, _sizes, _timeout, false))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), _goods_id);
                }

                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }

        private void Txt_GoodsId_Leave(object sender, EventArgs e)
        {
            // Binding on leave happens only while the editor is active and holds text. This avoids
            // a lookup when focus leaves an empty or untouched box.
            if (Txt_GoodsId.Text.Length > 0 && Txt_GoodsId.IsEditorActive) BindGoods();
        }

        private void search_cs_id_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a change made by the user in the search box is copied into txt_cs_id. A
                // null EditValue throws, and the empty catch ignores it.
                if (search_cs_id.IsEditorActive)
                {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindCustomer();
                }
            }
            catch { }
        }

        private void btn_addnew_Click(object sender, EventArgs e)
        {
            // After a quick add succeeds, the goods is entered, then the search lookup and
            // autocomplete lists are reloaded so they include the new item.
            if (BOtblGoods.AddFast(Txt_GoodsId))
            {
                GoodsEnter();
                BOtblGoods.AddSearchLookUpEdit(txt_gs, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "", cControlUI.getcomboboxid(cmb_store), Goods_Look_GrdView);
                BOtblGoods.AutoComplate(Txt_GoodsId);
            }
        }
        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            BOtblGoods.EditFast(Txt_GoodsId);
        }
        private void btn_addcus_Click(object sender, EventArgs e)
        {
            // "08" is passed as the customer group to both the quick add and the lookup refresh,
            // the same value BindCustomer uses.
            if (BOtblStore.AddCusFast(txt_cs_id, "08"))
            {
                BindCustomer();
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "08", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            }
            BOObject.Focus(Txt_GoodsId);
        }

        private void btn_EditCus_Click(object sender, EventArgs e)
        {
            BOtblStore.EditCusFast(txt_cs_id, "08");
            BindCustomer();
            BOObject.Focus(Txt_GoodsId);
        }

        private void cmb_sizes_SelectedIndexChanged(object sender, EventArgs e)
        {           
            // The stock label follows a size change only when the user makes it, not when
            // BindGoods fills the list.
            if (cmb_sizes.IsEditorActive)
                lbl_ton.Text = cSystemLib.GetExists(cControlUI.getcomboboxid(cmb_store), Txt_GoodsId.Text.Trim(), cmb_sizes.Text).ToString();
        }

        private void txt_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter binds the customer at any length, while leaving the box needs more than five
            // characters.
            if (e.KeyCode == Keys.Return)
                BindCustomer();
        }

        private void txt_cs_id_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5)
                BindCustomer();
        }
        /// <summary>
        /// Loads the customer's name, group, phone and discount fields, which CalDiscount1 reads.
        /// An unknown id clears these fields and recomputes, so the previous customer's discount is
        /// removed from the lines.
        /// </summary>
        private void BindCustomer()
        {
            try
            {
                string _cs_id = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(_cs_id)) return;
                DataTable tb = BOtblStore.GetCusByID(_cs_id, "08");
                if (tb == null || tb.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
                    txt_cs_id.Text = ""; txt_cusDisPer.Text = ""; txt_cus_disAmt.Text = ""; txt_phone.Text = "";
                    lbl_cs_type.Text = ""; lbl_cs_name.Text = "";
                    CalDiscount1();
                    txt_cs_id.Focus();
                    return;
                }
                DataRow dt = tb.Rows[0];
                txt_cs_id.Text = dt["id"].ToString(); lbl_cs_name.Text = dt["fullname"].ToString(); lbl_cs_type.Text = dt["grp"].ToString();
                txt_phone.Text = dt["phone"].ToString();
                txt_cusDisPer.Text = dt["dis_percent"].ToString();
                txt_cus_disAmt.Text = dt["dis_amt"].ToString();

                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btn_DisAll_Click(object sender, EventArgs e)
        {
            // Does nothing unless the grid has lines. The dialog edits Table5, and CalDiscount1
            // spreads that discount over the lines.
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            (new frmDisAllgoods(dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng")).ShowDialog();
            CalDiscount1();
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>
        /// Resets the form for a new order. It clears the lines and the Table4 and Table5 discount
        /// tables. Table3 is not cleared here, so program discounts carry over.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            cControlUI.ClearTextValue(this);
            dataSet1.Tables["Table1"].Clear();
            dataSet1.Tables["Table4"].Clear();
            dataSet1.Tables["Table5"].Clear();
            Txt_GoodsId.Enabled = true; Txt_GoodsId.Text = ""; Txt_GoodsId.Focus(); Txt_GoodsId.SelectAll();
            Txt_TotalAmt.Text = "0"; Txt_TotalPay.Text = "0"; Txt_DiscAmt.Text = "0"; lbl_ton.Text = "0";
            lbl_cs_type.Text = ""; txt_cs_id.Text = ""; btn_Save.Enabled = true; lbl_cs_name.Text = "";
            search_cs_id.EditValue = string.Empty; search_cs_id.Text = string.Empty;
            lbl_cs_name.Text = ""; txt_PayCusAmt.Text = "0"; 
        }
        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveDatabase(true);
        }

        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            SaveDatabase(false);
        }
        /// <summary>
        /// Saves the order after checking, in order: the trial, that lines exist, the store and the
        /// customer. Printing happens only when print is true and saving has not returned early.
        /// </summary>
        private void SaveDatabase(bool print)
        {
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;
            if (!BOObject.CheckNullTextBox(txt_cs_id, "Bạn chưa khai báo khách hàng")) return;

            SetData("Tổng thanh toán", MyConvert.CVDouble(Txt_TotalPay.EditValue));

            #region data

            string _store_id = cControlUI.getcomboboxid(cmb_store); 
            string _cs_id = MyConvert.CVString(txt_cs_id.Text); string _store_name = cControlUI.getcomboboxName(cmb_store);
            string _cs_name = MyConvert.CVString(lbl_cs_name.Text);
            // The order total is the footer pay total, which already includes discounts and VAT.
            double _TotalAmt = MyConvert.CVDouble(Txt_TotalPay.Text);
            string _trnum = Txt_TransNum.Text.Trim();
            double _pay_cus_amt = MyConvert.CVDouble(txt_PayCusAmt.EditValue);
            double _begin_amt = 0;
            // For a new order the opening balance is 0, so the closing balance is the unpaid part.
            // Example: total 500000 and paid 200000 give 300000.
            double _end_amt = _begin_amt + (_TotalAmt - _pay_cus_amt);

            MyVariable.m_trnum = _trnum;
            string _trcode = MyConstant.STORE.ORDER_WS; string _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            string _branch_id = cControlUI.getcomboboxid(cmb_store); string _branch_name = cControlUI.getcomboboxName(cmb_store);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            int _userid = cSystemLib.GetUserID(ref _user_name);
            string _stock_remark = MyConvert.CVString(txt_remarkStock.Text);
            string _remark = MyConvert.CVString(Txt_Remark.Text);

            #endregion 

            bool _edited = isEdit;
            if (!_edited)
            {
                // The number is generated and the counter is advanced before the lines are
                // written, so a failed insert still uses up this number.
                _trnum = cStockLib.Gen_TransNum("D");
                cStockLib.UpdTransNum("D");
                if (!InsTransaction(_trnum, _trcode, _tran_date, _tran_time, _cs_id, _store_id, _cs_name, _store_name, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt, _remark, _userid, _user_name, _branch_id)) return;
            }
            else if (_edited == true)
            {
                 // An edit needs a reason; its old stock and account entries are set aside under a
                 // held number and the lines are reinserted under the same number. The old entries
                 // are deleted once every line is in, and put back if one fails.
                 if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do sửa")) return;
                    //xu ly sua
                    string _held = _trnum + "~";
                    // Appending "~" gives the held number under which the old transaction and
                    // account rows are set aside.
                    cSystemLib.ExecuteCommand("UPDATE tblTransaction SET trans_num = @held WHERE trans_num = @trans_num", "Lỗi cập nhật giao dịch", "@held", _held, "@trans_num", _trnum);
                    cSystemLib.ExecuteCommand("UPDATE tblAccTrans SET stk_trannum = @held WHERE stk_trannum = @trans_num", "Lỗi cập nhật giao dịch", "@held", _held, "@trans_num", _trnum);

                    // The opening balance for an edit is read after the old entries are set aside.
                    _begin_amt = cAccount.EndAmountNcc(_cs_id);
                    _end_amt = _begin_amt + (_TotalAmt - _pay_cus_amt);

                    if (InsTransaction(_trnum, _trcode, _tran_date, _tran_time, _cs_id, _store_id, _cs_name, _store_name, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt, _remark, _userid, _user_name, _branch_id))
                    {
                        // Once all lines are in, the held rows are deleted from both tables and
                        // the edit is logged with the number and the amount paid.
                        BOtblTransaction.DeleteOldStkTranBG(_held);
                        cAccount.DeleteOldStkTranBG(_held);
                        BOtblHis.InsUpd("03", "Sửa đơn đặt hàng", "Số phiếu" + _trnum + " / Đã thanh toán " + _pay_cus_amt);
                    }
                    else
                    {
                        // On failure, any rows written under the number are removed and the held
                        // rows get their original number back, leaving the order as it was.
                        BOtblTransaction.DeleteOldStkTranBG(_trnum);
                        cSystemLib.ExecuteCommand("UPDATE tblTransaction SET trans_num = @trans_num WHERE trans_num = @held", "Lỗi cập nhật giao dịch", "@trans_num", _trnum, "@held", _held);
                        cSystemLib.ExecuteCommand("UPDATE tblAccTrans SET stk_trannum = @trans_num WHERE stk_trannum = @held", "Lỗi cập nhật giao dịch", "@trans_num", _trnum, "@held", _held);
                        return;
                    }
            }
            // Only a save that got past the insert reaches this point, because each failed path
            // returns above.
            if (print) BOPrint.PrintPos(false, MyBranch.m_pos_ws_view, MyBranch.m_pos_ws_PrintOrder, MyBranch.m_pos_ws_print_name, MyBranch.m_pos_ws_design);

            btn_Save.Enabled = false;
            btn_New_Click(this, new EventArgs());
        }

        /// <summary>
        /// Writes one tblTransaction row for each Table1 line, all under _trnum. Every row repeats
        /// the order-level values: customer, store, totals and balances. Any failed insert or
        /// exception deletes everything already written under _trnum and returns false.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date, string _tran_time,
               string _impid, string _expid, string _impname, string _expname, double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt,
               string _remark, int _user_id, string _user_name, string _branch_id)
        {
            tblTransaction itemtrans = null;
            int CountRow = 0; DevExpress.Utils.WaitDialogForm Pos_Loading = new DevExpress.Utils.WaitDialogForm();
            MyVariable.m_trnum = _trnum;
            try
            {
                // Recnum numbers the lines from 1 in table order, and the wait dialog caption
                // shows the same count.
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    CountRow++;
                    Pos_Loading.Caption = MyVariable.m_waitdlg + " " + CountRow;

                    itemtrans = new tblTransaction();

                    itemtrans.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue); itemtrans.Tran_time = cSystemLib.gettime();
                    itemtrans.Trans_num = _trnum;

                    itemtrans.Goods_id = MyConvert.CVString(dr["goods_id"]);
                    itemtrans.Sizes = MyConvert.CVString(dr["sizes"]);
                    itemtrans.Piceunit = MyConvert.CVString(dr["piceunit"]);
                    itemtrans.Piceunit_name = MyConvert.CVString(dr["piceunit_name"]);
                    itemtrans.Trans_code = _trcode;
                    itemtrans.Voucher = MyConvert.CVString(Txt_Voucher.Text); itemtrans.Invoice = MyConvert.CVString(dr["invoice"]);
                    // The caller passes the customer as the import side and the store as the
                    // export side.
                    itemtrans.Exp_id = _expid; itemtrans.Imp_id = _impid; itemtrans.Exp_name = _expname; itemtrans.Imp_name = _impname;//kho
                    itemtrans.Kit_qty = 0; itemtrans.Kit_id = "";
                    itemtrans.Iskit = MyConvert.CVBoolean(dr["iskit"]);
                    itemtrans.Qty = MyConvert.CVDouble(dr["qty"]);
                    itemtrans.Packqty = MyConvert.CVDouble(dr["packqty"]);
                    itemtrans.Reqty = 0; itemtrans.Packunit = ""; itemtrans.Packunit_name = "";
                    itemtrans.Impprice = MyConvert.CVDouble(dr["impprice"]);
                    itemtrans.Imppricech = MyConvert.CVDouble(dr["impprice"]);
                    itemtrans.Expprice = MyConvert.CVDouble(dr["expprice"]);
                    itemtrans.Exppricech = MyConvert.CVDouble(dr["expprice"]);
                    itemtrans.Amount = MyConvert.CVDouble(dr["amount"]);
                    itemtrans.Pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                    itemtrans.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
                    itemtrans.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
                    itemtrans.Disqty_amt = 0;
                    itemtrans.Discus_amt = 0;
                    itemtrans.Disqty_percent = 0;
                    itemtrans.Discus_percent = 0;
                    itemtrans.Vat_amt = MyConvert.CVDouble(dr["vat_amt"]); itemtrans.Vat_percent = MyConvert.CVDouble(dr["vat_percent"]);
                    itemtrans.Tax_code = "DAT";
                    itemtrans.Remark = _remark;
                    itemtrans.Status = true; itemtrans.User_id = _user_id; itemtrans.User_name = _user_name; itemtrans.Station_id = 0;
                    itemtrans.Station_name = SystemInformation.ComputerName;
                    itemtrans.Fullname = MyConvert.CVString(dr["full_name"]);
                    itemtrans.Phone = txt_phone.Text;
                    itemtrans.Recnum = CountRow.ToString();
                    itemtrans.Incus_amt = _pay_cus_amt;
                    // Outcus_amt is the unpaid part, and Debit and Credit hold the order total and
                    // the payment.
                    itemtrans.Outcus_amt = _TotalAmt - _pay_cus_amt;
                    itemtrans.Debit_amt = _TotalAmt;
                    itemtrans.Credit_amt = _pay_cus_amt;
                    itemtrans.End_amt = _end_amt;
                    itemtrans.Begin_amt = _begin_amt;
                    itemtrans.Free = 0;
                    itemtrans.Branch_id = _branch_id;
                    itemtrans.Timeout = dr["timeout"].ToString();
                    itemtrans.Table_id = "";
                    itemtrans.Incl_dis = true;
                    itemtrans.Incl_vat = true;
                    itemtrans.Ck_afvat = true;
                    // A null payment-type value throws here, and the catch below deletes the rows
                    // already written.
                    itemtrans.Httt = rdio_tt.EditValue.ToString();

                    // Qtych is the quantity that BOObject.QtyChange converts for the row's unit.
                    // Exppricech is then recomputed from it with DivisionPr, replacing the copy
                    // set above.
                    double _QtyChange = BOObject.QtyChange(dr, itemtrans.Piceunit, itemtrans.Qty);
                    itemtrans.Qtych = _QtyChange;
                    itemtrans.Exppricech = MyConvert.DivisionPr(itemtrans.Expprice, _QtyChange, itemtrans.Qty);

                    // Surplus is the pay amount minus the import cost of the converted quantity.
                    // Example: pay 198000, impprice 15000 and Qtych 10 give 48000.
                    itemtrans.Surplus = itemtrans.Pay_amt - (itemtrans.Impprice * itemtrans.Qtych);

                    bool _kq = BOtblTransaction.Insert(itemtrans);
                    if (!_kq)
                    {
                        XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + itemtrans.Goods_id, "Phiếu tự động hủy Bạn hãy nhập lại");
                        // One failed line undoes the whole order under this number, so an order is
                        // never left with only some of its lines.
                        BOtblTransaction.DeleteOldStkTran(_trnum); Pos_Loading.Close(); return false;
                    }
                    Pos_Loading.Close();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
                BOtblTransaction.DeleteOldStkTran(_trnum);
                Pos_Loading.Close(); return false;
            }
            return true;
        }

    }
}
