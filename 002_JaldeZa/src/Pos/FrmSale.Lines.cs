/*
 * Drives the line entry of a point-of-sale form. A scanned or typed code is resolved to a goods
 * row, including a scale-label code that carries a quantity. The row is then added to or merged
 * into the sale lines in Table1, and quantities can be raised, lowered or deleted from the grid.
 * Customer lookup fills the customer fields and can queue a customer discount row in Table5. Every
 * change ends in CalDiscount1, which rebuilds each line's discount, VAT and payable amount from
 * Table1, Table3, Table4 and Table5 and writes the form totals. The lbl_ton stock label is set
 * while a goods code is bound and is read back when lines are added or raised.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace JaldeZa.Pos
{
    public partial class FrmSale : DevExpress.XtraEditors.XtraForm
    {
        private void Txt_GoodsId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only the Enter key acts. When UpdateQtyGridSale reports true, only the totals
                // are rebuilt; otherwise the typed text goes through the goods lookup in
                // GoodsEnter. Every exception is swallowed, so a failed lookup leaves the screen
                // as it was.
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.UpdateQtyGridSale(dataSet1, Txt_GoodsId, lbl_goods_id, cmb_store, cmb_sizes, txt_unit, true, MyConvert.CVDouble(lbl_ton.Text)))
                    {
                        CalDiscount1();
                    }
                    else
                    {
                        GoodsEnter();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Called after a code is entered in the goods box, picked from txt_gs, or created with
        /// btn_addnew. It stops early when BindGoods fails.
        /// </summary>
        private void GoodsEnter()
        {
            try
            {
                if (BindGoods() == false)return;
                // With the quantity box enabled, the cashier types the quantity next and the line
                // is not added here.
                if (Txt_Qty.Enabled)
                {
                    Txt_Qty.Focus();
                    Txt_Qty.SelectAll();
                    return;
                }
                // If NextSizes returns true, the code stops here and no line is added.
                if (BOObject.NextSizes(cmb_sizes))
                    return;
                // This is the quick-scan path. The line is added with whatever Txt_Qty holds,
                // which may be the quantity BindGoods took from a scale label. Txt_Qty is then
                // reset to 1 and focus goes back to the goods box for the next scan.
                this.btnAdd_Click(this, new System.EventArgs());
                Txt_Qty.Text = "1";
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reads the goods box as a quantity for the line named in lbl_goods_id. It returns true
        /// when the text was taken as a quantity, even if the stock check refused it, and false
        /// when the text should be handled as a code.
        /// </summary>
        private bool UpdateQtyGridExp(DataTable table, TextEdit Txt_GoodsId, ComboBoxEdit cmb_sizes, TextEdit txt_unit)
        {
            double qty = MyConvert.CVDouble(Txt_GoodsId.Text);
            string Str = Txt_GoodsId.Text;
            // The text counts as a quantity only when its value is above 0 and below 999 and it is
            // under 6 characters long. For example, "12" gives 12, and "2.5" gives 2.5.
            if (qty > 0.0 && qty < 999.0 && Txt_GoodsId.Text.Length < 6)
            {
                // A text without a decimal point must be at most 3 characters. For example, "0012"
                // has the value 12 but is 4 characters long, so it is left to be handled as a
                // code.
                if (!Str.Contains(".") && Str.Length > 3)
                {
                    return false;
                }
                string _sizes = cControlUI.getcomboboxid(cmb_sizes);
                string goods_id = lbl_goods_id.Text.Trim();
                try
                {
                    string _unit = MyConvert.CVString(txt_unit.Text);
                    // The first row returned for goods, unit and size is the line that gets
                    // updated. If no row matches, indexing it throws, the empty catch swallows the
                    // exception, and true is still returned.
                    DataRow[] dataRow = BOObject.AddGridCheckParam(table, goods_id, _unit, _sizes);
                    double endqty = BOtblStockInfo.endqty(goods_id, cControlUI.getcomboboxid(cmb_store), _sizes, "");
                    // The stock figure is compared with the new quantity as a whole, not with the
                    // added amount. When stock is short, a message is shown and true is returned,
                    // so the text is not looked up as a code.
                    if (endqty < qty)
                    {
                        XtraMessageBox.Show("Số lượng không đủ xuất kho");
                        return true;
                    }
                    dataRow[0]["qty"] = qty;
                    // The edit is committed before the bonus lookup and CalDiscount1 read the
                    // table.
                    dataSet1.Tables["Table1"].AcceptChanges();
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                    CalDiscount1();
                    BOObject.Focus(Txt_GoodsId);
                }
                catch (System.Exception)
                {
                }
                return true;
            }
            return false;
        }
        private void txt_gs_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Reacts only to edits the cashier makes in txt_gs, not to values set from code.
                // An empty pick is ignored, and a null EditValue throws and is swallowed.
                if (txt_gs.IsEditorActive && !string.IsNullOrEmpty(txt_gs.EditValue.ToString()))
                {
                    Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                    GoodsEnter();
                }
            }
            catch 
            {
            }
        }
        /// <summary>
        /// Resolves the goods box to a goods row and fills the unit and size list. Unlike
        /// BindGoods, it does no scale-label parsing and does not refresh lbl_ton.
        /// </summary>
        private bool BindGoodsale()
        {
            string code = Txt_GoodsId.Text.Trim();
            string sizes = "";
            string unit = "";
            DataRow dataRow = BOtblGoods.GoodsInfo(code, ref sizes, ref unit);
            // An unknown code shows a message, resets the quantity to 1 and reselects the goods
            // text so the next scan replaces it.
            if (dataRow == null)
            {
                Txt_Qty.Text = "1";
                XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
                return false;
            }
            // The goods box is rewritten with the stored goods_id. A barcode or other code that
            // GoodsInfo accepts is therefore replaced by the id that later steps search for.
            code = dataRow["goods_id"].ToString().Trim();
            Txt_GoodsId.Text = code;
            txt_unit.Text = dataRow["piceunit"].ToString().Trim();
            string comboboxid = cControlUI.getcomboboxid(cmb_store);
            BotblSizes.AddComboBoxEdit(cmb_sizes, comboboxid, code, sizes);
            if (MyVariable.m_lorvevik_size) BOObject.NextSizesGoodsKeyDown(cmb_sizes, sizes);
            return true;
        }
        /// <summary>
        /// Resolves the goods box for GoodsEnter and Txt_GoodsId_Leave, and splits scale-label
        /// codes into a code and a quantity first. Texts shorter than 3 characters return false
        /// without any lookup. Any exception returns false, including a Substring failure at the
        /// prefix step when the text is shorter than MyBranch.m_can_tem_code.
        /// </summary>
        private bool BindGoods()
        {
            try
            {
                string code = Txt_GoodsId.Text.Trim();
                if (string.IsNullOrEmpty(code) || code.Length < 3) return false;
                // When isCanWs is true, a quantity already typed in Txt_Qty is kept for this line.
                if (!isCanWs) {
                    Txt_Qty.Text = "1";
                }
                double qty = 1;
                string sizes = "";
                string unit = "";
                string prefix = code.Substring(0, MyBranch.m_can_tem_code.Length);
                // A scale label is a 12- or 13-character code that starts with
                // MyBranch.m_can_tem_code while MyBranch.m_is_can_tem is set. Any other code is
                // looked up as typed.
                if (((MyBranch.m_is_can_tem && code.Length == 13) || (MyBranch.m_is_can_tem && code.Length == 12)) && MyBranch.m_can_tem_code == prefix)
                {
                    try
                    {
                        // The last 6 characters divided by 10000 give the quantity. Take the
                        // made-up label "2112345012500" with m_can_tem_num of 5: qty is 12500 /
                        // 10000 = 1.25. The code is then the 5 characters that start at index 13 -
                        // 11 = 2, giving "12345".
                        qty = Convert.ToDouble(code.Substring(code.Length - 6, 6)) / 10000;
                        code = code.Substring(code.Length - (6 + MyBranch.m_can_tem_num), MyBranch.m_can_tem_num);
                        // Only one zero is added. A 5-character code becomes 6 characters, as in
                        // "12345" becoming "012345", while a shorter code stays under 6.
                        if (code.Length < 6)
                        {
                            code = "0" + code;
                        }
                        // Both branches put the extracted code and quantity into the boxes, so
                        // GoodsEnter adds the line with the quantity from the label.
                        if (cSystemLib.isExists("tblBarcode", "barcode", code))
                        {
                            Txt_GoodsId.Text = code;
                            Txt_Qty.Text = qty.ToString();
                        }
                        else
                        {
                            Txt_GoodsId.Text = code;
                            Txt_Qty.Text = qty.ToString();
                        }
                    }
                    catch
                    {
                    }
                }
                DataRow dataRow = BOtblGoods.GoodsInfo(code, ref sizes, ref unit);
                if (dataRow == null)
                {
                    // An unknown 13-character code without "|" offers registration. Every answer
                    // returns false, so no line is added, and only an admin user gets the
                    // registration dialog.
                    if(code.Length == 13 && !code.Contains("|"))
                    {
                        DialogResult dialogResult = XtraMessageBox.Show("Mã vạch không tồn tại, Bạn muốn đăng ký không", "Đăng ký mặt hàng", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.No)
                        {
                            return false;
                        }
                        if (cSystemLib.IsAdminUser())
                        {
                            FrmGoodsRegis frmGoodsRegis = new FrmGoodsRegis(code, false);
                            frmGoodsRegis.ShowDialog();
                            return false;
                        }
                        return false;
                    }
                }
                else
                {
                    code = dataRow["goods_id"].ToString().Trim();
                    Txt_GoodsId.Text = code;
                    txt_unit.Text = dataRow["piceunit"].ToString().Trim();
                    string comboboxid = cControlUI.getcomboboxid(cmb_store);
                    BotblSizes.AddComboBoxEdit(cmb_sizes, comboboxid, code, sizes);
                    // The stock shown here for the store and goods is later saved as the line's
                    // endqty in btnAdd_Click. It is also passed to IsExistsQtSale and to
                    // UpdateQtyGridSale.
                    lbl_ton.Text = cSystemLib.GetExistsByTran(comboboxid, code).ToString();
                    if (MyVariable.m_lorvevik_size) BOObject.NextSizesGoodsKeyDown(cmb_sizes, sizes);
                }
                return true;
            }
            catch{
                return false;
            }
        }
        /// <summary>
        /// Enter on the size list first refreshes lbl_ton for the chosen size, so the line added
        /// next carries that size's stock.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lbl_ton.Text = cSystemLib.GetExistsByTranSize(cControlUI.getcomboboxid(cmb_store), Txt_GoodsId.Text.Trim(), cmb_sizes.Text).ToString();
                btnAdd_Click(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Rebuilds every line of Table1 and then the form totals. Each line's amount, payable
        /// amount and discounts are reset first, so calling this again does not stack discounts.
        /// Percent values are used as fractions of amount. Take a line of qty 2 at expprice 50, so
        /// amount is 100, with an item discount of 0.05, an order discount of 0.1 with 30 spread
        /// over 3 lines, a promotion of 2 per unit and VAT of 0.1. Then dis_amt = 0 + 10 + 4 + 0.15
        /// × 100 = 29, dis_percent = 0.29, vat_amt = 0.1 × 71 = 7.1 and pay_amt = 78.1.
        /// </summary>
        public void CalDiscount1()
        {
            double disPercent = 0.0;
            double qty = 0.0;
            double amount = 0.0;
            double disAmt = 0.0;
            double vatPercent = 0.0;
            double vatAmt = 0.0;
            double totalAmt = 0.0;
            try
            {
                totalAmt = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(amount)", ""));
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    // The line count is taken before the loop so that an order-level fixed amount
                    // can be split evenly across the lines.
                    double count = dataSet1.Tables["Table1"].Rows.Count;
                    foreach (DataRow dataRow in dataSet1.Tables["Table1"].Rows)
                    {
                        // The amount is recomputed from qty and expprice on every pass, so a qty
                        // changed directly in the grid or by DownQty and UpQty is priced here.
                        dataRow["amount"] = MyConvert.CVDouble(dataRow["qty"]) * MyConvert.CVDouble(dataRow["expprice"]);
                        dataRow["pay_amt"] = MyConvert.CVDouble(dataRow["qty"]) * MyConvert.CVDouble(dataRow["expprice"]);
                        dataRow["dis_percent"] = 0;
                        dataRow["dis_amt"] = 0;
                        string goodsId = dataRow["goods_id"].ToString().Trim();
                        string piceunit = dataRow["piceunit"].ToString().Trim();
                        string sizes = dataRow["sizes"].ToString().Trim();
                        qty = MyConvert.CVDouble(dataRow["qty"]);
                        try
                        {
                            // Per-item discounts in Table4 are matched on goods, unit and size,
                            // and only the first match is used. Each of the four steps has its own
                            // catch, so a failure in one step shows a message and the remaining
                            // steps still run for that line.
                            if (dataSet1.Tables["Table4"].Rows.Count > 0)
                            {
                                DataRow[] itemDiscounts = BOObject.AddGridCheckParam(dataSet1.Tables["Table4"], goodsId, piceunit, sizes);
                                if (itemDiscounts != null && itemDiscounts.Length > 0)
                                {
                                    dataRow["dis_percent"] = itemDiscounts[0]["dis_percent"];
                                    dataRow["dis_amt"] = MyConvert.CVDouble(itemDiscounts[0]["dis_amt"]);
                                    if (MyVariable.m_discount == false)
                                        dataRow["dis_amt"] = MyConvert.CVDouble(itemDiscounts[0]["dis_amt"]);
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message, "Chiết khấu từng mặt hàng");
                        }
                        try
                        {
                            if (dataSet1.Tables["Table5"].Rows.Count > 0)
                            {
                                // Only the first Table5 row is read. It may be the customer row
                                // from BindCustomer or one edited through frmDisAllgoods.
                                DataRow orderDiscount = dataSet1.Tables["Table5"].Rows[0];
                                double orderDisPercent = MyConvert.CVDouble(orderDiscount["dis_percent"]);
                                double orderDisAmt = MyConvert.CVDouble(orderDiscount["dis_amt"]);
                                // A positive fixed order discount is split equally. For example,
                                // 30 over 3 lines adds 10 to each line, and its percent is added
                                // to every line as is.
                                if (orderDisAmt > 0.0)
                                {
                                    orderDisAmt /= count;
                                }
                                dataRow["dis_percent"] = MyConvert.CVDouble(dataRow["dis_percent"]) + orderDisPercent;
                                dataRow["dis_amt"] = MyConvert.CVDouble(dataRow["dis_amt"]) + orderDisAmt;
                            }
                        }
                        catch (Exception exception2)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exception2.Message, "Chiết khấu từng mặt hàng");
                        }
                        try
                        {
                            if (dataSet1.Tables["Table3"].Rows.Count > 0)
                            {
                                // Promotions in Table3 match on goods_id alone. Single quotes are
                                // doubled so a goods id that contains a quote still forms a valid
                                // Select filter.
                                DataRow[] promotions = dataSet1.Tables["Table3"].Select(string.Format("goods_id ='{0}'", goodsId.Replace("'", "''")));
                                if (promotions != null && promotions.Length > 0)
                                {
                                    dataRow["dis_percent"] = MyConvert.CVDouble(dataRow["dis_percent"]) + MyConvert.CVDouble(promotions[0]["dis_percent"]);
                                    // The promotion's fixed amount is per unit, so it is
                                    // multiplied by the line quantity.
                                    dataRow["dis_amt"] = MyConvert.CVDouble(dataRow["dis_amt"]) + MyConvert.CVDouble(promotions[0]["dis_amt"]) * qty;
                                }
                            }
                        }
                        catch (Exception exception3)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exception3.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }
                        try
                        {
                            disPercent = MyConvert.CVDouble(dataRow["dis_percent"]);
                            disAmt = MyConvert.CVDouble(dataRow["dis_amt"]);
                            amount = MyConvert.CVDouble(dataRow["amount"]);
                            // The summed percent is turned into money and added to the fixed
                            // amounts. When both the result and the amount are positive,
                            // dis_percent becomes the effective share of amount, so the grid shows
                            // one combined rate.
                            disAmt += disPercent * amount;
                            if (disAmt > 0.0 && amount > 0.0)
                            {
                                disPercent = disAmt / amount;
                            }
                            dataRow["dis_amt"] = disAmt;
                            vatPercent = MyConvert.CVDouble(dataRow["vat_percent"]);
                            // VAT is charged on the amount after discount, and the payable amount
                            // is amount minus discount plus VAT.
                            vatAmt = vatPercent * (amount - disAmt);
                            dataRow["vat_amt"] = vatAmt;
                            dataRow["dis_percent"] = disPercent;
                            dataRow["pay_amt"] = amount - disAmt + vatAmt;
                        }
                        catch (Exception exception4)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exception4.Message, "Tính tổng chiết khấu và thành tiền ");
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // These totals are read even when the loop failed, so the labels always match whatever
            // Table1 holds. Discount and payable totals are rounded to whole units, with a half
            // going to the even number. The gross total and the VAT total are shown unrounded.
            string sumAmount = dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
            double sumPayAmt = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", ""));
            double sumDisAmt = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(dis_amt)", ""));
            string sumVatAmt = dataSet1.Tables["Table1"].Compute("sum(vat_amt)", "").ToString();
            Txt_DiscAmt.Text = Math.Round(sumDisAmt).ToString();
            txt_vatamt.EditValue = sumVatAmt;
            Txt_TotalPay.Text = Math.Round(sumPayAmt).ToString();
            Txt_TotalAmt.Text = sumAmount;
            Lbl_tiennhan.Text = Math.Round(sumPayAmt).ToString();
        }
        /// <summary>
        /// Adds the goods in the goods box at the quantity BOObject.MatchAbs reads from Txt_Qty.
        /// The price comes from Getrtprice for the customer in txt_cs_id. The line merges into an
        /// existing one that has the same goods, unit and size; otherwise a new line is created.
        /// After that, the grid is sorted and moved to the last row, the stock check and bonus
        /// lookup run, and the totals are rebuilt.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                string goodsId = Txt_GoodsId.Text.Trim();
                double qty = BOObject.MatchAbs(Txt_Qty);
                double endqty = MyConvert.CVDouble(lbl_ton.Text);
                tblGoods tblGoods = BOtblGoods.SelectByID(goodsId);
                if (tblGoods == null)
                {
                    XtraMessageBox.Show("Mã hàng không tồn tại");
                    return;
                }
                bool diem = tblGoods.Domestic;
                string full_name = tblGoods.Full_name;
                string barcode = tblGoods.Barcode;
                string piceunit = tblGoods.Piceunit;
                string sizes = cmb_sizes.Text.ToString();
                string piceunit_name = tblGoods.Piceunit_name;
                string invoice = "";
                string timeout = "";
                lbl_goods_id.Text = tblGoods.Goods_id;
                // The timeout lookup runs only when MyVariable.m_lorvevik_timeout is set. It also
                // fills invoice by reference, so both stay empty otherwise.
                if (MyVariable.m_lorvevik_timeout) timeout = BOtblStockInfo.GetTimeOut(cControlUI.getcomboboxid(cmb_store), goodsId, ref invoice);
                string comboboxid = cControlUI.getcomboboxid(cmb_store);
                double expprice = 0.0;
                // The selling price comes from Getrtprice with the customer in txt_cs_id.
                expprice = MyConvert.CVDouble(BOtblGoods.Getrtprice(tblGoods.Rtprice.ToString(), txt_cs_id.Text.Trim(), goodsId, piceunit));
                double averimppr = tblGoods.Averimppr;
                double vat_percent;
                vat_percent = vat_percent = 0;
                string timespan = System.DateTime.Now.ToLongTimeString().ToString();
                bool iskit = ck_iskit.Checked;
                try
                {
                    DataRow[] sameLines = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goodsId, piceunit, sizes);
                    // A merged line keeps the expprice it was first added with, and only its qty,
                    // amount and timespan change. A price change for the customer therefore does
                    // not reach an existing line.
                    if (sameLines != null && sameLines.Length > 0)
                    {
                        sameLines[0]["qty"] = MyConvert.CVDouble(sameLines[0]["qty"]) + qty;
                        sameLines[0]["amount"] = MyConvert.CVDouble(sameLines[0]["qty"]) * MyConvert.CVDouble(sameLines[0]["expprice"]);
                        sameLines[0]["timespan"] = timespan;
                    }
                    else
                    {
                        DataRow dataRow = dataSet1.Tables["Table1"].NewRow();
                        dataRow["goods_id"] = goodsId;
                        dataRow["diem"] = diem;
                        dataRow["full_name"] = full_name;
                        dataRow["impprice"] = averimppr;
                        dataRow["expprice"] = expprice;
                        dataRow["piceunit"] = piceunit;
                        dataRow["piceunit_name"] = piceunit_name;
                        dataRow["packunit"] = tblGoods.Packunit;
                        dataRow["medunit"] = tblGoods.Medunit;
                        dataRow["packqty"] = tblGoods.Packqty;
                        dataRow["medqty"] = tblGoods.Medqty;
                        dataRow["iskit"] = iskit;
                        dataRow["endqty"] = endqty;
                        dataRow["invoice"] = invoice;
                        dataRow["dis_percent"] = 0.0;
                        dataRow["amount"] = expprice * qty;
                        // pay_amt starts at 0, and CalDiscount1 at the end of this method fills it
                        // in.
                        dataRow["pay_amt"] = 0.0;
                        dataRow["vat_percent"] = vat_percent;
                        dataRow["qty"] = qty;
                        dataRow["rtprice"] = 0.0;
                        dataRow["barcode"] = barcode;
                        dataRow["timeout"] = timeout;
                        dataRow["timespan"] = timespan;
                        dataRow["sizes"] = sizes;
                        dataSet1.Tables["Table1"].Rows.Add(dataRow);
                    }
                }
                catch (System.Exception)
                {
                }
                DevUtil.SortGrid(TransDetail);
                TransDetail.MoveLast();
                Console.Beep();
                // Kit lines skip the stock check and the bonus lookup. For other lines, the bonus
                // lookup runs only when IsExistsQtSale returns true.
                if (iskit == false)
                {
                    if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goodsId, piceunit, qty, sizes, timeout, false, MyConvert.CVDouble(lbl_ton.Text)))
                    {
                        BOtblTransaction.GetHaveBonus(dataSet1, comboboxid, goodsId);
                    }
                }
                CalDiscount1();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Deletes the grid's current line, which is found again in Table1 by goods, unit and size.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string s_unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                DataRow[] array = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goods_id, s_unit, sizes);
                array[0].Delete();
                // AcceptChanges removes the deleted row from the table for good. Without it,
                // CalDiscount1 would meet a row in the Deleted state, and reading its fields
                // throws.
                dataSet1.AcceptChanges();
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (System.Exception)
            {
            }
        }
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DownQty();
        }
        /// <summary>
        /// Lowers the current line's quantity by one but never below 1. The bonus lookup and totals
        /// still run when the quantity is already 1.
        /// </summary>
        private void DownQty()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string s_unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                DataRow[] array = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goods_id, s_unit, sizes);
                if (MyConvert.CVDouble(array[0]["qty"]) > 1.0)
                {
                    array[0]["qty"] = MyConvert.CVDouble(array[0]["qty"]) - 1.0;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            UpQty();
        }
        /// <summary>
        /// Raises the current line's quantity by one and passes 1.0 to IsExistsQtSale as the added
        /// amount. When that check returns true, the bonus lookup runs; the totals are then rebuilt
        /// in every case.
        /// </summary>
        private void UpQty()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string s_unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                DataRow[] array = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goods_id, s_unit, sizes);

                array[0]["qty"] = MyConvert.CVDouble(array[0]["qty"]) + 1.0;
                dataSet1.Tables["Table1"].AcceptChanges();
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goods_id, s_unit, 1.0, sizes, timeout, false, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                }
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binding on leave happens only while the cashier is editing the goods box. This stops
        /// focus changes made from code from triggering a lookup.
        /// </summary>
        private void Txt_GoodsId_Leave(object sender, System.EventArgs e)
        {
            if (Txt_GoodsId.Text.Length > 0 && Txt_GoodsId.IsEditorActive)
                BindGoods();
        }
        private void search_cs_id_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only edits the cashier makes in search_cs_id are copied to txt_cs_id. A null
                // EditValue throws and is swallowed.
                if (search_cs_id.IsEditorActive)
                {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindCustomer();
                }
            }
            catch 
            {
            }
        }
        private void search_cs_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
            {
            }
        }
        /// <summary>
        /// Only admin users can add goods quickly. After AddFast succeeds, the same path as a
        /// scanned code runs.
        /// </summary>
        private void btn_addnew_Click(object sender, System.EventArgs e)
        {
            if (!cSystemLib.IsAdminUser()) return;
            if (BOtblGoods.AddFast(Txt_GoodsId))
            {
                GoodsEnter();
            }
        }
        private void btn_Goods_Edit_Click(object sender, System.EventArgs e)
        {
            if (cSystemLib.IsAdminUser())
            {
                BOtblGoods.EditFast(Txt_GoodsId);
            }
        }
        /// <summary>
        /// Whether or not a customer was added, focus goes back to the goods box for the next scan.
        /// </summary>
        private void btn_addcus_Click(object sender, System.EventArgs e)
        {
            if (BOtblStore.AddCusFast(txt_cs_id, "09"))
            {
                BindCustomer();
            }
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// The customer is bound again after the edit dialog, whatever it returned, so the screen
        /// shows the stored values.
        /// </summary>
        private void btn_EditCus_Click(object sender, System.EventArgs e)
        {
            BOtblStore.EditCusFast(txt_cs_id, "09");
            BindCustomer();
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Refreshes the stock label when the cashier picks a size, but not when the list is filled
        /// from code.
        /// </summary>
        private void cmb_sizes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_sizes.IsEditorActive)
                lbl_ton.Text = cSystemLib.GetExistsByTranSize(cControlUI.getcomboboxid(cmb_store), Txt_GoodsId.Text.Trim(), cmb_sizes.Text).ToString();
        }
        private void txt_cs_id_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                BindCustomer();
        }
        private void txt_cs_id_Leave(object sender, System.EventArgs e)
        {
            // Leaving the customer box binds the customer only when more than 5 characters were
            // typed. Enter in the box binds at any length.
            if (!string.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5)
                BindCustomer();
        }
        /// <summary>
        /// The Table5 row that the last BindCustomer added. It is kept so that the next bind
        /// removes that row instead of adding a second customer discount.
        /// </summary>
        private DataRow cusDisRow;

        /// <summary>
        /// Looks up the customer in txt_cs_id and fills the customer fields, the form caption and,
        /// when the total allows it, the customer discount row. An empty text leaves everything as
        /// it was.
        /// </summary>
        private void BindCustomer()
        {
            try
            {
                string text = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(text))
                    return;
                DataTable cusByID = BOtblStore.GetCusByID(text, "09");
                // The row is removed only while it is still attached and not deleted.
                // btn_New_Click clears Table5 without resetting this field, which can leave it
                // pointing at a row the table no longer holds.
                if (cusDisRow != null && cusDisRow.RowState != DataRowState.Detached && cusDisRow.RowState != DataRowState.Deleted)
                    dataSet1.Tables["Table5"].Rows.Remove(cusDisRow);
                cusDisRow = null;
                if (cusByID == null || cusByID.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
                    // An unknown customer clears every customer field and the totals follow, so no
                    // stale discount stays on screen.
                    txt_cs_id.Text = "";
                    txt_cusDisPer.Text = "";
                    txt_cus_disAmt.Text = "";
                    txt_phone.Text = "";
                    lbl_cs_type.Text = "";
                    lbl_cs_name.Text = "";
                    lbl_point.Text = "";
                    CalDiscount1();
                    txt_cs_id.Focus();
                    return;
                }
                // Only the first matching customer row is used, and txt_cs_id is rewritten with
                // its stored id.
                DataRow dataRow = cusByID.Rows[0];
                txt_cs_id.Text = dataRow["id"].ToString();
                lbl_cs_name.Text = dataRow["fullname"].ToString();
                lbl_remark.Text = dataRow["remark"].ToString();
                lbl_cs_type.Text = dataRow["grp"].ToString();
                lbl_point.Text = dataRow["point"].ToString();
                txt_phone.Text = dataRow["phone"].ToString();
                txt_cusDisPer.Text = dataRow["dis_percent"].ToString();
                txt_cus_disAmt.Text = dataRow["dis_amt"].ToString();
                lbl_diemdat.Text = dataRow["amount"].ToString();
                Text = dataRow["fullname"].ToString();
                try
                {
                    // The customer percent is queued as a Table5 row only when the current total
                    // exceeds MyVariable.m_ck; each bind first removes the row the previous bind
                    // added. Totals are not recomputed here; the next CalDiscount1 applies it.
                    if (MyConvert.CVDouble(Txt_TotalAmt.Text) > MyVariable.m_ck)
                    {
                        if (!string.IsNullOrEmpty(txt_cs_id.Text))
                        {
                            double num = MyConvert.CVDouble(txt_cusDisPer.EditValue);
                            DataRow dataRow2 = dataSet1.Tables["Table5"].NewRow();
                            dataRow2["dis_amt"] = 0;
                            dataRow2["dis_percent"] = num;
                            dataSet1.Tables["Table5"].Rows.Add(dataRow2);
                            cusDisRow = dataRow2;
                        }
                    }
                }
                catch
                {
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// The all-items discount dialog opens only when the payable total is at least
        /// MyVariable.m_per_dis_amt_all and the grid has lines. The dialog edits Table5 directly,
        /// and the totals are then rebuilt.
        /// </summary>
        private void btn_DisAll_Click(object sender, System.EventArgs e)
        {
            double num = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", ""));
            if (num >= MyVariable.m_per_dis_amt_all)
            {
                if (BOObject.CheckGridNull(TransDetail, Txt_GoodsId) == false)return;
                frmDisAllgoods frmDisAllgoods = new frmDisAllgoods(dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng");
                frmDisAllgoods.ShowDialog();
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
                return;
            }
            XtraMessageBox.Show("Tổng đơn hàng nhỏ hơn quy định được chiết khấu");
        }
        /// <summary>
        /// Starts a new sale. All text fields and the four working tables are emptied, the totals
        /// and stock label return to 0, and saving is enabled again. A new transaction number is
        /// taken with the "P" argument, and focus goes to the goods box. Any exception is
        /// swallowed, so a failure part-way leaves the later fields untouched.
        /// </summary>
        private void btn_New_Click(object sender, System.EventArgs e)
        {
            try
            {
                cControlUI.ClearTextValue(this);
                dataSet1.Tables["Table1"].Clear();
                dataSet1.Tables["Table3"].Clear();//ck khuyen mai
                dataSet1.Tables["Table4"].Clear();//ck tung mh
                dataSet1.Tables["Table5"].Clear();//Ck khch hang
                txt_usespoint.Text = "0";
                Txt_TotalAmt.Text = "0";
                Txt_TotalPay.Text = "0";
                Txt_DiscAmt.Text = "0";
                Lbl_tralai.Text = "0";
                Lbl_tiennhan.Text = "0";
                lbl_ton.Text = "0";
                lbl_cs_type.Text = "";
                txt_cs_id.Text = "";
                btn_Save.Enabled = true;
                lbl_cs_name.Text = "";
                Txt_TransNum.Text = cStockLib.Gen_TransNum("P");
                search_cs_id.EditValue = string.Empty;
                search_cs_id.Text = string.Empty;
                lbl_cs_name.Text = "";
                Txt_GoodsId.Text = "";
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
                rdio_tt.SelectedIndex = 0;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Saves with true, and any exception is swallowed. The no-print button below passes false
        /// and has no catch of its own.
        /// </summary>
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveDatabase(true);
               
            }
            catch
            {
            }
        }
        private void btn_SaveNoprint_Click(object sender, System.EventArgs e)
        {
            SaveDatabase(false);
        }
    }
}
