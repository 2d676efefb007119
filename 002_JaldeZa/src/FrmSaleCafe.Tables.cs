/*
 * Drives the table side of a café point-of-sale form: choosing a table button, loading its ordered
 * items into the in-memory Table1, editing quantities, printing kitchen tickets and settling the
 * bill. Clicking a table records its position in btn_index, and later code uses that index to
 * restyle the same button in buttomArray. Checkout writes one transaction row per selected item
 * through InsTransaction and then an accounting entry through InsTblAcctrans. It then decrements
 * and prunes tblTableInfo, and frees the table only when nothing unpaid remains. Most database
 * updates are built as SQL strings whose text values pass through SqlText.
 */
using System;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Drawing;
using JaldeZa.Properties;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;


namespace JaldeZa
{
    public partial class FrmSaleCafe : DevExpress.XtraEditors.XtraForm
    {
        #region Event

       

        /// <summary>
        /// The button's own TabStop and AllowFocus properties carry table state: TabStop true makes
        /// the info label show the occupied text and enables transfer and payment, and AllowFocus
        /// true switches the icon to image 2. Buttons start with only reservation enabled, and
        /// LoadGoodsFromtableInfo may enable transfer and payment again if it finds rows. Customer
        /// fields and the paid and change labels are cleared, so nothing from the previous table
        /// carries over.
        /// </summary>
        void btnAddTable_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton button = sender as DevExpress.XtraEditors.SimpleButton;
            if (button == null) return;

            // Arguments follow the StatusButton order (transfer/cancel, reservation, payment), so
            // only reservation is clickable until the table's state is known.
            StatusButton(false, true, false);

            dataSet_table.Tables["Table4"].Clear();
            dataSet_table.Tables["Table5"].Clear();
            string btn_text = button.Text.ToString().Trim();
            bool btn_tabstop = button.TabStop;
            bool btn_focus = button.AllowFocus;
            // Kept in a field because LoadGoodsFromtableInfo and the checkout handler use it to
            // index buttomArray when they restyle this table's button.
            btn_index = button.TabIndex;
            this.lbl_table_id.Text = button.Text;
            button.ImageIndex = 1;
            this.Lbl_tableInfo.Text = ((btn_tabstop == true) ? "Bàn đang có khách" : "Bàn chưa có khách");
            if (btn_tabstop == true)
            {
                StatusButton(true, false, true);
            }
            if (btn_focus == true)
            {

                button.ImageIndex = 2;
            }
            Lbl_tiennhan.Text = "";
            Lbl_tralai.Text = "";
            LoadGoodsFromtableInfo(btn_text);
            clearCus();
        }

