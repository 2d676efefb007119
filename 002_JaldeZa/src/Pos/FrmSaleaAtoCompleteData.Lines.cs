/*
 * Handles the line items of a point-of-sale sale form. Goods codes typed, scanned or picked into
 * Txt_GoodsId are resolved to a goods record, then added to or merged into the in-memory DataTable
 * "Table1" behind the TransDetail grid. Every change to line quantities (adding, grid edits, plus
 * and minus buttons, deletion) ends by calling CalDiscount1. CalDiscount1 recomputes each row's
 * amount, discount, VAT and payable value from Table1 and the discount tables Table3, Table4 and
 * Table5, then writes the totals to the summary boxes. Rows are located by goods id, unit and size
 * through BOObject.AddGridCheckParam, so btnAdd_Click merges into an existing row with the same
 * triple instead of adding a second one. When BOtblStockInfo.IsExistsQtSale returns true,
 * BOtblTransaction.GetHaveBonus is called for that goods.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace JaldeZa.Pos
{
    public partial class FrmSaleaAtoCompleteData : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads the focused grid row back into the entry controls: goods id, the row's recorded
        /// stock (endqty) into lbl_ton, quantity and unit. It then rebuilds the size combo for that
        /// goods in the currently selected store, passing the row's size, so the user can adjust
        /// the line and re-add it from the entry boxes.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read, so it returns before any cell lookup.
            if (TransDetail.RowCount == 0) return;
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                Txt_GoodsId.Text = goods_id;
                double amount = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                lbl_ton.Text = BOObject.GetRowCellValueString(TransDetail, "endqty");
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                txt_unit.Text = BOObject.GetRowCellValueString(TransDetail, "piceunit");

                tblGoods mygoods = BOtblGoods.SelectByID(goods_id);
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                // The size list depends on the store chosen in cmb_store, so the store id is read
                // at click time rather than taken from the row.
                string store_id = cControlUI.getcomboboxid(cmb_store);
                BotblSizes.AddComboBoxEdit(cmb_sizes, store_id, goods_id, sizes);
                lbl_goods_id.Text = goods_id;
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Goods, size and quantity are read from the focused row through the BOObject helpers,
        /// while the reset below writes to e.RowHandle. Any exception is swallowed without a
        /// message.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                // A zero or negative quantity is refused with a message, and the row's quantity
                // is set back to 1.
                if (qty <= 0)
                {
                    XtraMessageBox.Show("Số lượng phải > 0");
                    TransDetail.SetRowCellValue(e.RowHandle, "qty", 1);
                    return;
                }
                else
                {
                    string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                    // The stock check receives the whole Table1, the transaction number, store,
                    // goods, unit, the new quantity, size and the stock shown in lbl_ton. The
                    // bonus lookup runs only when it returns true. CalDiscount1 runs in either
                    // case, so totals follow the edited quantity even when no bonus applies.
                    if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goods_id, piceunit, qty, sizes, "", false, MyConvert.CVDouble(lbl_ton.Text)))
                        BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                    CalDiscount1();
                    BOObject.Focus(Txt_GoodsId);
                }
            }
            catch
            {
            }
        }
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // While isHandlingEnter is set, a repeated Enter (key repeat or a double scan) is
                // swallowed and suppressed before any lookup runs, so the same code is not added
                // twice.
                if (isHandlingEnter)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
                // The guard is raised before any work, and enterResetTimer is started to time the
                // window during which further Enter presses are ignored.
                isHandlingEnter = true;
                enterResetTimer.Start();
                // This is tried before any goods lookup. When UpdateQtyGridSale returns true, the
                // text has been consumed as a change to the grid and only the totals are
                // recomputed. This return leaves e.Handled unset.
                if (BOObject.UpdateQtyGridSale(dataSet1, Txt_GoodsId, lbl_goods_id, cmb_store, cmb_sizes, txt_unit, true, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    CalDiscount1();
                    return;
                }
                // A highlighted suggestion in the popup list replaces the typed text, so
                // GoodsEnter resolves the chosen item instead of the partial code.
                if (listBoxControl1.SelectedItem != null)
                {
                    SelectCurrentItem();
                }
                GoodsEnter();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // Arrow navigation happens only when the popup is shown and isArrowKey was set for
            // this key press. isArrowKey is cleared at the end of every KeyDown, so it must be set
            // again before each arrow press. Example: with 5 items, Down moves index 2 to 3, and
            // index 4 stays at 4.
            if (popupControlContainer1.Visible && isArrowKey)
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (listBoxControl1.SelectedIndex < listBoxControl1.ItemCount - 1)
                        listBoxControl1.SelectedIndex++;
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (listBoxControl1.SelectedIndex > 0)
                        listBoxControl1.SelectedIndex--;
                    e.Handled = true;
                }
            }
            // An Enter that reaches this point (it did not return above) while the popup is
            // visible copies the selected item, hides the popup and puts the caret at the end of
            // the text. The key is consumed even when nothing is selected.
            if (popupControlContainer1.Visible && e.KeyCode == Keys.Return)
            {
                if (listBoxControl1.SelectedItem != null)
                {
                    Txt_GoodsId.Text = listBoxControl1.SelectedItem.ToString();
                    popupControlContainer1.Visible = false;
                    Txt_GoodsId.SelectionStart = Txt_GoodsId.Text.Length;
                    Txt_GoodsId.SelectionLength = 0;
                    Txt_GoodsId.Focus();
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape only hides the suggestions. The typed text stays as it is.
                popupControlContainer1.Visible = false;
                e.Handled = true;
            }
            isArrowKey = false;
        }
        /// <summary>
        /// Does the same as the popup Enter branch of the key handler. It is a no-op when nothing
        /// is selected.
        /// </summary>
        private void SelectCurrentItem()
        {
            if (listBoxControl1.SelectedItem != null)
            {
                Txt_GoodsId.Text = listBoxControl1.SelectedItem.ToString();
                popupControlContainer1.Visible = false;
                Txt_GoodsId.SelectionStart = Txt_GoodsId.Text.Length;
                Txt_GoodsId.SelectionLength = 0;
                Txt_GoodsId.Focus();
            }
        }
        /// <summary>
        /// Resolves the code through BindGoods, then chooses one of two flows. When Txt_Qty is
        /// enabled, focus moves to it so a quantity can be typed. Otherwise the line is added at
        /// once with the current quantity, Txt_Qty is reset to "1" and focus returns to the goods
        /// box for the next scan.
        /// </summary>
        private void GoodsEnter()
        {
            try
            {
                if (!BindGoods()) return;
                if (Txt_Qty.Enabled)
                {
                    Txt_Qty.Focus();
                    Txt_Qty.SelectAll();
                    return;
                }
                else
                {
                    // When BOObject.NextSizes returns true for the size combo, the method stops
                    // before adding, so no line is created on this pass.
                    if (BOObject.NextSizes(cmb_sizes))
                        return;
                    btnAdd_Click(this, new EventArgs());
                    Txt_Qty.Text = "1";
                    Txt_GoodsId.Focus();
                    Txt_GoodsId.SelectAll();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Treats the text in the goods box as a new quantity for the row matched by lbl_goods_id,
        /// unit and size. It returns false when the text should be handled as a goods code instead.
        /// A true result means the text was consumed, even if the update failed.
        /// </summary>
        private bool UpdateQtyGridExp(DataTable table, TextEdit Txt_GoodsId, ComboBoxEdit cmb_sizes, TextEdit txt_unit)
        {
            double Pitem = MyConvert.CVDouble(Txt_GoodsId.Text);
            string strB = Txt_GoodsId.Text;
            // The value must lie strictly between 0 and 999 and the text must be under 6
            // characters. Within that range, an undotted text longer than 3 characters is still
            // treated as a code. Example: "0012" returns false, while "12.5" sets quantity 12.5.
            if (Pitem>0 && Pitem < 999 && Txt_GoodsId.Text.Length < 6)
            {
                if (!strB.Contains(".") && strB.Length > 3)
                {
                    return false;
                }
                else
                {
                    string sizeVal = cControlUI.getcomboboxid(cmb_sizes);
                    string sGoods_Id = lbl_goods_id.Text.Trim();
                    try
                    {
                        string piceunit = MyConvert.CVString(txt_unit.Text);
                        DataRow[] result = BOObject.AddGridCheckParam(table, sGoods_Id, piceunit, sizeVal);

                        double endqty = BOtblStockInfo.endqty(sGoods_Id, cControlUI.getcomboboxid(cmb_store), sizeVal, "");
                        // When stock is short, a message is shown and true is returned, so the
                        // text counts as handled but the row keeps its old quantity.
                        if (endqty < Pitem)
                        {
                            XtraMessageBox.Show("Số lượng không đủ xuất kho");
                            return true;
                        }
                        // Only the first matching row is updated. If no row matches, indexing
                        // result throws, the empty catch swallows it, and true is still returned.
                        result[0]["qty"] = Pitem;
                        dataSet1.Tables["Table1"].AcceptChanges();
                        BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), sGoods_Id);
                        CalDiscount1();
                        BOObject.Focus(Txt_GoodsId);
                    }
                    catch (Exception exc)
                    {
                    }
                    return true;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Reacts only while the user is editing txt_gs, so values set by code do not trigger a
        /// lookup. The chosen value goes through the same GoodsEnter path as a typed code. A null
        /// EditValue throws in ToString, and the empty catch swallows it.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if ((txt_gs.IsEditorActive) && !String.IsNullOrEmpty(txt_gs.EditValue.ToString()))
                {
                   
                    Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                    GoodsEnter();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Resolves a goods code into the goods box, unit and size combo. It has no minimum length
        /// and no scale-barcode handling, and it does not update lbl_ton. For an unknown code it
        /// resets the quantity to 1, shows a message, selects the text for retyping and returns
        /// false.
        /// </summary>
        private bool BindGoodsale()
        {
            string strGoods_id = Txt_GoodsId.Text.Trim();
            string strS = "";
            string strFullname = "";
            // GoodsInfo returns the goods row and fills strS and strFullname through the ref
            // arguments. strS is then used to fill the size combo.
            DataRow MyTable = BOtblGoods.GoodsInfo(strGoods_id, ref strS, ref strFullname);
            if (MyTable == null)
            {
                Txt_Qty.Text = "1";
                XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
                return false;
            }
            strGoods_id = MyTable["goods_id"].ToString().Trim();
            Txt_GoodsId.Text = strGoods_id;
            txt_unit.Text = MyTable["piceunit"].ToString().Trim();
            string storeId = cControlUI.getcomboboxid(cmb_store);
            BotblSizes.AddComboBoxEdit(cmb_sizes, storeId, strGoods_id, strS);
            // When m_lorvevik_size is on, the size combo is moved according to strS through
            // NextSizesGoodsKeyDown.
            if (MyVariable.m_lorvevik_size) BOObject.NextSizesGoodsKeyDown(cmb_sizes, strS);
            return true;
        }
        /// <summary>
        /// Resolves the typed code into a goods record and fills the goods box, unit, size combo
        /// and stock label. It returns false for codes that are empty or under 3 characters, for
        /// unknown 13-character barcodes, and for any exception. GoodsEnter and Txt_GoodsId_Leave
        /// depend on this result.
        /// </summary>
        private bool BindGoods()
        {
            try
            {
                string strGoods_id = Txt_GoodsId.Text.Trim();
                if(String.IsNullOrEmpty(strGoods_id) || strGoods_id.Length < 3) return false;
                // When isCanWs is set, a quantity the user typed earlier is kept. Otherwise each
                // new code starts at quantity 1.
                if (!isCanWs)
                {
                    Txt_Qty.Text = "1";
                }
                double pitem = 1;
                string strS = "";
                string strFullname = "";
                // The prefix length comes from MyBranch.m_can_tem_code. Substring throws when the
                // code is shorter than that prefix, and the outer catch then returns false.
                string checkCanCode = strGoods_id.Substring(0, MyBranch.m_can_tem_code.Length);

                // Applies only to 12- or 13-character codes when m_is_can_tem is on. Both outcomes
                // of the tblBarcode check write the code back unchanged and set Txt_Qty to 1,
                // which overrides the isCanWs choice above.
                if ((MyBranch.m_is_can_tem && strGoods_id.Length == 13) || (MyBranch.m_is_can_tem && strGoods_id.Length == 12))
                {
                    try
                    {
                        int p = MyConvert.CVInt32(MyBranch.facebook);
                        if(strGoods_id.Length<6){
                            strGoods_id = "0" + strGoods_id;
                        }

                        if (cSystemLib.isExists("tblBarcode", "barcode", strGoods_id))
                        {
                            Txt_GoodsId.Text = strGoods_id;
                            Txt_Qty.Text = pitem.ToString();
                        }
                        else
                        {
                            Txt_GoodsId.Text = strGoods_id;
                            Txt_Qty.Text = pitem.ToString();
                        }
                    }
                    catch
                    { }
                }

                DataRow MyTable = BOtblGoods.GoodsInfo(strGoods_id, ref strS, ref strFullname);
                // An unknown 13-character code without "|" offers registration. Every path in that
                // branch returns false, so the code is not added even after an administrator
                // registers it in FrmGoodsRegis, and the user has to enter it again. Any other
                // unknown code skips both branches and reaches return true with the controls
                // unchanged.
                if (MyTable == null)
                {
                    if (strGoods_id.Length == 13 && !strGoods_id.Contains("|"))
                    {
                        DialogResult result = XtraMessageBox.Show("Mã vạch không tồn tại, Bạn muốn đăng ký không", "Đăng ký mặt hàng", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                        {
                            return false;
                        }
                        if (cSystemLib.IsAdminUser())
                        {
                            FrmGoodsRegis show_fface = new FrmGoodsRegis(strGoods_id, false);
                            show_fface.ShowDialog();
                            return false;
                        }
                        return false;
                    }
                }
                else
                {
                    // The stored goods id replaces whatever was typed, such as a barcode, so later
                    // lookups by id in btnAdd_Click and AddGridCheckParam use the goods id.
                    strGoods_id = MyTable["goods_id"].ToString().Trim();
                    Txt_GoodsId.Text = strGoods_id;
                    txt_unit.Text = MyTable["piceunit"].ToString().Trim();
                    string storeId = cControlUI.getcomboboxid(cmb_store);
                    BotblSizes.AddComboBoxEdit(cmb_sizes, storeId, strGoods_id, strS);
                    // Stock is read for the store and the size text the combo holds after it is
                    // refilled. lbl_ton later feeds endqty in btnAdd_Click and the stock checks.
                    lbl_ton.Text = cSystemLib.GetExists(storeId, strGoods_id, cmb_sizes.Text).ToString();
                    if (MyVariable.m_lorvevik_size) BOObject.NextSizesGoodsKeyDown(cmb_sizes, strS);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Stock is refreshed for the chosen size before adding, so the new row's endqty
                // matches that size rather than the size shown before.
                lbl_ton.Text = cSystemLib.GetExistsByTranSize(cControlUI.getcomboboxid(cmb_store), Txt_GoodsId.Text.Trim(), cmb_sizes.Text).ToString();

                btnAdd_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Recomputes every Table1 row from scratch. The amount is reset to qty × expprice and the
        /// discounts to 0. Discounts from Table4 (by goods, unit and size), Table5 (whole bill) and
        /// Table3 (by goods id) are then added in that order. Worked example: qty 2 at 50000 gives
        /// amount 100000. Table4 gives 0.1. Table5 has 3000 over 3 rows, adding 1000. Table3 adds
        /// 500 per unit, giving 1000. The result is dis_amt 2000 + 0.1 × 100000 = 12000, percent
        /// 0.12, and pay 88000 with no VAT.
        /// </summary>
        public void CalDiscount1()
        {
            double amount = 0, qty = 0, percent = 0, Pitem_amt = 0, vat = 0, vat_amt = 0;
            double ref_disc_amt = 0, ref_disc_percent = 0, total_amt = 0, discount_amound = 0, discount_percent = 0;
            try
            {
                discount_amound = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(amount)", ""));
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    // The row count is the divisor that spreads Table5's bill-level amount evenly
                    // across lines.
                    double countRow = dataSet1.Tables["Table1"].Rows.Count;
                    foreach (DataRow rw in dataSet1.Tables["Table1"].Rows)
                    {
                        rw["amount"] = MyConvert.CVDouble(rw["qty"]) * MyConvert.CVDouble(rw["expprice"]);
                        rw["pay_amt"] = MyConvert.CVDouble(rw["qty"]) * MyConvert.CVDouble(rw["expprice"]);
                        rw["dis_percent"] = 0;
                        rw["dis_amt"] = 0;
                        string goods_id = rw["goods_id"].ToString().Trim();
                        string piceunit = rw["piceunit"].ToString().Trim();
                        string sizes = rw["sizes"].ToString().Trim();
                        qty = MyConvert.CVDouble(rw["qty"]);
                        try
                        {
                            // Each discount source sits in its own try. A failure, such as a
                            // missing table, shows a titled message and leaves the other sources
                            // and rows to be processed.
                            if (dataSet1.Tables["Table4"].Rows.Count > 0)
                            {
                                // Table4 values replace rather than add to the row's discount, so
                                // it must run first, right after the reset.
                                DataRow[] selectedRows= BOObject.AddGridCheckParam(dataSet1.Tables["Table4"], goods_id, piceunit, sizes);
                                if (selectedRows != null && selectedRows.Length != 0)
                                {
                                    rw["dis_percent"] = selectedRows[0]["dis_percent"];
                                    rw["dis_amt"] = MyConvert.CVDouble(selectedRows[0]["dis_amt"]);
                                    if(!MyVariable.m_discount)
                                        rw["dis_amt"] = MyConvert.CVDouble(selectedRows[0]["dis_amt"]);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message, "Chiết khấu từng mặt hàng");
                        }
                        try
                        {
                            if (dataSet1.Tables["Table5"].Rows.Count > 0)
                            {
                                DataRow dr1 = dataSet1.Tables["Table5"].Rows[0];
                                double dis_percent1 = MyConvert.CVDouble(dr1["dis_percent"]);
                                double dis_amt1 = MyConvert.CVDouble(dr1["dis_amt"]);
                                if (dis_amt1 > 0)
                                {
                                    // Only a positive bill-level amount is split. Its percent is
                                    // added whole to every row, not divided.
                                    dis_amt1 = dis_amt1 / countRow;
                                }
                                rw["dis_percent"] = MyConvert.CVDouble(rw["dis_percent"]) + dis_percent1;
                                rw["dis_amt"] = MyConvert.CVDouble(rw["dis_amt"]) + dis_amt1;
                            }
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message, "Chiết khấu từng mặt hàng");
                        }
                        try
                        {
                            if (dataSet1.Tables["Table3"].Rows.Count > 0)
                            {
                                // Single quotes in the goods id are doubled so the id stays a
                                // valid string literal in the DataTable.Select filter.
                                DataRow[] selectedRows= dataSet1.Tables["Table3"].Select(String.Format("goods_id ='{0}'", goods_id.Replace("'", "''")));
                                if (selectedRows != null && selectedRows.Length != 0)
                                {
                                    rw["dis_percent"] = MyConvert.CVDouble(rw["dis_percent"]) + MyConvert.CVDouble( selectedRows[0]["dis_percent"]);
                                    // Table3's dis_amt is per unit and is multiplied by the row
                                    // quantity, while its percent is added as is.
                                    rw["dis_amt"] = MyConvert.CVDouble(rw["dis_amt"]) + MyConvert.CVDouble(selectedRows[0]["dis_amt"]) * qty;
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }
                        //Tinh thanh tien 
                        try
                        {
                            percent = MyConvert.CVDouble(rw["dis_percent"]);
                            ref_disc_amt = MyConvert.CVDouble(rw["dis_amt"]);
                            amount = MyConvert.CVDouble(rw["amount"]);
                            // Percentages are fractions: the accumulated percent is applied to the
                            // amount and added to the fixed discount amounts, giving one money
                            // figure.
                            ref_disc_amt = ref_disc_amt + (percent * amount);
                            if (ref_disc_amt > 0 && amount > 0)
                            {
                                // The stored percent becomes the effective share of the amount,
                                // for example 12000 / 100000 = 0.12. When the discount or the
                                // amount is zero, the accumulated percent is kept unchanged.
                                percent = ref_disc_amt / amount;
                            }
                            rw["dis_amt"] = ref_disc_amt;
                            //Tinh vat
                            vat = MyConvert.CVDouble(rw["vat_percent"]);
                            // VAT is charged on the amount after discount, and vat_percent is also
                            // a fraction.
                            vat_amt = vat * (amount - ref_disc_amt);
                            rw["vat_amt"] = vat_amt;
                            rw["dis_percent"] = percent;
                            rw["pay_amt"] = amount - ref_disc_amt + vat_amt;
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message, "Tính tổng chiết khấu và thành tiền ");
                        }
                    }
                }
            }
            catch (Exception exc)
            {
            }
            // The totals run after the try, so they reflect whatever the loop managed to write.
            // The discount and payable totals are rounded to whole units for display, while the
            // gross amount and VAT are shown as computed.
            string sum_amt = dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
            double total_pay = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", ""));
            double dis_val = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(dis_amt)", ""));
            string vatAmt = dataSet1.Tables["Table1"].Compute("sum(vat_amt)","").ToString();
            Txt_DiscAmt.Text = Math.Round(dis_val).ToString();
            txt_vatamt.EditValue = vatAmt;
            Txt_TotalPay.Text = Math.Round(total_pay).ToString();
            Txt_TotalAmt.Text = sum_amt;
            // The tendered-amount label is preset to the rounded payable total.
            Lbl_tiennhan.Text = Math.Round(total_pay).ToString();
        }
        /// <summary>
        /// Builds or merges a Table1 line from the goods box, the quantity from Txt_Qty (through
        /// MatchAbs), the size combo and the stock in lbl_ton. Afterwards it runs the stock and
        /// bonus checks and recomputes all totals. GoodsEnter, the size combo's Enter key and
        /// UpQty-style flows rely on it reading the current control values.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string mGoods_id = Txt_GoodsId.Text.Trim();
                double pqty = BOObject.MatchAbs(Txt_Qty);
                double endqty = MyConvert.CVDouble(lbl_ton.Text);
                tblGoods mygoods = BOtblGoods.SelectByID(mGoods_id);
                // An unknown goods id stops the add with a message, before anything touches
                // Table1.
                if (mygoods == null)
                {
                    XtraMessageBox.Show("Mã hàng không tồn tại");
                    return;
                }
                bool piteminhome = mygoods.Domestic;
                string strFullname = mygoods.Full_name;
                string strBarcode = mygoods.Barcode;
                string strUnit = mygoods.Piceunit;
                string sz = cmb_sizes.Text.ToString();
                string pitemunit_name = mygoods.Piceunit_name;
                String invoice = "";
                String strtimeout = "";
                lbl_goods_id.Text = mygoods.Goods_id;
                // When m_lorvevik_timeout is on, GetTimeOut returns the timeout for the store and
                // goods and fills invoice by ref. Otherwise both stay empty.
                if (MyVariable.m_lorvevik_timeout)
                    strtimeout = BOtblStockInfo.GetTimeOut(cControlUI.getcomboboxid(cmb_store), mGoods_id, ref invoice);
                string storeId = cControlUI.getcomboboxid(cmb_store);
                double price = 0;
                // A kit line is priced at 0, and its stock check below is skipped.
                if (ck_iskit.Checked)
                {
                    price = 0;
                }
                else
                {
                    // The price depends on the customer in txt_cs_id.
                    price = MyConvert.CVDouble(BOtblGoods.Getrtprice(mygoods.Rtprice.ToString(), txt_cs_id.Text.Trim(), mGoods_id, strUnit));
                }
                double impbyprice = mygoods.Averimppr;
                double vat_percent = 0;
                vat_percent = 0;
                // timespan records the time of the latest add and is refreshed when an existing
                // row is merged.
                String timespan = DateTime.Now.ToLongTimeString().ToString();
                bool iskit = ck_iskit.Checked;
                try
                {
                    // A row with the same goods, unit and size gains pqty, and its amount is
                    // recomputed from the row's own expprice. Only a new row takes the price
                    // calculated above, along with the other goods attributes and the current
                    // stock.
                    DataRow[] obj = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], mGoods_id, strUnit, sz);
                    if (obj != null && obj.Length != 0)
                    {
                        obj[0]["qty"] = MyConvert.CVDouble(obj[0]["qty"]) + pqty;
                        obj[0]["amount"] = MyConvert.CVDouble(obj[0]["qty"]) * MyConvert.CVDouble(obj[0]["expprice"]);
                        obj[0]["timespan"] = timespan;
                    }
                    else
                    {
                        DataRow newrow = dataSet1.Tables["Table1"].NewRow();
                        newrow["goods_id"] = mGoods_id;
                        newrow["diem"] = piteminhome;
                        newrow["full_name"] = strFullname;
                        newrow["impprice"] = impbyprice;
                        newrow["expprice"] = price;
                        newrow["piceunit"] = strUnit;
                        newrow["piceunit_name"] = pitemunit_name;
                        newrow["packunit"] = mygoods.Packunit;
                        newrow["medunit"] = mygoods.Medunit;
                        newrow["packqty"] = mygoods.Packqty;
                        newrow["medqty"] = mygoods.Medqty;
                        newrow["iskit"] = iskit;
                        newrow["endqty"] = endqty;
                        newrow["invoice"] = invoice;
                        newrow["dis_percent"] = 0.0;
                        newrow["amount"] = price * pqty;
                        // pay_amt starts at 0 and is filled in by CalDiscount1 at the end of this
                        // method.
                        newrow["pay_amt"] = 0.0;
                        newrow["vat_percent"] = vat_percent;
                        newrow["qty"] = pqty;
                        newrow["rtprice"] = 0.0;
                        newrow["barcode"] = strBarcode;
                        newrow["timeout"] = strtimeout;
                        newrow["timespan"] = timespan;
                        newrow["sizes"] = sz;
                        dataSet1.Tables["Table1"].Rows.Add(newrow);
                    }
                }
                catch (Exception exc)
                {
                }
                // The grid is sorted before MoveLast so the view ends on its last row.
                DevUtil.SortGrid(TransDetail);
                TransDetail.MoveLast();
                Console.Beep();
                if (iskit == false)
                {
                    // Only the quantity just added (pqty), not the row's new total, is passed to
                    // the stock check.
                    if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), mGoods_id, strUnit, pqty, sz, strtimeout, false, MyConvert.CVDouble(lbl_ton.Text)))
                        BOtblTransaction.GetHaveBonus(dataSet1, storeId, mGoods_id);
                }
                CalDiscount1();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Deletes the Table1 row matching the focused grid row's goods, unit and size.
        /// AcceptChanges on the whole DataSet makes the deletion final and also commits pending
        /// changes in the other tables. When nothing matches, indexing result throws, and the
        /// exception is swallowed silently.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string mGoods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                DataRow[] result = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], mGoods_id, piceunit, sizes);

                result[0].Delete();
                dataSet1.AcceptChanges();
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception exc)
            {

            }
        }
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DownQty();
        }
        /// <summary>
        /// Lowers the matching row's quantity by one, but never below 1; for example 3 becomes 2
        /// and 1 stays 1. Removing a line needs the delete button. The bonus and totals are
        /// recomputed even when the quantity did not change, and no stock check is made on a
        /// decrease.
        /// </summary>
        private void DownQty()
        {
            try
            {
                string mGoods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                DataRow[] result = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], mGoods_id, piceunit, sizes);
                if (MyConvert.CVDouble(result[0]["qty"]) > 1)
                {
                    result[0]["qty"] = MyConvert.CVDouble(result[0]["qty"]) - 1;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), mGoods_id);
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message);
            }
        }
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            UpQty();
        }
        /// <summary>
        /// Raises the matching row's quantity by one. The new value is written and committed before
        /// the stock check, so the check sees Table1 with the increased quantity and is passed 1 as
        /// the added amount. The bonus lookup follows only when the check returns true, while the
        /// increment and the recalculation happen in either case.
        /// </summary>
        private void UpQty()
        {
            try
            {
                string mGoods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                DataRow[] result = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], mGoods_id, piceunit, sizes);
                result[0]["qty"] = MyConvert.CVDouble(result[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), mGoods_id, piceunit, 1, sizes, timeout, false, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), mGoods_id);
                }
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message);
            }
        }
        /// <summary>
        /// Leaving the goods box with text resolves it through BindGoods, but only when the user
        /// was editing it. The result is ignored, so nothing is added here.
        /// </summary>
        private void Txt_GoodsId_Leave(object sender, EventArgs e)
        {
            if (Txt_GoodsId.Text.Length > 0 && Txt_GoodsId.IsEditorActive)
                BindGoods();
        }
        /// <summary>
        /// Only user edits copy the selection into txt_cs_id and load the customer. Because the
        /// price in btnAdd_Click depends on txt_cs_id, lines added afterwards use the new customer.
        /// A null EditValue throws and is swallowed.
        /// </summary>
        private void search_cs_id_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (search_cs_id.IsEditorActive)
                {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindCustomer();
                }
            }
            catch
            { }
        }
        private void search_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindCustomer();
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Only administrators can add goods quickly. When AddFast succeeds, the code in the goods
        /// box goes straight through GoodsEnter.
        /// </summary>
        private void btn_addnew_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser()) return;
            if (BOtblGoods.AddFast(Txt_GoodsId))
            {
                GoodsEnter();
            }
        }
        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            if (cSystemLib.IsAdminUser())
            {
                BOtblGoods.EditFast(Txt_GoodsId);
            }
        }
        /// <summary>
        /// The customer is reloaded only when AddFast succeeds, but focus returns to the goods box
        /// either way, ready for scanning.
        /// </summary>
        private void btn_addcus_Click(object sender, EventArgs e)
        {
            if (BOtblStore.AddCusFast(txt_cs_id, "09"))
            {
                BindCustomer();
            }
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// The customer is reloaded whatever EditCusFast did, so edits are picked up without a
        /// success check.
        /// </summary>
        private void btn_EditCus_Click(object sender, EventArgs e)
        {
            BOtblStore.EditCusFast(txt_cs_id, "09");
            BindCustomer();
            BOObject.Focus(Txt_GoodsId);
        }
        private void cmb_sizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a size change made by the user refreshes lbl_ton. Changes made while the editor
            // isn't active, such as by code, leave it alone.
            if (cmb_sizes.IsEditorActive)
                lbl_ton.Text = cSystemLib.GetExistsByTranSize(cControlUI.getcomboboxid(cmb_store), Txt_GoodsId.Text.Trim(), cmb_sizes.Text).ToString();
        }
        private void txt_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                BindCustomer();
        }
        private void txt_cs_id_Leave(object sender, EventArgs e)
        {
            // Leaving the box loads the customer only when more than 5 characters were typed, so
            // short partial ids are not looked up.
            if (!String.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5)
                BindCustomer();
        }
    }
}
