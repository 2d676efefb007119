/*
 * Runs the table side of a cafe point-of-sale form: it loads a table's open order from
 * tblTableInfo into the shared dataSet_table "Table1" grid, colours that table's button in
 * buttomArray[btn_index] and enables the buttons that apply. Paying a table writes one
 * tblTransaction row per selected item and then an accounting row. It prints the receipt, marks
 * the paid quantities in tblTableInfo and either reloads the remaining items or frees the table.
 * The other handlers work on that same grid and on the table id in lbl_table_id: hotkeys, kitchen
 * printing, quantity edits, check-in time changes and adding goods by id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

namespace JaldeZa 
{
    public partial class FrmSaleCafeWs : XtraForm
    {
        #region Control Events
        /// <summary>
        /// Clears the grid and reloads it from the stored order rows for table_id. When the table
        /// has no rows, its button goes back to regular black, the table is marked not busy and the
        /// method returns before CalDiscount. Otherwise the rows are merged, the time charges are
        /// recalculated and the button turns bold blue. After an exception the message is shown and
        /// CalDiscount still runs.
        /// </summary>
        void LoadGoodsFromtableInfo(string table_id)
        {
            try
            {
                // Cleared first so rows from the previously selected table never mix with the rows
                // merged below.
                dataSet_table.Tables["Table1"].Clear();
                // The check-out time is always stamped to the current minute on every load, so
                // time charges are computed up to now.
                txt_timeout.Text = DateTime.Now.ToString("MM/dd/yyyy HH:mm");
                DataTable dt = BOtblTableInfo.SelectByID(table_id, "");
                if (dt.Rows.Count == 0 || dt == null)
                {
                    txt_timein.Text = DateTime.Now.ToString("MM/dd/yyyy HH:mm");
                    buttomArray[btn_index].Appearance.Font = new Font("Arial", (float)10.25, FontStyle.Regular);
                    buttomArray[btn_index].Appearance.ForeColor = Color.Black;
                    BOtblTable.UpdateBuzy(table_id, 0);
                    return;
                }
                // The check-in shown is the one on the first stored row.
                txt_timein.Text = dt.Rows[0]["check_in"].ToString();
                dataSet_table.Merge(dt);
                // The second argument parses a minute-formatted "now", so seconds are dropped:
                // 14:05:37 becomes 14:05:00, matching the minute precision of the check-in text.
                BOtblTableInfo.CalTimeUpdateGrid(dataSet_table.Tables["Table1"], table_id, DateTime.Parse(dt.Rows[0]["check_in"].ToString()), DateTime.Parse(DateTime.Now.ToString("MM/dd/yyyy HH:mm")));
                if (dt.Rows.Count > 0)
                {
                    // An occupied table can be moved/cancelled and paid but not reserved.
                    StatusButton(true, false, true);
                    buttomArray[btn_index].Appearance.Font = new Font("Arial", (float)10.25, FontStyle.Bold);
                    buttomArray[btn_index].Appearance.ForeColor = Color.Blue;
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message);
            }
            CalDiscount();
        }

        /// <summary>
        /// Sets the Enabled state of the move/cancel, reserve and pay buttons, in that argument
        /// order.
        /// </summary>
        private void StatusButton(bool _btn_chuyenhuy, bool _btn_datban, bool _btn_thanhtoan)
        {
            btn_chuyenhuy.Enabled = _btn_chuyenhuy;
            btl_datban.Enabled = _btn_datban;
            btn_thanhtoan.Enabled = _btn_thanhtoan;
        }

        /// <summary>
        /// Changing the table filter returns to the first tab before the table buttons are rebuilt
        /// by LoadTable.
        /// </summary>
        private void rdio_choisetable_SelectedIndexChanged(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPageIndex = 0;
            LoadTable();
        }

        /// <summary>
        /// Opens the move/cancel dialog on a copy of the current grid rows, then reloads the table
        /// however the dialog closed, so the grid reflects whatever the dialog stored.
        /// </summary>
        private void btn_chuyenhuy_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;

            // Also stops the action when the button is disabled, e.g. for a table with no open
            // order.
            if (!btn_chuyenhuy.Enabled) return;
            FrmDelMoreTable frm = new FrmDelMoreTable();
            frm.dataSet_table.Merge(dataSet_table.Tables["Table1"]);
            frm.Lbl_table.Text = lbl_table_id.Text.Trim();
            frm.Txt_FullName.Text = Txt_FullName.Text.Trim();
            frm.ShowDialog();
            LoadGoodsFromtableInfo(lbl_table_id.Text.Trim());
        }

       
        /// <summary>
        /// Opens the reservation dialog for the current table; the table layout is rebuilt only
        /// when the dialog reports _isOK.
        /// </summary>
        private void btl_datban_Click(object sender, EventArgs e)
        {
            FrmOrderTable frm = new FrmOrderTable();
            frm.Lbl_table.Text = lbl_table_id.Text.Trim();
            frm.Txt_FullName.Text = Txt_FullName.Text.Trim();
            frm.ShowDialog();
            if (frm._isOK)
            {
                LoadTable();
            }
        }

        /// <summary>
        /// Pays the current table. The order is reloaded from the database first, so payment works
        /// on the stored rows and a fresh check-out time. Then come the trial, non-empty grid and
        /// confirmation checks, and at least one row must have qty &gt; 0 and ok = true. Only those
        /// rows become transaction lines.
        /// </summary>
        private void btn_thanhtoan_Click(object sender, EventArgs e)
        {
            LoadGoodsFromtableInfo(lbl_table_id.Text.Trim());
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            if (cSystemLib.NewMsgBox("Bạn chắc chắn thanh toán " + lbl_table_id.Text + " ?", 2) != 1) return;
            if (dataSet_table.Tables["Table1"].Select("qty > 0 and ok = true").Length == 0)
            {
                XtraMessageBox.Show("Không có mặt hàng nào được chọn thanh toán");
                return;
            }
            if (dataSet_table.Tables["Table1"].Rows.Count < 1)
            {
                XtraMessageBox.Show("Không có mặt hàng nào được chọn");
                txt_goodid.Focus();
                txt_goodid.SelectAll();
                return;
            }

            string exp_name = MyVariable.m_global_username;
            // The user name is passed by ref, so exp_name holds whatever value GetUserID leaves in
            // it when it goes on to the transaction rows.
            int _user_id = cSystemLib.GetUserID(ref exp_name);

            double _TotalAmt = MyConvert.CVDouble(Lbl_TotalPay.Text);
            // Without a customer payment dialog the customer is taken to pay the full total.
            double _cus_amt = _TotalAmt;
            double _begin_amt = 0;
            double _end_amt = 0;
            string store_id = cControlUI.getcomboboxid(cmb_store);
            string store_name = cControlUI.getcomboboxName(cmb_store);
            string _cs_id = txt_cs_id.Text.Trim();
            string _cs_name = lbl_fullname.Text.Trim();
            // In this mode a running balance is kept per store. With a customer id, the amount
            // actually paid comes from FrmPayCus, and the unpaid part is added to the balance.
            // Example: begin 500, total 200, paid 150 gives end 500 + (200 - 150) = 550.
            // Cancelling the dialog aborts the payment before anything is written.
            if (MyVariable.m_pos_only_stock)
            {
                _begin_amt = cAccount.EndAmount(store_id);
                _end_amt = _begin_amt;
                if (!string.IsNullOrEmpty(_cs_id))
                {
                    FrmPayCus frm = new FrmPayCus(_cs_id, _cs_name, _TotalAmt, false, "");
                    frm.ShowDialog();
                    if (!frm.OK) return;
                    _cus_amt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);
                    _end_amt = _begin_amt + (_TotalAmt - _cus_amt);
                }
            }
            string table_id = lbl_table_id.Text.Trim();
            using (WaitDialogForm frm = new WaitDialogForm())
            {
                frm.Caption = MyVariable.m_waitdlg;
                double DisAmt = Convert.ToDouble(Lbl_totalDisAmt.Text);
                // "00" is passed as the transaction code (_trcode) to both the item rows and the
                // accounting row.
                string Disable = "00";
                // A new "P" number is generated here; InsTransaction advances the "P" counter with
                // UpdTransNum before writing any row.
                string _trnum = cStockLib.Gen_TransNum("P");
                string _remark = "Giao dịch bán hàng";
                string _branch_id = string.Empty;
                double _TienNhan = MyConvert.CVDouble(Lbl_tiennhan.Text);
                double _TraLai = MyConvert.CVDouble(Lbl_tralai.Text);
                try
                {
                    // A received amount below 1, e.g. 0 when no cash was entered with F9, is
                    // replaced by the total; a conversion failure leaves the value as read.
                    if (Convert.ToDouble(_TienNhan) < 1)
                    {
                        _TienNhan = MyConvert.CVDouble(Lbl_TotalPay.Text);
                    }
                }
                catch
                {
                }
                // Check-in and check-out default to the current time as HH:mm and are overwritten
                // only when the editors hold a convertible date.
                string CIn = DateTime.Now.ToString("HH:mm");
                try
                {
                    CIn = Convert.ToDateTime(txt_timein.EditValue).ToString("HH:mm");
                }
                catch
                {
                }
                string Cout = DateTime.Now.ToString("HH:mm");
                try
                {
                    Cout = Convert.ToDateTime(txt_timeout.EditValue).ToString("HH:mm");
                }
                catch
                {
                }
                double wasteAmt = 0;
                string _trandate = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                string tran_time = cSystemLib.gettime();
                // The customer is passed as the import side and the store as the export side. When
                // any row fails, InsTransaction has already shown the error and rolled back, and
                // the return here leaves the table open with its order intact.
                bool result = InsTransaction(_trnum, Disable, _trandate, tran_time, _cs_id, store_id, _cs_name, store_name, _TotalAmt, _cus_amt, _begin_amt, _end_amt, _remark, _user_id, exp_name, _branch_id);
                if (result)
                {
                    // The raw check-in and check-out editor values are written onto every row of
                    // the new transaction number.
                    DataAccess.MyExecuteNonQuery("update tblTransaction set checkin = '" + SqlText(txt_timein.EditValue) + "',checkout = '" + SqlText(txt_timeout.EditValue) + "'  where trans_num ='" + SqlText(_trnum) + "'");
                    // The store id is passed both as the store and as the branch id, so the
                    // accounting row's counter account is the store.
                    InsTblAcctrans(_trnum, Disable, _trandate, tran_time, _cs_id, store_id, _TotalAmt, _cus_amt, _remark, _user_id, exp_name, store_id, store_name);
                }
                else
                    return;
                frm.Close();
                // Prints the receipt once, and a second copy when m_pos_Print_lien is set.
                BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
                if (MyBranch.m_pos_Print_lien) BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
                LoadTrans(_trnum);
            }
            // Fully paid order rows are removed; if unpaid rows remain the table stays open and is
            // reloaded. Otherwise the table is freed: status set to checked out, the grid cleared,
            // the button set back to regular black and the busy flag cleared.
            btn_thanhtoan.Enabled = false;
            // Example: a row with qty 3 and qtypay 3 is deleted, while a row with qty 3 and qtypay
            // 1 stays for a later payment.
            DataAccess.MyExecuteNonQuery("delete from tblTableInfo  where id ='" + SqlText(lbl_table_id.Text.Trim()) + "' and (IsPay = 1 or qty - qtypay <= 0)");
            if (BOtblTableInfo.SelectByID(lbl_table_id.Text.Trim(), "").Rows.Count > 0)
            {
                LoadGoodsFromtableInfo(lbl_table_id.Text.Trim());
                return;
            }
            BOFloorTable.UpdateStatusTableCheckOut(lbl_table_id.Text.Trim(), "");
            dataSet_table.Tables["Table1"].Clear();
            txt_timein.Text = DateTime.Now.ToString("MM/dd/yyyy HH:mm");
            buttomArray[btn_index].Appearance.Font = new Font("Arial", (float)10.25, FontStyle.Regular);
            buttomArray[btn_index].Appearance.ForeColor = Color.Black;
            BOtblTable.UpdateBuzy(lbl_table_id.Text.Trim(), 0);
            // Clears the selected customer and discounts so the next order on this form starts
            // with none.
            search_cs_id.EditValue = string.Empty;
            xtraTabControl1.SelectedTabPageIndex = 0;
            clearCus();
        }

        /// <summary>
        /// Resets the customer search, id, name and type, and sets both customer discount fields to
        /// "0" rather than empty.
        /// </summary>
        void clearCus()
        {
            search_cs_id.Text = "";
            txt_cs_id.Text = "";
            lbl_cs_name.Text = "";
            lbl_cs_type.Text = "";
            txt_cus_disAmt.Text = "0";
            txt_cusDisPer.Text = "0";
        }

        /// <summary>
        /// Writes one tblTransaction row per grid row with qty &gt; 0 and ok = true, numbering them
        /// 1, 2, … in Recnum. After each successful insert, the paid quantity is recorded in
        /// tblTableInfo and stock is updated. The first failed insert or any exception shows a
        /// message, rolls back and returns false; true means every selected row was written.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid,
            string _impname, string _expname, double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt, string _remark, int _user_id, string _user_name, string _branch_id)
        {
            tblTransaction po = null;
            int i = 0;
            WaitDialogForm wdl = new WaitDialogForm();
            // The transaction number is stored in MyVariable.m_trnum before any row is written.
            MyVariable.m_trnum = _trnum;
            // The "P" counter is advanced before the loop and is not reverted when the loop fails.
            cStockLib.UpdTransNum("P");
            try
            {
                foreach (DataRow dr in dataSet_table.Tables["Table1"].Select("qty > 0 and ok = true"))
                {
                    i++;
                    wdl.Caption = MyVariable.m_waitdlg + " " + i;
                    po = new tblTransaction();
                    po.Tran_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                    po.Tran_time = cSystemLib.gettime();
                    po.Trans_num = _trnum;
                    po.Goods_id = MyConvert.CVString(dr["goods_id"]);
                    po.Sizes = "";
                    po.Piceunit = MyConvert.CVString(dr["piceunit"]);
                    po.Trans_code = _trcode;
                    po.Voucher = "";
                    po.Invoice = "";
                    po.Exp_id = _expid;
                    po.Imp_id = _impid;
                    po.Exp_name = _expname;
                    po.Imp_name = _impname;
                    po.Kit_qty = 0;
                    po.Kit_id = "";
                    // Read from tblgoods for each item; it picks the kit or plain stock update
                    // after the insert.
                    po.Iskit = MyConvert.CVBoolean(cSystemLib.GetInfofromId("iskit", "tblgoods", "goods_id", po.Goods_id, ""));
                    po.Qty = MyConvert.CVDouble(dr["qty"]);
                    po.Piceunit_name = "";
                    po.Packqty = 0;
                    po.Reqty = 0;
                    po.Packunit = "";
                    po.Packunit_name = "";
                    // Average import price of the goods in the export store (the store id from the
                    // caller), used for both cost fields and for Surplus below.
                    po.Impprice = BOtblStockInfo.averimppr(_expid, po.Goods_id);
                    po.Imppricech = BOtblStockInfo.averimppr(_expid, po.Goods_id);
                    po.Expprice = MyConvert.CVDouble(dr["expprice"]);
                    po.Exppricech = MyConvert.CVDouble(dr["expprice"]);
                    po.Amount = MyConvert.CVDouble(dr["amount"]);
                    po.Pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                    po.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
                    po.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
                    po.Disqty_amt = 0;
                    po.Discus_amt = 0;
                    po.Disqty_percent = 0;
                    po.Discus_percent = 0;
                    po.Vat_amt = 0;
                    po.Vat_percent = 0;
                    po.Tax_code = "";
                    po.Surplus = 0;
                    po.Remark = _remark;
                    po.Status = true;
                    po.User_id = _user_id;
                    po.User_name = _user_name;
                    po.Station_id = 0;
                    po.Station_name = SystemInformation.ComputerName;
                    po.Fullname = MyConvert.CVString(dr["full_name"]);
                    po.Phone = "";
                    po.Recnum = i.ToString();
                    // The cash received and change labels are copied onto every row, unlike the
                    // totals below.
                    po.Incus_amt = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
                    po.Outcus_amt = MyConvert.CVDouble(Lbl_tralai.EditValue);
                    // Only the first row carries the payment totals, so they are counted once per
                    // transaction. Example: two items, total 200, paid 150 gives row 1 debit 200 /
                    // credit 150 and row 2 all zeros.
                    if (i == 1)
                    {
                        po.Debit_amt = _TotalAmt;
                        po.Credit_amt = _pay_cus_amt;
                        po.End_amt = _end_amt;
                        po.Begin_amt = _begin_amt;
                    }
                    else
                    {
                        po.Debit_amt = 0;
                        po.Credit_amt = 0;
                        po.End_amt = 0;
                        po.Begin_amt = 0;
                    }
                    po.Free = 0;
                    po.Branch_id = _branch_id;
                    po.Timeout = "";
                    po.Table_id = MyConvert.CVString(dr["table_id"]);

                    po.Incl_dis = true;
                    po.Incl_vat = true;
                    po.Ck_afvat = true;
                    // A null payment-method value throws here and goes to the catch, which rolls
                    // the transaction back.
                    po.Httt = rdio_tt.EditValue.ToString();
                    // Qtych, the quantity QtyChange returns for this goods, unit and qty, is used
                    // for the stock updates and costs. It replaces Exppricech with DivisionPr of
                    // the price, and Surplus = pay_amt - impprice × Qtych. Example: pay 50,
                    // impprice 10, Qtych 3 gives surplus 20.
                    double Qtych = BOObject.QtyChange(po.Goods_id, po.Piceunit, po.Qty);
                    po.Qtych = Qtych;
                    po.Exppricech = MyConvert.DivisionPr(po.Expprice, Qtych, po.Qty);
                    po.Surplus = po.Pay_amt - po.Impprice * Qtych;
                    bool result = BOtblTransaction.Insert(po);

                    if (result)
                    {
                        // Adds the quantity just paid to qtypay and sets amount to rtprice times
                        // qty minus qtypay minus that quantity, matching the row by table and
                        // goods id.
                        DataAccess.MyExecuteNonQuery("update tblTableInfo set qtypay = qtypay + " + po.Qty + ", amount = rtprice * (qty-qtypay-" + po.Qty + ")  where id ='" + SqlText(po.Table_id) + "' and goods_id ='" + SqlText(po.Goods_id) + "'");
                        // A row becomes IsPay once its paid quantity reaches its ordered quantity;
                        // the caller then deletes it.
                        DataAccess.MyExecuteNonQuery("update tblTableInfo set IsPay = 1 where id ='" + SqlText(po.Table_id) + "' and goods_id ='" + SqlText(po.Goods_id) + "' and qty - qtypay = 0");
                        if (po.Iskit) BOtblTransaction.UpdateSaleQtyKit(_trnum, _expid, po.Exp_name, po.Goods_id, po.Sizes, po.Timeout, Qtych, po.Iskit);
                        else BOtblTransaction.UpdateStockinfo(_expid, po.Exp_name, po.Goods_id, po.Sizes, po.Timeout, "sale_qty", "sale_amt", Qtych, Qtych * po.Impprice, "update stockinfo exp");
                    }
                    else
                    {
                        XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + po.Goods_id, "Phiếu tự động hủy Bạn hãy nhập lại");
                        // Sale quantities are rolled back for any goods, as in the catch below, and
                        // stock entries are deleted only when that rollback succeeds.
                        if (BOtblTransaction.RollBackSaleQty(_trnum)) BOtblTransaction.DeleteOldStkTran(_trnum);
                        wdl.Close();
                        return false;
                    }
                    wdl.Close();
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + err.Message);
                if (BOtblTransaction.RollBackSaleQty(_trnum)) BOtblTransaction.DeleteOldStkTran(_trnum);
                wdl.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the single accounting row for a sale, using the transaction number as its own
        /// number, stock number and voucher. The customer id goes in Id, the store in Store_id, and
        /// the branch id and name in the counter account and Branch_id. It returns the result of
        /// BOtblAccTrans.UpdFormSale.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid, double _TotalAmt,
            double _pay_cus_amt, string _remark, int _user_id, string _user_name, string _branch_id, string _branch_name)
        {
            tblAccTrans po = new tblAccTrans();
            po.Trans_num = _trnum;
            po.Stk_trannum = _trnum;
            po.Tran_date = _tran_date;
            po.Trans_code = _trcode;
            po.Tran_time = _tran_time;
            po.Iscredit = 0;
            po.Voucher = _trnum;
            po.Id = _impid;
            po.Store_id = _expid;
            po.Corracc_id = _branch_id;
            po.Corracc_name = _branch_name;
            po.Amount = _TotalAmt;
            po.Forex_id = "";
            po.Exchange_rate = 0;
            // The name comes from lbl_cs_name, while the item rows were given the full_name of
            // each grid row.
            po.Fullname = lbl_cs_name.Text.Trim();
            po.Cs_idnumber = "";
            po.Address = "";
            po.Phone = "";
            po.Remark = _remark;
            po.User_id = _user_id;
            po.User_name = _user_name;
            po.Paycus_amt = _pay_cus_amt;
            po.Branch_id = _branch_id;
            po.Status = true;
            po.Khoan_id = "";
            po.Khoan_name = "";
            return BOtblAccTrans.UpdFormSale(po);
        }

        /// <summary>
        /// Shows 1-based row numbers in the indicator; negative handles such as header or group
        /// rows keep their default text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Form hotkeys. F6 and F7 need a table; without one, the early return also skips every
        /// check after it. With a table, F6 runs both the reservation block and the add-customer
        /// block further down. Ctrl+Z and Ctrl+Space open the customer and goods search popups,
        /// F8/F11/F12 switch tabs, F3 checks all rows and F9 opens the cash dialog.
        /// </summary>
        private void FrmPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                if (string.IsNullOrEmpty(lbl_table_id.Text))
                {
                    XtraMessageBox.Show("Bạn phải chọn Bàn trước khi dùng tính năng này");
                    return;
                }
                btl_datban_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F7)
            {
                if (string.IsNullOrEmpty(lbl_table_id.Text))
                {
                    XtraMessageBox.Show("Bạn phải chọn Bàn trước khi dùng tính năng này");
                    return;
                }
                btn_thanhtoan_Click(this, new EventArgs());
            }
            // ModifierKeys must equal exactly Control, so Ctrl+Shift+Z does not match.
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Z))
            {
                xtraTabControl2.SelectedTabPageIndex = 1;
                search_cs_id.ShowPopup();
            }
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                xtraTabControl1.SelectedTabPageIndex = 1;
                txt_gs.EditValue = string.Empty;
                txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();
            }
            if (e.KeyCode == Keys.F8)
            {
                xtraTabControl1.SelectedTabPageIndex = 2;
            }
            if (e.KeyCode == Keys.F11)
            {
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
            if (e.KeyCode == Keys.F12)
            {
                xtraTabControl1.SelectedTabPageIndex = 1;
            }
            if (e.KeyCode == Keys.F6)
            {
                xtraTabControl2.SelectedTabPageIndex = 1;
                btn_addcus_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F3)
            {
                btn_ckAll_Click(this, new EventArgs());
            }
            // Computes change from the amount entered in frmPaygoods. Example: total 180, paid 200
            // gives tiennhan 200 and tralai 20. An entry of 0, or a failure reading it, leaves
            // both labels unchanged.
            if (e.KeyCode == Keys.F9)
            {
                if (!BOObject.CheckGridNull(TransDetail, txt_goodid)) return;
                double _TotalAmt = MyConvert.CVDouble(Lbl_TotalPay.EditValue);
                frmPaygoods frm = new frmPaygoods(_TotalAmt);
                frm.txt_paycus.Text = Lbl_TotalPay.EditValue.ToString();
                frm.ShowDialog();
                try
                {
                    double _PayCusAmt = MyConvert.CVDouble(frm.txt_paycus.EditValue);
                    if (_PayCusAmt == 0) return;
                    Lbl_tiennhan.Text = _PayCusAmt.ToString();
                    Lbl_tralai.Text = (_PayCusAmt - _TotalAmt).ToString();
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// Prints the kitchen order. Check-in and check-out are first stamped onto every grid row,
        /// then only rows with OK = true and qty &gt; 0 are merged into the HoaDon80_Call report.
        /// The configured kitchen printer is used when one is set, and exceptions are suppressed.
        /// </summary>
        private void btn_print_bep_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            foreach (DataRow dr in dataSet_table.Tables["Table1"].Rows)
            {
                dr["check_in"] = txt_timein.EditValue;
                dr["check_out"] = txt_timeout.EditValue;
            }
            try
            {
                MyVariable.m_title = "PHIẾU GỌI MÓN";
                DataRow[] dr = dataSet_table.Tables["Table1"].Select("OK = true and qty > 0");
                if (dr.Length == 0)
                {
                    XtraMessageBox.Show("Không có mặt hàng nào được chọn in bếp");
                    return;
                }
                JaldeZa.HoaDon80_Call frm = new JaldeZa.HoaDon80_Call();
                frm.dataSet1.Merge(dataSet_table.Tables["Table1"].Select("OK = true and qty > 0"));
                if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name)) frm.PrinterName = MyBranch.m_bep_print_name;
                frm.ShowPreviewDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// After a grid edit, the focused row's qtytmp is treated as the ordered quantity. The grid
        /// qty becomes the part still unpaid, qtytmp - qtypay, and qtytmp is stored as qty in
        /// tblTableInfo. Example: qtytmp 5, qtypay 2 gives grid qty 3 and stored qty 5. CalDiscount
        /// runs even when this part fails, e.g. when no matching row is found.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                try
                {
                    string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                    string table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                    double qty1 = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                    double qty2 = BOObject.GetRowCellValueDouble(TransDetail, "qtypay");
                    double qtyt = BOObject.GetRowCellValueDouble(TransDetail, "qtytmp");
                    DataRow[] drsl = dataSet_table.Tables["Table1"].Select("goods_id = '" + SqlText(goods_id) + "' and table_id ='" + SqlText(table_id) + "'");
                    drsl[0]["qty"] = qtyt - qty2;
                    // AcceptChanges marks the edit as the row's original value, so the grid row is
                    // not left in a modified state.
                    dataSet_table.Tables["Table1"].AcceptChanges();
                    string Query = "UPDATE tblTableInfo  set qty = " + qtyt + " WHERE id ='" + SqlText(table_id) + "' and goods_id = '" + SqlText(goods_id) + "'";
                    DataAccess.MyExecuteNonQuery(Query);
                }
                catch
                {
                }
                CalDiscount();
            }
            catch
            {
            }
        }

        #region txt_timein-timeout
        /// <summary>
        /// Admin-only, after confirmation. The time charges are recalculated from the edited
        /// check-in and check-out, and the same values are then passed to UpdGridTimeInOut. A value
        /// that cannot be converted to a date shows its error and changes nothing.
        /// </summary>
        private void btn_upd_timein_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Bạn không có quyền sử dụng tính năng này");
                return;
            }
            if (cSystemLib.NewMsgBox("Bạn có muốn thay đổi giờ vào không", 2) != 1)
            {
                return;
            }
            try
            {
                string table_id = lbl_table_id.Text.Trim();
                DateTime IN = Convert.ToDateTime(txt_timein.EditValue);
                DateTime OUT = Convert.ToDateTime(txt_timeout.EditValue);
                BOtblTableInfo.CalTimeUpdateGrid(dataSet_table.Tables["Table1"], table_id, IN, OUT);
                BOtblTableInfo.UpdGridTimeInOut(dataSet_table.Tables["Table1"], table_id, IN, OUT);
                CalDiscount();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        #endregion


        /// <summary>
        /// On Enter, passes the typed goods id to GetGoodsInfoInsertToTbltableInfoSi for the
        /// current table with 1 as the last argument, then reloads the table so the grid, times and
        /// discount reflect the stored order.
        /// </summary>
        private void txt_goodid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string goodsId = txt_goodid.Text.Trim();
                string table_id = lbl_table_id.Text.Trim();
                BOtblTableInfo.GetGoodsInfoInsertToTbltableInfoSi(table_id, goodsId, 1);
                LoadGoodsFromtableInfo(table_id);
            }
        }

        /// <summary>
        /// Turns a value into text for a quoted SQL literal: null gives an empty string and each
        /// single quote is doubled, so O'Neil becomes O''Neil and stays inside the quotes.
        /// </summary>
        private static string SqlText(object value)
        {
            if (value == null) return string.Empty;
            return value.ToString().Replace("'", "''");
        }
    }
}
