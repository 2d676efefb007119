/*
 * Records a goods receipt from a supplier. Lines are entered by goods code and collected in the
 * "Table1" table of dataSet1. BindGoods fills the entry fields. The Enter-key handlers lead to
 * btnAdd_Click, which merges the entry into a matching grid row or adds a new one. CalDiscount1
 * then recomputes every row's discount, VAT and payable amount and the form totals, and each row
 * button and header percentage change calls it again. save checks the form and takes the payment,
 * either issues a new number or rolls back the edited receipt, writes the rows through
 * InsTransaction and one account record through InsTblAcctrans, and undoes the stock rows if that
 * record fails. It then closes the form, prints, and opens the receipt list, relying on isEdit,
 * the dataSet1 tables and MyVariable.m_trnum.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
#region Ba file viết thêm
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
#endregion
namespace JaldeZa
{
    public partial class FrmFromSupp : DevExpress.XtraEditors.XtraForm
    {
        #region Cac doan code viet them

        /// <summary>
        /// Reacts only while the search editor is being edited, so values set from code are
        /// ignored. The chosen value is copied into Txt_GoodsId and goodsEnter runs. Any exception
        /// is swallowed, including the one from calling ToString on a null EditValue, so nothing is
        /// looked up in that case.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_gs.IsEditorActive)
                {
                    if (!String.IsNullOrEmpty(txt_gs.EditValue.ToString()))
                    {
                        Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                        goodsEnter();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up the trimmed code through BOtblGoods.GoodsInfo, which also returns the name and
        /// default sizes through its ref arguments. With no row it resets the quantity to 1,
        /// reports the missing code, reselects the code box and returns false. Otherwise it fills
        /// unit, unit name, last import price and retail price, resets the quantity to 1, loads the
        /// size list and shows stock for the selected store, then returns true.
        /// </summary>
        private bool BindGoods()
        {
            // The expiry box is emptied first so an expiry typed for the previous item is not
            // carried into the next line.
            txt_timeout.Text = "";
            string _goodsId = Txt_GoodsId.Text.Trim();
            string _goodsName = "";
            string _defSizes = "";
            // The store is read before the lookup; the stock shown in lbl_ton is for whichever
            // store is selected at this moment.
            string _impId = cControlUI.getcomboboxid(cmb_imp_id);
            DataRow row = BOtblGoods.GoodsInfo(_goodsId, ref _goodsName, ref _defSizes);

            if (row == null)
            {
                Txt_Qty.Text = "1";
                DevExpress.XtraEditors.XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
                return false;
            }
            else
            {
                txt_unit.Text = MyConvert.CVString(row["piceunit"]);
                lbl_piceunitname.Text = MyConvert.CVString(row["piceunit_name"]);
                txt_lastimpprice.EditValue = MyConvert.CVString(row["lastimpprice"]);
                txt_rtprice.EditValue = MyConvert.CVString(row["rtprice"]);
                Txt_Qty.Text = "1";
                // The code box is replaced by goods_id from the stored row, and the stock lookup
                // two lines below uses that stored value rather than the typed text.
                Txt_GoodsId.Text = MyConvert.CVString(row["goods_id"]);
                BotblSizes.AddComboBoxEdit(cmb_sizes, "", MyConvert.CVString(row["goods_id"]), _defSizes);
                lbl_ton.Text = cSystemLib.GetExistsByTran(_impId, Txt_GoodsId.Text.Trim()).ToString();
                BOObject.NextSizesGoodsKeyDown(cmb_sizes, _defSizes);
                return true;
            }
        }

        /// <summary>
        /// On Enter, a true result from BOObject.NextSizes ends the key press. Otherwise, with the
        /// expiry setting on, focus moves to the expiry box so a date can be typed before adding;
        /// with it off, the line is added at once.
        /// </summary>
        private void Txt_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BOObject.NextSizes(cmb_sizes)) return;
                if (MyVariable.m_lorvevik_timeout)
                {
                    txt_timeout.Focus();
                    txt_timeout.SelectAll();
                }
                else
                    btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Enter in the size list adds the line using the size now shown in the list.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Enter in the expiry box adds the line; btnAdd_Click rejects expiry text containing "-".
        /// </summary>
        private void txt_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Rebuilds every grid row's discount, VAT, payable amount and unit price, then writes four
        /// form totals: the sum of gross amounts, of VAT, of discounts and of payable amounts.
        /// Percentages act as fractions, so 0.1 means ten percent. ck_ckafterVat picks the order in
        /// which discount and VAT are applied. Chk_includedisc and chk_inclVat stop the discount or
        /// the VAT from changing the total, but the amounts are still stored on the row. An
        /// exception stops the loop and is swallowed, and the totals then hold only the rows
        /// already processed.
        /// </summary>
        public void CalDiscount1()
        {
            double _amt = 0;
            double _amt_dis = 0;
            double _qty = 0;
            double _price = 0;
            double _pr_percent = 0;
            double _dis_pc = 0;
            double _Total = 0;
            double _dis_pc_ck = 0;
            double _pay = 0;
            double _vat_pc = 0;
            double _amt_vat = 0;
            try
            {
                // With an empty table the loop is skipped and all four totals are written as 0.
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                    {
                        //Cap nhat phan tram chiet khau cho hang hoa
                        if (MyConvert.CVDouble(Txt_DiscPc.EditValue) > 0)
                            dr["dis_percent"] = MyConvert.CVDouble(Txt_DiscPc.EditValue);

                        // A header percentage overwrites every row's percentage only when it is
                        // above 0. A header value of 0 leaves each row's own percentage unchanged.
                        if (MyConvert.CVDouble(txt_vat_pc.EditValue) > 0)
                            dr["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);

                        //Bien
                        _dis_pc = MyConvert.CVDouble(dr["dis_percent"]);
                        // The row's stored dis_amt is read first. When dis_percent is 0 it is kept
                        // as a fixed discount amount; otherwise it is recomputed below.
                        _amt_dis = MyConvert.CVDouble(dr["dis_amt"]);

                        _vat_pc = MyConvert.CVDouble(dr["vat_percent"]);
                        // Reset for each row, so a row without VAT does not inherit the previous
                        // row's VAT amount.
                        _amt_vat = 0;

                        _price = MyConvert.CVDouble(dr["impprice"]);
                        _qty = MyConvert.CVDouble(dr["qty"]);

                        // Example: price 100, qty 2 and dis_percent 0.1 give a discount of 20;
                        // vat_percent 0.05 gives VAT of 10 at this stage.
                        if (_dis_pc > 0)
                            _amt_dis = _dis_pc * _price * _qty;

                        if (_vat_pc > 0)
                            _amt_vat = _vat_pc * _price * _qty;
                        // The gross amount is stored as both amount and pay_amt before any
                        // adjustment. pay_amt is overwritten after the branches below.
                        _Total = _price * _qty;

                        _amt = _amt + _Total;
                        dr["amount"] = _Total;
                        dr["pay_amt"] = _Total;
                        // Discount before VAT. Using the figures above with neither box checked,
                        // the total becomes 200 - 20 = 180 and the price 90. VAT is then
                        // recomputed on 180 as 9, giving a total of 189 and a unit price of 94.5.
                        if (!ck_ckafterVat.Checked)
                        {
                            // With Chk_includedisc checked, the discount amount is kept for the
                            // row but not subtracted from the total or the price.
                            if (!Chk_includedisc.Checked)
                            {
                                if (_amt_dis > 0)
                                {
                                    _Total = _price * _qty - _amt_dis;
                                    _price = _price - _dis_pc * _price;
                                }
                            }
                            if (!chk_inclVat.Checked)
                            {
                                if (_amt_vat > 0)
                                {
                                    // VAT here is taken on the already discounted total, not on
                                    // the gross figure computed earlier.
                                    _amt_vat = _vat_pc * _Total;
                                    _Total = _Total + _amt_vat;
                                    _price = _price + _price * _vat_pc;
                                }
                            }
                        }
                        else
                        {
                            if (!Chk_includedisc.Checked)
                            {
                                // Using the same figures with ck_ckafterVat checked, the total is
                                // 200 - 20 + 10 = 190 and the price is 100 - 10 + 5 = 95, before
                                // the correction that follows.
                                if (_amt_dis > 0 || _amt_vat > 0)
                                {
                                    // In this branch both the discount and the VAT are worked out
                                    // on the undiscounted gross total before they are combined;
                                    // a price that includes VAT gets none added.
                                    _Total = _price * _qty - _amt_dis + (chk_inclVat.Checked ? 0 : _amt_vat);
                                    _price = _price - _dis_pc * _price + (chk_inclVat.Checked ? 0 : _vat_pc * _price);
                                }
                            }
                            if (!chk_inclVat.Checked)
                            {
                                if (_amt_vat > 0)
                                {
                                    // The discount taken above on the gross total is put back;
                                    // it is taken on the total with VAT. A price that includes
                                    // the discount only has VAT added.
                                    if (Chk_includedisc.Checked)
                                    {
                                        _Total = _Total + _amt_vat;
                                        _price = _price + _vat_pc * _price;
                                    }
                                    else
                                    {
                                        // Continuing that example: adding back 20 gives 210 and
                                        // the price goes back to 105. The discount is then 0.1 ×
                                        // 210 = 21, so the total is 189 and the price 94.5. The
                                        // payable total matches the other order, but the row
                                        // stores a discount of 21 instead of 20 and VAT of 10
                                        // instead of 9.
                                        _Total = _Total + _amt_dis;
                                        _price = _price + _dis_pc * MyConvert.CVDouble(dr["impprice"]);
                                        _amt_dis = _dis_pc * _Total;
                                        _Total = _Total - _amt_dis;
                                        _price = _price - _dis_pc * _price;
                                    }
                                }
                            }
                        }
                        // These values are written back to the row. The next call reads dis_amt
                        // again, where it matters whenever dis_percent is 0.
                        dr["dis_amt"] = _amt_dis;
                        dr["vat_amt"] = _amt_vat;
                        dr["pay_amt"] = _Total;

                        //Cap nhat so phan tram ban le cho hang hoa
                        if (MyConvert.CVDouble(txt_dispercent.EditValue) > 0)
                        {
                            // A retail markup above 0 resets rtprice from the import price:
                            // impprice 100 with txt_dispercent 0.3 gives 130. When the markup is
                            // 0, rtprice keeps its current value.
                            dr["rtprice"] = MyConvert.CVDouble(dr["impprice"]) + MyConvert.CVDouble(txt_dispercent.EditValue) * MyConvert.CVDouble(dr["impprice"]);
                        }
                        // pricevat holds the unit price after whichever discount and VAT steps ran
                        // above.
                        dr["pricevat"] = _price;

                        // _pr_percent collects the discount amounts and _dis_pc_ck the VAT
                        // amounts; they feed Txt_DiscAmt and Txt_VatAmt below.
                        _pr_percent = _pr_percent + _amt_dis;
                        _dis_pc_ck = _dis_pc_ck + _amt_vat;
                        _pay = _pay + _Total;

                    }

                }
            }
            catch
            {
            }
            // The totals are written even after a swallowed exception, so they can cover only part
            // of the rows.
            txt_amount.EditValue = _amt;
            Txt_VatAmt.EditValue = _dis_pc_ck;
            Txt_DiscAmt.EditValue = _pr_percent;
            Txt_TotalAmt.EditValue = _pay;
        }
        /// <summary>
        /// The checks run in order: store chosen, supplier chosen, quantity above 0, goods code
        /// exists, and expiry without "-". The first one that fails shows its message and stops. A
        /// passing line is merged into the grid row with the same goods, unit, size and expiry, or
        /// added as a new row. The grid is then sorted and CalDiscount1 prices everything.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
           
            if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa khai báo kho/quầy")) return;
            if (String.IsNullOrEmpty(txt_cs_id.Text))
            {
                XtraMessageBox.Show("Bạn chưa chọn nhà cung cấp");
                return;
            }
            string _goodsId = Txt_GoodsId.Text.Trim();
            // The quantity is read before the check on the next line, and it is this value that
            // gets added to the grid.
            double qty = BOObject.MatchAbs(Txt_Qty);
            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0")) return;

            tblGoods _goods = BOtblGoods.SelectByID(_goodsId);
            if (_goods == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại");
                return;
            }
            string _impId = cControlUI.getcomboboxid(cmb_imp_id);
            #region Lay field
            // lbl_goods_id is set before the expiry check, so it changes even when the line is
            // later rejected.
            lbl_goods_id.Text = _goods.Goods_id;
            string _fullname = _goods.Full_name;
            string _barcode = _goods.Barcode;
            string _piceUnits = txt_unit.Text.Trim();
            string _piceUnitsName = lbl_piceunitname.Text;
            // The import price comes from the edit box BindGoods filled, so a price the user typed
            // there is used. Retail and wholesale prices come from the stored goods record.
            double _impPrice = MyConvert.CVDouble(txt_lastimpprice.EditValue);
            string _sizes = cmb_sizes.Text.ToString();
            double _disCountPc = MyConvert.CVDouble(Txt_DiscPc.EditValue);
            double _vatPc = MyConvert.CVDouble(txt_vat_pc.EditValue);
            double _rt_price = _goods.Rtprice;
            double _wsPrice = _goods.Wsprice;
            // The stock figure shown in lbl_ton is saved as End_qty. InsTransaction later uses it
            // to compute the stock after the receipt and to choose how the average price is
            // calculated.
            double _endQty = MyConvert.CVDouble(lbl_ton.Text);
            double _averPrice = BOtblStockInfo.averimppr(_impId, _goodsId);
            // timespan records the time the row was added or last increased.
            string _timeSpan = DateTime.Now.ToLongTimeString().ToString();

            string _sizesname = cmb_sizes.Text;
            string _tiemOut = txt_timeout.Text;
            if(_tiemOut.Contains("-"))
            {
                XtraMessageBox.Show("Hạn dùng nhập chưa đúng");
                txt_timeout.Focus();
                txt_timeout.SelectAll();
                return;
            }
            // retail_pr stays 0, so a new row's amount and pay_amt remain 0 until CalDiscount1
            // fills them.
            double retail_pr = 0;
            #endregion
            #region add Grid
            string _NEWItem = "Table1";

            try
            {
                // Two entries count as the same line only when goods id, unit, size text and
                // expiry text all match.
                DataRow[] _foundRows = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsId, _piceUnits, _sizesname, _tiemOut);
                //Neu co thi tang so luong so voi giá trị nhập vào ban đầu
                if (_foundRows != null && _foundRows.Length > 0)
                {
                    // A merged row keeps its first price and percentages; only the quantity and
                    // timespan change.
                    _foundRows[0]["qty"] = MyConvert.CVDouble(_foundRows[0]["qty"]) + qty;
                    _foundRows[0]["timespan"] = _timeSpan;
                }
                else
                {
                    //Neu khong them vao grid;
                    DataRow dprow = dataSet1.Tables[_NEWItem].NewRow();
                    dprow["goods_id"] = _goodsId;
                    dprow["full_name"] = _fullname;
                    dprow["packqty"] = _goods.Packqty;
                    dprow["packunit"] = _goods.Packunit;
                    dprow["medqty"] = _goods.Medqty;
                    dprow["medunit"] = _goods.Medunit;
                    dprow["impprice"] = _impPrice;
                    dprow["piceunit"] = _piceUnits;
                    dprow["piceunit_name"] = _piceUnitsName;
                    dprow["dis_percent"] = _disCountPc;
                    dprow["amount"] = retail_pr;
                    dprow["pay_amt"] = retail_pr;
                    dprow["vat_percent"] = _vatPc;
                    dprow["qty"] = qty;
                    dprow["rtprice"] = _rt_price;
                    dprow["barcode"] = _barcode;
                    dprow["timeout"] = _tiemOut;
                    dprow["wsprice"] = _wsPrice;
                    dprow["End_qty"] = _endQty;
                    dprow["avg"] = _averPrice;
                    dprow["timespan"] = _timeSpan;
                    dprow["sizes"] = _sizesname;
                    // Any exception while adding is swallowed without a message, and the steps
                    // after the try still run.
                    dataSet1.Tables[_NEWItem].Rows.Add(dprow);
                }
            }
            catch (Exception)
            {
            }
            // Sorting, refocusing and recalculating run whether or not the row was added.
            DevUtil.SortGrid(TransDetail);
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            CalDiscount1();
            #endregion add Grid
            Console.Beep();
        }
        /// <summary>
        /// Finds the table row that matches the focused grid row's goods, unit, size and expiry,
        /// deletes it, and recalculates. If nothing matches, indexing the empty result throws and
        /// the exception is swallowed silently.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goodsId = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceUnits = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _tiemOut = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] _foundRows = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsId, _piceUnits, _sizes, _tiemOut);
                _foundRows[0].Delete();
                // AcceptChanges removes the deleted row from Rows. Reading fields of a row still
                // marked deleted throws in ADO.NET, so CalDiscount1 must not see it.
                dataSet1.AcceptChanges();
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lowers the matched row's quantity by 1 but never below 1; a row with quantity 1 is left
        /// as it is. Errors are shown to the user.
        /// </summary>
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goodsId = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceUnits = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _tiemOut = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] _foundRows = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsId, _piceUnits, _sizes, _tiemOut);
                if (MyConvert.CVDouble(_foundRows[0]["qty"]) > 1)
                {
                    _foundRows[0]["qty"] = MyConvert.CVDouble(_foundRows[0]["qty"]) - 1;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Raises the matched row's quantity by 1 and recalculates. Focus returns to the code box
        /// even after an error, because that call sits outside the try.
        /// </summary>
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goodsId = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceUnits = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _tiemOut = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] _foundRows = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsId, _piceUnits, _sizes, _tiemOut);
                _foundRows[0]["qty"] = MyConvert.CVDouble(_foundRows[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            BOObject.Focus(Txt_GoodsId);
        }
        ///Nut ghi va in phieu
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Saves the receipt and prints the store invoice afterwards.
            save(true);

        }
        /// <summary>
        /// Nut ghi phieu khong in
        /// </summary>
        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            // Saves the receipt without printing the invoice; label printing can still run inside
            // save.
            save(false);
        }

        /// <summary>
        /// Saves the grid as a receipt. A new receipt takes a fresh number. An edited receipt is
        /// first rolled back and deleted, then saved under a newly generated number. If the account
        /// record is refused, the stock rows under that number are undone and the form stays open.
        /// On success the form closes and the printing steps follow.
        /// </summary>
        private void save(bool print)
        {
            DialogResult rs;
            bool result;
            result = true;
            //Kiem tra thoi han su dung
            if (!cSystemLib.CheckTrial()) return;
            // The grid check runs both before and after the supplier check.
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullTextBox(txt_cs_id, "Bạn chưa chọn nhà cung cấp")) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            // Hỏi lại có ghi không
            rs = XtraMessageBox.Show("Bạn chắc chắn muốn lưu phiếu không", "Nhập kho", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rs == DialogResult.No)
                return;

            string _trnum = MyConvert.CVString(Txt_TransNum.Text);
            string _supp_id = txt_cs_id.Text.Trim();
            string _supp_name = lbl_cs_name.Text;
            string _impId = cControlUI.getcomboboxid(cmb_imp_id);
            string _impName = cControlUI.getcomboboxName(cmb_imp_id);
            double _totalAmt;
            // The total comes from the text CalDiscount1 wrote, so it reflects the last
            // recalculation.
            _totalAmt = MyConvert.CVDouble(Txt_TotalAmt.Text);
            #region Luu su kien thanh toan tien hang ncc
            // Without the payment dialog, the receipt counts as fully paid and the opening and
            // closing balances stay 0.
            double _payAmt = _totalAmt;
            double b_numberAmt = 0;
            double e_numberAmt = 0;
            // The payment dialog appears here only for new receipts in stock-with-accounting mode.
            // When editing, it is shown later, before the old transaction is rolled back.
            if (MyVariable.m_posws_stock && !isEdit)
            {
                FrmPayNCC frm = new FrmPayNCC(_supp_id, lbl_cs_name.Text, _totalAmt, isEdit, _trnum);
                frm.ShowDialog();
                if (!frm.OK) return;
                b_numberAmt = cAccount.EndAmountTraccNCC(_supp_id);
                _payAmt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);
                // The closing balance adds the unpaid part to the supplier's opening balance:
                // opening 500, total 189 and paid 100 give 589.
                e_numberAmt = b_numberAmt + (_totalAmt - _payAmt);
            }
            #endregion
            #region Chuẩn bị biến
            //tran_code
            string _trcode = MyConstant.STORE.IMP;
            //tran_date
            string _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            //tran_time
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            // These read the same store list as _impId and _impName; they are passed on as branch
            // id and branch name.
            string _impId2 = cControlUI.getcomboboxid(cmb_imp_id);
            string _impName2 = cControlUI.getcomboboxName(cmb_imp_id);
            int _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            string _remark = MyConvert.CVString(Txt_Remark.Text);
            string _remarkStock = MyConvert.CVString(this.txt_remarkStock.Text);
            // updNotOk is set to the success result of InsTransaction: true means the stock rows
            // were saved.
            bool updNotOk = false;
            #endregion
            // Nếu thêm mới.....
            if (!isEdit)
            {
                #region Sinh trans_num và cập nhật
                // The number is generated and the counter advanced before anything is saved, so a
                // failed save still uses up a number.
                _trnum = cStockLib.Gen_TransNum("K");
                cStockLib.UpdTransNum("K");
                #endregion
                #region Lưu Transaction và AccTrans
                // InsTransaction rolls back its own rows before returning false, so this path only
                // needs to show the message.
                if (InsTransaction(_trnum, _trcode, _tran_date, _tran_time, _impId, _supp_id, _impName, _supp_name, _totalAmt, _payAmt, b_numberAmt, e_numberAmt, _remark, _user_id, _user_name, _impId2, false))
                {
                    // A refused account record takes back what it wrote and the stock rows, and
                    // the form stays open.
                    if (!InsTblAcctrans(_trnum, _trcode, _tran_date, _tran_time, _impId, _supp_id, _totalAmt, _payAmt, _remarkStock, _user_id, _user_name, _impId2, _impName2))
                    { BOtblTransaction.UndoSupp(_trnum, false); return; }
                    // The grid is cleared only once the stock rows and the account record have
                    // saved.
                    dataSet1.Tables["Table1"].Clear();
                    dataSet1.Tables["Table2"].Clear();
                }
                else
                {
                    XtraMessageBox.Show("Không thể lưu phiếu được, đề nghị bạn kiểm tra đường truyền mạng");
                    return;
                }
                #endregion
            }
            else
            {
                // result is always true here, so this test passes whenever the receipt is being
                // edited.
                if (isEdit == result)
                {
                    // An edit needs a reason in Txt_Remark before the payment dialog opens.
                    if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do sửa")) return;
                    FrmPayNCC frm = new FrmPayNCC(_supp_id, lbl_cs_name.Text, _totalAmt, isEdit, _trnum);
                    frm.ShowDialog();
                    if (!frm.OK) return;
                    // In an edit, the old quantities are reversed and its stock and account rows
                    // are deleted before the new number is saved. The payment dialog comes
                    // first, so cancelling it leaves the old receipt in place.
                    if (!BOtblTransaction.RollBackImportQty(_trnum)) return;

                    // The old stock rows and account rows are deleted. The old number goes into
                    // Txt_Voucher, which MapToTransaction and InsTblAcctrans store as the voucher
                    // of the new rows.
                    BOtblTransaction.DeleteOldStkTran(_trnum);
                    cAccount.DeleteOldStkTran(_trnum);
                    Txt_Voucher.Text = _trnum;
                    string _newTrnum = cStockLib.Gen_TransNum("K");
                    #region Sua su kien thanh toan tien hang ncc
                    // The balance used for an edit comes from cAccount.EndAmountNcc, while a new
                    // receipt uses cAccount.EndAmountTraccNCC.
                    b_numberAmt = cAccount.EndAmountNcc(_supp_id);
                    _payAmt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);
                    e_numberAmt = b_numberAmt + (_totalAmt - _payAmt);
                    #endregion
                    cStockLib.UpdTransNum("K");
                    updNotOk = InsTransaction(_newTrnum, _trcode, _tran_date, _tran_time, _impId, _supp_id, _impName, _supp_name, _totalAmt, _payAmt, b_numberAmt, e_numberAmt, _remark, _user_id, _user_name, _impId2, true);
                    if (updNotOk == true)
                    {
                        if (!InsTblAcctrans(_newTrnum, _trcode, _tran_date, _tran_time, _impId, _supp_id, _totalAmt, _payAmt, _remarkStock, _user_id, _user_name, _impId2, _impName2))
                        { BOtblTransaction.UndoSupp(_newTrnum, false); return; }
                        // The history entry records the old receipt number and the amount paid.
                        BOtblHis.InsUpd("02", "Sửa nhập kho", "Số phiếu" + _trnum + " / Đã thanh toán " + _payAmt);
                        dataSet1.Tables["Table1"].Clear();
                        dataSet1.Tables["Table2"].Clear();
                    }
                    else
                        return;
                }
            }
            // isOK is set and the form closed before printing, so the print and label steps run
            // after Close.
            isOK = true;
            this.Close();

            if (print) BOPrint.StoreInvoice("NhapHang", false);
            // Hien thị phiếu nhãn hàng hóa
            if (chkLabelPrn.Checked == true && isEdit == false)
            {
                FrmGoodsLabelPrn FrmPrn = new FrmGoodsLabelPrn();
                DataTable dtTrans = BOtblTransaction.GetTransInfo(MyVariable.m_trnum, "");
                foreach (DataRow dr in dtTrans.Rows)
                {
                    DataRow drPrn = FrmPrn.dataSet1.Tables["Table1"].NewRow();
                    drPrn["goods_id"] = dr["goods_id"].ToString().Trim();
                    drPrn["full_name"] = dr["full_name"].ToString().Trim();
                    drPrn["rtprice"] = cSystemLib.GetInfofromId("rtprice", "tblGoods", "goods_id", dr["goods_id"].ToString().Trim(), "");
                    drPrn["barcode"] = "";
                    drPrn["qty"] = dr["qty"];
                    drPrn["piceunit"] = dr["piceunit"];
                    drPrn["timeout"] = "";
                    drPrn["sizes"] = dr["sizes"];
                    drPrn["grp_name"] = dr["grp_name"];
                    drPrn["supp_name"] = dr["supp_name"];
                    FrmPrn.dataSet1.Tables["Table1"].Rows.Add(drPrn);
                }
                FrmPrn.ShowDialog();
            }
            // Opens the supplier receipt list inside the parent form.
            cSystemLib.LoadChidForm(new FrmListFromSupps(parent), this.parent);
        }

        /// <summary>
        /// Writes one tblTransaction per grid row and updates goods prices and stock info for each.
        /// Only the first row carries the receipt-level amounts: discount total, debit total,
        /// amount paid, and opening and closing balances. MyVariable.m_trnum is set to trNum for
        /// later readers. On any exception it shows the error, reverses and deletes whatever was
        /// saved under trNum, and returns false. The wait dialog is closed in every case.
        /// </summary>
        private bool InsTransaction(
            string trNum, string trCode, string tranDate, string tranTime, string impId,
            string expId, string impName, string expName, double totalAmt, double payAmt,
            double beginAmt, double endAmt, string remark, int userId, string userName, string branchId, bool isEdit)
        {
            var wait = new WaitDialogForm("Đang lưu giao dịch...");
            try
            {
                int recNum = 0;
                MyVariable.m_trnum = trNum;
                // The "P" counter is advanced each time this runs, whether or not the rows save.
                cStockLib.UpdTransNum("P");

                foreach (DataRow r in dataSet1.Tables["Table1"].Rows)
                {
                    recNum++;
                    wait.Caption = string.Format("Đang xử lý dòng {0}", recNum);
                    var tran = MapToTransaction(r, trNum, trCode, tranDate, tranTime, impId, expId, impName, expName, remark, userId, userName, branchId, 0, recNum);
                    if (recNum == 1) // first row logic
                    {
                        tran.Discus_amt = MyConvert.CVDouble(Txt_DiscAmt.Text);
                        tran.Debit_amt = totalAmt;
                        tran.Credit_amt = payAmt;
                        tran.Begin_amt = beginAmt;
                        tran.End_amt = endAmt;
                    }

                    // qtyAdj is the quantity as converted by BOObject.QtyChange for the row's
                    // unit, and it is used for stock, price and surplus below.
                    double qtyAdj = BOObject.QtyChange(r, tran.Piceunit, tran.Qty);
                    tran.Qtych = qtyAdj;
                    // Invoice holds the stock after this receipt as text: End_qty 10 and qtyAdj 2
                    // give "12".
                    tran.Invoice = (MyConvert.CVDouble(r["End_qty"]) + qtyAdj).ToString();
                    tran.Exppricech = MyConvert.DivisionPr(tran.Expprice, qtyAdj, tran.Qty);
                    // Surplus compares the payable amount with the import price times the
                    // converted quantity: pay 189, price 100 and qtyAdj 2 give -11.
                    tran.Surplus = tran.Pay_amt - tran.Impprice * qtyAdj;

                    // A failed insert throws, so the catch rolls back the rows already written
                    // under this number.
                    if (!BOtblTransaction.Insert(tran)) throw new Exception("Không lưu được phiếu cho mã: " + tran.Goods_id);

                    if (!isEdit)
                    {
                        // For new receipts only, begin_qty in tblStockInfo is set to averimppr for
                        // this goods id. Single quotes in the id are doubled so it fits inside the
                        // SQL string literal.
                        string sql = " UPDATE  tblStockInfo SET begin_qty =averimppr WHERE  goods_id = '" + (tran.Goods_id ?? "").Replace("'", "''") + "' ";
                        DataAccess.MyExecuteNonQuery(sql);
                    }

                    // Cập nhật giá nhập và tồn kho
                    double packQty = MyConvert.CVDouble(r["packqty"]);
                    double medQty = MyConvert.CVDouble(r["medqty"]);
                    double endQty = MyConvert.CVDouble(r["End_qty"]);
                    double avgPrice = 0;
                    // With no stock before the receipt, the average price is the payable amount
                    // per converted unit (189 / 2 = 94.5). Otherwise it comes from
                    // BOtblTransaction.CalAvg.
                    if (endQty <= 0) avgPrice = tran.Pay_amt / qtyAdj;
                    else avgPrice = MyConvert.CVDouble(BOtblTransaction.CalAvg(tran.Goods_id));

                    // Stores the import price, supplier, average price, retail and wholesale
                    // prices and pack quantities on the goods record.
                    BOtblGoods.Updlastimppr(tran.Goods_id, tran.Impprice, expId, lbl_cs_name.Text, avgPrice, MyConvert.CVDouble(r["rtprice"]), MyConvert.CVDouble(r["wsprice"]), packQty, medQty);
                    // Adds qtyAdj and the payable amount to the store's imp_qty and imp_amt, keyed
                    // by goods, size and expiry, with the new stock text.
                    BOtblTransaction.UpdateStockinfo(impId, tran.Imp_name, tran.Goods_id, tran.Sizes, tran.Timeout, tran.Invoice, "imp_qty", "imp_amt", qtyAdj, tran.Pay_amt, "update stockinfo imp");
                }


                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi cập nhật giao dịch: " + ex.Message);
                BOtblTransaction.RollBackImportQty(trNum);
                BOtblTransaction.DeleteOldStkTran(trNum);
                return false;
            }
            finally { wait.Close(); }
        }
        /// <summary>
        /// Builds the transaction record for one grid row. Per-row values come from the DataRow,
        /// and receipt-wide values come from the arguments and form controls. Incl_dis and Incl_vat
        /// are fixed at false and true, while Ck_afvat copies ck_ckafterVat. Every row stores the
        /// form total in Incus_amt. userPoint lands in Disqty_percent, and InsTransaction passes 0.
        /// </summary>
        private tblTransaction MapToTransaction(
                DataRow r, string trNum, string trCode, string tranDate, string tranTime, string impId,
                string expId, string impName, string expName, string remark, int userId, string userName, string branchId, double userPoint, int recNum)
        {
            return new tblTransaction {
                Tran_date = tranDate,
                Tran_time = tranTime,
                Trans_num = trNum,
                Trans_code = trCode,
                Goods_id = MyConvert.CVString(r["goods_id"]),
                Sizes = MyConvert.CVString(r["sizes"]),
                Piceunit = MyConvert.CVString(r["piceunit"]),
                Piceunit_name = MyConvert.CVString(r["piceunit_name"]),
                Voucher = MyConvert.CVString(Txt_Voucher.Text),
                Exp_id = expId,
                Imp_id = impId,
                Kit_qty = 0,
                Kit_id = "",
                Tax_code = "",
                Packqty = 0,
                Reqty = 0,
                Packunit = "",
                Packunit_name = "",
                Exp_name = expName,
                Imp_name = impName,
                Iskit = false,
                Qty = MyConvert.CVDouble(r["qty"]),
                Impprice = MyConvert.CVDouble(r["impprice"]),
                Imppricech = MyConvert.CVDouble(r["impprice"]),
                Expprice = MyConvert.CVDouble(r["expprice"]),
                Amount = MyConvert.CVDouble(r["amount"]),
                Pay_amt = MyConvert.CVDouble(r["pay_amt"]),
                Dis_percent = MyConvert.CVDouble(r["dis_percent"]),
                Dis_amt = MyConvert.CVDouble(r["dis_amt"]),
                Disqty_amt = 0,
                Disqty_percent = userPoint,
                Vat_amt = MyConvert.CVDouble(r["vat_amt"]),
                Vat_percent = MyConvert.CVDouble(r["vat_percent"]),
                Remark = remark,
                Ref = "",
                Status = true,
                User_id = userId,
                User_name = userName,
                Station_id = 0,
                Station_name = SystemInformation.ComputerName,
                Fullname = MyConvert.CVString(r["full_name"]),
                Phone = "",
                Recnum = recNum.ToString(),
                Incus_amt = MyConvert.CVDouble(Txt_TotalAmt.EditValue),
                Outcus_amt = 0,
                Free = 0,
                Branch_id = branchId,
                Timeout = r["timeout"].ToString(),
                Table_id = "",
                Incl_dis = false,
                Incl_vat = true,
                Ck_afvat = ck_ckafterVat.Checked,
                Httt = rdio_tt.EditValue.ToString()
            };
        }

        #region Lưu AccTrans nhà cung cấp


        /// <summary>
        /// Does nothing and returns true when neither m_posws_stock nor m_pos_only_stock is set, so
        /// a stock-only save goes through. Otherwise it writes one account record for the receipt:
        /// the supplier as Id, the store as Store_id, the branch as the corresponding account, plus
        /// the total and the paid amount. It returns whatever BOtblAccTrans.UpdFormNcc reports, and
        /// on false save undoes the stock rows.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode,
           string _tran_date, string _tran_time, string _impid, string _expid,
           double _TotalAmt, double _pay_cus_amt, string _remark, int _user_id,
           string _user_name, string _branch_id, string _branch_name)
        {
            if (!MyVariable.m_posws_stock && !MyVariable.m_pos_only_stock) return true;
            tblAccTrans objAccTrans = new tblAccTrans();
            objAccTrans.Trans_num = _trnum;
            objAccTrans.Stk_trannum = _trnum;
            objAccTrans.Tran_date = _tran_date;
            objAccTrans.Trans_code = _trcode;
            objAccTrans.Tran_time = _tran_time;
            objAccTrans.Iscredit = 0;
            objAccTrans.Voucher = Txt_Voucher.Text;
            objAccTrans.Id = _expid;
            objAccTrans.Store_id = _impid;
            objAccTrans.Corracc_id = _branch_id;
            objAccTrans.Corracc_name = _branch_name;
            objAccTrans.Amount = _TotalAmt;
            objAccTrans.Forex_id = "";
            objAccTrans.Exchange_rate = 0;
            objAccTrans.Fullname = lbl_cs_name.Text;
            objAccTrans.Cs_idnumber = "";
            objAccTrans.Address = "";
            objAccTrans.Phone = "";
            objAccTrans.Remark = _remark;
            objAccTrans.User_id = _user_id;
            objAccTrans.User_name = _user_name;
            objAccTrans.Paycus_amt = _pay_cus_amt;
            objAccTrans.Branch_id = _branch_id;
            objAccTrans.Khoan_id = "";
            objAccTrans.Khoan_name = "";
            objAccTrans.Status = true;
            return BOtblAccTrans.UpdFormNcc(objAccTrans);

        }
        #endregion
        #endregion
        #region Cac doan cu

        /// <summary>
        /// Same Enter handling as Txt_Price_KeyDown: the size step first, then the expiry box when
        /// that setting is on, otherwise the line is added.
        /// </summary>
        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BOObject.NextSizes(cmb_sizes)) return;
                if (MyVariable.m_lorvevik_timeout)
                {
                    txt_timeout.Focus();
                    txt_timeout.SelectAll();
                }
                else
                    btnAdd_Click(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Opens the goods editor for the typed code on tab index 4 and reloads the size list from
        /// that goods when the editor reports isOK. An empty code is refused.
        /// </summary>
        private void btn_addSizes_Click(object sender, EventArgs e)
        {
            string g_id = Txt_GoodsId.Text.Trim();
            if (String.IsNullOrEmpty(g_id))
            {
                XtraMessageBox.Show("Không có mặt hàng nào để sửa");
                return;
            }

            FrmGoods frmG = new FrmGoods(g_id, true);
            frmG.xtraTabControl1.SelectedTabPageIndex = 4;
            frmG.ShowDialog();
            if (frmG.isOK)
            {
                BotblSizes.AddComboBoxByGoodsEdit(cmb_sizes, g_id);
            }
            BOObject.Focus(Txt_GoodsId);
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
        }

        private void btn_impListGoods_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the grid has no rows, draws a usage hint centred in the empty area; with rows
        /// present nothing extra is drawn.
        /// </summary>
        private void TransDetail_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount != 0) return;
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), drawFormat);
        }

        /// <summary>
        /// Clears the search editor when its popup opens. The empty value fails the check in
        /// txt_gs_EditValueChanged, so no lookup runs.
        /// </summary>
        private void txt_gs_Popup(object sender, EventArgs e)
        {
            txt_gs.EditValue = "";
        }

        /// <summary>
        /// Toggles whether the quantity box can be edited; ImageIndex 1 marks the disabled state.
        /// While it is disabled, lines are added with the quantity BindGoods last wrote.
        /// </summary>
        private void btn_viewBar_Click(object sender, EventArgs e)
        {
            if (btn_viewBar.ImageIndex == 1)
            {
                Txt_Qty.Enabled = true;
                btn_viewBar.ImageIndex = 0;
                Txt_Qty.BackColor = Color.White;
            }
            else
            {
                Txt_Qty.Enabled = false;
                btn_viewBar.ImageIndex = 1;
                Txt_Qty.BackColor = Color.WhiteSmoke;
            }
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>
        /// A discount percentage above 0 is applied to every row on recalculation; 0 leaves the
        /// rows' own percentages.
        /// </summary>
        private void Txt_DiscPc_EditValueChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }

        /// <summary>
        /// A VAT percentage above 0 is applied to every row on recalculation, in the same way as
        /// the discount percentage.
        /// </summary>
        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }

        private void btn_RowUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }
        /// <summary>
        /// Passes the focused row's goods, unit, size and expiry to BOtblGoods.ChangeUnit on
        /// dataSet1, then reprices all rows. Errors are swallowed without a message.
        /// </summary>
        private void ChangeUnit()
        {
            try
            {
                string _goodsId = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _piceUnits = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _tiemOut = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOtblGoods.ChangeUnit(dataSet1, _goodsId, _piceUnits, _sizes, _tiemOut, "13", false);
                CalDiscount1();
            }
            catch { }
        }
        #endregion
    }
}
