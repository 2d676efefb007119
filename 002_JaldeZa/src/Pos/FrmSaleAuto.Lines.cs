/*
 * Handles the line-entry side of a point-of-sale sale form. Scanned or typed goods codes,
 * including weighed-item barcodes, are resolved. Lines are added or adjusted in dataSet1's Table1,
 * a customer is bound, and discounts, VAT and totals are recalculated. Most handlers that change
 * lines finish by calling CalDiscount1, which rebuilds every row's amounts from quantity and price
 * and stacks discounts from Table4, Table5, Table3 and the bound customer. State is shared through
 * dataSet1's tables, the stock label lbl_ton, lbl_goods_id and cusDisRow. BindGoods must run
 * first, because it fills the unit, size list and stock label that btnAdd_Click reads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace JaldeZa.Pos
{
    public partial class FrmSaleAuto : XtraForm
    {
        /// <summary>
        /// Runs after a grid cell edit and works on the focused row. A quantity of zero or less
        /// only shows a warning and returns, so totals are not recalculated. Otherwise the stock
        /// check runs, with lbl_ton's value as the last argument, and bonus lines are refreshed
        /// only when that check returns true. Discounts are then recomputed and focus goes back to
        /// the goods box. Any exception is silently ignored.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                string goodId = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string size = BOObject.GetRowCellValueString(TransDetail, "sizes");
                double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                if (qty <= 0)
                {
                    XtraMessageBox.Show("Số lượng phải > 0");
                    return;
                }
                string piceUnit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], this.Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goodId, piceUnit, qty, size, "", false, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goodId);
                }
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch
            {
            }
        }



        /// <summary>
        /// On Enter, UpdateQtyGridSaleTextbox gets the first chance at the goods box text. When it
        /// returns true, only totals are recalculated. When it returns false, the text is handled
        /// as a goods code through GoodsEnter.
        /// </summary>
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BOObject.UpdateQtyGridSaleTextbox(dataSet1, Txt_GoodsId, lbl_goods_id, cmb_store, cmb_sizes, txt_unit, true, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    CalDiscount1();
                }
                else
                    GoodsEnter();
            }


        }


        /// <summary>
        /// Resolves the goods box through BindGoods and stops if that returns false. With the
        /// quantity box enabled, the cashier types a quantity next. With it disabled, the line is
        /// added at once, but only when NextSizes returns false. The quantity is then reset to 1
        /// for the next scan.
        /// </summary>
        private void GoodsEnter()
        {
            try
            {
                if (BindGoods() == false) return;
                if (Txt_Qty.Enabled == true)
                {
                    Txt_Qty.Focus();
                    Txt_Qty.SelectAll();
                }
                else
                {
                    if (!BOObject.NextSizes(cmb_sizes))
                    {
                        btnAdd_Click(this, new EventArgs());
                        Txt_Qty.Text = "1";
                        Txt_GoodsId.Focus();
                        Txt_GoodsId.SelectAll();
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles the goods box text as a quantity for the line last bound in lbl_goods_id, when
        /// the text is a number above 0 and below 999 and shorter than 6 characters. It returns
        /// true when the text was taken as a quantity, including when stock is short. It returns
        /// false when the text should be handled as a goods code instead.
        /// </summary>
        bool UpdateQtyGridExp(DataTable table, TextEdit Txt_GoodsId, ComboBoxEdit cmb_sizes, TextEdit txt_unit)
        {
            double bcCount = MyConvert.CVDouble(Txt_GoodsId.Text);
            string bc = Txt_GoodsId.Text;
            if (bcCount > 0 && bcCount < 999 && Txt_GoodsId.Text.Length < 6)
            {
                // A whole number longer than 3 characters still counts as a code. For example,
                // "0025" returns false, while "25" or "1.5" go on as quantities.
                if (!bc.Contains(".") && bc.Length > 3)
                {
                    return false;
                }
                string size = cControlUI.getcomboboxid(cmb_sizes);
                string accGoodsID = lbl_goods_id.Text.Trim();
                try
                {
                    string unit = MyConvert.CVString(txt_unit.Text);
                    DataRow[] drr = BOObject.AddGridCheckParam(table, accGoodsID, unit, size);
                    // The stock check reads stock directly from endqty for this store and size,
                    // not from lbl_ton. If the typed quantity is above that stock, a message is
                    // shown and the line is left unchanged.
                    double inventoryQty = BOtblStockInfo.endqty(accGoodsID, cControlUI.getcomboboxid(cmb_store), size, "");
                    if (inventoryQty < bcCount)
                    {
                        XtraMessageBox.Show("Số lượng không đủ xuất kho");
                        return true;
                    }
                    // This sets, and does not add to, the quantity of the first matching row, then
                    // commits the change. Any exception after this point is ignored, and the
                    // method still returns true.
                    drr[0]["qty"] = bcCount;
                    dataSet1.Tables["Table1"].AcceptChanges();
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), accGoodsID);
                    CalDiscount1();
                    Txt_GoodsId.Focus();
                    Txt_GoodsId.SelectAll();
                }
                catch (System.Exception)
                {
                }
                return true;

            }
            else
                return false;
        }

        /// <summary>
        /// Copies a value chosen in the goods search editor into the goods box and resolves it. A
        /// null EditValue makes ToString throw, and the catch swallows that. Focus goes back to the
        /// goods box whether or not binding succeeded.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(txt_gs.EditValue.ToString()))
                {
                    Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                    GoodsEnter();
                }
            }
            catch
            {
            }
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }




        /// <summary>
        /// Resolves the code in Txt_GoodsId1 the same way BindGoods resolves Txt_GoodsId, but
        /// without barcode parsing and without updating lbl_ton. When nothing is found, it resets
        /// the quantity to 1, warns, and returns false with the code selected for retyping.
        /// </summary>
        bool BindGoodsale()
        {
            var goodsId = Txt_GoodsId1.Text.Trim();
            string sizes = "";
            string loaict = "";


            var dr = BOtblGoods.GoodsInfo(goodsId, ref sizes, ref loaict);
            if (dr == null)
            {
                Txt_Qty.Text = "1";
                XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId1.Focus();
                Txt_GoodsId1.SelectAll();
                return false;
            }
            else
            {
                // The code is replaced with the stored goods_id, so a lookup by barcode leaves the
                // real id in the box.
                goodsId = dr["goods_id"].ToString().Trim();
                Txt_GoodsId1.Text = goodsId;
                txt_unit.Text = dr["piceunit"].ToString().Trim();
                string comboIndex = cControlUI.getcomboboxid(cmb_store);
                BotblSizes.AddComboBoxEdit(cmb_sizes, comboIndex, goodsId, sizes);
                if (MyVariable.m_lorvevik_size) BOObject.NextSizesGoodsKeyDown(cmb_sizes, sizes);
                return true;
            }

        }

        /// <summary>
        /// Resolves the goods box into a known item and fills the unit, size list and stock label.
        /// Input shorter than 3 characters after trimming returns false. Codes are upper-cased
        /// before lookup.
        /// </summary>
        bool BindGoods()
        {
            var goodsId = Txt_GoodsId.Text.Trim().ToUpper();
            if (string.IsNullOrEmpty(goodsId) || goodsId.Length < 3) return false;
            // The quantity is reset to 1 unless isCanWs is set.
            if (!isCanWs)
            {
                Txt_Qty.Text = "1";
            }
            {
                string sizes = "";
                string loaict = "";
                // The prefix length comes from m_can_tem_code. The comparison with "30" below can
                // only match when that code has two characters.
                string bc = goodsId.Substring(0, MyBranch.m_can_tem_code.Length);
                if ((((((MyBranch.m_is_can_tem && goodsId.Length == 13) && (MyBranch.m_can_tem_code == bc)) || (bc == "30"))))) //Neu la ma vach can
                {
                    try
                    {
                        double amount = 0;
                        if (bc == "30")
                        {
                            // For the "30" form, characters 8 to 12 divided by 100 give the
                            // quantity, and characters 2 to 7 give the id. For example,
                            // "3012345600250" gives quantity 2.5 and id "123456".
                            amount = (Convert.ToDouble(goodsId.Substring(8, 5)) / 100);
                            goodsId = goodsId.Substring(2, 6);
                        }
                        else
                        {
                            // For the branch form, the last six digits divided by 10000 give the
                            // quantity, for example "012500" gives 1.25. The id is the
                            // m_can_tem_num characters that start 5 + m_can_tem_num from the end.
                            // For a 13-character code with m_can_tem_num 5, that is characters 3
                            // to 7.
                            amount = Convert.ToDouble(goodsId.Substring(goodsId.Length - 6, 6)) / 10000;
                            goodsId = goodsId.Substring(goodsId.Length - (5 + MyBranch.m_can_tem_num), MyBranch.m_can_tem_num);
                        }
                        int faceId = MyConvert.CVInt32(MyBranch.facebook);
                        // Only one zero is added, so "12345" becomes "012345", but a four-digit id
                        // stays five characters long.
                        if (goodsId.Length < 6)
                        {
                            goodsId = "0" + goodsId;
                        }
                        // Both branches put the extracted id in the goods box and the weighed
                        // amount in the quantity box.
                        if (cSystemLib.isExists("tblBarcode", "barcode", goodsId))
                        {
                            Txt_GoodsId.Text = goodsId;
                            Txt_Qty.Text = amount.ToString();
                        }
                        else
                        {
                            this.Txt_GoodsId.Text = goodsId;
                            Txt_Qty.Text = amount.ToString();
                        }

                    }
                    catch
                    {

                    }
                }
                var dr = BOtblGoods.GoodsInfo(goodsId, ref sizes, ref loaict);
                // Only a 13-character code that is not found offers registration, and the method
                // returns false whatever the answer. When nothing is found and the code has any
                // other length, the method falls through and returns true.
                if (dr == null)
                {
                    if (goodsId.Length == 13)
                    {
                        var result = XtraMessageBox.Show("Mã vạch không tồn tại, Bạn muốn đăng ký không", "Đăng ký mặt hàng", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                        {
                            Txt_GoodsId.Focus();
                            Txt_GoodsId.SelectAll();
                            return false;
                        }
                        // The registration form opens only for admin users. Other users just get
                        // false back.
                        if (cSystemLib.IsAdminUser())
                        {
                            FrmGoodsRegis frm = new FrmGoodsRegis(goodsId, false);
                            frm.ShowDialog();
                        }
                        return false;
                    }
                }
                else
                {
                    goodsId = dr["goods_id"].ToString().Trim();
                    Txt_GoodsId.Text = goodsId;
                    txt_unit.Text = dr["piceunit"].ToString().Trim();

                    string comboIndex = cControlUI.getcomboboxid(cmb_store);
                    BotblSizes.AddComboBoxEdit(cmb_sizes, comboIndex, goodsId, sizes);
                    // lbl_ton holds the stock for the whole item, with no size given. btnAdd_Click
                    // stores it as the new row's endqty and passes it to the stock check.
                    lbl_ton.Text = cSystemLib.GetExistsByTran(comboIndex, goodsId).ToString();
                    if (MyVariable.m_lorvevik_size) BOObject.NextSizesGoodsKeyDown(cmb_sizes, sizes);
                }

                return true;
            }
        }

        /// <summary>
        /// Enter in the size box adds the current goods with the selected size.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {


                btnAdd_Click(this, new EventArgs());
            }
        }



        #region Chiết khấu
        /// <summary>
        /// Rebuilds every Table1 row from scratch. The amount is qty times expprice, and both
        /// discount fields are reset. Discounts are then stacked in this order: the Table4 match
        /// for goods, unit and size; the first Table5 row; the Table3 match by goods_id; and, where
        /// the row has no percent yet, the customer's discount. Percents are fractions of the
        /// amount. Each stage catches its own errors and shows a message, so a failing stage does
        /// not stop the later stages or the other rows. The form's totals are refreshed at the end.
        /// </summary>
        public void CalDiscount1()
        {
            double amt = 0;
            double sl = 0;
            double cusdisamt = 0;
            double ck = 0;
            double vatP = 0;
            double vatAmt = 0;

            double rowAmt = 0;
            // This total is taken before the loop rewrites the amounts, so the customer-discount
            // threshold check compares against the amounts left by the previous recalculation.
            rowAmt = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(amount)", ""));

            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    double rowCount = dataSet1.Tables["Table1"].Rows.Count;
                    foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                    {
                        dr["amount"] = MyConvert.CVDouble(dr["qty"]) * (MyConvert.CVDouble(dr["expprice"]));
                        dr["pay_amt"] = MyConvert.CVDouble(dr["qty"]) * (MyConvert.CVDouble(dr["expprice"]));
                        dr["dis_percent"] = 0;
                        dr["dis_amt"] = 0;
                        string goodId = dr["goods_id"].ToString().Trim();
                        string piceUnit = dr["piceunit"].ToString().Trim();
                        string sizes = dr["sizes"].ToString().Trim();
                        sl = MyConvert.CVDouble(dr["qty"]);
                        try
                        {
                            if (dataSet1.Tables["Table4"].Rows.Count > 0)
                            {

                                // Table4 replaces the discount fields instead of adding to them,
                                // so this stage always comes first.
                                DataRow[] dr1 = BOObject.AddGridCheckParam(dataSet1.Tables["Table4"], goodId, piceUnit, sizes);
                                if (dr1 != null)
                                    if (dr1.Length > 0)
                                    {
                                        dr["dis_percent"] = dr1[0]["dis_percent"];
                                        dr["dis_amt"] = MyConvert.CVDouble(dr1[0]["dis_amt"]);
                                        if (!MyVariable.m_discount)
                                            dr["dis_amt"] = MyConvert.CVDouble(dr1[0]["dis_amt"]);
                                    }

                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }

                        //cong them chiet khau tong hoa don

                        try
                        {
                            if (dataSet1.Tables["Table5"].Rows.Count > 0)
                            {
                                DataRow dr1 = dataSet1.Tables["Table5"].Rows[0];
                                double dis_percent = MyConvert.CVDouble(dr1["dis_percent"]);
                                double dis_AmtAll = MyConvert.CVDouble(dr1["dis_amt"]);
                                // The order-wide fixed amount is split evenly across rows, not by
                                // value. For example, 30000 over 3 rows adds 10000 to each row.
                                if (dis_AmtAll > 0) dis_AmtAll = dis_AmtAll / rowCount;
                                dr["dis_percent"] = MyConvert.CVDouble(dr["dis_percent"]) + dis_percent;
                                dr["dis_amt"] = MyConvert.CVDouble(dr["dis_amt"]) + dis_AmtAll;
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
                                DataRow[] dr2 = dataSet1.Tables["Table3"].Select
                                    (string.Format("goods_id ='{0}'", goodId.Replace("'", "''")));
                                if (dr2 != null)
                                    if (dr2.Length > 0)
                                    {
                                        dr["dis_percent"] = MyConvert.CVDouble(dr["dis_percent"]) + MyConvert.CVDouble(dr2[0]["dis_percent"]);
                                        // Table3's fixed discount applies per unit, so it is
                                        // multiplied by the row's quantity.
                                        dr["dis_amt"] = MyConvert.CVDouble(dr["dis_amt"]) + MyConvert.CVDouble(dr2[0]["dis_amt"])*sl;
                                    }

                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }



                        try
                        {
                            if (rowAmt > MyVariable.m_ck)
                            {
                                // The customer's discount applies only when the pre-loop total is
                                // above m_ck, a customer id is entered, and no earlier stage gave
                                // this row a percent.
                                if ((!String.IsNullOrEmpty(txt_cs_id.Text)) && (MyConvert.CVDouble(dr["dis_percent"]) == 0))
                                {
                                    double discusAmt = MyConvert.CVDouble(txt_cus_disAmt.EditValue);
                                    double discusPer = MyConvert.CVDouble(txt_cusDisPer.EditValue);

                                    dr["dis_percent"] = MyConvert.CVDouble(dr["dis_percent"]) + discusPer;
                                    dr["dis_amt"] = MyConvert.CVDouble(dr["dis_amt"]) + discusAmt;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu khách hàng víp");
                        }
                     

                        try
                        {
                            ck = MyConvert.CVDouble(dr["dis_percent"]);
                            cusdisamt = MyConvert.CVDouble(dr["dis_amt"]);

                          
                            amt = MyConvert.CVDouble(dr["amount"]);
                            // This turns the stacked percent into money and folds it into the
                            // fixed amount. The effective percent is then derived back from that
                            // sum. For example, amount 100000, percent 0.1 and fixed 5000 give
                            // dis_amt 15000 and dis_percent 0.15.
                            cusdisamt = cusdisamt + ck * amt;


                            if (cusdisamt > 0 && amt > 0)
                            {
                                ck = cusdisamt / amt;
                            }
                            
                            dr["dis_amt"] = cusdisamt;

                            vatP = MyConvert.CVDouble(dr["vat_percent"]);
                            // VAT is charged on the amount after discount. Continuing the example
                            // with vat_percent 0.1, VAT is 8500 and pay_amt is 100000 - 15000 +
                            // 8500 = 93500.
                            vatAmt = vatP * (amt - cusdisamt);
                            dr["vat_amt"] = vatAmt;

                            dr["dis_percent"] = ck;
                            dr["pay_amt"] = amt - cusdisamt + vatAmt;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Tính tổng chiết khấu và thành tiền ");
                        }


                    }
                }

            }
            catch (Exception)
            {
            }

            // The discount and payable totals are rounded to whole units. The gross amount and VAT
            // are shown as computed.
            var am = dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
            var totalamt = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", ""));
            var dis_ = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(dis_amt)", ""));
            var vat = dataSet1.Tables["Table1"].Compute("sum(vat_amt)", "").ToString();
            Txt_DiscAmt.Text = Math.Round(dis_).ToString();
            txt_vatamt.EditValue = vat;
            Txt_TotalPay.Text = Math.Round(totalamt).ToString();
            Txt_TotalAmt.Text = am;
            Lbl_tiennhan.Text = Math.Round(totalamt).ToString();
        }
        #endregion



        /// <summary>
        /// Adds the current goods box item at the quantity from Txt_Qty, priced for the entered
        /// customer. If a row with the same goods id, unit and size exists, its quantity grows and
        /// its amount and timestamp are refreshed. Otherwise a new row is appended. When the kit
        /// box is checked, the export price stays 0 and the stock check is skipped. The method ends
        /// by resetting the quantity to 1 and clearing the goods box for the next scan.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string goodsId = Txt_GoodsId.Text.Trim();
            double qty = BOObject.MatchAbs(Txt_Qty);
            double inventoryQty = MyConvert.CVDouble(lbl_ton.Text);
            tblGoods tbl = BOtblGoods.SelectByID(goodsId);
            // Stops before touching the grid when the id in the goods box is not a stored item.
            // This can happen if BindGoods did not replace a typed barcode.
            if (tbl == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại");
                return;
            }
            bool diem = tbl.Domestic;
            string fullname = tbl.Full_name;
            string barcode = tbl.Barcode;
            string piceUnit = tbl.Piceunit;
            string sizes = cmb_sizes.Text.ToString();
            string piceUnitName = tbl.Piceunit_name;
            string invoice = "";
            string timeOut = "";
            lbl_goods_id.Text = tbl.Goods_id;
            // A timeout value, and the invoice filled through the ref argument, are looked up only
            // when m_lorvevik_timeout is on. Otherwise both stay empty.
            if (MyVariable.m_lorvevik_timeout)
            {
                timeOut = BOtblStockInfo.GetTimeOut(cControlUI.getcomboboxid(cmb_store), goodsId, ref invoice);
            }
            string storeId = cControlUI.getcomboboxid(cmb_store);
            double expPrice = 0;
            if (!ck_iskit.Checked)
            {
                expPrice = MyConvert.CVDouble(BOtblGoods.Getrtprice(tbl.Rtprice.ToString(), txt_cs_id.Text.Trim(), goodsId, piceUnit));
            }
            double impPrice = BOtblStockInfo.averimppr(storeId, goodsId);
            double impVat, expVat;
            impVat = expVat = 0;
            string dt = DateTime.Now.ToLongTimeString().ToString();
            bool iskit = ck_iskit.Checked;
            try
            {
                DataRow[] dr = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goodsId, piceUnit, sizes);
                if (dr != null)
                    if (dr.Length > 0)
                    {
                        dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qty"]) + qty;
                        dr[0]["amount"] =MyConvert.CVDouble(dr[0]["qty"])* MyConvert.CVDouble(dr[0]["expprice"]);
                        dr[0]["timespan"] = dt;
                    }
                    else
                    {
                        var newRow = dataSet1.Tables["Table1"].NewRow();
                        newRow["goods_id"] = goodsId;
                        newRow["full_name"] = fullname;
                        newRow["impprice"] = impPrice;
                        newRow["expprice"] = expPrice;
                        newRow["piceunit"] = piceUnit;
                        newRow["piceunit_name"] = piceUnitName;
                        newRow["packunit"] = tbl.Packunit;
                        newRow["medunit"] = tbl.Medunit;
                        newRow["packqty"] = tbl.Packqty;
                        newRow["medqty"] = tbl.Medqty;
                        newRow["iskit"] = iskit;
                        newRow["endqty"] = inventoryQty;
                        newRow["diem"] = diem;
                        newRow["invoice"] = invoice;
                        newRow["dis_percent"] = 0;
                        newRow["amount"] = expPrice * qty;
                        // pay_amt, discounts and VAT on the new row are filled in by the
                        // CalDiscount1 call at the end of this method.
                        newRow["pay_amt"] = 0;
                        newRow["vat_percent"] = impVat;
                        newRow["qty"] = qty;
                        newRow["rtprice"] = 0;
                        newRow["barcode"] = barcode;
                        newRow["timeout"] = timeOut;
                        newRow["timespan"] = dt;
                        newRow["sizes"] = sizes;
                        dataSet1.Tables["Table1"].Rows.Add(newRow);
                    }
            }
            catch (Exception)
            {
            }
            DevUtil.SortGrid(TransDetail);
            this.TransDetail.MoveLast();
            if (iskit == false)
            {
                // The stock check gets the quantity just added, not the row's new total, along
                // with the stock last shown in lbl_ton. Bonus lines are refreshed only when it
                // returns true.
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], this.Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goodsId, piceUnit, qty, sizes, timeOut, false, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, storeId, goodsId);
                }
            }


            CalDiscount1();
            Txt_Qty.Text = "1";
            Txt_GoodsId.Focus();
            Txt_GoodsId.Text = "";
        }

        /// <summary>
        /// Removes the grid row matching the focused row's goods id, unit and size. AcceptChanges
        /// commits the delete, so the row leaves the table before totals are recalculated. If no
        /// row matches, the index error is ignored.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goodsId = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceUnit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                DataRow[] dr = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goodsId, piceUnit, sizes);
                dr[0].Delete();
                dataSet1.AcceptChanges();
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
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
        /// Lowers the focused line's quantity by 1, but never below 1; a line at 1 stays at 1.
        /// Bonus lines and discounts are still recalculated. Errors are shown in a message box.
        /// </summary>
        private void DownQty()
        {
            try
            {
                string goodsId = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceUnit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                DataRow[] dr = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goodsId, piceUnit, sizes);
                if (MyConvert.CVDouble(dr[0]["qty"]) > 1)
                {
                    dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qty"]) - 1;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goodsId);
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();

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
        /// Raises the focused line's quantity by 1 and commits it. The stock check then runs for a
        /// quantity of 1, so bonuses are refreshed only when that check passes. Errors are shown in
        /// a message box.
        /// </summary>
        private void UpQty()
        {
            try
            {
                string goodsId = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeOut = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string piceUnit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                DataRow[] dr = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goodsId, piceUnit, sizes);
                dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], this.Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goodsId, piceUnit, 1, sizes, timeOut, false, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goodsId);
                }
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// BindGoods runs only when Txt_GoodsId1, not the box being left, has text and is in edit
        /// mode.
        /// </summary>
        private void Txt_GoodsId_Leave(object sender, EventArgs e)
        {
            if (Txt_GoodsId1.Text.Length > 0 && Txt_GoodsId1.IsEditorActive)
                BindGoods();
        }

        /// <summary>
        /// Binds the chosen customer only when the change comes from the user editing the search
        /// box. Values set in code, as btn_New_Click does, do not trigger a bind.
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
            {

            }
        }

        /// <summary>
        /// Enter binds whatever customer the search box currently holds. A null value is caught and
        /// ignored.
        /// </summary>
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
            {

            }
        }





        /// <summary>
        /// Only admin users can quick-add goods. After a successful add, the goods box is resolved
        /// again and the autocomplete list is refreshed.
        /// </summary>
        private void btn_addnew_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser()) return;
            if (BOtblGoods.AddFast(Txt_GoodsId1))
            {
                GoodsEnter();
                BOtblGoods.AutoComplate(Txt_GoodsId1);
            }
        }

        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser()) return;
            {
                BOtblGoods.EditFast(Txt_GoodsId1);
            }
        }

        /// <summary>
        /// Uses the same "09" argument that BindCustomer passes to GetCusByID. The customer is
        /// re-bound only when the quick-add succeeds, but focus moves to Txt_GoodsId1 either way.
        /// </summary>
        private void btn_addcus_Click(object sender, EventArgs e)
        {
            if (BOtblStore.AddCusFast(txt_cs_id, "09"))
            {
                BindCustomer();
            }
           
            BOObject.Focus(Txt_GoodsId1);
        }

        /// <summary>
        /// Re-binds the customer after editing, even if the edit was cancelled, so the discount
        /// fields always match the stored record.
        /// </summary>
        private void btn_EditCus_Click(object sender, EventArgs e)
        {
            BOtblStore.EditCusFast(txt_cs_id, "09");
            BindCustomer();
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }



        /// <summary>
        /// Refreshes the stock label for the chosen size, but only on a user selection. The lookup
        /// uses Txt_GoodsId1 and GetExists with the size, while BindGoods uses GetExistsByTran
        /// without a size.
        /// </summary>
        private void cmb_sizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_sizes.IsEditorActive)
                lbl_ton.Text = cSystemLib.GetExists(cControlUI.getcomboboxid(cmb_store), Txt_GoodsId1.Text.Trim(), cmb_sizes.Text).ToString();

        }

        private void txt_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                BindCustomer(); 
        }

        /// <summary>
        /// Leaving the box binds only ids longer than 5 characters. Shorter ids need Enter.
        /// </summary>
        private void txt_cs_id_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txt_cs_id.Text))
                if (txt_cs_id.Text.Length > 5)
                    BindCustomer();
        }

        /// <summary>
        /// The Table5 row added by the last BindCustomer call, kept so the next bind can remove it
        /// before adding its own.
        /// </summary>
        private DataRow cusDisRow;

        /// <summary>
        /// Looks up the customer in txt_cs_id and shows their details and discount values. It then
        /// rebuilds that customer's Table5 row and recalculates totals. An empty id does nothing.
        /// </summary>
        private void BindCustomer()
        {
            
            try
            {
                string cusId = txt_cs_id.Text.Trim();
                if (String.IsNullOrEmpty(cusId)) return;
                DataTable tbl = BOtblStore.GetCusByID(cusId,"09");
                // The state check skips a row that has already left Table5 or been marked deleted,
                // so removal is attempted only for a row still in the table.
                if (cusDisRow != null && cusDisRow.RowState != DataRowState.Detached && cusDisRow.RowState != DataRowState.Deleted)
                    dataSet1.Tables["Table5"].Rows.Remove(cusDisRow);
                cusDisRow = null;

                // An unknown id clears every customer field. CalDiscount1 then runs so the
                // previous customer's discount no longer applies.
                if (tbl == null || tbl.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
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
                else
                {
                    var dr = tbl.Rows[0];
                    // The text is replaced with the stored id, so later lookups and the
                    // customer-discount check use the stored form.
                    txt_cs_id.Text = dr["id"].ToString();
                    lbl_cs_name.Text = dr["fullname"].ToString();
                    lbl_cs_type.Text = dr["grp"].ToString();
                    lbl_point.Text = dr["point"].ToString();
                    txt_phone.Text = dr["phone"].ToString();
                    txt_cusDisPer.Text = dr["dis_percent"].ToString();
                    txt_cus_disAmt.Text = dr["dis_amt"].ToString();
                    lbl_diemdat.Text = dr["amount"].ToString();
                    this.Text = dr["fullname"].ToString();

                    try
                    {
                        // A Table5 row carrying the customer's percent is added only when the
                        // order amount is above m_ck. CalDiscount1 reads only the first Table5
                        // row, so this row takes effect only when Table5 was empty. Each
                        // bind first removes the row added by the previous bind.
                        if (MyConvert.CVDouble(Txt_TotalAmt.Text) > MyVariable.m_ck)
                        {
                            if ((!String.IsNullOrEmpty(txt_cs_id.Text)))
                            {
                                    double discusPer = MyConvert.CVDouble(txt_cusDisPer.EditValue);
                                    DataRow dr1 = dataSet1.Tables["Table5"].NewRow(); 
                                    dr1["dis_amt"] = 0;
                                    dr1["dis_percent"] = discusPer;
                                    dataSet1.Tables["Table5"].Rows.Add(dr1);
                                    cusDisRow = dr1;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // This runs after a successful bind so the new Table5 row and customer fields
                // apply at once. The not-found branch already recalculated before returning.
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }



        }

        #region gg tat ca
        /// <summary>
        /// Opens the order-wide discount dialog only when the payable total is above
        /// m_per_dis_amt_all and CheckGridNull allows it. The dialog edits Table5, whose first row
        /// CalDiscount1 spreads over all lines, so totals are recalculated right after it closes.
        /// </summary>
        private void btn_DisAll_Click(object sender, EventArgs e)
        {
            double totalPay = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", ""));
            if (totalPay > MyVariable.m_per_dis_amt_all)
            {
                if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId1)) return;
                new frmDisAllgoods(dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng").ShowDialog();
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }

            else XtraMessageBox.Show("Tổng đơn hàng nhỏ hơn quy định được chiết khấu");
        }
        #endregion

        /// <summary>
        /// Resets the form for a new sale. Lines and the item and order discounts are cleared, and
        /// the totals and customer fields are zeroed. A new transaction number is generated with
        /// the "P" argument. Clearing the search editor from code does not bind a customer, because
        /// its change handler checks IsEditorActive.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
           
            cControlUI.ClearTextValue(this);
            rdio_tt.SelectedIndex = 0;
            dataSet1.Tables["Table1"].Clear();
            dataSet1.Tables["Table4"].Clear();
            dataSet1.Tables["Table5"].Clear();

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
            //gen TransNum
            Txt_TransNum.Text = cStockLib.Gen_TransNum("P");
            search_cs_id.EditValue = string.Empty;
            search_cs_id.Text = string.Empty;
            lbl_cs_name.Text = "";
            Txt_GoodsId.Text = "";
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }


       

        /// <summary>
        /// Saves with true and ignores any exception from the save.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveDatabase(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves with false. Unlike btn_Save_Click, this call has no catch of its own.
        /// </summary>
        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            SaveDatabase(false);
        }


    }
}
