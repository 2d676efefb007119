/*
 * Keeps the lines of a point-of-sale ticket in dataSet1's Table1 and recomputes each line's
 * amount, discount and payable value. The discounts come from Table4 (by goods and unit), Table5
 * (whole sale), Table3 (by goods) and the customer discount editors. The add, remove and quantity
 * handlers change Table1 and then call CalDiscount1, which is the step that refreshes the total
 * fields from Table1. SaveDatabase writes every line through InsTransaction, then posts account
 * entries and customer points. It then prints if asked and resets the form through btn_New_Click,
 * which also issues a fresh transaction number.
 */
namespace JaldeZa
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.Utils;

    public partial class FrmSaleTimeout : XtraForm
    {
        /// <summary>
        /// Rebuilds each Table1 line from scratch. It sets amount = qty × expprice and zeroes the
        /// discounts, then stacks four discount sources in fixed order. Last, it turns the
        /// accumulated fixed amount and rate into a final dis_amt, dis_percent and pay_amt.
        /// dis_percent is used as a fraction of amount. Example: qty 2 × 50 = 100, Table4 rate
        /// 0.05, Table5 amount 30 over 3 lines. That gives 10 + 0.05 × 100 = 15 off, so dis_percent
        /// is 0.15 and pay_amt is 85.
        /// </summary>
        public void CalDiscount1()
        {
            // These are shared by all rows; the last step of each row assigns all three before
            // reading them.
            double amount = 0;
            double disAmount = 0;
            double disRate = 0;

            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count>0)
                {
                    // Held as double so the whole-sale amount splits into fractional shares, e.g.
                    // 100 over 3 lines gives 33.33 per line.
                    double _lineCount=dataSet1.Tables["Table1"].Rows.Count;
                    foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
                    {
                        // Amounts and discounts are reset on every call, so calling this
                        // repeatedly recomputes rather than piles discounts on top of earlier
                        // results.
                        row["amount"] = MyConvert.CVDouble(row["qty"]) * MyConvert.CVDouble(row["expprice"]);
                        row["pay_amt"] = row["amount"];
                        row["dis_percent"] = 0;
                        row["dis_amt"] = 0;
                        string _goodsid = row["goods_id"].ToString().Trim();
                        string _piceunit = row["piceunit"].ToString().Trim();
                        try
                        {
                            if (dataSet1.Tables["Table4"].Rows.Count > 0)
                            {
                                // The per-item discount matches on goods_id and piceunit together.
                                // Only the first match is used, and it replaces the zeros set
                                // above rather than adding to them.
                                DataRow[] arr2 = dataSet1.Tables["Table4"].Select("goods_id ='" + _goodsid + "' and piceunit = '" + _piceunit + "' ");
                                if (arr2 != null && arr2.Length > 0)
                                {

                                    row["dis_percent"] = arr2[0]["dis_percent"];
                                    row["dis_amt"] = arr2[0]["dis_amt"];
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
                                // Only the first Table5 row is read. Its rate is added to every
                                // line in full, while its fixed amount is divided by the line
                                // count.
                                DataRow _r2 = dataSet1.Tables["Table5"].Rows[0];
                                double _disrate = MyConvert.CVDouble(_r2["dis_percent"]);
                                double _disrateamt = MyConvert.CVDouble(_r2["dis_amt"]);
                                // The split and the 2-decimal rounding happen only for a positive
                                // amount; zero or negative values are added to each line
                                // unchanged.
                                if (_disrateamt > 0)
                                {
                                    _disrateamt = Math.Round(_disrateamt / _lineCount, 2);
                                }
                                row["dis_percent"] = MyConvert.CVDouble(row["dis_percent"]) + _disrate;
                                row["dis_amt"] = MyConvert.CVDouble(row["dis_amt"]) + _disrateamt;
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
                                // This lookup matches on goods_id alone, so it applies to the
                                // goods in every unit. Its rate and amount are added to what
                                // earlier steps left.
                                DataRow[] _arr2 = dataSet1.Tables["Table3"].Select("goods_id ='" + _goodsid + "'");
                                if (_arr2 != null && _arr2.Length > 0)
                                {
                                    row["dis_percent"] = MyConvert.CVDouble(row["dis_percent"]) + MyConvert.CVDouble(_arr2[0]["dis_percent"]);
                                    row["dis_amt"] = MyConvert.CVDouble(row["dis_amt"]) + MyConvert.CVDouble(_arr2[0]["dis_amt"]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }
                        /// Chiết khấu khách vip
                        try
                        {
                            // The customer discount applies only while txt_cs_id has text. Its
                            // fixed amount is added to every line whole, unlike Table5's amount,
                            // which is shared out by line count.
                            if (!string.IsNullOrEmpty(txt_cs_id.Text))
                            {
                                double _cusdisamt = MyConvert.CVDouble(txt_cus_disAmt.EditValue);
                                double _cusdisper = MyConvert.CVDouble(txt_cusDisPer.EditValue);
                                row["dis_percent"] = MyConvert.CVDouble(row["dis_percent"]) + _cusdisper;
                                row["dis_amt"] = MyConvert.CVDouble(row["dis_amt"]) + _cusdisamt;
                            }

                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu khách hàng víp");
                        }
                        try
                        {
                            // At this point the row holds the summed rates and summed fixed
                            // amounts from all sources; this step folds them into one money value.
                            disRate = MyConvert.CVDouble(row["dis_percent"]);
                            amount = MyConvert.CVDouble(row["amount"]);
                            disAmount = MyConvert.CVDouble(row["dis_amt"]);

                            // The summed rate is applied to the line amount and added to the fixed
                            // amounts, e.g. 10 + 0.05 × 100 = 15.
                            disAmount = disAmount + (disRate * amount);
                            // The rate is rewritten as an effective fraction only when both values
                            // are positive; otherwise the summed rate stays as it was.
                            if (disAmount > 0 && amount > 0)
                            {
                                disRate = disAmount / amount;
                            }

                            row["dis_amt"] = disAmount;
                            row["dis_percent"] = disRate;

                            // The payable amount is always recomputed from the final discount, so
                            // the earlier copy of amount into pay_amt only matters if this step
                            // throws.
                            row["pay_amt"] = amount - disAmount;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Tính tổng chiết khấu và thành tiền ");
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // The sums run after the loop even when Table1 has no rows. Only the discount total is
            // rounded; the amount and payable totals are shown as Compute returns them.
            string _amount = dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
            string _payamt = dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();
            string _disamt = dataSet1.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();

            Txt_DiscAmt.Text =Math.Round(MyConvert.CVDouble(_disamt),2).ToString();
            Txt_TotalPay.Text = _payamt;
            Txt_TotalAmt.Text = _amount;
            // The received-money label is preset to the payable total; InsTransaction later stores
            // this label's value as Incus_amt.
            Lbl_tiennhan.Text =_payamt;
        }

        /// <summary>
        /// Validates the goods, store and quantity. If Table1 already has a line with the same
        /// goods id, unit, sizes and timeout, it adds the quantity to that line; otherwise it
        /// appends a new row. amount and pay_amt are written as 0 because CalDiscount1 at the end
        /// recomputes them.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckCorrectGoods(Txt_FullName, Txt_GoodsId)) return;

            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;

            string _goodsid = Txt_GoodsId.Text.Trim();
            // The quantity is read before CheckNumberTextBox runs, but it is only used after that
            // check passes.
            double _qty = BOObject.MatchAbs(Txt_Qty);
            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0")) { return; }
            string _fullname = Txt_FullName.Text.Trim();
            string _barcode = "";
            string _piceunit = cControlUI.getcomboboxid(cmb_unit);
            string _iskit = ck_iskit.Text;
            string _expid = cControlUI.getcomboboxid(cmb_store);
            double _expprice = MyConvert.CVDouble(txt_rtprice.EditValue);
            // The import price is the stock average for the chosen store; InsTransaction later
            // uses it in each line's Surplus.
            double _impprice = BOtblStockInfo.averimppr(_expid, _goodsid);
            double _dispercent = 0;
            double _vatpercent = 0; _vatpercent = 0;
            double _rtPrice = 0;
            string _timespan = DateTime.Now.ToLongTimeString().ToString();
            string _sizes = cmb_sizes.Text.ToString();
            string _timeout = cmb_timeout.Text;
            bool _iskit1 = ck_iskit.Checked;
            double _amount = 0;
            string _table_name = "Table1";

            try
            {
                // On a match, the price, unit and other fields are overwritten with the current
                // inputs. iskit and invoice are written only when a new row is created.
                DataRow[] _addnew = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes,_timeout);
                if (_addnew != null && _addnew.Length > 0)
                {
                    _addnew[0]["full_name"] = _fullname;
                    _addnew[0]["impprice"] = _impprice;
                    _addnew[0]["expprice"] = _expprice;
                    _addnew[0]["piceunit"] = _piceunit;

                    _addnew[0]["dis_percent"] = _dispercent;
                    _addnew[0]["vat_percent"] = _vatpercent;
                    _addnew[0]["qty"] = MyConvert.CVDouble(_addnew[0]["qty"]) + _qty;
                    _addnew[0]["amount"] = _amount;
                    _addnew[0]["pay_amt"] = _amount;
                    _addnew[0]["rtprice"] = _rtPrice;
                    _addnew[0]["barcode"] = _barcode;
                    _addnew[0]["timeout"] = _timeout;
                    _addnew[0]["sizes"] = _sizes;
                    _addnew[0]["timespan"] = _timespan;
                }
                else
                {
                    DataRow _newrow =dataSet1.Tables[_table_name].NewRow();
                    _newrow["goods_id"] = _goodsid;
                    _newrow["full_name"] = _fullname;
                    _newrow["impprice"] = _impprice;
                    _newrow["expprice"] = _expprice;
                    _newrow["piceunit"] = _piceunit;
                    _newrow["iskit"] = _iskit1;
                    // invoice takes the checkbox's Text, while iskit just above takes its Checked
                    // state.
                    _newrow["invoice"] =_iskit;
                    _newrow["dis_percent"] = _dispercent;
                    _newrow["amount"] = _amount;
                    _newrow["pay_amt"] = _amount;
                    _newrow["vat_percent"] = _vatpercent;
                    _newrow["qty"] = _qty;
                    _newrow["rtprice"] = _rtPrice;
                    _newrow["barcode"] = _barcode;
                    _newrow["timeout"] = _timeout;
                    _newrow["timespan"] = _timespan;
                    _newrow["sizes"] = _sizes;
                    dataSet1.Tables[_table_name].Rows.Add(_newrow);
                }
            }
            catch (Exception)
            {
            }
            // After an add, the store combo is disabled, so later lines are added against the same
            // store.
            DevUtil.SortGrid(TransDetail);
            cmb_store.Enabled = false;
            Console.Beep();
            Txt_Qty.Text = "1";
            Txt_GoodsId.Focus(); Txt_GoodsId.SelectAll();
            // The stock check and GetHaveBonus run only for non-kit goods. They run before
            // CalDiscount1, so whatever GetHaveBonus leaves in dataSet1 is part of the
            // recomputation.
            if (!_iskit1)
            {
                if (BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), _goodsid, _piceunit, _qty, _sizes, false))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, _expid, _goodsid);
                }
            }
            CalDiscount1();
            if (MyBranch.m_is_can_ws)
            {
                isCanWs = false;
                LoadWeight();
            }
        }

        /// <summary>
        /// Finds the Table1 row that has the focused grid row's four key values and deletes it.
        /// AcceptChanges on the whole dataset removes the row for good and commits pending changes
        /// in the other tables too. If no row matches, indexing element 0 throws and the catch
        /// leaves everything as it was.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] _addnew = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes, _timeout);
                _addnew[0].Delete();
                dataSet1.AcceptChanges();
                CalDiscount1();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lowers the focused line's quantity by one but never below 1; a quantity of 1 stays 1,
        /// and the line is still recomputed.
        /// </summary>
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] _addnew = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes, _timeout);
                if (MyConvert.CVDouble(_addnew[0]["qty"]) > 1)
                {
                    _addnew[0]["qty"] = MyConvert.CVDouble(_addnew[0]["qty"]) - 1;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Raises the focused line's quantity by one, then runs the stock and bonus check for just
        /// that 1 unit before recomputing.
        /// </summary>
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");

                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                DataRow[] _addnew = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes,_timeout);

                _addnew[0]["qty"] = MyConvert.CVDouble(_addnew[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                if (BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), _goodsid, _piceunit, 1, _sizes, false))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), _goodsid);
                }
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds the goods only when the editor still has focus and its text is not empty, so
        /// leaving an empty field does nothing.
        /// </summary>
        private void Txt_GoodsId_Leave(object sender, EventArgs e)
        {
            if (Txt_GoodsId.Text.Length > 0 && Txt_GoodsId.IsEditorActive)
                BindGoods();
        }

        /// <summary>
        /// Copies the looked-up customer into txt_cs_id and binds it. Any exception, such as a null
        /// EditValue, is swallowed, so the customer fields are left unchanged.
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
        /// After a quick add succeeds, the entry flow runs for the new goods and the goods lookup
        /// is rebuilt for the current store, so it lists the new item.
        /// </summary>
        private void btn_addnew_Click(object sender, EventArgs e)
        {
            if (BOtblGoods.AddFast(Txt_GoodsId))
            {
                GoodsEnter();
                BOtblGoods.AddSearchLookUpEdit(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", cControlUI.getcomboboxid(cmb_store), "", Goods_Look_GrdView);
            }
        }

        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            BOtblGoods.EditFast(Txt_GoodsId);
        }

        /// <summary>
        /// Uses the same fixed "09" argument as the lookup in BindCustomer, so a customer added
        /// here can be bound straight away.
        /// </summary>
        private void btn_addcus_Click(object sender, EventArgs e)
        {
            if (BOtblStore.AddCusFast(txt_cs_id, "09"))
            {
                BindCustomer();
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            }
        }

        /// <summary>
        /// BindCustomer runs after the edit dialog whatever the dialog's outcome, so the labels and
        /// discount editors reload from storage.
        /// </summary>
        private void btn_EditCus_Click(object sender, EventArgs e)
        {
            BOtblStore.EditCusFast(txt_cs_id, "09");
            BindCustomer();
        }

        /// <summary>
        /// The stock label is refreshed only on a user change, keyed by store, goods, size and
        /// timeout.
        /// </summary>
        private void cmb_sizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_sizes.IsEditorActive)
                lbl_ton.Text = cSystemLib.GetExists(cControlUI.getcomboboxid(cmb_store), Txt_GoodsId.Text.Trim(), cmb_sizes.Text, cmb_timeout.Text).ToString();
        }

        private void txt_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                BindCustomer();
        }

        /// <summary>
        /// Leaving the field binds only when there are more than 5 characters; the Enter key in
        /// txt_cs_id_KeyDown binds at any length.
        /// </summary>
        private void txt_cs_id_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5)
                BindCustomer();
        }

        /// <summary>
        /// Looks up the customer and fills the name, group, points and discount editors that
        /// CalDiscount1 reads. If the customer is not found, those fields and txt_cs_id are cleared
        /// before recomputing, so no customer discount stays on the lines.
        /// </summary>
        private void BindCustomer()
        {
            try
            {
                string _goodsid = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(_goodsid)) return;

                DataTable _table = BOtblStore.GetCusByID(_goodsid, "09");
                if (_table == null || _table.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
                    txt_cs_id.Text = "";
                    txt_cusDisPer.Text = "";
                    txt_cus_disAmt.Text = "";
                    lbl_point.Text = "";
                    lbl_cs_type.Text = "";
                    lbl_cs_name.Text = "";
                    CalDiscount1();
                    txt_cs_id.Focus();
                    return;
                }
                DataRow _row = _table.Rows[0];
                // The id is written back from the found row, so txt_cs_id shows the stored id
                // rather than the raw text that was typed.
                txt_cs_id.Text = _row["id"].ToString();

                lbl_cs_name.Text = _row["fullname"].ToString();
                lbl_cs_type.Text = _row["grp"].ToString();
                lbl_point.Text = _row["point"].ToString();
                txt_cusDisPer.Text = _row["dis_percent"].ToString();
                txt_cus_disAmt.Text = _row["dis_amt"].ToString();
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The dialog edits Table5 directly. CalDiscount1 runs after it closes whatever the
        /// dialog's result, and each line then gets the first Table5 row's rate plus an equal share
        /// of its amount.
        /// </summary>
        private void btn_DisAll_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            frmDisAllgoods _frm = new frmDisAllgoods(dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng");
            _frm.ShowDialog();
            CalDiscount1();
        }

        /// <summary>
        /// Requires the goods id to exist in Table1, matched on goods_id only. The unit and sizes
        /// passed to the dialog come from the input combos, not from the grid row. The early
        /// returns leave the totals as they were; CalDiscount1 runs after the dialog or after an
        /// exception.
        /// </summary>
        private void btn_DisOne_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            try
            {
                string _goodsid = Txt_GoodsId.Text.Trim();
                if (string.IsNullOrEmpty(_goodsid))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng chiết khấu", "Click vào dòng mã hàng cần chiết khấu - > F4");
                    return;
                }

                DataRow[] _rowdis = dataSet1.Tables["Table1"].Select("goods_id = '" + _goodsid + "'");
                if (_rowdis.Length == 0)
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng chiết khấu", "Click vào dòng mã hàng cần chiết khấu - > F4");
                    return;
                }
                string _piceunit = cControlUI.getcomboboxid(cmb_unit);
                string _sizes = cmb_sizes.Text.ToString();
                frmDisgoods _frm = new frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", _goodsid, _sizes, _piceunit);
                _frm.ShowDialog();
            }
            catch (Exception)
            {
            }
            CalDiscount1();
        }

        /// <summary>
        /// Clears Table1, Table4 and Table5 for a new ticket. Table3 is not cleared, so its rows
        /// carry over. Gen_TransNum supplies the next number; InsTransaction later calls
        /// UpdTransNum with the same "P" argument.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            cControlUI.ClearTextValue(this);
            dataSet1.Tables["Table1"].Clear();
            dataSet1.Tables["Table4"].Clear();
            dataSet1.Tables["Table5"].Clear();
            Txt_GoodsId.Enabled = true;
            Txt_GoodsId.Text = "";
            Txt_GoodsId.Focus(); Txt_GoodsId.SelectAll();

            Txt_TotalAmt.Text = "0";
            Txt_TotalPay.Text = "0";
            Txt_DiscAmt.Text = "0";
            Lbl_tralai.Text = "0";
            Lbl_tiennhan.Text = "0";

            Txt_FullName.Text = "";
            lbl_ton.Text = "0";
            lbl_cs_type.Text = "";
            txt_cs_id.Text = "";
            btn_Save.Enabled = true;
            lbl_cs_name.Text = "";
            Txt_TransNum.Text = cStockLib.Gen_TransNum("P");
            txt_gs.EditValue = null; txt_gs.Text = string.Empty;
            search_cs_id.EditValue = null; search_cs_id.Text = string.Empty;
        }

        /// <summary>
        /// Opens frmAddQty for the focused line and writes the new quantity and price back to
        /// Table1. Math.Abs turns negative entries positive. The dialog values are read whatever
        /// way the dialog was closed.
        /// </summary>
        private void ChangeQtyPrice()
        {
            if (TransDetail.RowCount == 0) return;
            try
            {
                string _goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (string.IsNullOrEmpty(_goodsid)) { XtraMessageBox.Show("Bạn chưa chọn mã hàng"); return; }
                string _fullname = BOObject.GetRowCellValueString(TransDetail, "full_name");
                double _amount = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                double _qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                double _expprice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");

                frmAddQty _frm = new frmAddQty(_expprice, _goodsid, _fullname, _qty);
                _frm.ShowDialog();
                double _qty2 = Math.Abs(MyConvert.CVDouble(_frm.txt_qty.EditValue));
                double _rtprice2 = Math.Abs(MyConvert.CVDouble(_frm.txt_rtprice.EditValue));
                double _old_qty = 0;

                // This lookup passes three keys and no timeout, unlike the four-key calls in the
                // add and remove handlers.
                DataRow[] _searchgoods = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goodsid, _piceunit, _sizes);
                if (_searchgoods != null && _searchgoods.Length > 0)
                {
                    _old_qty = MyConvert.CVDouble(_searchgoods[0]["qty"]);
                    _searchgoods[0]["qty"] = _qty2;
                    _searchgoods[0]["expprice"] = _rtprice2;
                }

                // The stock check gets both the old and the new quantity. If no row matched above,
                // the old quantity stays 0.
                if (BOtblStockInfo.IsExistsQtyAfterF12(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(),
                    cControlUI.getcomboboxid(cmb_store), _goodsid, _piceunit, _old_qty, _qty2, _sizes, false))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), _goodsid);
                }
                CalDiscount1();
                Txt_GoodsId.Focus(); Txt_GoodsId.SelectAll();
            }
            catch (Exception)
            {
            }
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
        /// Checks, totals, optional customer payment, then the insert. When m_pos_only_stock is
        /// set, the store balance moves by the unpaid part: begin 500, total 200, paid 150 gives
        /// end 550. Without that flag, begin and end stay 0 and paid equals the total.
        /// </summary>
        private void SaveDatabase(bool print)
        {
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;

            string _expid_1 = cControlUI.getcomboboxid(cmb_store);
            string _impid_1 = MyConvert.CVString(txt_cs_id.Text);
            string _expname_1 = cControlUI.getcomboboxName(cmb_store);
            string _impname_1 = MyConvert.CVString(lbl_cs_name.Text);
            double _TotalAmt = MyConvert.CVDouble(Txt_TotalPay.Text);
            double _pay_cus_amt = _TotalAmt;
            double _begin_amt = 0;
            double _end_amt = 0;

            if (MyVariable.m_pos_only_stock)
            {
                _begin_amt = cAccount.EndAmount(_expid_1);

                if (!string.IsNullOrEmpty(_impid_1))
                {
                    FrmPayCus _frm = new FrmPayCus(_impid_1, _impname_1, _TotalAmt, false, "");
                    _frm.ShowDialog();
                    // Cancelling the payment dialog stops the save before anything is written.
                    if (!_frm.OK) return;
                    _pay_cus_amt = MyConvert.CVDouble(_frm.txt_PayCusAmt.EditValue);
                }
                _end_amt = _begin_amt + (_TotalAmt - _pay_cus_amt);
            }

            string _trnum = MyConvert.CVString(Txt_TransNum.Text);
            MyVariable.m_trnum = _trnum;
            string _trcode = MyConstant.STORE.POS;
            string _tran_date_2 = MyConvert.CVDateString(txt_tran_date.EditValue);
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            string _expid_2 = cControlUI.getcomboboxid(cmb_store);
            string _expname_2 = cControlUI.getcomboboxName(cmb_store);
            string _user_name_2 = MyConvert.CVString(MyVariable.m_global_username);
            int _user_id_2 = cSystemLib.GetUserID(ref _user_name_2);
            string _remark = MyConvert.CVString(Txt_Remark.Text);
            // Account entries and customer points are posted only after every line has been
            // inserted. On failure the method returns, so nothing prints and the ticket stays on
            // screen.
            bool _inserted = InsTransaction(_trnum, _trcode, _tran_date_2, _tran_time, _impid_1, _expid_1, _impname_1, _expname_1, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt, _remark, _user_id_2, _user_name_2, _expid_2);

            if (_inserted)
            {
                InsTblAcctrans(_trnum, _trcode, _tran_date_2, _tran_time, _impid_1, _expid_1, _TotalAmt, _pay_cus_amt, _remark, _user_id_2, _user_name_2, _expid_2, _expname_2);
                BOtblStore.UpdAmtPoint(_impid_1, lbl_cs_type.Text.Trim());
            }
            else
                return;

            // The print flag comes from which save button was pressed; the reset below runs either
            // way.
            if (print)
                BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
            // The second copy, when set, prints only with the first.
            if (print && MyBranch.m_pos_Print_lien)
                BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);

            // Resetting the form clears all tables and issues a fresh transaction number for the
            // next sale.
            btn_Save.Enabled = false;
            btn_New_Click(this, new EventArgs());
        }

        /// <summary>
        /// Builds and inserts one tblTransaction per Table1 row, with Recnum numbering them 1, 2, 3
        /// and so on. Then it updates sale quantities, using the kit path or the timeout path. The
        /// transaction counter advances before the first insert. On an insert failure or an
        /// exception, RollBackSaleQty runs, DeleteOldStkTran runs only if that rollback returns
        /// true, and the method returns false.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid, string _impname, string _expname, double _TotalAmt,
            double _pay_cus_amt, double _begin_amt, double _end_amt, string _remark, int _user_id, string _user_name, string _branch_id)
        {
            tblTransaction _tran = null;
            int i = 0;
            WaitDialogForm _wait = new WaitDialogForm();
            MyVariable.m_trnum = _trnum;
            cStockLib.UpdTransNum("P");
            try
            {
                foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
                {
                    i++;
                    _wait.Caption = MyVariable.m_waitdlg + " " + i;
                    _tran = new tblTransaction();
                    _tran.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                    _tran.Tran_time = cSystemLib.gettime();
                    _tran.Trans_num = _trnum;
                    _tran.Goods_id = MyConvert.CVString(row["goods_id"]);
                    _tran.Sizes = MyConvert.CVString(row["sizes"]);
                    _tran.Piceunit = MyConvert.CVString(row["piceunit"]);
                    _tran.Trans_code = _trcode;
                    _tran.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    _tran.Invoice = MyConvert.CVString(row["invoice"]);
                    _tran.Exp_id = _expid;
                    _tran.Imp_id = _impid; _tran.Exp_name = _expname;
                    _tran.Imp_name = _impname;
                    _tran.Kit_qty = 0;
                    _tran.Kit_id = "";

                    _tran.Iskit = MyConvert.CVBoolean(row["iskit"]);
                    _tran.Qty = MyConvert.CVDouble(row["qty"]);
                    _tran.Piceunit_name = "";
                    _tran.Packqty = MyConvert.CVDouble(row["packqty"]);
                    _tran.Reqty = 0;
                    _tran.Packunit = "";
                    _tran.Packunit_name = "";

                    _tran.Impprice = MyConvert.CVDouble(row["impprice"]);
                    _tran.Imppricech = MyConvert.CVDouble(row["impprice"]);
                    _tran.Expprice = MyConvert.CVDouble(row["expprice"]);
                    _tran.Exppricech = MyConvert.CVDouble(row["expprice"]);

                    _tran.Amount = MyConvert.CVDouble(row["amount"]);
                    _tran.Pay_amt = MyConvert.CVDouble(row["pay_amt"]);
                    _tran.Dis_percent = MyConvert.CVDouble(row["dis_percent"]);
                    _tran.Dis_amt = MyConvert.CVDouble(row["dis_amt"]);
                    _tran.Disqty_amt = 0;
                    _tran.Discus_amt = 0;
                    _tran.Disqty_percent = 0;
                    _tran.Discus_percent = 0;
                    _tran.Vat_amt = MyConvert.CVDouble(row["vat_amt"]);
                    _tran.Vat_percent = MyConvert.CVDouble(row["vat_percent"]); _tran.Tax_code = "";

                    _tran.Surplus = 0;
                    _tran.Remark = _remark;
                    _tran.Status = true;
                    _tran.User_id = _user_id;
                    _tran.User_name = _user_name;
                    _tran.Station_id = 0;
                    _tran.Station_name = SystemInformation.ComputerName;
                    _tran.Fullname = MyConvert.CVString(row["full_name"]);
                    _tran.Phone = "";
                    _tran.Recnum = i.ToString();
                    // The received and returned amounts come from the labels, which CalDiscount1
                    // and the form set, so every line stores the same ticket-level values.
                    _tran.Incus_amt = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
                    _tran.Outcus_amt = MyConvert.CVDouble(Lbl_tralai.EditValue);
                    // The ticket total and the customer payment are copied onto every line, not
                    // split among them.
                    _tran.Debit_amt = _TotalAmt;
                    _tran.Credit_amt = _pay_cus_amt;
                    _tran.End_amt = _end_amt;
                    _tran.Begin_amt = _begin_amt;
                    _tran.Free = MyConvert.CVDouble(lbl_point.Text);
                    _tran.Branch_id = _branch_id;
                    _tran.Timeout = row["timeout"].ToString();
                    _tran.Table_id = "";
                    
                    _tran.Incl_dis = true;
                    _tran.Incl_vat = true;
                    _tran.Ck_afvat = true;
                    _tran.Httt = rdio_tt.EditValue.ToString();
                    // QtyChange gives the converted quantity for the unit. That quantity drives
                    // the converted price, the surplus (pay 85 − import 30 × 2 = 25) and the stock
                    // updates below.
                    double _ratio2 = BOObject.QtyChange(_tran.Goods_id, _tran.Piceunit, _tran.Qty);
                    _tran.Qtych = _ratio2;
                    _tran.Exppricech = MyConvert.DivisionPr(_tran.Expprice, _ratio2, _tran.Qty);
                    _tran.Surplus = _tran.Pay_amt - _tran.Impprice * _ratio2;

                    bool _result = BOtblTransaction.Insert(_tran);
                    if (_result)
                    {
                        // Kit lines update through the kit routine with size and timeout; other
                        // lines update the "sale_qty" count for the store and goods.
                        if (_tran.Iskit)
                            BOtblTransaction.UpdateSaleQtyKit(_trnum, _expid, _tran.Exp_name, _tran.Goods_id, _tran.Sizes, _tran.Timeout, _ratio2, _tran.Iskit);
                        else
                        {
                            BOtblTransaction.UpdateExpportTimeoutQty(_expid, _tran.Goods_id, _ratio2, "sale_qty");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + _tran.Goods_id, "Phiếu tự động hủy Bạn hãy nhập lại");
                        // The rollback covers lines already inserted under this transaction number
                        // before the failing one.
                        if (BOtblTransaction.RollBackSaleQty(_trnum))
                            BOtblTransaction.DeleteOldStkTran(_trnum);
                        _wait.Close();
                        return false;
                    }
                    _wait.Close();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
                if (BOtblTransaction.RollBackSaleQty(_trnum))
                    BOtblTransaction.DeleteOldStkTran(_trnum);
                _wait.Close();
                return false;
            }
            return true;
        }

    }
}
