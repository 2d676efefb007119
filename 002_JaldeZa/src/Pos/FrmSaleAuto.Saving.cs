/*
 * Turns the cart held in dataSet1's "Table1" into saved sale records, with a second path that
 * parks the cart as deferred rows and later reloads it. SaveDatabase runs the checks, asks for the
 * customer payment through FrmPayCus when m_pos_only_stock is set and a customer is given, and
 * writes one tblTransaction per row through InsTransaction and MapToTransaction. When
 * m_pos_only_stock is set it then posts an account entry through InsTblAcctrans and undoes the
 * sale if that fails. After a save it adds earned points to the customer's tblStore row, prints
 * and runs the New button's handler. btn_hoan_Click writes the cart through InsTransactionDelay
 * and btn_dshoan_Click loads a deferred number back into Table1. The remaining handlers change the
 * selected row's unit, price, discount, VAT or points and call CalDiscount1 to recompute totals
 * from the same dataset tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace JaldeZa.Pos
{
    public partial class FrmSaleAuto : DevExpress.XtraEditors.XtraForm
    {
        #region SaveDatabase
        /// <summary>
        /// Saves the cart on screen as one sale, then prints the receipt when print is true. Each
        /// check and dialog that fails returns before anything is written. After InsTransaction
        /// succeeds, an account-entry failure removes the sale through UndoSale, and the cart stays
        /// on screen to be saved again.
        /// </summary>
        private void SaveDatabase(bool print)
        {
            #region validate data
            // The order matters: the trial check, then a non-empty grid, then a chosen store. Any
            // one that fails ends the save with nothing written.
            if (!cSystemLib.CheckTrial())
                return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId))
                return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;
            #endregion

            // The store and the customer are read once here and passed on. The store becomes the
            // export side and the customer the import side of every written row.
            string store_id = cControlUI.getcomboboxid(cmb_store);
            string cs_id = MyConvert.CVString(txt_cs_id.Text);
            string store_name = cControlUI.getcomboboxName(cmb_store);
            string cs_name = MyConvert.CVString(lbl_cs_name.Text);
            double totalAmt = MyConvert.CVDouble(Txt_TotalPay.Text);
            // Without the payment dialog the sale counts as fully paid (payAmt equals totalAmt)
            // and the begin and end balances stay at zero.
            double payAmt = totalAmt;
            double beginAmt = 0;
            double endAmt = 0;

            #region paycus
            // The customer balance is updated only when a customer id is entered. endAmt is the
            // old balance plus the unpaid part. For example, a balance of 200 with a 500 total and
            // 300 paid gives 200 + (500 - 300) = 400. Cancelling the dialog returns before the
            // number is generated or any row is written.
            if (MyVariable.m_pos_only_stock && !string.IsNullOrEmpty(cs_id))
            {
                beginAmt = cAccount.EndAmountTracc(cs_id);
                FrmPayCus frm = new FrmPayCus(cs_id, cs_name, totalAmt, false, "");
                frm.ShowDialog();
                if (!frm.OK)
                    return;
                payAmt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);
                endAmt = beginAmt + (totalAmt - payAmt);
            }
            #endregion


            ///luu giao dich hang hoa
            string Trans_num = cStockLib.Gen_TransNum("P");
            // The transaction number generated just above with prefix "P" is only read here. The
            // counter behind it is advanced inside InsTransaction.
            string Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string Tran_time = MyConvert.CVString(cSystemLib.gettime());
            // imp_id and imp_name read the same store combobox as store_id and store_name. They
            // are passed on as the branch id and, for the account entry, as the branch name.
            string imp_id = cControlUI.getcomboboxid(cmb_store);
            string imp_name = cControlUI.getcomboboxName(cmb_store);
            string user_name = MyConvert.CVString(MyVariable.m_global_username);
            // user_name is passed by ref, so the name written with each row is whatever GetUserID
            // leaves in it.
            int user_id = cSystemLib.GetUserID(ref user_name);
            // The points entered for this sale are stored as Disqty_percent on every row and added
            // to bank_place in the customer's tblStore row below.
            double userPoint = MyConvert.CVDouble(txt_usespoint.Text);
            string remark = MyConvert.CVString(Txt_Remark.Text);
            // The trans code "00" marks these rows. If this fails, InsTransaction has already
            // shown its own error and rolled the rows back, so this message comes second and the
            // form keeps the cart.
            if (!InsTransaction(Trans_num, "00", Tran_date, Tran_time, cs_id, store_id, cs_name, store_name, totalAmt, payAmt, beginAmt, endAmt, remark, user_id, user_name, imp_id, userPoint))
            {
                XtraMessageBox.Show("Không thể lưu phiếu được, đề nghị bạn kiểm tra đường truyền mạng");
            }
            else
            {
                // The account entry is posted only in this mode. The same flag also makes
                // InsTblAcctrans go past its early return and actually write.
                if (MyVariable.m_pos_only_stock)
                {
                    if (!InsTblAcctrans(Trans_num, "00", Tran_date, Tran_time, cs_id, store_id, totalAmt, payAmt, remark, user_id, user_name, imp_id, imp_name))
                    {
                        // A failed entry undoes the sale and whatever part of the entry was
                        // posted, and the cart stays on screen to be saved again.
                        BOtblTransaction.UndoSale(Trans_num, false);
                        XtraMessageBox.Show("Không thể lưu phiếu được, đề nghị bạn kiểm tra đường truyền mạng");
                        return;
                    }
                }
                // Earned points are the paid amount of rows flagged diem, divided by lbl_diemdat.
                // For example, 250000 over 10000 gives 25 points, which may be fractional. The
                // guard skips the update when the divisor is zero or negative.
                double nhtt_pt = 0;
                if(MyConvert.CVDouble(lbl_diemdat.Text) > 0)
                {
                    nhtt_pt = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "diem = True")) / MyConvert.CVDouble(lbl_diemdat.Text);
                    // The numbers are formatted with the invariant culture so the SQL text always
                    // uses '.' as the decimal mark. Single quotes in the customer id are doubled.
                    // bank_place is cast to DECIMAL(10,2) before userPoint is added to it.
                    string sql = "Update tblStore set point = point + " + nhtt_pt.ToString(CultureInfo.InvariantCulture) + ",bank_place = (CAST(bank_place AS DECIMAL(10,2)) + " + userPoint.ToString(CultureInfo.InvariantCulture) + ") where id = '" + (cs_id ?? string.Empty).Replace("'", "''") + "'";
                    DataAccess.MyExecuteNonQuery(sql);
                }
                if (print)
                {
                    // Printing errors are swallowed, so a printer problem cannot stop the form
                    // reset that follows a sale already written.
                    try
                    {
                        BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
                    }
                    catch { }
                }
                // The second copy, when set, prints only with the first.
                if (print && MyBranch.m_pos_Print_lien)
                {
                    try
                    {
                        BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
                    }
                    catch { }
                }

                // Save is disabled and the New button's handler is run, so the same cart cannot be
                // saved twice under a new number.
                btn_Save.Enabled = false;
                btn_New_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Writes one tblTransaction per row of Table1 while a wait dialog shows progress. Any
        /// insert failure or exception shows the error, then calls RollBackSaleQty and
        /// DeleteOldStkTran for trNum to remove what was already written, and returns false. The
        /// finally block closes the wait dialog on both paths.
        /// </summary>
        private bool InsTransaction(string trNum, string trCode, string tranDate, string tranTime,
                                    string impId, string expId, string impName, string expName,
                                    double totalAmt, double payAmt, double beginAmt, double endAmt,
                                    string remark, int userId, string userName, string branchId, double userPoint)
        {
            DevExpress.Utils.WaitDialogForm frm = new DevExpress.Utils.WaitDialogForm("Đang lưu giao dịch...");
            try
            {
                int count = 0;
                // The global current number is set before the loop. The "P" counter is advanced
                // before any row is written and is not restored in the catch below.
                MyVariable.m_trnum = trNum;
                // tăng số trans_num lên 1
                cStockLib.UpdTransNum("P");
                // count is the 1-based line number. It is shown in the dialog caption and passed
                // to MapToTransaction as Recnum.
                foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
                {
                    count++;
                    frm.Caption = string.Format("Đang xử lý dòng {0}", count);
                    var detail = MapToTransaction(row, trNum, trCode, tranDate, tranTime,
                                                  impId, expId, impName, expName, remark,
                                                  userId, userName, branchId, userPoint, count);
                    // Only the first row carries the invoice-level amounts: the cart discount, the
                    // total as debit, the paid amount as credit, and the customer balance before
                    // and after. The other rows do not get these values here.
                    if (count == 1)
                    {
                        detail.Discus_amt = MyConvert.CVDouble(Txt_DiscAmt.Text);
                        detail.Debit_amt = totalAmt;
                        detail.Credit_amt = payAmt;
                        detail.Begin_amt = beginAmt;
                        detail.End_amt = endAmt;
                    }
                    // QtyChange converts the row's quantity for its selling unit. Invoice holds
                    // the row's endqty minus that converted quantity, as text. Surplus is the paid
                    // amount minus the import cost of the converted quantity. For example, a
                    // pay_amt of 120 with an impprice of 10 and a qtych of 10 gives a surplus of
                    // 20.
                    double qtych = BOObject.QtyChange(row, detail.Piceunit, detail.Qty);
                    detail.Qtych = qtych;
                    detail.Invoice = (MyConvert.CVDouble(row["endqty"]) - qtych).ToString();
                    detail.Exppricech = MyConvert.DivisionPr(detail.Expprice, qtych, detail.Qty);
                    detail.Surplus = detail.Pay_amt - ((detail.Impprice) * qtych);
                    // A false result is turned into an exception so that the catch block runs the
                    // same rollback as for any other error.
                    if (!BOtblTransaction.Insert(detail))
                    {
                        throw new Exception("Không lưu được phiếu cho mã: " + detail.Goods_id);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi cập nhật giao dịch: " + ex.Message);
                // remove trans
                BOtblTransaction.RollBackSaleQty(trNum);
                BOtblTransaction.DeleteOldStkTran(trNum);
                return false;
            }
            finally
            {
                frm.Close();
            }
        }

        /// <summary>
        /// Builds one sale line from a cart row. Goods, unit, quantity, prices, discounts and VAT
        /// come from the row. The header values come from the parameters. Voucher, phone, cash
        /// received, change and the payment method (rdio_tt) are read from the form's controls.
        /// Imppricech is set to the same impprice, userPoint goes into Disqty_percent, and the
        /// station name is the machine name.
        /// </summary>
        private tblTransaction MapToTransaction(DataRow r, string trNum, string trCode,
                                                string tranDate, string tranTime,
                                                string impId, string expId, string impName, string expName,
                                                string remark, int userId, string userName, string branchId,
                                                double userPoint, int recNum)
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
                Station_id = 0,
                Station_name = SystemInformation.ComputerName,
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
        /// Posts the sale's account entry through BOtblAccTrans.UpdFormSale and returns its result.
        /// When neither m_posws_stock nor m_pos_only_stock is set it writes nothing and reports
        /// success.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time,
                                    string _impid, string _expid, double _TotalAmt, double _pay_cus_amt,
                                    string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            if (!MyVariable.m_posws_stock && !MyVariable.m_pos_only_stock)
                return true;

            // The sale number is reused as the entry number, the linked stock number and the
            // voucher, so the entry can be matched to its stock rows.
            tblAccTrans accTran = new tblAccTrans();
            accTran.Trans_num = _trnum;
            accTran.Stk_trannum = _trnum;
            accTran.Tran_date = _tran_date;
            accTran.Trans_code = _trcode;
            accTran.Tran_time = _tran_time;
            accTran.Iscredit = 0;
            accTran.Voucher = _trnum;
            // Id takes the customer (_impid) and Store_id the store (_expid). The counter account
            // is the branch id and name that SaveDatabase read from the store combobox.
            accTran.Id = _impid;
            accTran.Store_id = _expid;
            accTran.Corracc_id = _branch_id;
            accTran.Corracc_name = _branch_name;
            accTran.Amount = _TotalAmt;
            accTran.Forex_id = "";
            accTran.Exchange_rate = 0;
            // The full name is read from the customer label on the form, not from a parameter.
            accTran.Fullname = lbl_cs_name.Text.Trim();
            accTran.Cs_idnumber = "";
            accTran.Address = "";
            accTran.Phone = "";
            accTran.Remark = _remark;
            accTran.User_id = _user_id;
            accTran.User_name = _user_name;
            accTran.Paycus_amt = _pay_cus_amt;
            accTran.Branch_id = _branch_id;
            accTran.Status = true;
            accTran.Khoan_id = "";
            accTran.Khoan_name = "";
            return BOtblAccTrans.UpdFormSale(accTran);
        }

        #endregion

        #region LuuPhieuHoan
        // btn_hoan, save tam, ko lay save phieu
        private void btn_hoan_Click(object sender, EventArgs e)
        {
            // Defers the current cart. It runs the same three checks as SaveDatabase and does not
            // reset the form afterwards, so the cart stays on screen.
            if (!cSystemLib.CheckTrial())
                return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId1))
                return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;

            string store_id = cControlUI.getcomboboxid(cmb_store);
            string cs_id = MyConvert.CVString(txt_cs_id.Text);
            string store_name = cControlUI.getcomboboxName(cmb_store);
            string cs_name = MyConvert.CVString(lbl_cs_name.Text);
            // No payment dialog is shown here, so the paid amount equals the total and both
            // balances are zero.
            double totalAmt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double payAmt = totalAmt;
            double beginAmt = 0;
            double endAmt = 0;

            ///luu giao dich hang hoa
            string Trans_num = MyConvert.CVString(Txt_TransNum.Text);
            //trans hoan
            string Trans_code = MyConstant.STORE.POS;

            // Unlike a sale, the number comes from Txt_TransNum rather than the generator, and the
            // code is MyConstant.STORE.POS. The branch id here is the global branch, not the
            // store.
            string Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string Tran_time = MyConvert.CVString(cSystemLib.gettime());
            string imp_id = MyConvert.CVString(MyVariable.m_global_branchID);
            int user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string user_name = MyConvert.CVString(MyVariable.m_global_username);
            string remark = MyConvert.CVString(Txt_Remark.Text);
            bool status = false;
            try
            {
                // InsTransactionDelay catches errors from its own rows and returns false. This
                // catch covers exceptions thrown outside its try, such as while it creates its
                // wait dialog.
                status = InsTransactionDelay(Trans_num, Trans_code, Tran_date, Tran_time, cs_id, store_id, cs_name, store_name, totalAmt, payAmt, beginAmt, endAmt, remark, user_id, user_name, imp_id);
                if (status)
                    XtraMessageBox.Show("Hoãn giao dịch thành công");
                else
                    XtraMessageBox.Show("Không hoãn được giao dịch");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Không hoãn được giao dịch");
            }
        }

        /// <summary>
        /// Writes each cart row as a tblTransactionDelay under _trnum. Every row carries the header
        /// debit, credit and balances, whereas a sale puts them only on its first row. Date and
        /// time are re-read from the form and clock for each row. The first failed insert ends the
        /// loop with a message and returns false. The wait dialog is closed on both paths.
        /// </summary>
        private bool InsTransactionDelay(string _trnum, string _trcode, string _tran_date, string _tran_time,
                                string _impid, string _expid, string _impname, string _expname, double _TotalAmt, double _pay_cus_amt,
                                double _begin_amt, double _end_amt,
                                string _remark, int _user_id, string _user_name, string _branch_id)
        {
            tblTransactionDelay tran = null;
            int i = 0;
            DevExpress.Utils.WaitDialogForm wa = new DevExpress.Utils.WaitDialogForm();
            try
            {
                foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
                {
                    i++;
                    wa.Caption = MyVariable.m_waitdlg + " " + i;
                    tran = new tblTransactionDelay();
                    tran.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                    tran.Tran_time = cSystemLib.gettime();
                    tran.Trans_num = _trnum;
                    tran.Goods_id = MyConvert.CVString(row["goods_id"]);
                    tran.Sizes = MyConvert.CVString(row["sizes"]);
                    tran.Piceunit = MyConvert.CVString(row["piceunit"]);
                    tran.Trans_code = _trcode;
                    tran.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    tran.Invoice = "";
                    tran.Exp_id = _expid;
                    tran.Imp_id = _impid;
                    tran.Exp_name = _expname;
                    tran.Imp_name = _impname;
                    tran.Kit_qty = 0;
                    tran.Kit_id = "";
                    tran.Qty = MyConvert.CVDouble(row["qty"]);
                    tran.Piceunit_name = "";
                    tran.Packqty = MyConvert.CVDouble(row["packqty"]);
                    tran.Reqty = 0;
                    tran.Packunit = "";
                    tran.Packunit_name = "";
                    tran.Impprice = MyConvert.CVDouble(row["impprice"]);
                    tran.Imppricech = MyConvert.CVDouble(row["impprice"]);
                    tran.Expprice = MyConvert.CVDouble(row["expprice"]);
                    tran.Exppricech = MyConvert.CVDouble(row["expprice"]);
                    tran.Amount = MyConvert.CVDouble(row["amount"]);
                    tran.Pay_amt = MyConvert.CVDouble(row["pay_amt"]);
                    tran.Dis_percent = MyConvert.CVDouble(row["dis_percent"]);
                    tran.Dis_amt = MyConvert.CVDouble(row["dis_amt"]);
                    tran.Disqty_amt = 0;
                    tran.Discus_amt = 0;
                    tran.Disqty_percent = 0;
                    tran.Discus_percent = 0;
                    tran.Vat_amt = MyConvert.CVDouble(row["vat_amt"]);
                    tran.Vat_percent = MyConvert.CVDouble(row["vat_percent"]);
                    tran.Tax_code = "";
                    tran.Surplus = 0;
                    tran.Remark = _remark;
                    tran.Status = true;
                    tran.User_id = _user_id;
                    tran.User_name = _user_name;
                    tran.Station_id = 0;
                    tran.Station_name = SystemInformation.ComputerName;
                    tran.Fullname = "";
                    tran.Phone = "";
                    // Recnum is the 1-based position in Table1, as in the sale rows.
                    tran.Recnum = (i).ToString();
                    tran.Incus_amt = 0;
                    tran.Outcus_amt = 0;
                    tran.Debit_amt = _TotalAmt;
                    tran.Credit_amt = _pay_cus_amt;
                    tran.End_amt = _end_amt;
                    tran.Begin_amt = _begin_amt;
                    tran.Free = 0;
                    tran.Branch_id = _branch_id;
                    tran.Timeout = row["timeout"].ToString();
                    tran.Table_id = "";

                    tran.Incl_dis = false;
                    tran.Incl_vat = true;
                    tran.Ck_afvat = true;
                    // This overload of QtyChange takes the goods id where the sale path passes the
                    // whole row. Surplus is recomputed from it in the same way as for a sale.
                    double _qtych = BOObject.QtyChange(tran.Goods_id, tran.Piceunit, tran.Qty);
                    tran.Qtych = _qtych;
                    tran.Surplus = tran.Pay_amt - ((tran.Impprice) * _qtych);
                    if (!BOtblTransactionDelay.Insert(tran))
                        throw new Exception("Không lưu được phiếu hoãn cho mã: " + tran.Goods_id);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi hoãn giao dịch " + ex.Message);
                wa.Close();
                return false;
            }
            wa.Close();
            return true;
        }

        // btn_dshoan, load hoan
        private void btn_dshoan_Click(object sender, EventArgs e)
        {
            try
            {
                // Picks a deferred number from FrmTransListDefer. If none is confirmed with isok,
                // nothing changes on the form.
                FrmTransListDefer frm = new FrmTransListDefer();
                frm.ShowDialog();
                if (frm.isok)
                {
                    // The form is reset before the lookup, so an empty or missing deferral still
                    // leaves a blank sale on screen.
                    btn_New_Click(this, new EventArgs());
                    DataTable dt = BOtblTransactionDelay.GetTransInfo(frm._trnum);
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        return;
                    }
                    // Table1 is cleared first so the loaded rows replace the cart rather than add
                    // to it. Merge places dt's rows into the dataset table whose name matches
                    // dt's.
                    dataSet1.Tables["Table1"].Clear();
                    dataSet1.Merge(dt);

                    // DeleteStkTransStatus is called for the same number only after the rows are
                    // in the cart. CalDiscount1 then rebuilds the totals from the loaded rows.
                    BOtblTransactionDelay.DeleteStkTransStatus(frm._trnum);
                    CalDiscount1();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Lỗi load phiếu hoãn");
            }
        }
        #endregion LuuPhieuHoan

        #region other func
        /// <summary>
        /// Opens a stock view for the selected store, using the per-unit variant when
        /// m_lorvevik_mutilUnit is set, and then returns focus to the goods entry box.
        /// </summary>
        private void btn_end_Click(object sender, EventArgs e)
        {
            if (!MyVariable.m_lorvevik_mutilUnit)
            {
                FrmStoreExitsEndBre frm = new FrmStoreExitsEndBre(cControlUI.getcomboboxid(cmb_store));
                frm.ShowDialog();
            }
            else
            {
                FrmStoreExits_UnitEnd frm = new FrmStoreExits_UnitEnd(cControlUI.getcomboboxid(cmb_store));
                frm.ShowDialog();
            }
            BOObject.Focus(Txt_GoodsId1);
        }
        private void Lbl_tiennhan_EditValueChanged(object sender, EventArgs e)
        {
            // Only typing by the user recomputes the change. Values set from code while the editor
            // is inactive leave Lbl_tralai as it is.
            if (!Lbl_tiennhan.IsEditorActive)
                return;
            // The change is received minus total. For example, 500 received against a total of 430
            // shows 70, and less than the total shows a negative number.
            double tt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double nt = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
            try
            {
                Lbl_tralai.Text = (nt - tt).ToString();
            }
            catch (Exception) { }
        }

        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // On Enter, a true result from NextSizes keeps the user on the size list.
                // Otherwise the line is added to the cart.
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.NextSizes(cmb_sizes))
                        return;
                    btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmb_unit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same Enter handling as in the quantity box: move on through the sizes, or add
                // the line.
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.NextSizes(cmb_sizes))
                        return;
                    btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_viewBar_Click(object sender, EventArgs e)
        {

        }

        private void cmb_store_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws the usage hint centred in the grid only while it has no rows.
        /// </summary>
        private void TransDetail_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;

            if (view.RowCount != 0)
                return;
            StringFormat fmt = new StringFormat();
            fmt.LineAlignment = fmt.Alignment = StringAlignment.Center;
            e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ", e.Appearance.Font, SystemBrushes.ControlDark, e.Bounds, fmt);

        }

        private void txt_gs_Popup(object sender, EventArgs e)
        {
            // Both the text and the value are emptied when the list opens, so the search starts
            // from a blank entry.
            txt_gs.Text = "";
            txt_gs.EditValue = "";
        }

        private void search_cs_id_Popup(object sender, EventArgs e)
        {
            // As with txt_gs, the customer search opens with an empty text and value.
            search_cs_id.Text = "";
            search_cs_id.EditValue = "";
        }

        /// <summary>
        /// A new VAT rate is copied to every cart row only while VAT is not included, and the
        /// totals are then recomputed. Errors during the update are ignored.
        /// </summary>
        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            if (!chk_inclVat.Checked)
            {
                try
                {
                    foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
                    {
                        row["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);
                    }
                    CalDiscount1();
                }
                catch { }
            }
        }

        /// <summary>
        /// The rate is used as a fraction on the current total. With a rate of 0.1, unchecking
        /// turns 1000 into 1100, and checking turns 1100 back into 1100 / 1.1 = 1000.
        /// </summary>
        private void chk_inclVat_CheckedChanged(object sender, EventArgs e)
        {
            if (!chk_inclVat.Checked)
            {
                double totalpay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
                double vat_pc = MyConvert.CVDouble(txt_vat_pc.EditValue);
                Txt_TotalPay.EditValue = totalpay + (totalpay * vat_pc);
            }
            else
            {
                double totalpay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
                double vat_pc = MyConvert.CVDouble(txt_vat_pc.EditValue);
                Txt_TotalPay.EditValue = totalpay / (1 + vat_pc);
            }
        }

        #endregion

        #region row button click
        private void btn_RowUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }

        /// <summary>
        /// Changes the selected row's selling unit inside dataSet1 through BOtblGoods.ChangeUnit,
        /// using the row's goods, unit, size and timeout, then recomputes totals and puts the
        /// cursor back in the goods box. Errors are ignored.
        /// </summary>
        private void ChangeUnit()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (string.IsNullOrEmpty(goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                    return;
                }
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOtblGoods.ChangeUnit(dataSet1, goods_id, piceunit, sizes, timeout, "00", false);
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch { }
        }

        /// <summary>
        /// Lets admin users, or users with m_user_rtprice, set a new selling price for the selected
        /// row through frmChoisePrice.
        /// </summary>
        private void ChangePrice()
        {
            try
            {
                if (!cSystemLib.IsAdminUser())
                {
                    if (!MyVariable.m_user_rtprice)
                    {
                        XtraMessageBox.Show("Bạn không có quyền thay đổi giá bán");
                        return;
                    }
                }
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (string.IsNullOrEmpty(goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                    return;
                }
                string goods_name = BOObject.GetRowCellValueString(TransDetail, "full_name");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                double dg_ban = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                frmChoisePrice frm = new frmChoisePrice(goods_name, dg_ban);
                frm.ShowDialog();

                // The row is found again in Table1 by goods, unit and size. Only the first match
                // gets the price typed in the dialog, and totals are recomputed after.
                DataRow[] rows = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goods_id, piceunit, sizes);
                if (rows != null && rows.Length != 0)
                {
                    rows[0]["expprice"] = frm.txt_rtprice.EditValue;
                }
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch
            {
            }
        }

        private void btn_disOne()
        {
            // The minimum is checked on the summed paid amount of all rows whose goods_id equals
            // the goods of the selected grid row.
            double totalOne = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", " goods_id ='" + (BOObject.GetRowCellValueString(TransDetail, "goods_id") ?? string.Empty).Replace("'", "''") + "'"));
            // For example, with m_per_dis_amt_one at 100000, rows for this goods paying 80000 in
            // total are refused before any dialog opens.
            if (totalOne < MyVariable.m_per_dis_amt_one)
            {
                XtraMessageBox.Show("Tiền hàng nhỏ hơn quy định được chiết khấu");
                return;
            }
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId1))
                return;
            try
            {
                string goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (string.IsNullOrEmpty(goodsid))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                    return;
                }
                string unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                // The discount dialog gets the dataset's Table4 together with the row's goods,
                // size and unit. CalDiscount1 runs after it even when the dialog threw.
                frmDisgoods frm = new frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", goodsid, sizes, unit);
                frm.ShowDialog();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CalDiscount1();
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();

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


        #endregion

        /// <summary>
        /// Asks for the cash received, prefilled with the total, and shows it with the change. A
        /// zero answer leaves both fields unchanged.
        /// </summary>
        private void btn_nhan_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId1))
                return;
            double totalPay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            frmPaygoods frm = new frmPaygoods(totalPay);
            frm.txt_paycus.Text = Txt_TotalPay.EditValue.ToString();
            frm.ShowDialog();
            try
            {
                double paycus = MyConvert.CVDouble(frm.txt_paycus.EditValue);

                if (paycus == 0)
                    return;

                Lbl_tiennhan.Text = paycus.ToString();
                // The change is computed here directly from the amount entered in the dialog.
                Lbl_tralai.Text = (paycus - totalPay).ToString();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ck_iskit_CheckedChanged(object sender, EventArgs e)
        {
            // The total can be typed in by hand only while ck_iskit is checked. Otherwise it is
            // read-only.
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
            double dis_amt = 0;
            double dis_pc = 0;
            // The table is cleared on every key and the totals follow, so any earlier point
            // discount is removed until Enter is pressed again.
            dataSet1.Tables["Table5"].Clear();
            CalDiscount1();
            if (e.KeyCode == Keys.Return)
            {
                // The discount is the points used times the per-point amount. For example, 50
                // points at 1000 each gives 50000. The percent stays zero.
                dis_amt = MyConvert.CVDouble(txt_usespoint.Text) * MyConvert.CVDouble(txt_cus_disAmt.Text);

                // The points used must be strictly less than the points held, so using exactly all
                // of them is refused; the points box is then emptied so that the sale records none.
                if (MyConvert.CVDouble(txt_usespoint.Text) >= MyConvert.CVDouble(lbl_point.Text))
                {
                    XtraMessageBox.Show("Số điểm ck lớn hơn số điểm đang có, đề nghị bạn kiểm tra lại");
                    txt_usespoint.Text = "";
                }
                else
                {

                    // The point discount becomes a single Table5 row, and CalDiscount1 then
                    // applies it to the totals.
                    DataRow row5 = dataSet1.Tables["Table5"].NewRow();
                    row5["dis_amt"] = dis_amt;
                    row5["dis_percent"] = dis_pc;
                    dataSet1.Tables["Table5"].Rows.Add(row5);
                    CalDiscount1();
                }
            }
        }

        private void SendSms()
        {
        }
        private void simpleButton5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer's components before the base form disposes itself.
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
