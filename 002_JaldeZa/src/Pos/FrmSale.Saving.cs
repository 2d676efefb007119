/*
 * Saves the point-of-sale cart held in dataSet1's Table1, defers a cart for later, reloads a
 * deferred cart, and handles the sale form's cart-editing buttons and keys. SaveDatabase checks
 * the form and, in stock-only mode, asks for the customer's payment. It then writes one
 * transaction row per cart line through InsTransaction, which also moves stock counts, followed by
 * an accounting entry, loyalty points and receipts, and finally resets the form through
 * btn_New_Click. Deferral writes the same lines to a separate delay table under the number in
 * Txt_TransNum, and btn_dshoan_Click merges a chosen deferred cart back into Table1. Unit, price,
 * discount, VAT and point edits finish by calling CalDiscount1 so the totals follow the changed
 * rows.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.Utils;
namespace JaldeZa.Pos
{
    public partial class FrmSale : DevExpress.XtraEditors.XtraForm
    {
        #region SaveDatabase
        /// <summary>
        /// Writes the sale in a fixed order: the stock lines, then the accounting entry, then
        /// loyalty points, then printing. A failure in either of the first two stops the save and
        /// leaves the cart on screen. When print is false the receipt steps are skipped, but the
        /// form is still reset after a successful save.
        /// </summary>
        private void SaveDatabase(bool print)
        {
            // Each guard returns before anything is written. The trial is checked first, then that
            // the grid has lines, then that a store is chosen.
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;            
            // The chosen store is the export side of the sale, since goods leave it. The customer
            // id typed on the form is the import side and may be empty for a walk-in sale.
            string _expid = cControlUI.getcomboboxid(cmb_store);
            string _impid = MyConvert.CVString(txt_cs_id.Text);
            string _expname = cControlUI.getcomboboxName(cmb_store);
            string _impname = MyConvert.CVString(lbl_cs_name.Text);
            // Both amounts read the same total, so the paid amount equals the total unless
            // FrmPayCus supplies a different one below.
            double _TotalAmt = MyConvert.CVDouble(Txt_TotalPay.Text);
            double _pay_cus_amt = MyConvert.CVDouble(Txt_TotalPay.Text);
            double _begin_amt = 0;
            // Only in stock-only mode with a customer id is the opening balance fetched and a
            // partial payment possible. Otherwise the opening balance stays 0 and the amount paid
            // equals the total.
            if (MyVariable.m_pos_only_stock)
            {
                if (!String.IsNullOrEmpty(_impid))
                {
                    _begin_amt = cAccount.EndAmountTracc(_impid);
                    FrmPayCus frm = new FrmPayCus(_impid, _impname, _TotalAmt, false, "");
                    frm.ShowDialog();
                    // Cancelling the payment dialog returns before a transaction number is
                    // generated, so no rows are written.
                    if (!frm.OK) return;
                    _pay_cus_amt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);
                }
            }
            // The customer's balance grows by whatever part of the total was not paid. Example:
            // opening 500, total 300, paid 200 gives 500 + (300 − 200) = 600. With the defaults
            // (opening 0, paid = total) the closing balance is 0.
            double _end_amt = _begin_amt + (_TotalAmt - _pay_cus_amt);
            // The number is generated here with prefix "P". InsTransaction then calls
            // UpdTransNum("P") before writing any line.
            string _trnum = cStockLib.Gen_TransNum("P");
            string _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            string _branch_id = cControlUI.getcomboboxid(cmb_store);
            string _branch_name = cControlUI.getcomboboxName(cmb_store);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            // GetUserID receives the user name by reference, so the _user_name passed on
            // afterwards is whatever that call leaves in it.
            int _user_id = cSystemLib.GetUserID(ref _user_name);
            // These are the points the customer redeems. They are stored on every line of the sale
            // and added to bank_place on the customer's store record further down.
            double _user_point = MyConvert.CVDouble(txt_usespoint.Text);
            string _remark = MyConvert.CVString(Txt_Remark.Text);
            bool _ins = InsTransaction(_trnum, "00", _tran_date, _tran_time, _impid, _expid,
                _impname, _expname, _TotalAmt, _pay_cus_amt,
             _begin_amt, _end_amt, _remark,_user_id, _user_name, _branch_id,_user_point);
            // InsTransaction has already shown its own error and undone its rows by this point.
            // This second message is shown and the cart stays on screen.
            if (_ins == false)
            {
                XtraMessageBox.Show("Không thể lưu phiếu được, đề nghị bạn kiểm tra đường truyền mạng");
            }
            else
            {
                if (MyVariable.m_pos_only_stock)
                {
                    // The accounting entry is posted only in stock-only mode here. InsTblAcctrans
                    // repeats a mode check of its own.
                    if (!InsTblAcctrans(_trnum, "00", _tran_date, _tran_time,
                              _impid, _expid, _TotalAmt, _pay_cus_amt, _remark,
                              _user_id, _user_name, _branch_id,_branch_name)) // Để Insert Phiếu BH,PT,TT
                    {
                        // A failed entry undoes the sale and whatever part of the entry was
                        // posted, and the cart stays on screen to be saved again.
                        BOtblTransaction.UndoSale(_trnum, false);
                        XtraMessageBox.Show("Không thể lưu phiếu được, đề nghị bạn kiểm tra đường truyền mạng");
                        return;
                    }
                }
                // Points are earned only when a points rate is set above 0, which also keeps the
                // division below from dividing by zero.
                if (MyConvert.CVDouble(lbl_diemdat.Text) > 0)
                {
                    // Tích điểm
                    double ldb_point = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "diem = True"))
                        / MyConvert.CVDouble(lbl_diemdat.Text);
                    // InvariantCulture keeps '.' as the decimal separator in the numbers placed
                    // into the SQL text whatever the machine's locale. When no customer id was
                    // entered, the WHERE clause compares id with an empty string.
                    string sql = "Update tblStore set point = point + " + ldb_point.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",bank_place = (CAST(bank_place AS DECIMAL(10,2)) + " + _user_point.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") where id = '" + (_impid ?? "").Replace("'", "''") + "'";
                    DataAccess.MyExecuteNonQuery(sql);
                }
               
                if (print)
                {
                    try
                    {
                        BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
                    }
                    catch
                    {
                    }
                }
                // The second copy, when set, prints only with the first. Print errors are
                // swallowed so a printer fault does not undo a sale that is already saved.
                if (print && MyBranch.m_pos_Print_lien)
                {
                    try
                    {
                        BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
                    }
                    catch
                    {
                    }
                }
                // Save is disabled before the form is reset, and btn_New_Click then clears the
                // cart for the next sale.
                btn_Save.Enabled = false;
                btn_New_Click(this, new EventArgs());

            }
        }

        /// <summary>
        /// Writes one tblTransaction per row of Table1, numbered 1, 2, 3 in Recnum, and updates
        /// stock for each line as it goes. The first exception, whether from mapping, insert or
        /// stock update, undoes the sale quantities and deletes the lines saved under trNum, then
        /// returns false.
        /// </summary>
        private bool InsTransaction(string trNum, string trCode, string tranDate, string tranTime, string impId, string expId,
          string impName, string expName, double totalAmt, double payAmt, double beginAmt, double endAmt, string remark,
          int userId, string userName, string branchId,double userPoint)
        {
            WaitDialogForm waitDialog = new WaitDialogForm("Đang lưu giao dịch...");
            try
            {
                int row = 0;
                // The sale number is kept in a shared global and the "P" counter is advanced
                // before the first line is written.
                MyVariable.m_trnum = trNum;
                cStockLib.UpdTransNum("P");
                foreach (System.Data.DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    row++;
                    waitDialog.Caption = string.Format("Đang xử lý dòng {0}", row);
                    tblTransaction obj = MapToTransaction(dr, trNum, trCode, tranDate, tranTime, impId, expId,
                        impName, expName, remark, userId, userName, branchId,userPoint, row);
                    // Sale-level amounts (discount, amount due, amount paid, opening and closing
                    // balance) go on the first line only, so each appears once per sale.
                    if (row == 1)
                    {
                        obj.Discus_amt = MyConvert.CVDouble(Txt_DiscAmt.Text);
                        obj.Debit_amt = totalAmt;
                        obj.Credit_amt = payAmt;
                        obj.Begin_amt = beginAmt;
                        obj.End_amt = endAmt;
                    }
                    // qtych is the quantity as QtyChange returns it for the row's unit. Invoice
                    // then holds the stock left after the sale: endqty 10 and qtych 3 give "7".
                    // Surplus is the margin: paying 120 at impprice 30 with qtych 3 gives 120 − 90
                    // = 30.
                    double qtych = BOObject.QtyChange(dr, obj.Piceunit, obj.Qty);
                    obj.Qtych = qtych;
                    obj.Invoice = (MyConvert.CVDouble(dr["endqty"]) - qtych).ToString();
                    obj.Exppricech = MyConvert.DivisionPr(obj.Expprice, qtych, obj.Qty);
                    obj.Surplus = obj.Pay_amt - obj.Impprice * qtych;
                    // Throwing here, rather than returning, sends control to the catch so the
                    // lines already written are rolled back.
                    if (!BOtblTransaction.Insert(obj))
                    {
                        throw new Exception("Không lưu được phiếu cho mã: " + obj.Goods_id);
                    }
                    // Kit items update stock through UpdateSaleQtyKit. Other items add qtych and
                    // its cost at impprice to the store's sale_qty and sale_amt.
                    if (obj.Iskit)
                        BOtblTransaction.UpdateSaleQtyKit(trNum, expId, obj.Exp_name, obj.Goods_id, obj.Sizes, obj.Timeout, qtych, obj.Iskit);
                    else
                        BOtblTransaction.UpdateStockinfo(expId, obj.Exp_name, obj.Goods_id,
                         obj.Sizes, obj.Timeout, "sale_qty", "sale_amt", qtych, qtych * obj.Impprice, "update stockinfo exp");
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi cập nhật giao dịch: " + ex.Message);
                // The sale quantities are rolled back before the stock lines for trNum are
                // deleted.
                BOtblTransaction.RollBackSaleQty(trNum);
                BOtblTransaction.DeleteOldStkTran(trNum);
                return false;
            }
            finally
            {
                // The wait dialog closes on both the success and the failure path.
                waitDialog.Close();
            }
        }

        /// <summary>
        /// Builds one transaction line. Item fields come from the cart row, and sale-wide fields
        /// come from the form's controls: voucher, phone, amount received, change and the payment
        /// method in rdio_tt. The redeemed points are stored in Disqty_percent on every line. An
        /// exception here, for example from rdio_tt.EditValue being null, is caught by
        /// InsTransaction's handler.
        /// </summary>
        private tblTransaction MapToTransaction(System.Data.DataRow r, string trNum, string trCode, string tranDate, string tranTime,
            string impId, string expId, string impName, string expName, string remark,
            int userId, string userName, string branchId, double userPoint, int recNum)
        {
            return new tblTransaction
            {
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

                Iskit = MyConvert.CVBoolean(r["iskit"]),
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
                Status = true,
                User_id = userId,
                User_name = userName,
                Ref = "",
                Station_id = 0,
                Station_name = System.Windows.Forms.SystemInformation.ComputerName,
                Fullname = MyConvert.CVString(r["full_name"]),
                Phone = txt_phone.Text,
                Recnum = recNum.ToString(),
                Incus_amt = MyConvert.CVDouble(Lbl_tiennhan.EditValue),
                Outcus_amt = MyConvert.CVDouble(Lbl_tralai.EditValue),

                Free = 0,
                Branch_id = branchId,
                Timeout = r["timeout"].ToString(),
                Table_id = "",

                Incl_dis = false,
                Incl_vat = true,
                Ck_afvat = true,
                Httt = rdio_tt.EditValue.ToString()
            };
        }

        /// <summary>
        /// Posts one accounting entry for the whole sale, using the sale number as both Trans_num
        /// and Voucher and linking it to the stock lines through Stk_trannum. The entry records the
        /// full total as Amount and the amount actually paid as Paycus_amt. The result of
        /// UpdFormSale is returned as is.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time,
                                   string _impid, string _expid, double _TotalAmt, double _pay_cus_amt,
                                   string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            // When neither stock mode is on, nothing is posted and success is reported so the save
            // continues.
            if (!MyVariable.m_posws_stock && !MyVariable.m_pos_only_stock) return true;
            // Hoá Đơn bán ngoài
            tblAccTrans _newrow = new tblAccTrans
            {
                Trans_num = _trnum,
                Stk_trannum = _trnum,
                Tran_date = _tran_date,
                Trans_code = _trcode,
                Tran_time = _tran_time,
                Iscredit = 0,
                Voucher = _trnum,
                Id = _impid,
                Store_id = _expid,
                Corracc_id = _branch_id,
                Corracc_name = _branch_name,
                Amount = _TotalAmt,
                Forex_id = "",
                Exchange_rate = 0,
                Fullname = lbl_cs_name.Text.Trim(),
                Cs_idnumber = "",
                Address = "",
                Phone = "",
                Remark = _remark,
                User_id = _user_id,
                User_name = _user_name,
                Paycus_amt = _pay_cus_amt,
                Branch_id = _branch_id,
                Status = true,
                Khoan_id = "",
                Khoan_name = ""
            };
            return BOtblAccTrans.UpdFormSale(_newrow);
        }
        #endregion
        /// <summary>
        /// Defers the current cart instead of selling it. It uses the number already shown in
        /// Txt_TransNum rather than generating one, the POS trade code, and the global branch and
        /// user. No payment dialog is shown, and the form is not cleared afterwards.
        /// </summary>
        private void btn_hoan_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;

            string _expid = cControlUI.getcomboboxid(cmb_store);
            string _impid = MyConvert.CVString(txt_cs_id.Text);
            string _expname = cControlUI.getcomboboxName(cmb_store);
            string _impname = MyConvert.CVString(lbl_cs_name.Text);
            double _TotalAmt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double _pay_cus_amt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double _begin_amt = 0;
            // The opening balance is 0 and the paid amount equals the total, so the closing
            // balance of a deferred cart is always 0.
            double _end_amt = _begin_amt + (_TotalAmt - _pay_cus_amt);
            string _trnum = MyConvert.CVString(Txt_TransNum.Text); ;
            string _trcode = MyConstant.STORE.POS;
            string _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            string _branch_id = MyConvert.CVString(MyVariable.m_global_branchID);
            int _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            string _remark = MyConvert.CVString(Txt_Remark.Text);

            bool _ins = false;

            try
            {
                // Errors inside InsTransactionDelay are handled there and come back as false. This
                // catch covers anything thrown outside that handler.
                _ins = InsTransactionDelay(_trnum, _trcode, _tran_date, _tran_time, _impid, _expid,
                    _impname, _expname, _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt, _remark,
                    _user_id, _user_name, _branch_id);
                if (_ins)
                {
                    XtraMessageBox.Show("Hoãn giao dịch thành công");
                }
                else
                {
                    XtraMessageBox.Show("Không hoãn được giao dịch");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Không hoãn được giao dịch");
            }

        }
        /// <summary>
        /// Copies each cart row into a tblTransactionDelay row. Unlike InsTransaction, every row
        /// carries the sale-wide amounts, and stock is left untouched. A failed insert throws into
        /// the catch, which shows the error, closes the dialog and returns false.
        /// </summary>
        private bool InsTransactionDelay(string _trnum, string _trcode, string _tran_date, string _tran_time,
                              string _impid, string _expid, string _impname, string _expname, double _TotalAmt, double _pay_cus_amt,
                            double _begin_amt, double _end_amt, string _remark, int _user_id, string _user_name, string _branch_id)
        {
            tblTransactionDelay _newrow = null;
            int i = 0;
            WaitDialogForm waitDialog = new WaitDialogForm();
            try
            {

                foreach (System.Data.DataRow r in dataSet1.Tables["Table1"].Rows)
                {
                    i++;
                    waitDialog.Caption = MyVariable.m_waitdlg + " " + i;
                    _newrow = new tblTransactionDelay();
                    _newrow.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                    // The time is read once per row, so lines of one deferred cart can carry
                    // slightly different times.
                    _newrow.Tran_time = cSystemLib.gettime();
                    _newrow.Trans_num = _trnum;
                    _newrow.Goods_id = MyConvert.CVString(r["goods_id"]);
                    _newrow.Sizes = MyConvert.CVString(r["sizes"]);
                    _newrow.Piceunit = MyConvert.CVString(r["piceunit"]);
                    _newrow.Trans_code = _trcode;
                    _newrow.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    _newrow.Invoice = ""; // Số hoá đơn của NCC
                    _newrow.Exp_id = _expid;
                    _newrow.Imp_id = _impid;
                    _newrow.Exp_name = _expname;
                    _newrow.Imp_name = _impname;
                    _newrow.Kit_qty = 0;
                    _newrow.Kit_id = "";
                    _newrow.Qty = MyConvert.CVDouble(r["qty"]);
                    _newrow.Piceunit_name = "";
                    _newrow.Packqty = MyConvert.CVDouble(r["packqty"]);
                    _newrow.Reqty = 0;
                    _newrow.Packunit = "";
                    _newrow.Packunit_name = "";
                    _newrow.Impprice = MyConvert.CVDouble(r["impprice"]);
                    _newrow.Imppricech = MyConvert.CVDouble(r["impprice"]);
                    _newrow.Expprice = MyConvert.CVDouble(r["expprice"]);
                    _newrow.Exppricech = MyConvert.CVDouble(r["expprice"]);
                    _newrow.Amount = MyConvert.CVDouble(r["amount"]);
                    _newrow.Pay_amt = MyConvert.CVDouble(r["pay_amt"]);
                    _newrow.Dis_percent = MyConvert.CVDouble(r["dis_percent"]);
                    _newrow.Dis_amt = MyConvert.CVDouble(r["dis_amt"]);
                    _newrow.Disqty_amt = 0;
                    _newrow.Discus_amt = 0;
                    _newrow.Disqty_percent = 0;
                    _newrow.Discus_percent = 0;
                    _newrow.Vat_amt = MyConvert.CVDouble(r["vat_amt"]);
                    _newrow.Vat_percent = MyConvert.CVDouble(r["vat_percent"]);
                    _newrow.Tax_code = "";
                    _newrow.Surplus = 0;
                    _newrow.Remark = _remark;
                    _newrow.Status = true;
                    _newrow.User_id = _user_id;
                    _newrow.User_name = _user_name;
                    _newrow.Station_id = 0;
                    _newrow.Station_name = System.Windows.Forms.SystemInformation.ComputerName;
                    _newrow.Fullname = "";
                    _newrow.Phone = "";
                    _newrow.Recnum = i.ToString();
                    _newrow.Incus_amt = 0;
                    _newrow.Outcus_amt = 0;
                    _newrow.Debit_amt = _TotalAmt;
                    _newrow.Credit_amt = _pay_cus_amt;
                    _newrow.End_amt = _end_amt;
                    _newrow.Begin_amt = _begin_amt;
                    _newrow.Free = 0;
                    _newrow.Branch_id = _branch_id;
                    _newrow.Timeout = r["timeout"].ToString();
                    _newrow.Table_id = "";
                    _newrow.Incl_dis = false;
                    _newrow.Incl_vat = true;
                    _newrow.Ck_afvat = true;
                    // This QtyChange overload is given the goods id instead of the whole cart row.
                    double qtych = BOObject.QtyChange(_newrow.Goods_id, _newrow.Piceunit, _newrow.Qty);
                    _newrow.Qtych = qtych;
                    _newrow.Surplus = _newrow.Pay_amt - _newrow.Impprice * qtych;
                    if (!BOtblTransactionDelay.Insert(_newrow))
                        throw new Exception("Không lưu được phiếu hoãn cho mã: " + _newrow.Goods_id);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi hoãn giao dịch " + ex.Message);
                waitDialog.Close();
                return false;
            }
            // Without a finally block, the dialog is closed separately on the error path and here
            // on the success path.
            waitDialog.Close();
            return true;
        }
        /// <summary>
        /// Reloads a deferred cart. The form is reset first, so an empty result leaves an empty
        /// cart. Otherwise Table1 is cleared, the deferred rows are merged in, DeleteStkTransStatus
        /// is called for that number, and the discounts are recalculated.
        /// </summary>
        private void btn_dshoan_Click(object sender, EventArgs e)
        {
            try
            {
                FrmTransListDefer frm = new FrmTransListDefer();
                frm.ShowDialog();
                if (frm.isok)
                {
                    btn_New_Click(this, new EventArgs());
                    System.Data.DataTable dt = BOtblTransactionDelay.GetTransInfo(frm._trnum);
                    if (dt == null || dt.Rows.Count == 0) { return; }
                    dataSet1.Tables["Table1"].Clear();
                    // DataSet.Merge places the rows into the table whose TableName matches dt's,
                    // so they reach the cart only when GetTransInfo names its table Table1.
                    dataSet1.Merge(dt);
                    BOtblTransactionDelay.DeleteStkTransStatus(frm._trnum);
                    CalDiscount1(); // Sẽ tự chiết khấu lại từ đầu nếu chiết khấu %
                }

            }
            catch (Exception f)
            {
                XtraMessageBox.Show(f.Message, "Lỗi load phiếu hoãn");
            }
        }
        /// <summary>
        /// Opens the end-of-stock view for the current store. The multi-unit setting chooses
        /// between the two forms, and focus returns to the goods box afterwards.
        /// </summary>
        private void btn_end_Click(object sender, EventArgs e)
        {
            if (!MyVariable.m_lorvevik_mutilUnit)
            {
                FrmStoreExitsEndBre _frm = new FrmStoreExitsEndBre(cControlUI.getcomboboxid(cmb_store));
                _frm.ShowDialog();
            }
            else
            {
                FrmStoreExits_UnitEnd _frm = new FrmStoreExits_UnitEnd(cControlUI.getcomboboxid(cmb_store));
                _frm.ShowDialog();
            }
            BOObject.Focus(Txt_GoodsId);
        }
        private void Lbl_tiennhan_EditValueChanged(object sender, EventArgs e)
        {
            // Change is recalculated only while the user is typing in the field. Values set in
            // code, as btn_nhan_Click does, leave this handler without effect. Example: received
            // 500000 against a total of 430000 gives change 70000.
            if (!Lbl_tiennhan.IsEditorActive) return ;
            double _pay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double _cus_pay = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
            try
            {
                Lbl_tralai.Text = (_cus_pay - _pay).ToString();
            }
            catch (Exception )
            {
            }
        }
        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // When NextSizes returns true, Enter moves on to the next size and nothing is
                // added. Otherwise the line is added. cmb_unit_KeyDown handles Enter the same way.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (BOObject.NextSizes(cmb_sizes)) return;
                    btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void cmb_unit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (BOObject.NextSizes(cmb_sizes)) return;
                    btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btn_viewBar_Click(object sender, EventArgs e)
        {
            // ImageIndex records the state: 1 means the quantity box is disabled and greyed, 0
            // means it is enabled and white. Each click flips between them.
            if (btn_viewBar.ImageIndex == 1)
            {
                Txt_Qty.Enabled = true;
                btn_viewBar.ImageIndex = 0;
                Txt_Qty.BackColor = System.Drawing.Color.White;
            }
            else
            {
                Txt_Qty.Enabled = false;
                btn_viewBar.ImageIndex = 1;
                Txt_Qty.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            

            BOObject.Focus(Txt_GoodsId);
        }

        private void cmb_store_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The goods search list is rebuilt for the newly chosen store.
            BOtblGoods.AddSearchLookUpEdit(txt_gs, Txt_GoodsId,
            "Tìm theo tên / mã vạch / chọn danh sách -> Enter", cControlUI.getcomboboxid(cmb_store), "", Goods_Look_GrdView);
        }

        private void TransDetail_CustomDrawEmptyForeground(object sender,
           DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // The hint is drawn centred in the grid only while it has no rows.
            if (view.RowCount == 0)
            {
                System.Drawing.StringFormat format = new System.Drawing.StringFormat();
                format.Alignment = System.Drawing.StringAlignment.Center;
                format.LineAlignment = System.Drawing.StringAlignment.Center;

                e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc " +
                    "(ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ",
                    e.Appearance.Font, System.Drawing.SystemBrushes.ControlDark,
                    new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), format);
            }
        }

        private void txt_gs_Popup(object sender, EventArgs e)
        {
            // The search text is emptied each time the list opens, so it starts unfiltered.
            txt_gs.Text = ""; txt_gs.EditValue = "";
        }

        private void search_cs_id_Popup(object sender, EventArgs e)
        {
            search_cs_id.Text = ""; search_cs_id.EditValue = "";
        }

        /// <summary>
        /// Only when VAT is not included in prices does a new rate overwrite vat_percent on every
        /// cart row and recalculate. Errors are ignored.
        /// </summary>
        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            if (!chk_inclVat.Checked)
            {
                try
                {
                    foreach (System.Data.DataRow r in dataSet1.Tables["Table1"].Rows)
                    {
                        r["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);
                    }
                    CalDiscount1();
                }
                catch { }
            }
        }

        private void chk_inclVat_CheckedChanged(object sender, EventArgs e)
        {
            // The rate is applied as a fraction. At 0.1, unchecking turns a total of 100000 into
            // 110000, and checking again divides it back to 100000.
            if (!chk_inclVat.Checked)
            {
                double _tongthanhtien = MyConvert.CVDouble(Txt_TotalPay.EditValue);
                double _vatpercent = MyConvert.CVDouble(txt_vat_pc.EditValue);
                Txt_TotalPay.EditValue = _tongthanhtien + _tongthanhtien * _vatpercent;
            }
            else
            {
                double _tongthanhtien = MyConvert.CVDouble(Txt_TotalPay.EditValue);
                double _vatpercent = MyConvert.CVDouble(txt_vat_pc.EditValue);
                Txt_TotalPay.EditValue = _tongthanhtien / (1 + _vatpercent);
            }
        }

        private void btn_RowUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }
        /// <summary>
        /// Changes the unit of the selected grid line in the dataset, checks the quantity against
        /// the stock shown in lbl_ton, and then recalculates. When no line is selected a message is
        /// shown. Any exception is ignored.
        /// </summary>
        private void ChangeUnit()
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (String.IsNullOrEmpty(_goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                    return;
                }
                double _qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _picesunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");

                BOtblGoods.ChangeUnit(dataSet1, _goods_id, _picesunit, _sizes, _timeout,"00",false);
                BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store),
                    _goods_id, _picesunit, _qty, _sizes, _timeout,false,MyConvert.CVDouble(lbl_ton.Text));
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch { }
        }
        private void ChangePrice()
        {
            try
            {
                // Admin users may always change prices. Other users need the m_user_rtprice right.
                if (!cSystemLib.IsAdminUser())
                {
                    if (!MyVariable.m_user_rtprice)
                    {
                        XtraMessageBox.Show("Bạn không có quyền thay đổi giá bán");
                        return;
                    }
                }
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (String.IsNullOrEmpty(_goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                    return;
                }
                string _full_name = BOObject.GetRowCellValueString(TransDetail, "full_name");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _picesunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                double _expprice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                frmChoisePrice frm = new frmChoisePrice(_full_name, _expprice);
                frm.ShowDialog();
                // Lưu giá bán lẻ mới
                System.Data.DataRow[] foundrows = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], _goods_id, _picesunit, _sizes);
                
                if (foundrows != null && foundrows.Length != 0)
                {
                    foundrows[0]["expprice"] = frm.txt_rtprice.EditValue;
                }
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch { }
        }
        /// <summary>
        /// Opens the per-item discount dialog over Table4 for the selected line's goods id, size
        /// and unit. The minimum-amount check runs before the grid check, and the discounts are
        /// recalculated even when the dialog throws.
        /// </summary>
        private void btn_disOne()
        {
            // The minimum-amount check sums pay_amt over every row whose goods id matches the
            // selected grid row, across all units and sizes.
            double dongiaCK = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", " goods_id ='" + BOObject.GetRowCellValueString(TransDetail, "goods_id").Replace("'", "''") + "'"));
            // Example: lines for the item paying 30000 and 20000 sum to 50000. Against a minimum
            // of 100000, the discount is refused.
            if (dongiaCK < MyVariable.m_per_dis_amt_one)
            {
                XtraMessageBox.Show("Tiền hàng nhỏ hơn quy định được chiết khấu");
                return;
            }
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (String.IsNullOrEmpty(_goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                    return;
                }
                string _picesunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                frmDisgoods _frmdis = new frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ",
                                        _goods_id, _sizes, _picesunit);
                _frmdis.ShowDialog();
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CalDiscount1();
            BOObject.Focus(Txt_GoodsId);
        }

        private void btn_RowDis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btn_disOne();            
        }

        private void btn_changePrice_Click(object sender, EventArgs e)
        {
            ChangePrice();
        }

        private void btn_changeUnit_Click(object sender, EventArgs e)
        {
            ChangeUnit();
        }

        private void btn_ckone_Click(object sender, EventArgs e)
        {
            btn_disOne();
        }

        private void btn_ckall_Click(object sender, EventArgs e)
        {
            btn_DisAll_Click(this, new EventArgs());
        }

        private void btn_up_Click(object sender, EventArgs e)
        {
            UpQty();
        }

        private void btn_down_Click(object sender, EventArgs e)
        {
            DownQty();
        }

        /// <summary>
        /// Opens a dialog prefilled with the total. A received amount of 0 leaves the labels
        /// unchanged. Otherwise the amount received and the change are shown, for example 200000
        /// received on 185000 gives 15000.
        /// </summary>
        private void btn_nhan_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            double _Totalpay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            frmPaygoods frm = new frmPaygoods(_Totalpay);
            frm.txt_paycus.Text = Txt_TotalPay.EditValue.ToString();
            frm.ShowDialog();
            try
            {
                double _Paycus = MyConvert.CVDouble(frm.txt_paycus.EditValue);
                if (_Paycus == 0) return;
                Lbl_tiennhan.Text = _Paycus.ToString();
                Lbl_tralai.Text = (_Paycus - _Totalpay).ToString();
                
            }
            catch (Exception x)
            {
                XtraMessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ck_iskit_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box makes the total directly editable, and unchecking it locks the
            // total again.
            if (ck_iskit.Checked)
            {
                Txt_TotalPay.ReadOnly = false;
            }
            else
            {
                Txt_TotalPay.ReadOnly = true;
            }
        }

        private void txt_usespoint_KeyDown(object sender, KeyEventArgs e)
        {
            double _disAmt = 0;
            double _disPer = 0;
            // The redeemed-point discount is cleared on every key press and the totals follow. It
            // is restored only when Enter passes the balance check.
            dataSet1.Tables["Table5"].Clear();
            CalDiscount1();
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // The discount is the points used times the value per point in txt_cus_disAmt, for
                // example 20 points × 1000 = 20000. The percentage stays 0.
                _disAmt = MyConvert.CVDouble(txt_usespoint.Text) * MyConvert.CVDouble(txt_cus_disAmt.Text);
                // Using more points than the customer holds adds no discount row, and the points
                // box is emptied so that the sale records none.
                if (MyConvert.CVDouble(txt_usespoint.Text) > MyConvert.CVDouble(lbl_point.Text))
                {
                    XtraMessageBox.Show("Số điểm ck lớn hơn số điểm đang có, đề nghị bạn kiểm tra lại");
                    txt_usespoint.Text = "";
                }
                else
                {
                    // Table5 holds at most this one row, because it is cleared at the start of
                    // every key press.
                    System.Data.DataRow _row = dataSet1.Tables["Table5"].NewRow();
                    _row["dis_amt"] = _disAmt;
                    _row["dis_percent"] = _disPer;
                    dataSet1.Tables["Table5"].Rows.Add(_row);
                    CalDiscount1();
                }
            }

        }

        private void SendSms()
        {
        }

        private void Txt_GoodsId_TextChanged(object sender, EventArgs e)
        {
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // The QR code form is opened for the trimmed id of the current store.
            string store_id = cControlUI.getcomboboxid(cmb_store);
            FrmGetQRcode _frm = new FrmGetQRcode((store_id.Trim()));
            _frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, and then
            // the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }//End Class
}
