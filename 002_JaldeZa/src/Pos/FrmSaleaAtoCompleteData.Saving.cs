/*
 * Handles the save side of a point-of-sale form: binding a customer, saving the cart, holding it
 * for later and editing its lines. The cart lives in dataSet1: Table1 holds the sale lines and
 * Table5 the discount rows, and most handlers finish by calling CalDiscount1 so the totals match
 * the tables. A save checks the trial, the cart and the store in that order, and may ask how much
 * the customer pays on account. It then writes one transaction row per cart line, an account entry
 * when required, and customer points, then prints and resets the form. A hold writes the lines to
 * the deferred tables under the form's current number, and loading a held sale reads them back
 * into Table1 and removes the held record.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using System.Threading;

namespace JaldeZa.Pos
{
    public partial class FrmSaleaAtoCompleteData : XtraForm
    {
        #region Đã dọn dẹp dữ liệu
        /// <summary>
        /// The Table5 discount row added by the last successful BindCustomer, or null. It is kept
        /// so that the next bind can remove that row before adding a new one.
        /// </summary>
        private DataRow cusDisRow;

        /// <summary>
        /// Looks up the customer id typed in txt_cs_id and fills the customer labels and discount
        /// fields from the first returned row. An empty id leaves everything unchanged. An unknown
        /// id clears the customer fields and returns focus to the id box. Any exception ends up in
        /// a message box.
        /// </summary>
        void BindCustomer()
        {
            try
            {
                string idKH = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(idKH)) return;

                DataTable dt = BOtblStore.GetCusByID(idKH, "09");
                // The state check skips a row that is already detached or deleted, because
                // Rows.Remove needs the row to still be in the table.
                if (cusDisRow != null && cusDisRow.RowState != DataRowState.Detached && cusDisRow.RowState != DataRowState.Deleted)
                    dataSet1.Tables["Table5"].Rows.Remove(cusDisRow);
                cusDisRow = null;
                // On a miss the old discount row has already been removed above, so CalDiscount1
                // recomputes the totals without any customer discount.
                if (dt == null || dt.Rows.Count == 0)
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

                DataRow row = dt.Rows[0];

                txt_cs_id.Text = row["id"].ToString();
                lbl_cs_name.Text = row["fullname"].ToString();
                lbl_cs_type.Text = row["grp"].ToString();
                lbl_point.Text = row["point"].ToString();
                txt_phone.Text = row["phone"].ToString();
                txt_cusDisPer.Text = row["dis_percent"].ToString();
                txt_cus_disAmt.Text = row["dis_amt"].ToString();
                // lbl_diemdat receives the customer's amount per point. SaveDatabase later divides
                // the point-earning total by this value, and it awards points only when the value
                // is above zero.
                lbl_diemdat.Text = row["amount"].ToString();

                // The form caption shows the bound customer's name.
                this.Text = row["fullname"].ToString();
                
                try
                {
                    // A Table5 discount row, with the customer's percent and a zero amount, is
                    // added only when the total exceeds m_ck. Each bind first removes the row
                    // added by the previous bind.
                    if (MyConvert.CVDouble(Txt_TotalAmt.Text) > MyVariable.m_ck)
                    {
                        if (!string.IsNullOrEmpty(txt_cs_id.Text))
                        {
                            double per_thuong = MyConvert.CVDouble(txt_cusDisPer.EditValue);
                            DataRow MyNewRow = dataSet1.Tables["Table5"].NewRow();
                            MyNewRow["dis_amt"] = 0;
                            MyNewRow["dis_percent"] = per_thuong;
                            dataSet1.Tables["Table5"].Rows.Add(MyNewRow);
                            cusDisRow = MyNewRow;
                        }
                    }

                }
                catch { }

                // Runs whether or not a discount row was added, so that the totals always match
                // the current Table5.
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the discount-all-items dialog on Table5, but only when the cart total reaches
        /// MyVariable.m_per_dis_amt_all. For example, with a threshold of 1,000,000 a cart of
        /// 999,000 is refused and a cart of 1,000,000 is accepted.
        /// </summary>
        private void btn_DisAll_Click(object sender, EventArgs e)
        {
            // The total is summed from the pay_amt column of Table1 rather than read from the
            // total box, so it reflects the lines as they are now.
            double topay = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", ""));
            if (topay >= MyVariable.m_per_dis_amt_all)
            {
                // An empty cart stops the dialog before it opens.
                if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
                frmDisAllgoods _frm = new frmDisAllgoods(dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng");
                _frm.ShowDialog();
                // The dialog edits Table5 directly, so the discount is recalculated after it
                // closes.
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            else
                XtraMessageBox.Show("Tổng đơn hàng nhỏ hơn quy định được chiết khấu");
        }

        /// <summary>
        /// Resets the form for a new sale: it clears the text controls, empties the cart and
        /// discount tables, zeroes the totals and points used, and takes a fresh number for
        /// Txt_TransNum. Any exception is swallowed, so a partial reset stays silent.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            try
            {
                cControlUI.ClearTextValue(this);
                dataSet1.Tables["Table1"].Clear();
                dataSet1.Tables["Table3"].Clear();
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

                // This number is the one used by a hold through btn_hoan_Click. A real save takes
                // its own number in SaveDatabase.
                Txt_TransNum.Text = cStockLib.Gen_TransNum("P");

                search_cs_id.EditValue = string.Empty;
                search_cs_id.Text = string.Empty;
                lbl_cs_name.Text = "";
                Txt_GoodsId.Text = "";

                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();

                // Sets the payment-type selector back to its first option, which MapToTransaction
                // stores as Httt.
                rdio_tt.SelectedIndex = 0;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Saves and prints the receipt. Exceptions from the save are shown in a message box.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveDatabase(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes the same save path as btn_Save_Click but skips both receipt prints.
        /// </summary>
        void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            SaveDatabase(false);
        }

        /// <summary>
        /// Saves the whole cart as one sale. If any check fails or the payment dialog is cancelled,
        /// nothing is written. If the line inserts fail, InsTransaction has already undone the
        /// stock and the form keeps its lines. On success, points are added, receipts print when
        /// print is true, and the form is reset.
        /// </summary>
        void SaveDatabase(bool print)
        {
            // The checks run in order: trial, then a non-empty grid, then a chosen store. Each one
            // returns before any number is taken or any row is written.
            if (!cSystemLib.CheckTrial()) return;

            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;

            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;

            // Despite its name, _cus_id holds the store id from cmb_store; the customer id is
            // cs_id from txt_cs_id. Both are passed on as they stand.
            string _cus_id = cControlUI.getcomboboxid(cmb_store);
            string cs_id = MyConvert.CVString(txt_cs_id.Text);
            string _cus_name = cControlUI.getcomboboxName(cmb_store);
            string cs_name = MyConvert.CVString(lbl_cs_name.Text);
            // Without the debt dialog the customer is taken to pay the full total, so the account
            // balance stays at zero.
            double _totalAmt = MyConvert.CVDouble(Txt_TotalPay.Text);
            double _pay_cus_amt = _totalAmt;

            //Kiem tra cong no khach hang
            double _begin_amt = 0;
            double _end_amt = 0;

            // The debt dialog runs only when stock-only mode is on and a customer is bound; a
            // walk-in sale skips it.
            if (MyVariable.m_pos_only_stock && (!string.IsNullOrEmpty(cs_id)))
            {
                //Lay so du dau ky
                _begin_amt = cAccount.EndAmountTracc(cs_id);
                //Thanh toan
                FrmPayCus frm = new FrmPayCus(cs_id, cs_name, _totalAmt, false, "");
                frm.ShowDialog();
                // Cancelling the dialog returns before any number is generated or any row is
                // saved.
                if (!frm.OK) return;

                _pay_cus_amt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);
                // The unpaid part is added to the balance. For example, a start balance of
                // 500,000, a total of 300,000 and a payment of 200,000 give an end balance of
                // 600,000.
                _end_amt = _begin_amt + (_totalAmt - _pay_cus_amt);

            }

            string _trnum = cStockLib.Gen_TransNum("P");
            String _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            String _tran_time = MyConvert.CVString(cSystemLib.gettime());
            string _impid = cControlUI.getcomboboxid(cmb_store);
            string _impname = cControlUI.getcomboboxName(cmb_store);

            string _user_name1 = MyConvert.CVString(MyVariable.m_global_username);
            // The user name is passed by ref, so GetUserID may replace it before it is stored on
            // every line.
            int _user_id1 = cSystemLib.GetUserID(ref _user_name1);
            double _usepoint = MyConvert.CVDouble(txt_usespoint.Text);
            string _remark = MyConvert.CVString(Txt_Remark.Text);
            // The customer id is passed as the import side and the store as the export side of
            // each transaction line.
            if (!InsTransaction(_trnum, "00", _tran_date, _tran_time, cs_id, _cus_id, cs_name, _cus_name, _totalAmt,
                _pay_cus_amt, _begin_amt, _end_amt, _remark, _user_id1, _user_name1, _impid, _usepoint))
            {
                XtraMessageBox.Show("Không thể lưu phiếu được, đề nghị bạn kiểm tra đường truyền mạng");
            }
            else
            {

                //Ghi cac giao dich cong no
                if (MyVariable.m_pos_only_stock)
                {
                    // The account entry runs under the same stock-only flag as the debt dialog,
                    // and only after all lines have been inserted.
                    if (!InsTblAcctrans(_trnum, "00", _tran_date, _tran_time, cs_id, _cus_id, _totalAmt,
                                   _pay_cus_amt, _remark, _user_id1, _user_name1, _impid, _impname))
                    {
                        // A failed entry undoes the sale and whatever part of the entry was
                        // posted, and the grid keeps its lines so the sale can be saved again.
                        BOtblTransaction.UndoSale(_trnum, false);
                        XtraMessageBox.Show("Không thể lưu phiếu được, đề nghị bạn kiểm tra đường truyền mạng");
                        return;
                    }
                }

                //Tich diem
                if (MyConvert.CVDouble(lbl_diemdat.Text) > 0)
                {
                    // Only lines flagged diem earn points. For example, 250,000 of such lines at
                    // 50,000 per point gives 5 points. Fractions are kept, because so_diem is a
                    // double.
                    double so_diem = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "diem = True")) / MyConvert.CVDouble(lbl_diemdat.Text);
                    // Both numbers are formatted with the invariant culture so the SQL always uses
                    // '.' as the decimal separator. Single quotes in the id are doubled before the
                    // id is put inside the quoted literal.
                    string sqlUpdate = "Update tblStore set point = point + " + so_diem.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                       ",bank_place = (CAST(bank_place AS DECIMAL(10,2)) + " + _usepoint.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") where id = '" + cs_id.Replace("'", "''") + "'";
                    DataAccess.MyExecuteNonQuery(sqlUpdate);
                }

                // Print errors are swallowed, so a failed print never undoes a sale that is
                // already saved.
                if (print)
                {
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
                // btn_New_Click, called next, turns btn_Save back on while it clears the form for
                // the next sale.
                btn_Save.Enabled = false;
                btn_New_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Writes one tblTransaction per Table1 row under trNum and returns true only when every
        /// insert succeeds. If any insert fails or any step throws, the error is shown, sold
        /// quantities are rolled back, the stock transactions for trNum are deleted and false is
        /// returned. The wait dialog is closed in every case.
        /// </summary>
        private bool InsTransaction(string trNum, string trCode, string tranDate, string tranTime, string impId, string expId,
            string impName, string expName, double totalAmt, double payAmt, double beginAmt, double endAmt, string remark,
            int userId, string userName, string branchId, double userPoint)
        {

            DevExpress.Utils.WaitDialogForm myfrm = new DevExpress.Utils.WaitDialogForm("Đang lưu giao dịch...");

            try
            {
                int strec = 0;

                // The number is published in MyVariable.m_trnum and UpdTransNum is called with the
                // same prefix before any line is written.
                MyVariable.m_trnum = trNum;
                cStockLib.UpdTransNum("P");

                foreach (DataRow r in dataSet1.Tables["Table1"].Rows)
                {
                    strec++;
                    myfrm.Caption = string.Format("Đang xử lý dòng {0}", strec);

                    tblTransaction _tr = MapToTransaction(r, trNum, trCode, tranDate, tranTime, impId, expId, impName, expName,
                        remark, userId, userName, branchId, userPoint, strec);
                    // Only the first line (strec 1) carries the sale-level discount, debit, credit
                    // and balances; the other lines keep the values that MapToTransaction gave
                    // them.
                    if (strec == 1)
                    {
                        _tr.Discus_amt = MyConvert.CVDouble(Txt_DiscAmt.Text);
                        _tr.Debit_amt = totalAmt;
                        _tr.Credit_amt = payAmt;
                        _tr.Begin_amt = beginAmt;
                        _tr.End_amt = endAmt;
                    }

                    // The line quantity is converted for the chosen unit, and the converted value
                    // is used for stock, price and margin.
                    double qty = BOObject.QtyChange(r, _tr.Piceunit, _tr.Qty);
                    _tr.Qtych = qty;
                    // Invoice is stored as text holding endqty minus the converted quantity. For
                    // example, endqty 10 and a converted quantity of 3 give "7".
                    _tr.Invoice = (MyConvert.CVDouble(r["endqty"])-qty).ToString();
                    _tr.Exppricech = MyConvert.DivisionPr(_tr.Expprice, qty, _tr.Qty);


                    // Surplus is the line's paid amount less its import cost at the converted
                    // quantity. For example, 120,000 paid for 3 units at 30,000 gives 30,000.
                    _tr.Surplus = _tr.Pay_amt - _tr.Impprice * qty;
                    // A failed insert is turned into an exception, so the catch below handles it
                    // the same way as any other error and performs the rollback.
                    if (!BOtblTransaction.Insert(_tr))
                    {
                        throw new Exception("Không lưu được phiếu cho mã: " + _tr.Goods_id);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi cập nhật giao dịch: " + ex.Message);
                BOtblTransaction.RollBackSaleQty(trNum);
                BOtblTransaction.DeleteOldStkTran(trNum);
                return false;
            }
            finally
            {
                myfrm.Close();
            }
        }

        /// <summary>
        /// Copies one grid row plus form-level values into a new tblTransaction. The values taken
        /// from the form are the voucher, phone, amount received, change and payment type. Pack,
        /// kit and tax fields are set to empty or zero. Sale totals and converted quantities are
        /// filled in afterwards by InsTransaction.
        /// </summary>
        tblTransaction MapToTransaction(DataRow r, string trNum, string trCode, string tranDate,
            string tranTime, string impId, string expId, string impName, string expName, string remark,
            int userId, string userName, string branchId, double userPoint, int recNum)
        {
            tblTransaction _tr = new tblTransaction();
            _tr.Tran_date = tranDate;
            _tr.Tran_time = tranTime;
            _tr.Trans_num = trNum;
            _tr.Trans_code = trCode;
            _tr.Goods_id = MyConvert.CVString(r["goods_id"]);
            _tr.Sizes = MyConvert.CVString(r["sizes"]);
            _tr.Piceunit = MyConvert.CVString(r["piceunit"]);
            _tr.Piceunit_name = MyConvert.CVString(r["piceunit_name"]);
            _tr.Voucher = MyConvert.CVString(Txt_Voucher.Text);
            _tr.Exp_id = expId;
            _tr.Imp_id = impId;
            _tr.Kit_qty = 0;
            _tr.Kit_id = "";
            _tr.Tax_code = "";
            _tr.Packqty = 0;
            _tr.Reqty = 0;
            _tr.Packunit = "";
            _tr.Packunit_name = "";
            _tr.Exp_name = expName;
            _tr.Imp_name = impName;
            _tr.Iskit = MyConvert.CVBoolean(r["iskit"]);
            _tr.Qty = MyConvert.CVDouble(r["qty"]);
            _tr.Impprice = MyConvert.CVDouble(r["impprice"]);
            _tr.Imppricech = MyConvert.CVDouble(r["impprice"]);
            _tr.Expprice = MyConvert.CVDouble(r["expprice"]);
            _tr.Amount = MyConvert.CVDouble(r["amount"]);
            _tr.Pay_amt = MyConvert.CVDouble(r["pay_amt"]);
            _tr.Dis_percent = MyConvert.CVDouble(r["dis_percent"]);
            _tr.Dis_amt = MyConvert.CVDouble(r["dis_amt"]);
            _tr.Disqty_amt = 0;
            // The points the customer uses are stored in Disqty_percent on every line.
            _tr.Disqty_percent = userPoint;
            _tr.Vat_amt = MyConvert.CVDouble(r["vat_amt"]);
            _tr.Vat_percent = MyConvert.CVDouble(r["vat_percent"]);
            _tr.Remark = remark;
            _tr.Status = true;
            _tr.User_id = userId;
            _tr.User_name = userName;
            _tr.Station_id = 0;
            _tr.Station_name = SystemInformation.ComputerName;
            // Fullname here is the item's full_name from the grid row, not the customer's name.
            _tr.Fullname = MyConvert.CVString(r["full_name"]);
            _tr.Phone = txt_phone.Text;
            // Recnum is the 1-based position of the row in Table1.
            _tr.Recnum = recNum.ToString();
            _tr.Incus_amt = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
            _tr.Outcus_amt = MyConvert.CVDouble(Lbl_tralai.EditValue);
            _tr.Free = 0;
            _tr.Branch_id = branchId;
            _tr.Timeout = r["timeout"].ToString();
            _tr.Table_id = "";
            _tr.Incl_dis = false;
            _tr.Incl_vat = true;
            _tr.Ck_afvat = true;
            // The selector value is turned into text; a null EditValue would throw here, and
            // InsTransaction's catch turns that into a rollback.
            _tr.Httt = (rdio_tt.EditValue).ToString();
            return _tr;
        }

        /// <summary>
        /// Builds one account entry for the sale and returns the result of
        /// BOtblAccTrans.UpdFormSale. It returns true without writing anything when both POS stock
        /// flags are off.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid,
                                    double _TotalAmt, double _pay_cus_amt, string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            if (!MyVariable.m_posws_stock && !MyVariable.m_pos_only_stock)
            {
                return true;
            }
            tblAccTrans _tr = new tblAccTrans();
            _tr.Trans_num = _trnum;
            _tr.Stk_trannum = _trnum;
            _tr.Tran_date = _tran_date;
            _tr.Trans_code = _trcode;
            _tr.Tran_time = _tran_time;
            _tr.Iscredit = 0;
            _tr.Voucher = _trnum;
            // Following the arguments SaveDatabase passes, Id gets the customer id, Store_id the
            // store id from cmb_store, and the branch and counter-account fields the store id and
            // name.
            _tr.Id = _impid;
            _tr.Store_id = _expid;
            _tr.Corracc_id = _branch_id;
            _tr.Corracc_name = _branch_name;
            // Amount is the full sale total and Paycus_amt the part paid now. The account side
            // works out the debt from these two.
            _tr.Amount = _TotalAmt;
            _tr.Forex_id = "";
            _tr.Exchange_rate = 0;
            _tr.Fullname = lbl_cs_name.Text.Trim();
            _tr.Cs_idnumber = "";
            _tr.Address = "";
            _tr.Phone = "";
            _tr.Remark = _remark;
            _tr.User_id = _user_id;
            _tr.User_name = _user_name;
            _tr.Paycus_amt = _pay_cus_amt;
            _tr.Branch_id = _branch_id;
            _tr.Status = true;
            _tr.Khoan_id = "";
            _tr.Khoan_name = "";
            return BOtblAccTrans.UpdFormSale(_tr);
        }

        /// <summary>
        /// Holds the current cart as a deferred sale under the number shown in Txt_TransNum. It
        /// shows a success or failure message but leaves the cart on screen.
        /// </summary>
        private void btn_hoan_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.CheckTrial()) return;
            
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;

            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;

            string _cus_id = cControlUI.getcomboboxid(cmb_store);
            string cs_id = MyConvert.CVString(txt_cs_id.Text);
            string _cus_name = cControlUI.getcomboboxName(cmb_store);
            string cs_name = MyConvert.CVString(lbl_cs_name.Text);
            // No payment dialog is shown, so the held sale is taken as fully paid: _pay_cus_amt
            // equals the total and the end balance below works out to zero.
            double _totalAmt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double _pay_cus_amt = _totalAmt;

            //Kiem tra cong no khach hang
            double _begin_amt = 0;
            double _end_amt = 0;



            _end_amt = _begin_amt + (_totalAmt - _pay_cus_amt);
            // Unlike a save, a hold reuses the number btn_New_Click placed in Txt_TransNum, and
            // the branch and user come from the global session values.
            string _trnum = MyConvert.CVString(Txt_TransNum.Text);
            string _trcode = MyConstant.STORE.POS;
            String _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            String _tran_time = MyConvert.CVString(cSystemLib.gettime());
            string _branch_id = MyConvert.CVString(MyVariable.m_global_branchID);
            int _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            string _remark = MyConvert.CVString(Txt_Remark.Text);

            Boolean Isok = false;
            try
            {

                Isok = InsTransactionDelay(_trnum, _trcode, _tran_date, _tran_time, cs_id, _cus_id, cs_name, _cus_name, _totalAmt,
                     _pay_cus_amt, _begin_amt, _end_amt, _remark, _user_id, _user_name, _branch_id);
                if (Isok)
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
        /// Writes one tblTransactionDelay per Table1 row. Unlike a sale, every row carries the
        /// totals, balances and the row's own Surplus. It returns false after showing the error if
        /// any insert fails or throws.
        /// </summary>
        private Boolean InsTransactionDelay(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid,
                                    string _impname, string _expname, double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt,
                                    string _remark, int _user_id, string _user_name, string _branch_id)
        {
            tblTransactionDelay _tr = null;
            int strec = 0;

            DevExpress.Utils.WaitDialogForm myfrm = new DevExpress.Utils.WaitDialogForm();
            try
            {
                // Rows are written in grid order, and Recnum records each row's 1-based position.
                foreach (DataRow r in dataSet1.Tables["Table1"].Rows)
                {
                    strec++;
                    myfrm.Caption = MyVariable.m_waitdlg + " " + strec;
                    _tr = new tblTransactionDelay();
                    _tr.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                    _tr.Tran_time = cSystemLib.gettime();
                    _tr.Trans_num = _trnum;
                    _tr.Goods_id = MyConvert.CVString(r["goods_id"]);
                    _tr.Sizes = MyConvert.CVString(r["sizes"]);
                    _tr.Piceunit = MyConvert.CVString(r["piceunit"]);
                    _tr.Trans_code = _trcode;
                    _tr.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    _tr.Invoice = "";
                    _tr.Exp_id = _expid;
                    _tr.Imp_id = _impid;
                    _tr.Exp_name = _expname;
                    _tr.Imp_name = _impname;
                    _tr.Kit_qty = 0;
                    _tr.Kit_id = "";
                    _tr.Qty = MyConvert.CVDouble(r["qty"]);
                    _tr.Piceunit_name = "";
                    _tr.Packqty = MyConvert.CVDouble(r["packqty"]);
                    _tr.Reqty = 0;
                    _tr.Packunit = "";
                    _tr.Packunit_name = "";
                    _tr.Impprice = MyConvert.CVDouble(r["impprice"]);
                    _tr.Imppricech = MyConvert.CVDouble(r["impprice"]);
                    _tr.Expprice = MyConvert.CVDouble(r["expprice"]);
                    _tr.Exppricech = MyConvert.CVDouble(r["expprice"]);
                    _tr.Amount = MyConvert.CVDouble(r["amount"]);
                    _tr.Pay_amt = MyConvert.CVDouble(r["pay_amt"]);
                    _tr.Dis_percent = MyConvert.CVDouble(r["dis_percent"]);
                    _tr.Dis_amt = MyConvert.CVDouble(r["dis_amt"]);
                    _tr.Disqty_amt = 0;
                    _tr.Discus_amt = 0;
                    _tr.Disqty_percent = 0;
                    _tr.Discus_percent = 0;
                    _tr.Vat_amt = MyConvert.CVDouble(r["vat_amt"]);
                    _tr.Vat_percent = MyConvert.CVDouble(r["vat_percent"]);
                    _tr.Tax_code = "";
                    _tr.Surplus = 0;
                    _tr.Remark = _remark;
                    _tr.Status = true;
                    _tr.User_id = _user_id;
                    _tr.User_name = _user_name;
                    _tr.Station_id = 0;
                    _tr.Station_name = SystemInformation.ComputerName;
                    _tr.Fullname = "";
                    _tr.Phone = "";
                    _tr.Recnum = strec.ToString();
                    _tr.Incus_amt = 0;
                    _tr.Outcus_amt = 0;
                    _tr.Debit_amt = _TotalAmt;
                    _tr.Credit_amt = _pay_cus_amt;
                    _tr.End_amt = _end_amt;
                    _tr.Begin_amt = _begin_amt;
                    _tr.Free = 0;
                    _tr.Branch_id = _branch_id;
                    _tr.Timeout = r["timeout"].ToString();
                    _tr.Table_id = "";
                    _tr.Incl_dis = false;
                    _tr.Incl_vat = true;
                    _tr.Ck_afvat = true;

                    // This overload converts by goods id and unit, whereas InsTransaction passes
                    // the whole grid row.
                    double qty = BOObject.QtyChange(_tr.Goods_id, _tr.Piceunit, _tr.Qty);
                    _tr.Qtych = qty;
                    _tr.Surplus = _tr.Pay_amt - _tr.Impprice * qty;
                    if (!BOtblTransactionDelay.Insert(_tr))
                        throw new Exception("Không lưu được phiếu hoãn cho mã: " + _tr.Goods_id);
                }
            }
            catch (Exception ex)
            {
                // The wait dialog is closed on both the failure and the success path before the
                // method returns.
                XtraMessageBox.Show("Lỗi hoãn giao dịch " + ex.Message);
                myfrm.Close();
                return false;
            }
            myfrm.Close();
            return true;
        }

        /// <summary>
        /// Lets the user pick a held sale. The form is reset first, then the held lines are loaded
        /// into the cart, the held record is removed and the totals are recalculated. An empty
        /// result leaves the form freshly reset.
        /// </summary>
        private void btn_dshoan_Click(object sender, EventArgs e)
        {
            try
            {
                FrmTransListDefer frm = new FrmTransListDefer();
                frm.ShowDialog();
                if (frm.isok)
                {

                    // The reset gives the form a new number, and the loaded sale keeps that number
                    // rather than the held one.
                    btn_New_Click(this, new EventArgs());
                    DataTable dt = BOtblTransactionDelay.GetTransInfo(frm._trnum);
                    if (dt==null || dt.Rows.Count==0)
                    {
                        return;
                    }
                    // DataSet.Merge adds rows to the table with the same TableName as dt, so the
                    // lines land in Table1 only when dt is named that way.
                    dataSet1.Tables["Table1"].Clear();
                    dataSet1.Merge(dt);
                    // The held record is removed as soon as it is loaded, so the same hold cannot
                    // be opened twice.
                    BOtblTransactionDelay.DeleteStkTransStatus(frm._trnum);


                    CalDiscount1();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Lỗi load phiếu hoãn");
            }
        }
        /// <summary>
        /// Opens the stock dialog for the selected store. The multi-unit variant is used when
        /// MyVariable.m_lorvevik_mutilUnit is set, otherwise the single-unit one. Focus then
        /// returns to the goods box.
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


        /// <summary>
        /// Recomputes the change as amount received minus amount due. For example, 500,000 received
        /// on 430,000 due shows 70,000, and an underpayment shows a negative number.
        /// </summary>
        private void Lbl_tiennhan_EditValueChanged(object sender, EventArgs e)
        {
            // The change is recomputed only while the user is editing, so values set in code, such
            // as the "0" from btn_New_Click, do not trigger it.
            if (!Lbl_tiennhan.IsEditorActive) return;
            //Tổng số tiền phải trả
            double topay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            //Tổng số tiền khách gửi
            double payCus = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
            try
            {
                Lbl_tralai.Text = (payCus - topay).ToString();
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Enter either moves on to the next size, when NextSizes reports that it did so, or adds
        /// the current item to the cart.
        /// </summary>
        private void Txt_Qty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.NextSizes(cmb_sizes)) return;
                    btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies the same Enter rule as Txt_Qty_KeyDown, so pressing Enter on the unit box can
        /// also add the line.
        /// </summary>
        private void cmb_unit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.NextSizes(cmb_sizes)) return;
                    btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches manual quantity entry on and off, using the button's ImageIndex as the state: 1
        /// means entry is off and 0 means it is on.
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

        private void cmb_store_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the grid has no rows, draws a usage hint centred in the empty area in the system's
        /// dark control colour.
        /// </summary>
        private void TransDetail_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount != 0) return;
            StringFormat origFormat = new StringFormat();
            origFormat.Alignment = StringAlignment.Center;
            origFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ", e.Appearance.Font, SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), origFormat);
        }

        /// <summary>
        /// Clears the goods search box each time its popup opens, so the search starts from empty.
        /// </summary>
        private void txt_gs_Popup(object sender, EventArgs e)
        {
            txt_gs.Text = "";
            txt_gs.EditValue = "";
        }

        /// <summary>
        /// Clears the customer search box each time its popup opens.
        /// </summary>
        private void search_cs_id_Popup(object sender, EventArgs e)
        {
            search_cs_id.Text = "";
            search_cs_id.EditValue = "";
        }

        /// <summary>
        /// Only while VAT is not included in prices, writes the new percent to every cart line and
        /// recalculates. Otherwise the change has no effect on the lines.
        /// </summary>
        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            if (!chk_inclVat.Checked)
            {
                try
                {
                    foreach (DataRow r in dataSet1.Tables["Table1"].Rows)
                    {
                        r["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);
                    }
                    CalDiscount1();
                }
                catch { }
            }
        }

        /// <summary>
        /// Changes Txt_TotalPay directly by the VAT fraction, without recalculating the lines.
        /// Unchecking adds the VAT and checking removes it again.
        /// </summary>
        private void chk_inclVat_CheckedChanged(object sender, EventArgs e)
        {
            if (!chk_inclVat.Checked)
            {
                double toPay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
                double pc = MyConvert.CVDouble(txt_vat_pc.EditValue);
                // pc is used as a fraction: 100,000 with 0.1 gives 110,000.
                Txt_TotalPay.EditValue = toPay + toPay * pc;
            }
            else
            {
                // The reverse step divides by 1 plus the fraction. For example, 110,000 with 0.1
                // gives back 100,000.
                double toPay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
                double pc = MyConvert.CVDouble(txt_vat_pc.EditValue);
                Txt_TotalPay.EditValue = toPay / (1 + pc);
            }
        }

        private void btn_RowUnit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }

        /// <summary>
        /// Changes the unit of the focused grid line through BOtblGoods.ChangeUnit. It then checks
        /// the sale quantity against stock, passing the line's previous quantity and the stock
        /// shown in lbl_ton, before recalculating. Errors are swallowed.
        /// </summary>
        void ChangeUnit()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (string.IsNullOrEmpty(goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                    return;
                }
                double curr_qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");

                // The focused row's values are read before this call, so the checks that follow
                // still use the unit and quantity from before the change.
                BOtblGoods.ChangeUnit(dataSet1, goods_id, piceunit, sizes, _timeout, "00", false);
                BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goods_id, piceunit,
                        curr_qty, sizes, _timeout, false, MyConvert.CVDouble(lbl_ton.Text));
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch { }
        }

        /// <summary>
        /// Lets the user set a new sale price for the focused line. Admins may always do so; other
        /// users need MyVariable.m_user_rtprice. Errors are swallowed.
        /// </summary>
        void ChangePrice()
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
                string name = BOObject.GetRowCellValueString(TransDetail, "full_name");
                string sz = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                double expprice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                frmChoisePrice _frm = new frmChoisePrice(name, expprice);
                _frm.ShowDialog();
                // Whatever the dialog's price box holds when it closes is written to the first
                // line matching the goods, unit and size. Only that first match changes when
                // several lines share those keys.
                DataRow[] arrow = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goods_id, piceunit, sz);
                if (arrow != null && arrow.Length > 0)
                {
                    arrow[0]["expprice"] = _frm.txt_rtprice.EditValue;
                }
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch { }
        }

        #endregion
    }
}