        /// <summary>
        /// A double-click reloads the table's items, moves to the second tab page and puts the
        /// cursor in the goods code box so items can be scanned right away.
        /// </summary>
        void btnAddTable_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton button = sender as DevExpress.XtraEditors.SimpleButton;
            if (button == null) return;
            string btn_text = button.Text.ToString().Trim();
            LoadGoodsFromtableInfo(btn_text);
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            txt_goodid.Text = "";
            txt_goodid.Focus();
            txt_goodid.SelectAll();
        }

        /// <summary>
        /// Reloads Table1 from tblTableInfo for the given table id and styles its button. An empty
        /// result resets time-in to now, draws the button regular and black, and marks the table
        /// not busy through UpdateBuzy(…, 0). That path returns before CalDiscount. Otherwise the
        /// first row supplies time-in and remark, the rows are merged, time-based charges are
        /// recomputed up to now, and the button turns bold blue. Any exception is shown in a
        /// message box, and CalDiscount still runs afterwards.
        /// </summary>
        void LoadGoodsFromtableInfo(String table_id)
        {

            try
            {
                dataSet_table.Tables["Table1"].Clear();
                this.txt_timeout.Text = System.DateTime.Now.ToString("MM/dd/yyyy HH:mm");
                DataTable dt = BOtblTableInfo.SelectByID(table_id, "");
                if (dt.Rows.Count == 0 || dt == null)
                {
                    this.txt_timein.Text = System.DateTime.Now.ToString("MM/dd/yyyy HH:mm");
                    this.buttomArray[btn_index].Appearance.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    this.buttomArray[btn_index].Appearance.ForeColor = System.Drawing.Color.Black;
                    BOtblTable.UpdateBuzy(table_id, 0);
                    return;
                }

                this.txt_timein.Text = dt.Rows[0]["check_in"].ToString();
                this.Txt_Remark.Text = dt.Rows[0]["remark"].ToString();
                dataSet_table.Merge(dt);

                // Now is formatted and parsed back so seconds are dropped: at 14:37:52 the end
                // time passed is 14:37, matching the minute precision shown in txt_timeout.
                BOtblTableInfo.CalTimeUpdateGrid(dataSet_table.Tables["Table1"], table_id, System.DateTime.Parse(dt.Rows[0]["check_in"].ToString()), System.DateTime.Parse(System.DateTime.Now.ToString("MM/dd/yyyy HH:mm")));
                if (dt.Rows.Count > 0)
                {
                    StatusButton(true, false, true);
                    this.buttomArray[btn_index].Appearance.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                    this.buttomArray[btn_index].Appearance.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            CalDiscount();
        }

        /// <summary>
        /// Sets the enabled state of the transfer/cancel, reservation and payment buttons in that
        /// order.
        /// </summary>
        void StatusButton(bool _btn_chuyenhuy, bool _btn_datban, bool _btn_thanhtoan)
        {
            btn_chuyenhuy.Enabled = _btn_chuyenhuy;
            btl_datban.Enabled = _btn_datban;
            btn_thanhtoan.Enabled = _btn_thanhtoan;
        }
        /// <summary>
        /// Changing the table filter goes back to the first tab and rebuilds the table buttons.
        /// </summary>
        void rdio_choisetable_SelectedIndexChanged(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPageIndex = 0;
            LoadTable();

        }

        /// <summary>
        /// The dialog receives a merged copy of Table1 plus the table and customer names. The table
        /// is reloaded from the database after the dialog closes, whatever the user did in it.
        /// </summary>
        void btn_chuyenhuy_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail,"Không có món nào trong bàn/phòng")) return;

            if (!btn_chuyenhuy.Enabled) return;
            FrmDelMoreTable frm = new FrmDelMoreTable();
            frm.dataSet_table.Merge(dataSet_table.Tables["Table1"]);
            frm.Lbl_table.Text = lbl_table_id.Text.Trim();
            frm.Txt_FullName.Text = Txt_FullName.Text.Trim();
            frm.ShowDialog();
            LoadGoodsFromtableInfo(lbl_table_id.Text.Trim());
        }

        /// <summary>
        /// Opens the reservation dialog and rebuilds the table buttons only when that dialog sets
        /// _isOK.
        /// </summary>
        void btl_datban_Click(object sender, EventArgs e)
        {
            FrmOrderTable frm = new FrmOrderTable();
            frm.Lbl_table.Text = lbl_table_id.Text.Trim();
            frm.Txt_FullName.Text = Txt_FullName.Text.Trim();
            frm.ShowDialog();
            if (frm._isOK == true)
            {
                LoadTable();
            }
        }

        /// <summary>
        /// Checkout. The checks run first: the trial check, a non-empty grid, a confirmation, and
        /// at least one row with qty &gt; 0 and ok = true. InsTransaction then writes the rows, the
        /// check-in and check-out times are stamped on them, the accounting entry is written and
        /// the receipt is printed. Finally tblTableInfo is pruned and the table is either reloaded
        /// or freed.
        /// </summary>
        void btn_thanhtoan_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.CheckTrial()) return;

            if (!BOObject.CheckGridNull(TransDetail,"Không có món nào trong bàn/phòng")) return;

            if (cSystemLib.NewMsgBox("Bạn chắc chắn thanh toán " + this.lbl_table_id.Text + " ?", MessageBoxButtons.AbortRetryIgnore) != DialogResult.OK) return;
            if (dataSet_table.Tables["Table1"].Select("qty > 0 and ok = true").Length == 0)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("Không có mặt hàng nào được chọn thanh toán");
                return;
            }
            if (dataSet_table.Tables["Table1"].Rows.Count < 1)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("Không có mặt hàng nào được chọn");
                txt_goodid.Focus();
                txt_goodid.SelectAll();
                return;
            }

            string username = MyVariable.m_global_username;
            int user_id = cSystemLib.GetUserID(ref username);
            // The total to pay comes from the label text. Without a customer, or when
            // m_pos_only_stock is off, the amount paid equals this total.
            double account = MyConvert.CVDouble(Lbl_TotalPay.Text);
            double paycus = account;
            double end_amt = 0;
            double remain_amt = 0;
            String store_id = cControlUI.getcomboboxid(cmb_store);
            string store_name = cControlUI.getcomboboxName(cmb_store);
            String cs_id = txt_cs_id.Text.Trim();
            string cs_name = lbl_fullname.Text.Trim();
            // The balance figures apply only in this mode. end_amt is the store's current balance.
            // With a customer selected, the pay dialog sets the amount paid, and any shortfall is
            // added to the balance: end 200, total 100, paid 60 gives remain 240. Cancelling the
            // dialog aborts checkout before anything is written.
            if (MyVariable.m_pos_only_stock == true)
            {

                end_amt = cAccount.EndAmount(store_id);
                remain_amt = end_amt;

                if (!string.IsNullOrEmpty(cs_id))
                {
                    FrmPayCus frmpay = new FrmPayCus(cs_id, cs_name, account, false,"");
                    frmpay.ShowDialog();
                    if (!frmpay.OK) return;

                    paycus = MyConvert.CVDouble(frmpay.txt_PayCusAmt.EditValue);
                    remain_amt = end_amt + (account - paycus);
                }
            }

            String table_id = this.lbl_table_id.Text.Trim();

            using (DevExpress.Utils.WaitDialogForm frm = new DevExpress.Utils.WaitDialogForm())
            {
                frm.Caption = MyVariable.m_waitdlg;
                double totaldisamt = System.Convert.ToDouble(this.Lbl_totalDisAmt.Text);
                
                string trcode = MyConstant.STORE.POS;
                String trnum = cStockLib.Gen_TransNum("P");
                string remark = this.Txt_Remark.Text;
                string voucher = "";
                double incus_amt = MyConvert.CVDouble(this.Lbl_tiennhan.Text);
                double outcus_amt = MyConvert.CVDouble(this.Lbl_tralai.Text);
                double userpoint = MyConvert.CVDouble(this.txt_usespoint.Text);
                try
                {
                    // A received amount below 1 (including an empty label) is replaced by the full
                    // total, so an unentered cash amount counts as paid exactly.
                    if (System.Convert.ToDouble(incus_amt) < 1)
                    {
                        incus_amt = MyConvert.CVDouble(this.Lbl_TotalPay.Text);
                    }
                }
                catch
                {
                }

                string time_in = System.DateTime.Now.ToString("HH:mm");
                // Both times default to the current clock and are kept only if the editors hold
                // convertible dates. Conversion errors are swallowed.
                try
                {
                    time_in = Convert.ToDateTime(txt_timein.EditValue).ToString("HH:mm");
                }
                catch { }
                String time_out = System.DateTime.Now.ToString("HH:mm");
                try
                {
                    time_out = Convert.ToDateTime(txt_timeout.EditValue).ToString("HH:mm");
                }
                catch { }
                double diamt = 0;

                String _tran_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                String _tran_time = cSystemLib.gettime();


                // Argument mapping: the customer goes in as the import side and the store as the
                // export side. The store balance before the sale becomes _begin_amt and the
                // computed balance becomes _end_amt. The empty voucher string goes into
                // _branch_id.
                if (InsTransaction(trnum, trcode, _tran_date, _tran_time, 
                    cs_id, store_id, cs_name,
                    store_name, account, paycus, end_amt, remain_amt,
                    remark, user_id, username, voucher, userpoint) == true)
                {
                    // InsTransaction does not set checkin or checkout, so they are written
                    // afterwards across all rows sharing this transaction number.
                    DataAccess.MyExecuteNonQuery("update tblTransaction set checkin = '" + SqlText(txt_timein.EditValue) + "',checkout = '" + SqlText(txt_timeout.EditValue) + "'  where trans_num ='" + SqlText(trnum) + "'");
                    InsTblAcctrans(trnum, trcode, _tran_date, _tran_time, cs_id, store_id, account, paycus, remark, user_id, username, store_id, store_name);
                }
                else
                    return;

                frm.Close();

                // A second identical print runs when m_pos_Print_lien is set.
                BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
                if (MyBranch.m_pos_Print_lien == true)
                    BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
                // LoadTrans receives the new transaction number after the wait dialog is closed
                // and the receipt is printed.
                LoadTrans(trnum);
            }

            btn_thanhtoan.Enabled = false;

            // Fully paid rows are removed; while unpaid rows remain the table stays open and is
            // reloaded. Otherwise the table is freed and the grid and the button style are reset.
            DataAccess.MyExecuteNonQuery("delete from tblTableInfo  where id ='" + SqlText(this.lbl_table_id.Text.Trim()) + "' and (IsPay = 1 or qty - qtypay <= 0)");
            // Rows left after the delete are items still partly unpaid, so the table stays
            // occupied and its grid is refreshed from the database.
            if (BOtblTableInfo.SelectByID(this.lbl_table_id.Text.Trim(), "").Rows.Count > 0)
            {
                LoadGoodsFromtableInfo(this.lbl_table_id.Text.Trim());
                return;
            }
            // From here the table is empty: status is checked out, the grid is cleared, the button
            // is drawn regular and black, busy is reset, and the form goes back to the table tab
            // with no customer.
            BOFloorTable.UpdateStatusTableCheckOut(this.lbl_table_id.Text.Trim(), "");
            dataSet_table.Tables["Table1"].Clear();
            this.txt_timein.Text = System.DateTime.Now.ToString("MM/dd/yyyy HH:mm");
            this.buttomArray[btn_index].Appearance.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.buttomArray[btn_index].Appearance.ForeColor = System.Drawing.Color.Black;
            BOtblTable.UpdateBuzy(this.lbl_table_id.Text.Trim(), 0);
            this.search_cs_id.EditValue = string.Empty;

            xtraTabControl1.SelectedTabPageIndex = 0;
            clearCus();
        }
        /// <summary>
        /// Resets customer selection and customer discount fields. The discount boxes are set to
        /// "0" rather than empty.
        /// </summary>
        void clearCus()
        {
            search_cs_id.Text = ""; txt_cs_id.Text = "";
            lbl_cs_name.Text = ""; lbl_cs_type.Text = ""; txt_cus_disAmt.Text = "0"; txt_cusDisPer.Text = "0";
        }
        #endregion

        #region ins_data
        /// <summary>
        /// Writes one tblTransaction row per Table1 row with qty &gt; 0 and ok = true. Recnum holds
        /// the 1-based position. Only row 1 carries the debit, credit, begin and end amounts, so
        /// the sale totals appear once per transaction. After each insert the table's tblTableInfo
        /// line is decremented and stock is updated. A failed insert or any exception rolls back
        /// sale quantities and, if that succeeds, deletes the stock transaction, then returns
        /// false. Returns true when every row was written, including when no row matched.
        /// </summary>
        bool InsTransaction(String _trnum, String _trcode, String _tran_date,String _tran_time, String _impid, String _expid, String _impname,
           String _expname, double _TotalAmt, double _pay_cus_amt,double _begin_amt, double _end_amt, String _remark, int _user_id, String _user_name,
            String _branch_id, double _userpoint)
        {
            tblTransaction sd = null;
            int i = 0;
            DevExpress.Utils.WaitDialogForm dlgWait = new DevExpress.Utils.WaitDialogForm();
            // The number is stored in shared state and the counter for "P" is advanced before any
            // row is written, whatever the outcome of the inserts.
            MyVariable.m_trnum = _trnum;
            cStockLib.UpdTransNum("P");
            try
            {
                foreach (DataRow row in dataSet_table.Tables["Table1"].Select("qty > 0 and ok = true"))
                {
                    i++;
                    dlgWait.Caption = MyVariable.m_waitdlg + " " + i;

                    sd = new tblTransaction();
                    sd.Tran_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                    sd.Tran_time = cSystemLib.gettime();
                    sd.Trans_num = _trnum;
                    sd.Goods_id = MyConvert.CVString(row["goods_id"]);
                    sd.Sizes = ("-----");
                    sd.Piceunit = MyConvert.CVString(row["piceunit"]);
                    sd.Trans_code = (_trcode);
                    sd.Voucher = ("");
                    sd.Invoice = ("");
                    sd.Exp_id = _expid;
                    sd.Imp_id = _impid;
                    sd.Exp_name = _expname;
                    sd.Imp_name = _impname;
                    sd.Kit_qty = 0;
                    sd.Kit_id = ("");
                    // The kit flag is read from tblgoods per item and later chooses between kit
                    // stock handling and plain stock info updates.
                    sd.Iskit = MyConvert.CVBoolean(cSystemLib.GetInfofromId("iskit", "tblgoods", "goods_id", sd.Goods_id, ""));
                    sd.Qty = MyConvert.CVDouble(row["qty"]);
                    sd.Piceunit_name = MyConvert.CVString(row["barcode"]);  
                    sd.Packqty = 0;
                    sd.Reqty = 0;
                    sd.Packunit = ("");
                    sd.Packunit_name = ("");
                    // Cost price is the average import price of the goods in the selling store
                    // (the _expid argument).
                    sd.Impprice = BOtblStockInfo.averimppr(_expid, sd.Goods_id);
                    sd.Imppricech = BOtblStockInfo.averimppr(_expid, sd.Goods_id);
                    sd.Expprice = MyConvert.CVDouble(row["expprice"]);
                    sd.Exppricech = MyConvert.CVDouble(row["expprice"]);
                    sd.Amount = MyConvert.CVDouble(row["amount"]);
                    sd.Pay_amt = MyConvert.CVDouble(row["pay_amt"]);
                    sd.Dis_percent = MyConvert.CVDouble(row["dis_percent"]);
                    sd.Dis_amt = MyConvert.CVDouble(row["dis_amt"]);
                    sd.Disqty_amt = 0;
                    sd.Discus_amt = 0;
                    // The points used on the form are stored in Disqty_percent on every row.
                    sd.Disqty_percent = _userpoint;
                    sd.Discus_percent = 0;
                    sd.Vat_amt = 0;
                    sd.Vat_percent = 0;
                    sd.Tax_code = ("");
                    sd.Ref = ("");
                    sd.Surplus = 0;
                    sd.Remark = (_remark);
                    sd.Status = (true);
                    sd.User_id = _user_id;
                    sd.User_name = (_user_name);
                    sd.Station_id = 0;
                    sd.Station_name = (SystemInformation.ComputerName);

                    sd.Fullname = MyConvert.CVString(row["full_name"]);
                    sd.Phone = ("");
                    sd.Recnum = "" + i;
                    sd.Incus_amt = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
                    sd.Outcus_amt = MyConvert.CVDouble(Lbl_tralai.EditValue);
                    if (i == 1)
                    {
                        sd.Debit_amt = (_TotalAmt);
                        sd.Credit_amt = (_pay_cus_amt);
                        sd.End_amt = (_end_amt);
                        sd.Begin_amt = (_begin_amt);
                    }
                    else
                    {
                        sd.Debit_amt = (0);
                        sd.Credit_amt = (0);
                        sd.End_amt = (0);
                        sd.Begin_amt = (0);
                    }
                    sd.Free = (0);
                    sd.Branch_id = (_branch_id);
                    sd.Timeout = ("");
                    sd.Table_id = MyConvert.CVString(row["table_id"]);
                    sd.Incl_dis = true;
                    sd.Incl_vat = true;
                    sd.Ck_afvat = true;
                    String httt = rdio_httt.EditValue.ToString();
                    sd.Httt = httt;
                    // Quantity converted by unit through QtyChange. The per-converted-unit price
                    // and the margin (pay amount minus average cost times converted quantity) are
                    // derived from it.
                    double qtych = BOObject.QtyChange(sd.Goods_id, sd.Piceunit, sd.Qty);
                    sd.Qtych = qtych;
                    sd.Exppricech = MyConvert.DivisionPr(sd.Expprice, qtych, sd.Qty);
                    sd.Surplus = MyConvert.CVDouble(sd.Pay_amt) - MyConvert.CVDouble(sd.Impprice * qtych) ;
                    bool check = BOtblTransaction.Insert(sd);
                    if (check == true)
                    {
                        // In one UPDATE the right-hand side reads the old qtypay, so with qty 5,
                        // qtypay 1 and 2 paid now, qtypay becomes 3 and amount becomes rtprice *
                        // (5 - 1 - 2) = rtprice * 2, the value still owed.
                        DataAccess.MyExecuteNonQuery("update tblTableInfo set qtypay = qtypay + " + sd.Qty + ", amount = rtprice * (qty-qtypay-" + sd.Qty + ")  where id ='" + SqlText(sd.Table_id) + "' and goods_id ='" + SqlText(sd.Goods_id) + "'");
                        // Runs after the decrement, so a line whose quantity is now fully paid
                        // gets IsPay = 1 and is removed by the delete in the checkout handler.
                        DataAccess.MyExecuteNonQuery("update tblTableInfo set IsPay = 1 where id ='" + SqlText(sd.Table_id) + "' and goods_id ='" + SqlText(sd.Goods_id) + "' and qty - qtypay = 0");
                        if (sd.Iskit == true)
                            BOtblTransaction.UpdateSaleQtyKit(_trnum, _expid, sd.Exp_name, sd.Goods_id, sd.Sizes, sd.Timeout, qtych, sd.Iskit);
                        else
                            BOtblTransaction.UpdateStockinfo(_expid, sd.Exp_name, sd.Goods_id, sd.Sizes, sd.Timeout, "sale_qty", "sale_amt", qtych, (qtych * sd.Impprice), "update stockinfo exp");
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + sd.Goods_id, "Phiếu tự động hủy Bạn hãy nhập lại");
                        // In this branch the rollback runs for any item, as in the catch below.
                        if (BOtblTransaction.RollBackSaleQty(_trnum))
                            BOtblTransaction.DeleteOldStkTran(_trnum);

                        dlgWait.Close();
                        return false;
                    }
                    dlgWait.Close();
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
                if (BOtblTransaction.RollBackSaleQty(_trnum))
                    BOtblTransaction.DeleteOldStkTran(_trnum);
                dlgWait.Close();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds one accounting record for the sale with the transaction number used as stock
        /// number and voucher. The customer goes in as Id, the store as Store_id, and the store id
        /// and name also as the corresponding account. The customer name comes from lbl_cs_name.
        /// Returns the result of UpdFormSale, which the checkout handler does not check.
        /// </summary>
        bool InsTblAcctrans(String _trnum, String _trcode, String _tran_date,String _tran_time, String _impid, String _expid, double _TotalAmt,
            double _pay_cus_amt, String _remark, int _user_id, String _user_name, String _branch_id, String _branch_name)
        {
            tblAccTrans tbl = new tblAccTrans();

            tbl.Trans_num = _trnum;
            tbl.Stk_trannum = _trnum;
            tbl.Tran_date = (_tran_date);
            tbl.Trans_code = (_trcode);
            tbl.Tran_time = _tran_time;
            tbl.Iscredit = 0; // GIao dich tien mat
            tbl.Voucher = (_trnum);
            tbl.Id = (_impid);
            tbl.Store_id = (_expid);
            tbl.Corracc_id =(_branch_id) ;
            tbl.Corracc_name = (_branch_name);
            tbl.Amount = (_TotalAmt);
            tbl.Forex_id = ("");
            tbl.Exchange_rate = 0;
            tbl.Fullname = lbl_cs_name.Text.Trim();
            tbl.Cs_idnumber = ("");
            tbl.Address = "";
            tbl.Phone = "";
            tbl.Remark = (_remark);
            tbl.User_id = _user_id;
            tbl.User_name = (_user_name);
            tbl.Paycus_amt = _pay_cus_amt;
            tbl.Branch_id = (_branch_id);
            tbl.Status = true;
            tbl.Khoan_id = "";
            tbl.Khoan_name = "";
            return BOtblAccTrans.UpdFormSale(tbl);

        }
        #endregion
        /// <summary>
        /// Numbers grid rows from 1 in the indicator column. Negative handles, which the grid uses
        /// for group and new-item rows, keep their default text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }


      
        /// <summary>
        /// Form-level shortcuts. F6 and F7 need a selected table and run reservation and payment.
        /// Ctrl+Z opens the customer search and Ctrl+Space opens a cleared goods search. F8, F11
        /// and F12 switch tabs, F3 runs the check-all handler, and F9 opens the cash dialog. The
        /// handler does not set Handled, so keys still reach the focused control.
        /// </summary>
        private void FrmPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                if (string.IsNullOrEmpty(this.lbl_table_id.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn phải chọn Bàn trước khi dùng tính năng này");
                    return;
                }
                btl_datban_Click(this, new EventArgs());

            }
            if (e.KeyCode == Keys.F7)
            {
                if (string.IsNullOrEmpty(this.lbl_table_id.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn phải chọn Bàn trước khi dùng tính năng này");
                    return;
                }

                btn_thanhtoan_Click(this, new EventArgs());
            }
            if ((ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Z)))
            {
                xtraTabControl2.SelectedTabPageIndex = 1;
                search_cs_id.ShowPopup();
            }

            if ((ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space)))
            {
                xtraTabControl1.SelectedTabPageIndex = 1;
                txt_gs.EditValue=string.Empty;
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
            
                              
            // This F6 block also runs after the reservation block above when a table is selected.
            // It switches to the customer tab and opens the add-customer handler.
            if (e.KeyCode == Keys.F6)
            {
                xtraTabControl2.SelectedTabPageIndex = 1;
                btn_addcus_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F3)
            {
                btn_ckAll_Click(this, new EventArgs());
            }
            // Cash entry: the dialog starts at the total. A non-zero amount sets the received
            // label, and change is amount minus total, so 100000 against 85000 shows 15000. Zero
            // leaves both labels unchanged, and conversion errors are ignored.
            if(e.KeyCode == Keys.F9)
            {
                if (!BOObject.CheckGridNull(TransDetail,txt_goodid)) return;
                double account = MyConvert.CVDouble(Lbl_TotalPay.EditValue);
                
                frmPaygoods frm = new frmPaygoods(account);
                frm.txt_paycus.Text = this.Lbl_TotalPay.EditValue.ToString();
                frm.ShowDialog();
                try
                {
                    double paycus = MyConvert.CVDouble(frm.txt_paycus.EditValue);
                    if (paycus == 0) return;
                    this.Lbl_tiennhan.Text = paycus.ToString();
                    this.Lbl_tralai.Text = (paycus - account).ToString();
                }
                catch (Exception)
                {
             
                }
            }

        }

        /// <summary>
        /// Kitchen ticket. The current time-in and time-out are copied into every Table1 row so the
        /// report shows them. Only checked rows with positive quantity are printed, using the same
        /// filter as payment. The kitchen printer name is used only when set. Errors while building
        /// or showing the report are swallowed.
        /// </summary>
        void btn_print_bep_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail,"Không có món nào trong bàn/phòng")) return;
            foreach (DataRow row in dataSet_table.Tables["Table1"].Rows)
            {
                row["check_in"] = txt_timein.EditValue;
                row["check_out"] = txt_timeout.EditValue;
            }

            try
            {
                MyVariable.m_title = "PHIẾU GỌI MÓN";
                DataRow[] arr = dataSet_table.Tables["Table1"].Select("OK = true and qty > 0");
                if (arr.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Không có mặt hàng nào được chọn in bếp");
                    return;
                }
                HoaDon80_Call report = new HoaDon80_Call();
                report.dataSet1.Merge(dataSet_table.Tables["Table1"].Select("OK = true and qty > 0"));
                if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name))
                    report.PrinterName = MyBranch.m_bep_print_name;
                report.ShowPreviewDialog();
            }
            catch
            {
            }
        }


   

        /// <summary>
        /// Pushes a grid edit back to Table1 and tblTableInfo. The grid qty is the total ordered.
        /// Table1 keeps the unpaid part in qty and the total in qtytmp, and the database keeps the
        /// total: qty 5 with qtypay 2 gives 3 in memory and 5 stored. If no matching row exists,
        /// arr[0] throws, the inner catch swallows it and CalDiscount still runs.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                try
                {
                    String goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                    String table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                    double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                    double qtypay = BOObject.GetRowCellValueDouble(TransDetail, "qtypay");
                    double qtytmp = BOObject.GetRowCellValueDouble(TransDetail, "qtytmp");
                    double expprice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                    DataRow[] arr = dataSet_table.Tables["Table1"].Select("goods_id = '" + goods_id + "' and table_id ='" + table_id + "'");
                    arr[0]["qty"] = qty - qtypay;
                    arr[0]["qtytmp"] = qty;
                    arr[0]["expprice"] = expprice;
                    // Accepting the changes marks the edited row unchanged, so later merges and
                    // reloads do not treat it as a pending edit.
                    dataSet_table.Tables["Table1"].AcceptChanges();

                    string sql = "UPDATE tblTableInfo  set qty = " + (qty) + ", rtprice = " + expprice + " WHERE id ='" + SqlText(table_id) + "' and goods_id = '" + SqlText(goods_id) + "'";
                    DataAccess.MyExecuteNonQuery(sql);
                }
                catch { }
                CalDiscount();
            }
            catch { }
        }

        /// <summary>
        /// Admin-only recalculation with edited times: after confirmation, time-based charges in
        /// Table1 are recomputed between the editors' check-in and check-out, written back through
        /// UpdGridTimeInOut, and discounts are refreshed. Unparsable dates end up in the message
        /// box.
        /// </summary>
        void btn_upd_timein_Click(object sender, EventArgs e)
        {

            if (!cSystemLib.IsAdminUser())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn không có quyền sử dụng tính năng này");
                return;
            }

            if (cSystemLib.NewMsgBox("Bạn có muốn thay đổi giờ vào không", MessageBoxButtons.AbortRetryIgnore) != DialogResult.OK)
            {
                return;
            }
            try
            {
                String table_id = this.lbl_table_id.Text.Trim();
                System.DateTime tin = System.Convert.ToDateTime(txt_timein.EditValue);
                System.DateTime tout = System.Convert.ToDateTime(txt_timeout.EditValue);

                BOtblTableInfo.CalTimeUpdateGrid(dataSet_table.Tables["Table1"], table_id, tin, tout);
                BOtblTableInfo.UpdGridTimeInOut(dataSet_table.Tables["Table1"], table_id, tin, tout);
                CalDiscount();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter adds one unit of the typed goods code to the current table in tblTableInfo, then
        /// reloads the grid from the database.
        /// </summary>
        private void txt_goodid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string goods_id = this.txt_goodid.Text.Trim();
                string table_id = this.lbl_table_id.Text.Trim();
                BOtblTableInfo.GetGoodsInfoInsertToTbltableInfo(table_id, goods_id, 1);
                LoadGoodsFromtableInfo(table_id);
            }
        }

        /// <summary>
        /// Prepares a value for a quoted SQL literal. Null gives an empty string, and each single
        /// quote is doubled, so O'Neil becomes O''Neil.
        /// </summary>
        static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }


    }
}
