/*
 * Handles line entry for a sale slip. A typed or scanned code is resolved into goods, unit, price
 * and stock figures on the form. Add then puts the goods into the Table1 grid, or raises the
 * quantity of a matching line. Every change to lines, customer or order discount ends in
 * CalDiscount1, which recomputes each line's discount, VAT and payable amount and the footer
 * totals. The dataset tables are the shared state: Table1 holds the lines, and Table3, Table4 and
 * Table5 hold discount figures that CalDiscount1 reads. SaveDatabase needs a bound customer and a
 * store, writes the slip and the customer account movement, and then clears the form through
 * btn_New_Click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlTypes;
using DevExpress.XtraEditors.Repository;

namespace JaldeZa
{
    public partial class FrmSaleW : DevExpress.XtraEditors.XtraForm
    {
        #region "Khai báo hàm"
        /// <summary>
        /// Resolves Txt_GoodsId into a goods record and fills the name, unit, unit label, price,
        /// size list and stock label from it. It returns true only when the goods were found and
        /// bound, and false on a short code, an unknown code or any exception. Txt_GoodsId_Leave
        /// calls it, and btnAdd_Click later reads the fields it leaves on the form.
        /// </summary>
        private bool BindGoods()
        {
            try
            {
                string goods_id = Txt_GoodsId.Text.Trim().ToUpper();
                // Codes shorter than three characters are rejected before any lookup.
                if (goods_id == string.Empty || goods_id.Length < 3) return false;
                string sizes = "";
                string timeout = "";
                // The leading characters are cut to the configured prefix length so they can be
                // compared with MyBranch.m_can_tem_code below.
                string can_tem_prefix = goods_id.Substring(0, MyBranch.m_can_tem_code.Length);
                // When the branch flag is on, a 13-character code that starts with the configured
                // prefix carries both a goods code and a quantity. The code is split here, before
                // the lookup.
                if (MyBranch.m_is_can_tem && goods_id.Length==13 && MyBranch.m_can_tem_code == can_tem_prefix)
                {
                    try
                    {
                        // The last six digits are read as a quantity with four decimals. For
                        // example, a code ending in "012345" gives 1.2345.
                        double qty = Convert.ToDouble(goods_id.Substring(goods_id.Length - 6, 6)) / 10000.00;
                    
                        // The goods code is the m_can_tem_num characters just before those six
                        // digits. With m_can_tem_num set to 5, a 13-character code yields the
                        // characters at zero-based positions 2 to 6.
                        goods_id = goods_id.Substring(goods_id.Length-(6+MyBranch.m_can_tem_num), MyBranch.m_can_tem_num);
                    
                        // ilengh is the target code length read from MyBranch.facebook. Each check
                        // below moves the code at most one character toward it, so "12345" becomes
                        // "012345" with a target of 6 and "2345" with a target of 4.
                        var ilengh = MyConvert.CVInt32(MyBranch.facebook);
                        if (goods_id.Length<ilengh)
	                    {
		                    goods_id = "0"+goods_id;
	                    }

                        if (goods_id.Length > ilengh)
	                    {
		                     goods_id = goods_id.Substring(1, goods_id.Length-1);
	                    }
                        // Writing the split values back leaves the goods code in the text box and
                        // the embedded quantity in Txt_Qty, where btnAdd_Click reads them.
                        Txt_GoodsId.Text = goods_id;
                        Txt_Qty.Text = qty.ToString();

                    }
                    catch { }
                }
                // sizes and timeout come back by reference from the lookup. sizes later decides
                // which stock query runs.
                DataRow rows = BOtblGoods.GoodsInfo(goods_id, ref sizes, ref timeout);
                if (rows == null)
                {
                    // An unknown 13-character code offers to open the registration form for it.
                    // Both answers return false, so nothing is bound even after the user
                    // registers.
                    if (goods_id.Length == 13)
                    {
                        System.Windows.Forms.DialogResult result = XtraMessageBox.Show("Mã vạch không tồn tại, Bạn muốn đăng ký không",
                            "Đăng ký mặt hàng", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == System.Windows.Forms.DialogResult.No) {
                            return false;
                        }
                        FrmGoodsRegis frm = new FrmGoodsRegis(goods_id,false);

                        frm.ShowDialog(); return false;
                    } 
                    
                    
                    // Any other unknown code is cleared and selected so the user can retype it.
                    XtraMessageBox.Show("Mã hàng không tồn tại");
                    Txt_GoodsId.Text = "";
                    Txt_GoodsId.Focus();
                    Txt_GoodsId.SelectAll();
                    return false;
                }
                // The record's own goods_id replaces whatever text or letter case was typed.
                goods_id = rows["goods_id"].ToString().Trim();
                Txt_GoodsId.Text = goods_id;
                // The checkbox is reset before being set from iskit. Its text is cleared because
                // it may later hold an invoice value.
                ck_iskit.Checked = false;
                ck_iskit.Text = "";
                ck_iskit.Checked = MyConvert.CVBoolean(rows["iskit"]);
                txt_unit.Text = rows["piceunit"].ToString().Trim();
                lbl_piceunitname.Text = MyConvert.CVString(rows["piceunit_name"]);
                Txt_FullName.Text = MyConvert.CVString(rows["full_name"]);
                // When the goods have a pack unit, the unit, its label and the price switch to the
                // pack values. The pack price is passed through GetWsprice together with the
                // customer id, goods and unit.
                if (!string.IsNullOrEmpty(MyConvert.CVString(rows["packunit"]))) {
                    txt_unit.Text = MyConvert.CVString(rows["packunit"]);
                    lbl_piceunitname.Text = MyConvert.CVString(rows["packunit_name"]);
                    txt_expprice.EditValue = MyConvert.CVDouble(BOtblGoods.GetWsprice(MyConvert.CVString(rows["packwsprice"]),
                        txt_cs_id.Text.Trim(), goods_id, txt_unit.Text));
                } else {
                    // Without a pack unit, the price goes through GetWsprice only when a customer
                    // id is entered. Otherwise the raw wsprice value is shown.
                    if(!string.IsNullOrEmpty(txt_cs_id.Text))
                        txt_expprice.EditValue = MyConvert.CVDouble(BOtblGoods.GetWsprice(MyConvert.CVString(rows["wsprice"]),
                            txt_cs_id.Text.Trim(), goods_id, txt_unit.Text));
                    else
                        txt_expprice.EditValue = MyConvert.CVString(rows["wsprice"]);
                }
                // id is the selected store key. It scopes the size list and both stock queries.
                string id = cControlUI.getcomboboxid(cmb_store);
                BotblSizes.AddComboBoxEdit(cmb_sizes, id, goods_id, sizes);

                string invoice = "";
                // Stock on hand is read per goods when no sizes came back, and per goods and size
                // otherwise.
                if (string.IsNullOrEmpty(sizes))
                {
                    lbl_ton.Text = cSystemLib.GetExistsByTran(id, goods_id).ToString();
                }
                else
                {
                    lbl_ton.Text = cSystemLib.GetExistsByTranSize(id, goods_id,sizes).ToString();
                }
                // With the timeout option on, the checkbox text shows the invoice stored in
                // tblStockinfo for this store and goods. Apostrophes in the goods id are doubled
                // because the id is concatenated into the filter text.
                if(MyVariable.m_lorvevik_timeout)
                    ck_iskit.Text = cSystemLib.GetInfofromId("invoice","tblStockinfo", "id", id, " and goods_id='"+goods_id.Replace("'", "''") +"'"); 
                BOObject.NextSizesGoodsKeyDown(cmb_sizes, sizes);
                return true;
            }
            catch { return false; }





        }

        /// <summary>
        /// Pressing Enter in the size box adds the current goods as a line, the same as clicking
        /// Add.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

    
        /// <summary>
        /// Pressing Enter in the timeout box also adds the current goods as a line.
        /// </summary>
        private void cmb_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Recomputes every line in Table1 from scratch, then the footer totals. Each line's amount
        /// is qty × expprice and its discounts are reset to zero. Four sources are then applied in
        /// order: a matching Table4 row replaces the discounts, and the first Table5 row, a Table3
        /// row for the goods and the customer discount each add to them. Percentages are fractions
        /// of the amount, so 0.05 means five per cent. Each stage has its own try, so a failure
        /// shows a message and the later stages still run.
        /// </summary>
        public void CalDiscount1()
        {
            double TotalAmt = 0;
            double qty = 0;
            double dis_per = 0;
            double vat_per = 0;
            double dis_amt = 0;
            double vat_amt = 0;

            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    // The line count is kept as a double so the order-wide amount from Table5 can
                    // be split evenly across lines.
                    double no_row = dataSet1.Tables["Table1"].Rows.Count;
                    foreach (DataRow drow in dataSet1.Tables["Table1"].Rows)
                    {
                        // Resetting pay_amt and both discounts first means repeated calls do not
                        // stack discounts; each call rebuilds them from the sources.
                        drow["amount"] = MyConvert.CVDouble(drow["qty"]) * MyConvert.CVDouble(drow["expprice"]);
                        drow["pay_amt"] = drow["amount"];
                        drow["dis_percent"] = 0;
                        drow["dis_amt"] = 0;

                        string goods_id = drow["goods_id"].ToString().Trim();
                        string piceunit = drow["piceunit"].ToString().Trim();
                        string sizes = drow["sizes"].ToString().Trim();
                        string timeout = drow["timeout"].ToString().Trim();
                        qty = MyConvert.CVDouble(drow["qty"]);

                        try
                        {
                            if (dataSet1.Tables["Table4"].Rows.Count > 0)
                            {
                                // Table4 rows are matched on goods, unit, size and timeout. The
                                // first match sets the line's discount, replacing the zeros above
                                // rather than adding to them.
                                DataRow[] rows = BOObject.AddGridCheck(dataSet1.Tables["Table4"], goods_id, piceunit, sizes, timeout);
                                if (rows != null && rows.Length != 0)
                                {
                                    drow["dis_percent"] = rows[0]["dis_percent"];
                                    drow["dis_amt"] = MyConvert.CVDouble(rows[0]["dis_amt"]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }


                        try
                        {
                            if (dataSet1.Tables["Table5"].Rows.Count > 0)
                            {
                                // Only the first Table5 row is used. Its percent is added to every
                                // line unchanged, while its amount is divided by the line count,
                                // so 30,000 over three lines adds 10,000 to each.
                                DataRow rows = dataSet1.Tables["Table5"].Rows[0];
                                double chuong_trinh_giam_gia_percent = MyConvert.CVDouble(rows["dis_percent"]);
                                double chuong_trinh_giam_gia_amt = MyConvert.CVDouble(rows["dis_amt"]);
                                if (chuong_trinh_giam_gia_amt > 0)
                                {
                                    chuong_trinh_giam_gia_amt = chuong_trinh_giam_gia_amt / no_row;
                                }
                                drow["dis_percent"] = MyConvert.CVDouble(drow["dis_percent"]) + chuong_trinh_giam_gia_percent;
                                drow["dis_amt"] = MyConvert.CVDouble(drow["dis_amt"]) + chuong_trinh_giam_gia_amt;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }


                        try
                        {
                            if (dataSet1.Tables["Table3"].Rows.Count > 0)
                            {
                                // Table3 is matched on goods_id only. Its percent is added
                                // directly, but its amount counts per unit, so 2,000 with qty 3
                                // adds 6,000.
                                DataRow[] rows = dataSet1.Tables["Table3"].Select(string.Format("goods_id ='{0}'", goods_id));
                                if (rows != null && rows.Length != 0)
                                {
                                    drow["dis_percent"] = MyConvert.CVDouble(drow["dis_percent"]) + MyConvert.CVDouble(rows[0]["dis_percent"]);
                                    drow["dis_amt"] = MyConvert.CVDouble(drow["dis_amt"]) + (MyConvert.CVDouble(rows[0]["dis_amt"]) * qty);

                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }
                        
                        try
                        {
                            // The customer discount applies only while a customer id is entered.
                            // Its amount is added to each line in full, not split the way Table5's
                            // amount is.
                            if (!string.IsNullOrEmpty(txt_cs_id.Text))
                                {

                                double get_dis_amt = MyConvert.CVDouble(this.txt_cus_disAmt.EditValue);
                                double get_dis_per = MyConvert.CVDouble(this.txt_cusDisPer.EditValue);
                                drow["dis_percent"] = MyConvert.CVDouble(drow["dis_percent"]) + get_dis_per;
                                drow["dis_amt"] = MyConvert.CVDouble(drow["dis_amt"]) + get_dis_amt;

                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu khách hàng víp");
                        }

                        try
                        {
                            // Folds the summed percent into one amount. For example, an amount of
                            // 100,000 with percent 0.05 and a fixed discount of 2,000 gives
                            // dis_amt 7,000 and a stored percent of 0.07.
                            dis_per = MyConvert.CVDouble(drow["dis_percent"]);
                            dis_amt = MyConvert.CVDouble(drow["dis_amt"]);
                            TotalAmt = MyConvert.CVDouble(drow["amount"]);
                            dis_amt += dis_per * TotalAmt;
                            // The stored percent becomes the effective share of the amount. When
                            // the discount or the amount is zero, the summed percent is kept
                            // instead.
                            if (dis_amt > 0 && TotalAmt > 0)
                            {
                                dis_per = dis_amt / TotalAmt;
                            }

                            drow["dis_amt"] = dis_amt;
                            vat_per = MyConvert.CVDouble(drow["vat_percent"]);
                            // VAT is charged on the amount after discount, and pay_amt = amount −
                            // discount + VAT. With the figures above and vat_percent 0.1, VAT is
                            // 9,300 and pay_amt is 102,300.
                            vat_amt = vat_per * (TotalAmt - dis_amt);
                            drow["vat_amt"] = vat_amt;
                            drow["dis_percent"] = dis_per;
                            drow["pay_amt"] = TotalAmt - dis_amt + vat_amt;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Tính tổng chiết khấu và thành tiền ");
                        }
                    }
                }

                // The totals are summed over all lines after the loop and written to the footer
                // fields as strings.
                string TotalAmt_str = dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
                string Total_pay_str = dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();
                string disco_amt = dataSet1.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();
                string vat_amt_str = dataSet1.Tables["Table1"].Compute("sum(vat_amt)", "").ToString();
                Txt_DiscAmt.Text = disco_amt;
                Txt_TotalPay.Text = Total_pay_str;
                Txt_TotalAmt.Text = TotalAmt_str;
                this.txt_vatamt.EditValue = vat_amt_str;
            }
            catch (Exception) { }

        }


       

        #endregion

        #region "Su kien"
      

        /// <summary>
        /// Adds the goods in Txt_GoodsId to Table1, using the unit, size, price and stock figures
        /// that BindGoods left on the form. A store and a customer must be chosen first, and the
        /// quantity must pass the positive-number check.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;
            if (String.IsNullOrEmpty(txt_cs_id.Text))
            {
                XtraMessageBox.Show("Bạn phải chọn khách hàng trước khi bán hàng!");
                return;
            }
                   
            string goods_id = Txt_GoodsId.Text.Trim();
            double qty = BOObject.MatchAbs(Txt_Qty);
            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0")) return;

            // The goods are looked up again by the typed code. Only the name, barcode, average
            // import price and pack and medium fields come from this record; the rest comes from
            // the form.
            tblGoods rows = BOtblGoods.SelectByID(goods_id);
            if (rows == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại");
                return;
            }
            
       
            string goods_name = rows.Full_name;
            string barcode = rows.Barcode;
            string picunit = this.txt_unit.Text;
            string sizes = cmb_sizes.Text.ToString();
            string unit_name = lbl_piceunitname.Text;
            lbl_goods_id.Text = rows.Goods_id;
            
            string invoice = "";
            string timeout = "";
            // With the timeout option on, the store's timeout for the goods is fetched and invoice
            // is filled by reference. Otherwise both stay empty.
            if (MyVariable.m_lorvevik_timeout)
                timeout = BOtblStockInfo.GetTimeOut(cControlUI.getcomboboxid(cmb_store), goods_id, ref invoice);

            string so_kho = cControlUI.getcomboboxid(cmb_store);
            double expprice = MyConvert.CVDouble(this.txt_expprice.EditValue);
            double impprice = rows.Averimppr;
            double vat_percent = 0;
            vat_percent = 0;

            // timespan is the time of day of the latest add. It is also refreshed when an existing
            // line's quantity grows.
            string timespan = DateTime.Now.ToLongTimeString().ToString();
            double Qtyton = MyConvert.CVDouble(lbl_ton.Text);
            bool iskit = ck_iskit.Checked;
            try
            {
                // An existing line is matched on goods, unit and size only, not on timeout, and
                // receives the added quantity. Adding 2 to a line of 3 gives 5.
                DataRow[] drRows = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"],goods_id, picunit, sizes);
                if (drRows != null && drRows.Length != 0)
                {

                    drRows[0]["qty"] = MyConvert.CVDouble(drRows[0]["qty"]) + qty;
                    drRows[0]["timespan"] = timespan;
                }
                else
                {
                    // A new line starts with zero amount and zero pay_amt, which CalDiscount1
                    // fills in at the end. endqty records the stock shown at the moment of adding.
                    DataRow NewRow = dataSet1.Tables["Table1"].NewRow();

                    NewRow["goods_id"] = goods_id;
                    NewRow["full_name"] = goods_name;
                    NewRow["impprice"] = impprice;
                    NewRow["expprice"] = expprice;
                    NewRow["piceunit"] = picunit;
                    NewRow["piceunit_name"] = unit_name;
                    NewRow["packunit"] = rows.Packunit;
                    NewRow["medunit"] = rows.Medunit;
                    NewRow["packqty"] = rows.Packqty;
                    NewRow["medqty"] = rows.Medqty;
                    NewRow["endqty"] = Qtyton;
                    NewRow["iskit"] = iskit;
                    NewRow["invoice"] = invoice;

                    NewRow["dis_percent"] = 0;
                    NewRow["amount"] = 0;
                    NewRow["pay_amt"] = 0;
                    NewRow["vat_percent"] = vat_percent;
                    NewRow["qty"] = qty;
                    NewRow["rtprice"] = 0;                    
                    NewRow["barcode"] = barcode;
                    NewRow["timeout"] = timeout;
                    NewRow["timespan"] = timespan;
                    NewRow["sizes"] = sizes;
                    dataSet1.Tables["Table1"].Rows.Add(NewRow);

                }
              
               
            }
            catch (Exception ex)
            {
            }
            // After sorting, the store box is locked once a line exists, so every later line uses
            // the same store.
            DevUtil.SortGrid(this.TransDetail);
            //Khóa giá trị kiểm tra hàng trả thưởng
            cmb_store.Enabled = false;
            System.Console.Beep();

            // For non-kit goods, GetHaveBonus runs for the goods only when IsExistsQtSale returns
            // true for the added quantity. The totals are recomputed afterwards either way.
            if (!iskit)
            {
                //mua các loại hàng mix
                if (BOtblStockInfo.IsExistsQtSale(this.dataSet1.Tables["Table1"], this.Txt_TransNum.Text.Trim(),
                cControlUI.getcomboboxid(cmb_store), goods_id, picunit, qty, sizes, timeout, false, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    BOtblTransaction.GetHaveBonus(this.dataSet1, so_kho, goods_id);
                }
            }
            CalDiscount1();
        }
        /// <summary>
        /// Removes the grid's focused line, which is found in Table1 by goods, unit, size and
        /// timeout. AcceptChanges on the whole dataset commits the deletion before the totals are
        /// recomputed, and it also commits any pending changes in the other tables.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string picunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                double qty = MyConvert.CVDouble(BOObject.GetRowCellValueString(TransDetail, "qty"));
                DataRow[] rows = BOObject.AddGridCheck(this.dataSet1.Tables["Table1"],goods_id, picunit, sizes, timeout);
                rows[0].Delete();
                dataSet1.AcceptChanges();             
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception) { }
        }

        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DownQty();
        }
        /// <summary>
        /// Lowers the focused line's quantity by one but never below 1; at 1 the quantity stays
        /// unchanged. Bonus goods and discounts are recomputed in both cases.
        /// </summary>
        private void DownQty()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string picunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] rows = BOObject.AddGridCheck(this.dataSet1.Tables["Table1"],goods_id, picunit, sizes, timeout);
                if (MyConvert.CVDouble(rows[0]["qty"]) > 1)
                {
                    rows[0]["qty"] = MyConvert.CVDouble(rows[0]["qty"]) - 1;
                }
                this.dataSet1.Tables["Table1"].AcceptChanges();
                BOtblTransaction.GetHaveBonus(this.dataSet1,cControlUI.getcomboboxid(cmb_store), goods_id);
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            UpQty();
        }
        /// <summary>
        /// Raises the focused line's quantity by one. The stock check is asked about a quantity of
        /// 1, and GetHaveBonus runs only when that check returns true, before the totals are
        /// recomputed.
        /// </summary>
        private void UpQty()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                DataRow[] rows = BOObject.AddGridCheck(this.dataSet1.Tables["Table1"], goods_id, piceunit, sizes, timeout);
                rows[0]["qty"] = MyConvert.CVDouble(rows[0]["qty"]) + 1;
                this.dataSet1.Tables["Table1"].AcceptChanges();
                if (BOtblStockInfo.IsExistsQtSale(this.dataSet1.Tables["Table1"], this.Txt_TransNum.Text.Trim(),
                cControlUI.getcomboboxid(cmb_store), goods_id, piceunit, 1, sizes, timeout, false, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    BOtblTransaction.GetHaveBonus(this.dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                }
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region "Control"

        /// <summary>
        /// A lookup runs only when the box has text and its editor is still active as focus leaves.
        /// </summary>
        private void Txt_GoodsId_Leave(object sender, EventArgs e)
        {
            if (Txt_GoodsId.Text.Length > 0 && Txt_GoodsId.IsEditorActive)
                BindGoods();
        }

        

        /// <summary>
        /// When a customer is picked in the search box while it is being edited, its value is
        /// copied into txt_cs_id and bound. Binding also recomputes the discounts.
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
            catch { }
        }
        #endregion

        /// <summary>
        /// GoodsEnter runs only when the quick add reports success.
        /// </summary>
        private void btn_addnew_Click(object sender, EventArgs e)
        {
            if (BOtblGoods.AddFast(Txt_GoodsId))
            {
                GoodsEnter();
            }
        }

        /// <summary>
        /// Only admin users may open the quick goods edit.
        /// </summary>
        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền sử dụng tính năng này");
                return;
            }
            BOtblGoods.EditFast(Txt_GoodsId);
        }

        /// <summary>
        /// After a successful quick customer add, the customer is bound and the search lookup is
        /// rebuilt. Focus returns to the goods box whether or not the add succeeded.
        /// </summary>
        private void btn_addcus_Click(object sender, EventArgs e)
        {
            if (BOtblStore.AddCusFast(txt_cs_id, "08"))
            {
                BindCustomer();
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "08", "Tìm theo tên/điện thọa/ mã thẻ ...", "");

            }
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>
        /// The customer is rebound after the edit dialog whatever its result, so changed discount
        /// figures reach the totals.
        /// </summary>
        private void btn_EditCus_Click(object sender, EventArgs e)
        {
            BOtblStore.EditCusFast(txt_cs_id, "08");
            BindCustomer();
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>
        /// Choosing a size while editing refreshes the stock label for that size in the selected
        /// store.
        /// </summary>
        private void cmb_sizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmb_sizes.IsEditorActive)
               lbl_ton.Text = cSystemLib.GetExistsByTranSize(cControlUI.getcomboboxid(cmb_store), Txt_GoodsId.Text.Trim(), cmb_sizes.Text).ToString();
        }

        private void txt_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
                BindCustomer();
        }

        /// <summary>
        /// Leaving the customer box triggers a lookup only for ids longer than five characters.
        /// Pressing Enter looks up any id.
        /// </summary>
        private void txt_cs_id_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_cs_id.Text)&& txt_cs_id.Text.Length>5)
                BindCustomer();
        }
        /// <summary>
        /// Loads the customer named in txt_cs_id and copies the name, group, phone and discount
        /// figures to the form. It then recomputes the lines, since CalDiscount1 reads
        /// txt_cusDisPer and txt_cus_disAmt. An unknown id clears these fields, txt_cs_id included,
        /// so the recomputation drops the customer discount.
        /// </summary>
        private void BindCustomer()
        {
            try {
                string cs_id = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(cs_id)) return;
                DataTable dt = BOtblStore.GetCusByID(cs_id, "08");
                if (dt == null || dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
                    txt_cs_id.Text = "";
                    txt_cusDisPer.Text = "";
                    txt_cus_disAmt.Text = "";
                    txt_phone.Text = "";
                    lbl_cs_type.Text = "";
                    lbl_cs_name.Text = "";
                    CalDiscount1();
                    txt_cs_id.Focus();
                    return;
                }
                DataRow rows = dt.Rows[0];
                txt_cs_id.Text = rows["id"].ToString();
                lbl_cs_name.Text = rows["fullname"].ToString();
                lbl_cs_type.Text = rows["grp"].ToString();
                txt_phone.Text = rows["phone"].ToString();
                txt_cusDisPer.Text = rows["dis_percent"].ToString();
                txt_cus_disAmt.Text = rows["dis_amt"].ToString();
                // The form caption shows the customer name until btn_New_Click resets it.
                this.Text = rows["fullname"].ToString();
                CalDiscount1();
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,"Error",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// When the grid has lines, opens the order-wide discount dialog on Table5. CalDiscount1
        /// then applies Table5's first row to every line.
        /// </summary>
        private void btn_DisAll_Click(object sender, EventArgs e)
        {

            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            new frmDisAllgoods(this.dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng").ShowDialog();
            CalDiscount1();
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>
        /// Resets the form for a new slip. It clears the controls, the line table and the three
        /// discount tables, zeroes the totals, clears the customer and re-enables Save.
        /// SaveDatabase also calls it after a successful save.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            cControlUI.ClearTextValue(this);
            this.dataSet1.Tables["Table1"].Clear();
            this.dataSet1.Tables["Table3"].Clear();
            this.dataSet1.Tables["Table4"].Clear();
            this.dataSet1.Tables["Table5"].Clear();
            Txt_GoodsId.Enabled = true;
            Txt_GoodsId.Text = "";
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            Txt_TotalAmt.Text = "0";
            Txt_TotalPay.Text = "0";
            Txt_DiscAmt.Text = "0";
            lbl_ton.Text = "0";
            lbl_cs_type.Text = "";
            txt_cs_id.Text = "";
            btn_Save.Enabled = true;
            lbl_cs_name.Text = "";
            search_cs_id.EditValue = string.Empty;
            search_cs_id.Text = string.Empty;
            lbl_cs_name.Text = "";
            this.Text = "PHIẾU BÁN SỈ";
        }

        /// <summary>
        /// Saves the slip and prints it.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveDatabase(true);
            }
            catch { }
        }
        /// <summary>
        /// Saves the slip without printing.
        /// </summary>
        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            SaveDatabase(false);
        }
        /// <summary>
        /// Saves the lines in Table1 as a new or an edited transaction. The guards stop the save
        /// when the trial check fails or when the grid, store or customer is empty. The payment
        /// dialog sets how much the customer pays now, and the rest changes the customer's balance:
        /// Endbal = Oldbal + (Payamt − paid). For example, a balance of 200,000, a slip of 500,000
        /// and a payment of 300,000 give 400,000.
        /// </summary>
        private void SaveDatabase(bool print)
        {
            // be holds true, so the second branch runs whenever isEdit is true.
            bool be = true;
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_store,"Bạn chưa khai báo kho/quầy")) return;
            if (!BOObject.CheckNullTextBox(txt_cs_id, "Bạn chưa khai báo khách hàng")) return;

            string so_kho = cControlUI.getcomboboxid(cmb_store);
            string Cus_id = MyConvert.CVString(txt_cs_id.Text);
            string so_kho_name = cControlUI.getcomboboxName(cmb_store);

            string Cus_name = MyConvert.CVString(lbl_cs_name.Text);
            double Payamt = MyConvert.CVDouble(Txt_TotalPay.Text);
            string trans_num = Txt_TransNum.Text.Trim();
            double pay_amt_cus = Payamt;
            // Oldbal is the customer's account balance before this slip. Endbal equals it until a
            // payment is confirmed.
            double Oldbal = cAccount.EndAmountTracc(Cus_id);
            double Endbal = 0;
            Endbal = Oldbal;

            string tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string timespan = MyConvert.CVString(cSystemLib.gettime());

            string Users = MyConvert.CVString(MyVariable.m_global_username);
            int user_id = cSystemLib.GetUserID(ref Users);
            string Remarkstkmana = MyConvert.CVString(txt_remarkStock.Text);
            string Remarkstk = MyConvert.CVString(Txt_Remark.Text);
            if (isEdit == false)
            {
                // A new slip takes the next number in the "W" series, and the series counter is
                // advanced straight away.
                trans_num = cStockLib.Gen_TransNum("W");
                cStockLib.UpdTransNum("W");
                FrmPayCus frmAct = new FrmPayCus(Cus_id,Cus_name,Payamt, isEdit, trans_num);
                frmAct.ShowDialog();
                // Cancelling the payment dialog ends the save with no transaction written.
                if (!frmAct.OK) return;
                pay_amt_cus = MyConvert.CVDouble(frmAct.txt_PayCusAmt.EditValue);
                Endbal = Oldbal + (Payamt - pay_amt_cus);
                // The account entry is written only when the transaction insert reports success.
                bool a =  InsTransaction(trans_num, "12", tran_date, timespan, Cus_id, so_kho, Cus_name, so_kho_name,
                       Payamt, pay_amt_cus, Oldbal, Endbal, Remarkstk, user_id, Users,so_kho);
                    if (a)
                    {
                        //Bên bán
                        InsTblAcctrans(trans_num, "12", tran_date, timespan, Cus_id, so_kho, Payamt, pay_amt_cus, Remarkstk,
                    user_id, Users,so_kho, so_kho_name,Endbal);

                    // Stores tran_date as the customer's Open_date. Both values have their
                    // apostrophes doubled because they are concatenated into the SQL text.
                    string sql = "Update tblStore set Open_date =  '" + tran_date.Replace("'", "''") + "' where id = '" + Cus_id.Replace("'", "''") + "'";
                    DataAccess.MyExecuteNonQuery(sql);
                    // Printing follows the writes. The form is then reset, and btn_New_Click
                    // re-enables the Save button that is disabled just before it.
                    if (print)
                    {
                        BOPrint.PrintPos(false, MyBranch.m_pos_ws_view, MyBranch.m_pos_ws_print, MyBranch.m_pos_ws_print_name, MyBranch.m_pos_ws_design);
                    }
                    isEdit = false;
                    btn_Save.Enabled = false;
                    btn_New_Click(this, new EventArgs());


                }

            }
            else if (isEdit == be)
            {

                // An edit needs a reason in Txt_Remark before anything is shown or changed.
                if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do sửa")) return;
                // The old stock and account entries are removed once the payment is confirmed, so
                // the balance read below no longer includes this slip.
                FrmPayCus frmAct = new FrmPayCus(Cus_id,Cus_name, Payamt, isEdit, trans_num);
                    frmAct.ShowDialog();
                    if (!frmAct.OK) return;
                    BOtblTransaction.DeleteOldStkTran(trans_num);
                    cAccount.DeleteOldStkTran(trans_num);
                    pay_amt_cus = MyConvert.CVDouble(frmAct.txt_PayCusAmt.EditValue);

                    Oldbal = cAccount.EndAmountTracc(Cus_id);
                    Endbal = Oldbal + (Payamt - pay_amt_cus);


                    // The edited slip is rewritten under the same trans_num. The account entry
                    // again waits for the transaction insert to succeed.
                    bool a = InsTransaction(trans_num, "12", tran_date, timespan, Cus_id, so_kho, Cus_name, so_kho_name,
                          Payamt, pay_amt_cus, Oldbal, Endbal, Remarkstk, user_id, Users,so_kho);
                    if (a)
                    {
                        InsTblAcctrans(trans_num, "12", tran_date, timespan, Cus_id, so_kho, Payamt, pay_amt_cus, Remarkstkmana,
                   user_id, Users,so_kho, so_kho_name,Endbal);

                        // A history record notes the slip number and the amount paid.
                        BOtblHis.InsUpd("03", "Sửa xuất bán sỉ", "Số phiếu" + trans_num + " / Đã thanh toán " + pay_amt_cus);
                        if (print)
                        {
                            BOPrint.PrintPos(false, MyBranch.m_pos_ws_view, MyBranch.m_pos_ws_print, MyBranch.m_pos_ws_print_name, MyBranch.m_pos_ws_design);
                        }
                        isEdit = false;
                        btn_Save.Enabled = false;
                        btn_New_Click(this, new EventArgs());

                    }
                    else
                    {
                        // Only the edit branch reports a failed transaction insert to the user.
                        XtraMessageBox.Show("Không thể lưu phiếu được, đề nghị bạn kiểm tra đường truyền mạng");
                        
                    }
            }
        }
    }
}
