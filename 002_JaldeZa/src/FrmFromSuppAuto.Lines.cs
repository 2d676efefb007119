/*
 * Builds and saves a stock-receipt voucher from a supplier. BindGoods looks up a goods code, and
 * btnAdd_Click adds it to dataSet1's Table1 or merges it into a row with the same goods, unit,
 * sizes and timeout. Grid buttons then adjust or remove rows. Every row-changing handler here ends
 * in CalDiscount1, which recomputes each row's discount, VAT and payable amounts and the footer
 * totals. save validates the voucher, may collect a payment through FrmPayNCC, writes the rows
 * through InsTransaction and a supplier ledger entry through InsTblAcctrans, and on edit first
 * reverses and deletes the old voucher before writing it under a new number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;

using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

using JaldeZa;
using System.Globalization;

namespace JaldeZa
{
    public partial class FrmFromSuppAuto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Acts only while the user is typing in the search box and a value is present, so setting
        /// EditValue from code, as txt_gs_Popup does, starts no lookup. The chosen value is copied
        /// into Txt_GoodsId before goodsEnter runs.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_gs.IsEditorActive && !string.IsNullOrEmpty(txt_gs.EditValue.ToString()))
                {
                    Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                    goodsEnter();
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads one goods code into the entry fields and returns whether it exists. On success it
        /// fills the unit, price and size controls and the stock label. btnAdd_Click later reads
        /// those controls as the line's unit, price and on-hand quantity.
        /// </summary>
        private bool BindGoods()
        {
            // The timeout box is cleared for each new code, so an expiry typed for the previous
            // goods is not carried over.
            txt_timeout.Text = "";
            var _goods_id = Txt_GoodsId.Text.Trim();
            string sizes = "";
            string timeout = "";
            string _imp_id = cControlUI.getcomboboxid(cmb_imp_id);
            // GoodsInfo returns the goods row and also fills the sizes list through the ref
            // argument; that list is used for the sizes combo below.
            var oRow = BOtblGoods.GoodsInfo(_goods_id, ref sizes, ref timeout);
            // An unknown code resets qty to 1 and reselects the code so it can be typed again.
            // Returning false tells the caller that nothing was bound.
            if (oRow == null)
            {
                Txt_Qty.Text = "1";
                XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
                return false;
            }
            else
            {
                txt_unit.Text = MyConvert.CVString(oRow["piceunit"]);
                lbl_piceunitname.Text = MyConvert.CVString(oRow["piceunit_name"]);
                txt_lastimpprice.EditValue = MyConvert.CVString(oRow["lastimpprice"]);
                txt_rtprice.EditValue = MyConvert.CVString(oRow["rtprice"]);
                Txt_Qty.Text = "1";
                // Values from the pack unit replace those from the piece unit only when packunit
                // is non-empty. The retail price keeps the piece value in both cases. For example,
                // goods with packunit set are entered by the pack, at the pack's last import
                // price.
                if (!string.IsNullOrEmpty(MyConvert.CVString(oRow["packunit"])))
                {
                    txt_unit.Text = MyConvert.CVString(oRow["packunit"]);
                    lbl_piceunitname.Text = MyConvert.CVString(oRow["packunit_name"]);
                    txt_lastimpprice.EditValue = MyConvert.CVString(oRow["packlastimpprice"]);
                }
                // The code is rewritten from the database row, so the text box holds the stored
                // form of the code rather than what was typed.
                Txt_GoodsId.Text = MyConvert.CVString(oRow["goods_id"]);

                BotblSizes.AddComboBoxEdit(cmb_sizes, "", MyConvert.CVString(oRow["goods_id"]), sizes);
                // On-hand stock at the selected store. btnAdd_Click copies it into the row's
                // End_qty, which InsTransaction then uses for the moving average.
                lbl_ton.Text = cSystemLib.GetExistsByTran(_imp_id, Txt_GoodsId.Text.Trim()).ToString();

                BOObject.NextSizesGoodsKeyDown(cmb_sizes, sizes);
                return true;

            }

        }

        /// <summary>
        /// Enter first lets BOObject.NextSizes act on the sizes combo, and stops if it returns
        /// true. Otherwise focus moves to the expiry box when timeouts are enabled, or the line is
        /// added directly.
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
        /// Enter in the sizes combo adds the line even when expiry tracking is on, so the timeout
        /// box is skipped unless the user goes to it.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        private void txt_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Recomputes every Table1 row and the four footer totals from scratch on each call. Row
        /// amount is impprice × qty. Discount and VAT are then applied in the order set by
        /// ck_ckafterVat, and the include-discount and include-VAT boxes mark parts as already in
        /// the price. Percent values are multiplied directly, so they act as fractions: 0.1 gives
        /// 10 percent.
        /// </summary>
        public void CalDiscount1()
        {
            double _amount = 0;
            double _impprice = 0;
            double _qty = 0;
            double _disc_percent = 0;
            double _disc_amt = 0;
            double _detailamount = 0;
            double _payamt = 0;
            double _pass_amt = 0;
            double _vat_amt = 0;
            double _vat_total = 0;
            double _vat_percent = 0;
            double _surplus_amt = 0;
            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    foreach (DataRow oRow in dataSet1.Tables["Table1"].Rows)
                    {
                        // A non-zero header percent overwrites every row's stored percent. A zero
                        // header leaves each row's own percent as it is.
                        if (MyConvert.CVDouble(Txt_DiscPc.EditValue) > 0) oRow["dis_percent"] = MyConvert.CVDouble(Txt_DiscPc.EditValue);
                        if (MyConvert.CVDouble(txt_vat_pc.EditValue) > 0) oRow["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);

                        _disc_percent = MyConvert.CVDouble(oRow["dis_percent"]);
                        _disc_amt = MyConvert.CVDouble(oRow["dis_amt"]);
                        _vat_percent = MyConvert.CVDouble(oRow["vat_percent"]);
                        _impprice = MyConvert.CVDouble(oRow["impprice"]);

                        _qty = MyConvert.CVDouble(oRow["qty"]);
                        // With a percent, the discount amount is recomputed from price and qty.
                        // With no percent, the dis_amt already stored on the row is used as a
                        // fixed amount.
                        if (_disc_percent > 0) _disc_amt = _disc_percent * _impprice * _qty;
                        // _vat_amt is reset for each row, so a row with no VAT adds nothing to the
                        // totals.
                        _vat_amt = 0;
                        if (_vat_percent > 0) _vat_amt = _vat_percent * _impprice * _qty;

                        _amount = _impprice * _qty;
                        _payamt = _amount;
                        // _detailamount is the gross total before discount and VAT; it becomes
                        // txt_amount.
                        _detailamount += _amount;
                        oRow["amount"] = _amount;
                        oRow["pay_amt"] = _amount;
                        // Example, discount before VAT with both include boxes off: price 100, qty
                        // 2, discount 0.1, VAT 0.08. The discount is 20 and pay is 200 − 20 = 180.
                        // VAT is then taken on 180 and gives 14.4, so pay becomes 194.4. The row
                        // stores dis_amt 20, vat_amt 14.4 and pay_amt 194.4.
                        if (!ck_ckafterVat.Checked) //Chiêt khấu trước thuế
                        {

                            if (!Chk_includedisc.Checked)
                            {
                                if (_disc_amt > 0)
                                {
                                    _payamt = _impprice * _qty - _disc_amt;
                                    _impprice = _impprice - _disc_percent * _impprice;
                                }

                            }
                            if (!chk_inclVat.Checked)
                            {
                                if (_vat_amt > 0)
                                {
                                    _vat_amt = _vat_percent * _payamt;
                                    _payamt = _payamt + _vat_amt;
                                    _impprice = _impprice + _vat_amt;
                                }
                            }
                        }
                        else
                        {
                            // Discount after VAT: a price that includes VAT gets none added. Without
                            // VAT in the price, the discount is taken on the total with VAT, or not
                            // at all when the price includes it.
                            if (!Chk_includedisc.Checked)
                            {
                                // Same numbers with discount after VAT and both include boxes off:
                                // the first step gives 200 − 20 + 16 = 196. The block below adds
                                // the 20 back to get 216, takes 0.1 × 216 = 21.6 as the discount,
                                // and ends with pay 194.4 and dis_amt 21.6.
                                if (_disc_amt > 0 || _vat_amt > 0)
                                {
                                    _payamt = (_impprice * _qty) - _disc_amt + (chk_inclVat.Checked ? 0 : _vat_amt);
                                    _impprice = _impprice - _disc_amt + _vat_amt;
                                }
                            }
                            if (!chk_inclVat.Checked)
                            {
                                if (_vat_amt > 0)
                                {
                                    if (Chk_includedisc.Checked) _payamt = _payamt + _vat_amt;
                                    else
                                    {
                                        _payamt = _payamt + _disc_amt;
                                        _disc_amt = _disc_percent * _payamt;
                                        _payamt = _payamt - _disc_amt;
                                        _impprice = _impprice - _disc_amt;
                                    }
                                }
                            }
                        }

                        oRow["dis_amt"] = _disc_amt;
                        oRow["vat_amt"] = _vat_amt;
                        oRow["pay_amt"] = _payamt;
                        // Totals accumulate the final per-row values, after any recalculation in
                        // the after-VAT path.
                        _surplus_amt += _disc_amt;
                        _vat_total += _vat_amt;
                        _pass_amt += _payamt;
                    }
                }
            }
            catch
            {
            }

            // Txt_TotalAmt is the sum of pay_amt. save reads it as the voucher total and as the
            // amount owed to the supplier.
            txt_amount.EditValue = _detailamount;
            Txt_VatAmt.EditValue = _vat_total;
            Txt_DiscAmt.EditValue = _surplus_amt;
            Txt_TotalAmt.EditValue = _pass_amt;


        }

        /// <summary>
        /// Validates the store, the supplier and a positive qty, and checks that the code exists.
        /// It then merges into or appends to Table1, re-sorts the grid, returns focus to the code
        /// box and recalculates.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa khai báo kho/quầy")) return;
            if (string.IsNullOrEmpty(txt_cs_id.Text))
            {
                XtraMessageBox.Show("Bạn chưa chọn nhà cung cấp");
                return;
            }
            string _goods_id = Txt_GoodsId.Text.Trim();
            // The qty is read as an absolute value before the positivity check runs.
            double _qty = BOObject.MatchAbs(Txt_Qty);
            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0")) return;
            var oRow = BOtblGoods.SelectByID(_goods_id);
            if (oRow == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại");
                return;
            }
            string _imp_id = cControlUI.getcomboboxid(cmb_imp_id);
            this.lbl_goods_id.Text = oRow.Goods_id; ;
            string _full_name = oRow.Full_name;
            string _barcode = oRow.Barcode;
            string _piceunit = txt_unit.Text.Trim();
            string _medunit = this.lbl_piceunitname.Text;
            double _impprice = MyConvert.CVDouble(txt_lastimpprice.EditValue);            
            string _sizes = this.cmb_sizes.Text.ToString();
            double _dis_percent = MyConvert.CVDouble(Txt_DiscPc.EditValue);
            double _vat_percent = MyConvert.CVDouble(txt_vat_pc.EditValue);
            double _rtprice = oRow.Rtprice;
            double _wsprice = oRow.Wsprice;
            // End_qty and avg are captured now, at add time. They are the stock and average cost
            // that the moving-average update in InsTransaction starts from.
            double _end_qty = MyConvert.CVDouble(lbl_ton.Text);
            double _begin_impprice = BOtblStockInfo.averimppr(_imp_id, _goods_id);
            string _time = DateTime.Now.ToLongTimeString().ToString();
            string sizes = this.cmb_sizes.Text;
            string strtimeout = txt_timeout.Text;
            // Any '-' in the expiry text rejects the line, and focus goes back to the expiry box.
            if (strtimeout.Contains("-"))
            {
                XtraMessageBox.Show("Hạn dùng nhập chưa đúng");
                txt_timeout.Focus(); txt_timeout.SelectAll();
                return;
            }
            double _amount = 0;
            string ssdtbl = "Table1";
            try
            {
                // A row matches only when goods, unit, sizes and timeout are all equal. The same
                // goods with a different expiry or size therefore gets its own row.
                var arrRow = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, sizes, strtimeout);
                if (arrRow != null && arrRow.Length > 0)
                {
                    // A merge only raises qty and refreshes the timestamp. The row keeps the
                    // price, percents and End_qty/avg captured when it was first added, even if
                    // txt_lastimpprice was edited since.
                    arrRow[0]["qty"] = MyConvert.CVDouble(arrRow[0]["qty"]) + _qty;
                    arrRow[0]["timespan"] = _time;
                }
                else
                {
                    // amount and pay_amt start at 0 and are filled by the CalDiscount1 call at the
                    // end of this method.
                    DataRow _detailRow = dataSet1.Tables[ssdtbl].NewRow();
                    _detailRow["goods_id"] = _goods_id;
                    _detailRow["full_name"] = _full_name;
                    _detailRow["packqty"] = oRow.Packqty;
                    _detailRow["packunit"] = oRow.Packunit;
                    _detailRow["medqty"] = oRow.Medqty;
                    _detailRow["medunit"] = oRow.Medunit;
                    _detailRow["impprice"] = _impprice;                    
                    _detailRow["piceunit"] = _piceunit;
                    _detailRow["piceunit_name"] = _medunit;
                    _detailRow["dis_percent"] = _dis_percent;
                    _detailRow["amount"] = _amount;
                    _detailRow["pay_amt"] = _amount;
                    _detailRow["vat_percent"] = _vat_percent;
                    _detailRow["qty"] = _qty;
                    _detailRow["rtprice"] = _rtprice;
                    _detailRow["barcode"] = _barcode;
                    _detailRow["timeout"] = strtimeout;
                    _detailRow["wsprice"] = _wsprice;
                    _detailRow["timespan"] = _time;
                    _detailRow["End_qty"] = _end_qty;
                    _detailRow["avg"] = _begin_impprice;
                    _detailRow["sizes"] = _sizes;
                    
                   
                    dataSet1.Tables[ssdtbl].Rows.Add(_detailRow);
                }
            }
            catch (Exception ex)
            {
                
            }
            DevUtil.SortGrid(this.TransDetail);
            this.Txt_GoodsId.Focus();
            this.Txt_GoodsId.SelectAll();
            // The recalculation runs after the row change, so new and merged rows get their
            // amounts right away.
            this.CalDiscount1();
            Console.Beep();

        }

        /// <summary>
        /// Finds the table row through the focused grid row's four key fields and deletes it.
        /// AcceptChanges then removes it from the table and from the grid before the totals are
        /// recomputed.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes= BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                var arrRow = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout);
                arrRow[0].Delete();
                dataSet1.AcceptChanges();
                this.CalDiscount1();
                Txt_GoodsId.Focus();

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Lowers the focused row's qty by one but never below 1. A row at qty 1 is left as it is,
        /// so removing it needs the delete button.
        /// </summary>
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                var arrRow = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout);
                if (MyConvert.CVDouble(arrRow[0]["qty"]) > 1)
                {
                    arrRow[0]["qty"] = MyConvert.CVDouble(arrRow[0]["qty"]) - 1;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                this.CalDiscount1();
                Txt_GoodsId.Focus();


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Raises the focused row's qty by one. The row's price and percents stay as they are, and
        /// only the amounts change through CalDiscount1.
        /// </summary>
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                var arrRow = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout);
                arrRow[0]["qty"] = MyConvert.CVDouble(arrRow[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                this.CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            Txt_GoodsId.Focus();

        }



        private void btn_Save_Click(object sender, EventArgs e)
        {
            save(true);
        }

        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            save(false);
        }

        /// <summary>
        /// The grid must hold rows and a supplier must be chosen, and the user confirms before
        /// anything is written. A new voucher writes stock rows and then a ledger entry, and undoes
        /// the supplier voucher if the ledger write fails. An edit reverses the old voucher and
        /// writes it again under a newly generated number. When print is true, the store invoice is
        /// printed after the form closes.
        /// </summary>
        private void save(bool print)
        {
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullTextBox(txt_cs_id, "Bạn chưa chọn nhà cung cấp")) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            DialogResult dlr = XtraMessageBox.Show("Bạn chắc chắn muốn lưu phiếu không", "Nhập kho", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlr == DialogResult.No) return;
            string _trnum = MyConvert.CVString(Txt_TransNum.Text);
            string _exp_id = txt_cs_id.Text.Trim();
            string _imp_id = cControlUI.getcomboboxid(cmb_imp_id);
            double _TotalAmt = MyConvert.CVDouble(Txt_TotalAmt.Text);
            // By default the whole total counts as paid, and the begin and end balances stay 0.
            // The payment dialog below replaces these values.
            double _pay_cus_amt = _TotalAmt;
            
            double _begin_amt = 0;
            double _end_amt = 0;

            // Supplier balance after this voucher is the prior balance plus the part not paid now.
            // Example: prior 500, total 1,000, paid 600 gives 500 + (1,000 − 600) = 900.
            if (MyVariable.m_posws_stock && !isEdit)
            {
                FrmPayNCC f = new FrmPayNCC(_exp_id, lbl_cs_name.Text, _TotalAmt, isEdit, _trnum);
                f.ShowDialog();
                if (!f.OK) return;
                _begin_amt = cAccount.EndAmountNcc(_exp_id);
                _pay_cus_amt = MyConvert.CVDouble(f.txt_PayCusAmt.EditValue);
                _end_amt = _begin_amt + (_TotalAmt - _pay_cus_amt);
            }
            string _trcode = MyConstant.STORE.IMP;
            string _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            string _imp_id2 = cControlUI.getcomboboxid(cmb_imp_id);
            string _imp_name = cControlUI.getcomboboxName(cmb_imp_id);
            int _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            string _remark = MyConvert.CVString(Txt_Remark.Text);
            string _remarkStock = MyConvert.CVString(txt_remarkStock.Text);
           
            bool _OK = false;
            if (!isEdit)
            {
                // The "K" counter is advanced before the rows are inserted, and _trnum is taken
                // from Txt_TransNum rather than generated here.
                cStockLib.UpdTransNum("K");
                _OK = InsTransaction(_trnum, _trcode, _tran_date, _tran_time, _imp_id, _exp_id, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt,
                   _remark, _user_id, _user_name, _imp_id2, false);
                if (!_OK) return;
                // A ledger failure undoes the supplier voucher just inserted, so stock rows
                // without a matching ledger entry are removed.
                if (!InsTblAcctrans(_trnum, _trcode, _tran_date, _tran_time, _imp_id, _exp_id, _TotalAmt, _pay_cus_amt, _remarkStock, _user_id, _user_name, _imp_id2, _imp_name))
                { BOtblTransaction.UndoSupp(_trnum, false); return; }
            }
            else
            {
                // Editing requires a reason in Txt_Remark. The payment dialog runs before any
                // change is made to the stored data.
                if (isEdit == true)
                {
                    if (!BOObject.CheckNullTextBox(Txt_Remark, "Bạn chưa nhập lý do sửa")) return;
                    FrmPayNCC f = new FrmPayNCC(_exp_id, lbl_cs_name.Text, _TotalAmt, isEdit, _trnum);
                    f.ShowDialog();
                    // Cancelling the payment dialog here returns before the old voucher is
                    // reversed or deleted.
                    if (!f.OK) return;
                    // Stock quantities from the old voucher are reversed first; if that fails,
                    // nothing is deleted and the save stops.
                    if (!BOtblTransaction.RollBackImportQty(_trnum))
                    {
                        return;
                    }
                    BOtblTransaction.DeleteOldStkTran(_trnum);
                    cAccount.DeleteOldStkTran(_trnum);
                    // The old number goes into Txt_Voucher. InsTransaction and InsTblAcctrans read
                    // that box, so the new voucher's rows refer back to the one they replace.
                    Txt_Voucher.Text = _trnum;

                    var _newtranum = cStockLib.Gen_TransNum("K");

                    // The balance is read after the old ledger entry is deleted, so the edited
                    // voucher does not count its earlier amount twice.
                    _begin_amt = cAccount.EndAmountNcc(_exp_id);
                    _pay_cus_amt = MyConvert.CVDouble(f.txt_PayCusAmt.EditValue);
                    _end_amt = _begin_amt + (_TotalAmt - _pay_cus_amt);
                    cStockLib.UpdTransNum("K");
                    _OK = InsTransaction(_newtranum, _trcode, _tran_date, _tran_time, _imp_id, _exp_id, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt,
                       _remark, _user_id, _user_name, _imp_id2, true);
                    if (!_OK) return;
                    if (!InsTblAcctrans(_newtranum, _trcode, _tran_date, _tran_time, _imp_id, _exp_id, _TotalAmt, _pay_cus_amt, _remarkStock, _user_id, _user_name, _imp_id2, _imp_name))
                    { BOtblTransaction.UndoSupp(_newtranum, false); return; }

                    // Records the edit in history with the old voucher number and the amount paid.
                    BOtblHis.InsUpd("02", "Sửa nhập kho", "Số phiếu" + _trnum + " / Đã thanh toán " + _pay_cus_amt);
                }
            }




            // isOK is set and the form closed before printing. Label printing gets a merged copy
            // of Table1, so it still has the lines after the form is gone.
            isOK = true;
            this.Close();
            if (print) BOPrint.StoreInvoice("NhapHang", false);
            // Labels are offered only for new vouchers, not for edits.
            if (chkLabelPrn.Checked && !isEdit)
            {
                var frm = new FrmGoodsLabelPrn();
                frm.dataSet1.Merge(dataSet1.Tables["Table1"]);
                frm.ShowDialog();
            }
            cSystemLib.LoadChidForm(new FrmListFromSupps(parent), parent);
        }

        /// <summary>
        /// Writes one tblTransaction per Table1 row in grid order and updates each goods' last
        /// import price and moving-average cost. Returns false after reversing the voucher if any
        /// step throws. The voucher-level amounts (debit, credit, begin, end) are repeated on every
        /// row.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid,
                    double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt, string _remark, int _user_id,
                    string _user_name, string _branch_id, bool isEdit)
        {
            tblTransaction oTblTransaction = null;
            int recnum = 0;
           
           

            DevExpress.Utils.WaitDialogForm oform=new  DevExpress.Utils.WaitDialogForm();
            // The voucher number is also stored in the shared MyVariable.m_trnum while the rows
            // are written.
            MyVariable.m_trnum = _trnum;
            FrmUtils f = new FrmUtils();
            // Per-goods running stock and average, keyed by the quote-escaped code. It lets
            // several rows of the same goods in one voucher build on each other's result.
            var _running = new Dictionary<string, double[]>();
            try
            {
                foreach (DataRow oRow in dataSet1.Tables["Table1"].Rows)
                {
                    recnum++;
                    oform.Caption =  MyVariable.m_waitdlg  +" "+ recnum;
                    oTblTransaction = new tblTransaction();
                    oTblTransaction.Tran_date = _tran_date;
                    oTblTransaction.Tran_time = _tran_time;
                    oTblTransaction.Trans_num = _trnum;
                    oTblTransaction.Goods_id = MyConvert.CVString(oRow["goods_id"]);
                    oTblTransaction.Sizes = "";
                    // Sizes and timeout are saved only when the matching feature flag is on.
                    // Otherwise they are stored empty even if the grid shows values.
                    if (MyVariable.m_lorvevik_size) oTblTransaction.Sizes = MyConvert.CVString(oRow["sizes"]);
                    oTblTransaction.Piceunit = MyConvert.CVString(oRow["piceunit"]);
                    oTblTransaction.Trans_code = _trcode;
                    oTblTransaction.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    oTblTransaction.Invoice = MyConvert.CVString(oRow["invoice"]);
                    oTblTransaction.Exp_id = MyConvert.CVString(txt_cs_id.Text.Trim());
                    oTblTransaction.Imp_id = MyConvert.CVString(cControlUI.getcomboboxid(cmb_imp_id));
                    oTblTransaction.Exp_name = lbl_cs_name.Text;
                    oTblTransaction.Imp_name = MyConvert.CVString(cControlUI.getcomboboxName(cmb_imp_id));
                    oTblTransaction.Kit_qty = 0;
                    oTblTransaction.Kit_id = "";
                    oTblTransaction.Iskit = false;
                    oTblTransaction.Qty = MyConvert.CVDouble(oRow["qty"]);
                    oTblTransaction.Piceunit_name = "";
                    oTblTransaction.Packqty = MyConvert.CVDouble(oRow["packqty"]);
                    oTblTransaction.Reqty = 0;
                    oTblTransaction.Packunit = "";
                    oTblTransaction.Packunit_name = "";
                    oTblTransaction.Impprice = MyConvert.CVDouble(oRow["impprice"]);
                    oTblTransaction.Imppricech = MyConvert.CVDouble(oRow["impprice"]);
                    oTblTransaction.Expprice = MyConvert.CVDouble(oRow["expprice"]);
                    oTblTransaction.Exppricech = MyConvert.CVDouble(oRow["expprice"]);
                    oTblTransaction.Amount = MyConvert.CVDouble(oRow["amount"]);
                    oTblTransaction.Pay_amt = MyConvert.CVDouble(oRow["pay_amt"]);
                    oTblTransaction.Dis_percent = MyConvert.CVDouble(oRow["dis_percent"]);
                    oTblTransaction.Dis_amt = MyConvert.CVDouble(oRow["dis_amt"]);
                    oTblTransaction.Disqty_amt = 0;
                    oTblTransaction.Discus_amt = 0;
                    oTblTransaction.Disqty_percent = 0;
                    oTblTransaction.Discus_percent = 0;
                    oTblTransaction.Vat_amt = MyConvert.CVDouble(oRow["vat_amt"]);
                    oTblTransaction.Vat_percent = MyConvert.CVDouble(oRow["vat_percent"]);
                    oTblTransaction.Tax_code = "";
                    oTblTransaction.Surplus = 0;
                    oTblTransaction.Httt = rdio_tt.EditValue.ToString();
                    oTblTransaction.Remark = _remark;
                    oTblTransaction.Status = true;
                    oTblTransaction.User_id = _user_id;
                    oTblTransaction.User_name = _user_name;
                    oTblTransaction.Station_id = 0;
                    oTblTransaction.Station_name = SystemInformation.ComputerName;
                    oTblTransaction.Fullname = MyConvert.CVString(oRow["full_name"]);
                    oTblTransaction.Phone ="";
                    oTblTransaction.Recnum = recnum.ToString();
                    oTblTransaction.Incus_amt = 0;
                    oTblTransaction.Outcus_amt = 0;
                    // Each row carries the whole-voucher total as debit and the paid amount as
                    // credit, not its own share.
                    oTblTransaction.Debit_amt = _TotalAmt;
                    oTblTransaction.Credit_amt = _pay_cus_amt;
                    oTblTransaction.End_amt = _end_amt;
                    oTblTransaction.Begin_amt = _begin_amt;
                    oTblTransaction.Free = 0;
                    oTblTransaction.Branch_id = _branch_id;                    
                    oTblTransaction.Timeout = ""; if (MyVariable.m_lorvevik_timeout)  oTblTransaction.Timeout = oRow["timeout"].ToString();
                    oTblTransaction.Table_id = "";
                    oTblTransaction.Incl_dis = Chk_includedisc.Checked;
                    oTblTransaction.Incl_vat = chk_inclVat.Checked;
                    oTblTransaction.Ck_afvat = ck_ckafterVat.Checked;
                    
                    // qtych is the row qty converted by QtyChange for the row's unit. The per-unit
                    // cost after discount and VAT is pay_amt / qtych. Example: pay_amt 194.4 and
                    // qtych 24 give 8.1.
                    double qtych = BOObject.QtyChange(oRow, oTblTransaction.Piceunit, oTblTransaction.Qty);
                    oTblTransaction.Qtych = qtych;
                    oTblTransaction.Imppricech = oTblTransaction.Pay_amt / qtych;
                  
                    // A failed insert is turned into an exception, so the catch below reverses
                    // everything written so far under _trnum.
                    if (!BOtblTransaction.Insert(oTblTransaction)) throw new Exception("Không lưu được phiếu cho mã: " + oTblTransaction.Goods_id);
                    // Single quotes in the code are doubled so that it fits inside the quoted SQL
                    // literals below.
                    string _safe_goods_id = (oTblTransaction.Goods_id ?? "").Replace("'", "''");
                    // For new vouchers only, the current averimppr is copied into begin_qty before
                    // the average is overwritten below. An edit skips this step.
                    if (!isEdit)
                    {
                        string sql = " UPDATE  tblStockInfo SET begin_qty =averimppr WHERE  goods_id = '" + _safe_goods_id + "' ";
                        DataAccess.MyExecuteNonQuery(sql);
                    }
                    // Moving-average cost: (this line's pay_amt + old average × stock on hand) /
                    // (stock on hand + received qty in base units). Example: pay_amt 1,000, avg
                    // 90, End_qty 10, qtych 10 gives (1000 + 900) / 20 = 95. End_qty and avg were
                    // captured when the line was added, so the stock figures are as of that
                    // moment, not as of saving. Later lines of the same goods continue from the
                    // stock and average left by the earlier lines. If End_qty + qtych is zero, the
                    // double division gives NaN or infinity, and that value is then written to
                    // the goods and to tblStockInfo.
                    double _row_end_qty = MyConvert.CVDouble(oRow["End_qty"]);
                    double _row_avg = MyConvert.CVDouble(oRow["avg"]);
                    double[] _prev;
                    if (_running.TryGetValue(_safe_goods_id, out _prev)) { _row_end_qty = _prev[0]; _row_avg = _prev[1]; }
                    double avgimpprice = (MyConvert.CVDouble(oRow["pay_amt"]) + _row_avg * _row_end_qty)
                                                        / (_row_end_qty + qtych);
                    _running[_safe_goods_id] = new double[] { _row_end_qty + qtych, avgimpprice };
                    BOtblGoods.Updlastimppr(oTblTransaction.Goods_id, 
                                        MyConvert.CVString(oRow["piceunit"]).Trim(), 
                                         MyConvert.CVString(oRow["medunit"]).Trim(), 
                                         MyConvert.CVString(oRow["packunit"]).Trim(),                                       
                                        oTblTransaction.Impprice, _expid, 
                                        lbl_cs_name.Text,
                                        oTblTransaction.Pay_amt, qtych, MyConvert.CVDouble(oRow["rtprice"]), MyConvert.CVDouble(oRow["wsprice"]), avgimpprice, MyConvert.CVString(oRow["full_name"]));
                    // InvariantCulture keeps a dot as the decimal separator whatever the machine's
                    // culture is, so the SQL text parses as a number.
                    string sql1 = " UPDATE  tblStockInfo SET averimppr = " + avgimpprice.ToString(CultureInfo.InvariantCulture) + " WHERE  goods_id = '" + _safe_goods_id + "' ";
                    DataAccess.MyExecuteNonQuery(sql1);



                }
            }
            catch (Exception ex)
            {
                // After any failure, the stock quantities under _trnum are rolled back. Its rows
                // are deleted only if that rollback succeeds. The wait dialog is closed on both
                // paths.
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
                if (BOtblTransaction.RollBackImportQty(_trnum)) BOtblTransaction.DeleteOldStkTran(_trnum);
                oform.Close();
                return false;
            }
            oform.Close();
            return true;
        }

        /// <summary>
        /// Ghi vào phiếu công nợ
        /// </summary>
        /// <param name="_pay_cus_amt">Tổng số tiền nợ là _TotalAmt - _pay_cus_amt</param>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid,
                    double _TotalAmt, double _pay_cus_amt, string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            // Returns true without writing anything when neither stock-ledger mode flag is set, so
            // save goes on as if the ledger write had worked.
            if (!MyVariable.m_posws_stock && !MyVariable.m_pos_only_stock) return true;
            tblAccTrans  oTblAcctrans = new tblAccTrans();
            oTblAcctrans.Trans_num = _trnum;
            // Trans_num and Stk_trannum both take the stock voucher number, which ties the ledger
            // entry to that voucher.
            oTblAcctrans.Stk_trannum = _trnum;
            oTblAcctrans.Tran_date = _tran_date;
            oTblAcctrans.Trans_code = _trcode;
            oTblAcctrans.Tran_time = _tran_time;
            oTblAcctrans.Iscredit = 0;
            oTblAcctrans.Voucher = Txt_Voucher.Text;
            oTblAcctrans.Id = _expid;
            oTblAcctrans.Store_id = _impid;
            oTblAcctrans.Corracc_id = _branch_id;
            oTblAcctrans.Corracc_name = _branch_name;
            // Amount is the voucher total and Paycus_amt the part paid now; the difference is the
            // amount left owed.
            oTblAcctrans.Amount = _TotalAmt;
            oTblAcctrans.Forex_id = "";
            oTblAcctrans.Exchange_rate = 0;
            oTblAcctrans.Fullname = lbl_cs_name.Text;
            oTblAcctrans.Cs_idnumber = "";           
            oTblAcctrans.Address = "";
            oTblAcctrans.Phone = "";
            oTblAcctrans.Remark = _remark;
            oTblAcctrans.User_id = _user_id;
            oTblAcctrans.User_name = _user_name;
            oTblAcctrans.Paycus_amt = _pay_cus_amt;
            oTblAcctrans.Branch_id = _branch_id;
            oTblAcctrans.Khoan_id = "";
            oTblAcctrans.Khoan_name = "";


            oTblAcctrans.Status = true;
            return BOtblAccTrans.UpdFormNcc(oTblAcctrans);
        }

        /// <summary>
        /// Enter in the qty box follows the same steps as Enter in the price box: the sizes combo
        /// first, then the expiry box, and then the add.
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
                    btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Opens the goods form on tab index 4 for the current code. The sizes combo is reloaded
        /// from the database only when that form reports isOK.
        /// </summary>
        private void btn_addSizes_Click(object sender, EventArgs e)
        {
            string gs = Txt_GoodsId.Text.Trim();
            if (string.IsNullOrEmpty(gs))
            {
                XtraMessageBox.Show("Không có mặt hàng nào để sửa");
                return;
            }
            var f = new FrmGoods(gs, true);
            f.xtraTabControl1.SelectedTabPageIndex = 4;
            f.ShowDialog();
            if (f.isOK)
            {
                BotblSizes.AddComboBoxByGoodsEdit(cmb_sizes, gs);
            }
            Txt_GoodsId.Focus();
        }

        private void btn_import_Click(object sender, EventArgs e)
        {


        }

        private void btn_impListGoods_Click(object sender, EventArgs e)
        {


        }



        /// <summary>
        /// When the grid has no rows, it draws centered instructions in the empty area; as soon as
        /// any row exists it draws nothing.
        /// </summary>
        private void TransDetail_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount != 0) return;
            System.Drawing.StringFormat font = new System.Drawing.StringFormat();
            font.Alignment = font.LineAlignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ",
                e.Appearance.Font, System.Drawing.SystemBrushes.ControlDark, new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), font);
        }

        /// <summary>
        /// Clears the search box whenever its popup opens. Because EditValueChanged ignores empty
        /// values, this clearing starts no lookup.
        /// </summary>
        private void txt_gs_Popup(object sender, EventArgs e)
        {
            txt_gs.Text = "";
            txt_gs.EditValue = "";
        }

        /// <summary>
        /// ImageIndex doubles as the state flag: 1 means the qty box is disabled and greyed, and 0
        /// means it can be edited. Each click switches to the other state and returns focus to the
        /// code box.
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
            Txt_GoodsId.Focus();
        }

        /// <summary>
        /// Any change to the header discount or VAT percent recalculates every row at once, and a
        /// non-zero value overwrites every row's own percent.
        /// </summary>
        private void Txt_DiscPc_EditValueChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }

        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }

        private void btn_RowUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }

        /// <summary>
        /// Finds the focused row by its four key fields and lets BOtblGoods.ChangeUnit switch its
        /// unit inside dataSet1, then recomputes the amounts. Any failure leaves the grid as it
        /// was.
        /// </summary>
        private void ChangeUnit()
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOtblGoods.ChangeUnit(dataSet1, _goods_id, _piceunit, _sizes, _timeout, "13", false);
                this.CalDiscount1();
            }
            catch { }
        }

        /// <summary>
        /// Enter in the price box adds the line at the typed price. A line that merges into an
        /// existing row keeps that row's original price.
        /// </summary>
        private void txt_lastimpprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Opens the supplier-receipt list without saving; lines entered on this form are not
        /// written.
        /// </summary>
        private void btn_list_Click(object sender, EventArgs e)
        {
            cSystemLib.LoadChidForm(new FrmListFromSupps(this.parent), parent);
        }

        private void btn_dis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btn_disOne();
        }

    }
}
