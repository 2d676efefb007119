/*
 * Saves the sale lines in the form's Table1 as transaction rows, posting stock after each insert
 * and rolling back by transaction number on failure. It also builds one accounting record for the
 * whole sale, stores a sale on hold in a separate delay table, and reloads a held sale into the
 * grid. The rest are editing handlers: unit, price and discount changes, quantity keys, the VAT
 * toggle and painting the empty grid. They all work on dataSet1 and the focused TransDetail row,
 * and most of them end by calling CalDiscount1 to recompute totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace JaldeZa
{
    public partial class FrmSaleWAuto : XtraForm
    {
        /// <summary>
        /// Walks every row of Table1, builds one tblTransaction per row and inserts it, posting the
        /// stock change straight after each successful insert. It returns true only when every
        /// insert returned true and nothing threw. On the first failed insert or any exception it
        /// shows a message, calls RollBackSaleQty for _trnum and returns false. The rollback is
        /// keyed by transaction number, not by row. An empty Table1 inserts nothing and returns
        /// true.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date,
          string _tran_time, string _impid, string _expid, string _impname, string _expname
             ,
          double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt,
            string _remark, int _user_id, string _user_name, string _branch_id)
        {
            tblTransaction cls = null;
            int k = 0;
            WaitDialogForm _fWait = new WaitDialogForm();
            // The shared MyVariable.m_trnum is set before the loop starts, so it holds this number
            // even when the save later fails.
            MyVariable.m_trnum = _trnum;
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    // k counts rows from 1. It drives the wait caption, Recnum and the first-row
                    // test for the header amounts.
                    k++;
                    _fWait.Caption = MyVariable.m_waitdlg + " " + k;
                    cls = new tblTransaction();
                    // Each row takes its date from txt_tran_date and its time from a fresh gettime
                    // call, so rows of one sale can carry different times.
                    cls.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                    cls.Tran_time = cSystemLib.gettime();
                    cls.Trans_num = _trnum;
                    cls.Goods_id = MyConvert.CVString(dr["goods_id"]);
                    cls.Sizes = MyConvert.CVString(dr["sizes"]);
                    cls.Piceunit = MyConvert.CVString(dr["piceunit"]);
                    cls.Piceunit_name = MyConvert.CVString(dr["piceunit_name"]);
                    cls.Trans_code = _trcode;
                    // Voucher comes from the same form box for every row, while invoice is read
                    // per row.
                    cls.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    cls.Invoice = MyConvert.CVString(dr["invoice"]);
                    cls.Exp_id = _expid;
                    cls.Imp_id = _impid; ;
                    cls.Exp_name = _expname;
                    cls.Imp_name = _impname;
                    // Kit and pack-unit fields are fixed to zero or empty. Only Iskit is read from
                    // the row.
                    cls.Kit_qty = 0;
                    cls.Kit_id = "";
                    cls.Iskit = MyConvert.CVBoolean(dr["iskit"]);
                    cls.Qty = MyConvert.CVDouble(dr["qty"]);
                    cls.Packqty = MyConvert.CVDouble(dr["packqty"]);
                    cls.Reqty = 0;
                    cls.Packunit = "";
                    cls.Packunit_name = "";
                    // The changed-price fields start as copies of the row prices. Exppricech is
                    // recomputed from the converted quantity further down.
                    cls.Impprice = MyConvert.CVDouble(dr["impprice"]);
                    cls.Imppricech = MyConvert.CVDouble(dr["impprice"]);
                    cls.Expprice = MyConvert.CVDouble(dr["expprice"]);
                    cls.Exppricech = MyConvert.CVDouble(dr["expprice"]);
                    cls.Amount = MyConvert.CVDouble(dr["amount"]);
                    cls.Pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                    cls.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
                    cls.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
                    // Quantity and customer discount fields are zeroed. Only the row's own
                    // dis_percent and dis_amt are carried over.
                    cls.Disqty_amt = 0;
                    cls.Discus_amt = 0;
                    cls.Disqty_percent = 0;
                    cls.Discus_percent = 0;
                    cls.Vat_amt = MyConvert.CVDouble(dr["vat_amt"]);
                    cls.Vat_percent = MyConvert.CVDouble(dr["vat_percent"]);
                    cls.Tax_code = "";
                    cls.Ref = "";
                    cls.Remark = _remark;
                    cls.Status = true;
                    cls.User_id = _user_id;
                    cls.User_name = _user_name;
                    cls.Station_id = 0;
                    // Station_name records the name of the machine doing the save, and Station_id
                    // stays 0.
                    cls.Station_name = System.Windows.Forms.SystemInformation.ComputerName;
                    cls.Fullname = MyConvert.CVString(dr["full_name"]);
                    cls.Phone = txt_phone.Text;
                    cls.Recnum = k.ToString();
                    // Every row carries the full total from Txt_TotalPay in Incus_amt, not the
                    // row's share of it.
                    cls.Incus_amt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
                    // Header money amounts go on the first row only and later rows get zeros, so
                    // each total appears once per transaction. For example, three rows with a
                    // total of 500 get Debit_amt 500, 0 and 0.
                    if (k == 1)
                    {
                        cls.Credit_amt = _pay_cus_amt;
                        cls.End_amt = _end_amt;
                        cls.Begin_amt = _begin_amt;
                        cls.Debit_amt = _TotalAmt;
                    }
                    else
                    {
                        cls.Credit_amt = 0;
                        cls.End_amt = 0;
                        cls.Begin_amt = 0;
                        cls.Debit_amt = 0;
                    }
                    cls.Outcus_amt = 0;
                    cls.Free = 0;
                    cls.Branch_id = _branch_id;
                    cls.Timeout = dr["timeout"].ToString();
                    cls.Table_id = "";
                    cls.Incl_dis = true;
                    cls.Incl_vat = true;
                    cls.Ck_afvat = true;
                    // Httt stores the selected rdio_tt value as text. A null EditValue throws
                    // here, and the catch below treats it as a failed save.
                    cls.Httt = rdio_tt.EditValue.ToString();
                    // QtyChange derives a converted quantity from the row, its unit and Qty. That
                    // value, not Qty, is stored as Qtych and used for the stock posting and the
                    // surplus.
                    double qtyc = BOObject.QtyChange(dr, cls.Piceunit, cls.Qty);
                    cls.Qtych = qtyc;
                    // Exppricech is replaced by DivisionPr, computed from the export price, the
                    // converted quantity and the entered quantity.
                    cls.Exppricech = MyConvert.DivisionPr(cls.Expprice, qtyc, cls.Qty);
                    // Surplus is the paid amount minus the import cost at the converted quantity.
                    // For example, pay_amt 120 with impprice 10 and Qtych 10 gives 20.
                    cls.Surplus = cls.Pay_amt - (cls.Impprice * cls.Qtych);
                    bool ok = BOtblTransaction.Insert(cls);
                    // Stock is posted only after this row's insert has succeeded. Kit rows go to
                    // UpdateSaleQtyKit. Other rows go to the timeout quantity or to stockinfo,
                    // chosen by m_lorvevik_timeout.
                    if (ok)
                    {
                        if (cls.Iskit)
                            BOtblTransaction.UpdateSaleQtyKit(_trnum, _expid, cls.Exp_name,
                                 cls.Goods_id, cls.Sizes, cls.Timeout, qtyc, cls.Iskit);
                        else
                        {
                            // UpdateStockinfo receives qtyc as the sale_qty amount and qtyc times
                            // Impprice as the sale_amt amount. For example, 4 times 25 passes 100.
                            if (MyVariable.m_lorvevik_timeout)
                                BOtblTransaction.UpdateExpportTimeoutQty(_expid, cls.Goods_id,
                                   qtyc, "sale_qty");
                            else
                                BOtblTransaction.UpdateStockinfo(_expid, cls.Exp_name, cls.Goods_id,
                                  cls.Sizes, cls.Timeout, "sale_qty", "sale_amt",
                                  qtyc, qtyc * cls.Impprice, "update stockinfo exp");
                        }
                    }
                    else
                    {
                        // The failing goods id is shown before the rollback runs, so the message
                        // appears even if the rollback itself throws.
                        XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + cls.Goods_id
                           , "Phiếu tự động hủy Bạn hãy nhập lại");
                        // A failed insert rolls back sale quantities for the whole transaction
                        // number, kit or not. Old stock transactions are deleted only if that
                        // rollback reports success.
                        if (BOtblTransaction.RollBackSaleQty(_trnum))
                            BOtblTransaction.DeleteOldStkTran(_trnum);
                        // The wait dialog is closed before the early return so it does not stay on
                        // screen.
                        _fWait.Close();
                        return false;
                    }
                    _fWait.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or inserting a row, such as a missing Table1
                // column, ends here with the same rollback as a failed insert.
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
                if (BOtblTransaction.RollBackSaleQty(_trnum))
                    BOtblTransaction.DeleteOldStkTran(_trnum);
                _fWait.Close();
                return false;
            }

            // Success is decided only by the insert results. The return values of the stock calls
            // are not checked.
            return true;
        }

        /// <summary>
        /// Builds a single accounting record for the whole sale and returns the result of
        /// UpdFormSaleWs. Trans_num, Stk_trannum and Voucher all carry _trnum, which ties this
        /// record to the stock transaction rows of the same number. The customer id goes to Id, the
        /// store to Store_id, and the branch id and name to the corresponding-account fields.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date,
            string _tran_time, string _impid, string _expid,
            double _TotalAmt, double _pay_cus_amt,
            string _remark, int _user_id, string _user_name, string _branch_id
            , string _branch_name)
        {
            tblAccTrans cls = new tblAccTrans();
            cls.Trans_num = _trnum;
            cls.Stk_trannum = _trnum;
            cls.Tran_date = _tran_date;
            cls.Trans_code = _trcode;
            cls.Tran_time = _tran_time;
            cls.Iscredit = 0;
            cls.Voucher = _trnum;
            cls.Id = _impid;
            cls.Store_id = _expid;
            cls.Corracc_id = _branch_id;
            cls.Corracc_name = _branch_name;
            cls.Amount = _TotalAmt;
            cls.Forex_id = "";
            cls.Exchange_rate = 0;
            // The customer name is read from the form label and trimmed rather than passed in. Id
            // number, address and phone are left empty.
            cls.Fullname = lbl_cs_name.Text.Trim();
            cls.Cs_idnumber = "";
            cls.Address = "";
            cls.Phone = "";
            cls.Remark = _remark;
            cls.User_id = _user_id;
            cls.User_name = _user_name;
            // Amount holds the full total and Paycus_amt holds what the customer paid.
            cls.Paycus_amt = _pay_cus_amt;
            cls.Branch_id = _branch_id;
            cls.Status = true;
            cls.Khoan_id = "";
            cls.Khoan_name = "";
            return BOtblAccTrans.UpdFormSaleWs(cls);
        }

        /// <summary>
        /// Puts the current sale on hold. After the trial, grid and store checks pass, it saves
        /// every grid row through InsTransactionDelay and reports the outcome. No stock update is
        /// made on this path.
        /// </summary>
        private void btn_hoan_Click(System.Object sender, System.EventArgs e)
        {
            // Each check stops the handler on failure, in the order trial, grid contents, then
            // store selection.
            if (!cSystemLib.CheckTrial())
                return;
            if (!BOObject.CheckGridNull(this.TransDetail, this.Txt_GoodsId1))
                return;
            if (!BOObject.CheckNullCombobox(this.cmb_store, "Bạn chưa khai báo kho/quầy"))
                return;
            string _store_id = cControlUI.getcomboboxid(cmb_store);
            string _cs_id = MyConvert.CVString(this.txt_cs_id.Text);
            string _store_name = cControlUI.getcomboboxName(cmb_store);
            string _cs_name = MyConvert.CVString(this.lbl_cs_name.Text);

            double _TotalAmt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            // The paid amount is set equal to the total, so _end_amt is always 0 + (T − T) = 0. A
            // total of 350 gives paid 350 and end 0.
            double _pay_cus_amt = _TotalAmt;
            double _begin_amt = 0;
            double _end_amt = _begin_amt + (_TotalAmt - _pay_cus_amt);
            string _trnum = MyConvert.CVString(this.Txt_TransNum.Text);
            string _trcode = "00";
            string _tran_date = MyConvert.CVDateString(this.txt_tran_date.EditValue);
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            string _branch_id = MyConvert.CVString(MyVariable.m_global_branchID);
            int _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            string _remark = MyConvert.CVString(Txt_Remark.Text);
            bool ret = false;
            try
            {
                // The customer id and name go in as the import side and the store as the export
                // side, following the parameter order of InsTransactionDelay.
                ret = InsTransactionDelay(_trnum, _trcode, _tran_date,
                                _tran_time, _cs_id, _store_id, _cs_name, _store_name
                                , _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt,
                                  _remark, _user_id, _user_name, _branch_id);
                if (ret)
                {
                    XtraMessageBox.Show("Hoãn giao dịch thành công");
                }
                else
                {
                    // When ret is false, InsTransactionDelay has already shown its own error, so
                    // the user sees two messages.
                    XtraMessageBox.Show("Không hoãn được giao dịch");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message
                    , "Không hoãn được giao dịch");
            }
        }

        /// <summary>
        /// Mirrors InsTransaction but writes tblTransactionDelay rows and makes no stock change.
        /// Invoice, item unit name, customer name and phone are left empty, and the header amounts
        /// are copied onto every row. A failed insert is turned into an exception so one catch
        /// handles both cases. Rows inserted before the failure are not removed here. An empty
        /// Table1 returns true.
        /// </summary>
        private bool InsTransactionDelay(string _trnum, string _trcode, string _tran_date,
          string _tran_time, string _impid, string _expid, string _impname, string _expname
             ,
          double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt,
            string _remark, int _user_id, string _user_name, string _branch_id)
        {
            tblTransactionDelay cls = null;
            int k = 0;
            WaitDialogForm _fWait = new WaitDialogForm();
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    k++;
                    _fWait.Caption = MyVariable.m_waitdlg + " " + k;
                    cls = new tblTransactionDelay();
                    cls.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                    cls.Tran_time = cSystemLib.gettime();
                    cls.Trans_num = _trnum;
                    cls.Goods_id = MyConvert.CVString(dr["goods_id"]);
                    cls.Sizes = MyConvert.CVString(dr["sizes"]);
                    cls.Piceunit = MyConvert.CVString(dr["piceunit"]);
                    cls.Trans_code = _trcode;
                    cls.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    cls.Invoice = "";
                    cls.Exp_id = _expid;
                    cls.Imp_id = _impid; ;
                    cls.Exp_name = _expname;
                    cls.Imp_name = _impname;
                    cls.Kit_qty = 0;
                    cls.Kit_id = "";
                    cls.Qty = MyConvert.CVDouble(dr["qty"]);
                    cls.Piceunit_name = "";
                    cls.Packqty = MyConvert.CVDouble(dr["packqty"]);
                    cls.Reqty = 0;
                    cls.Packunit = "";
                    cls.Packunit_name = "";
                    cls.Impprice = MyConvert.CVDouble(dr["impprice"]);
                    cls.Imppricech = MyConvert.CVDouble(dr["impprice"]);
                    cls.Expprice = MyConvert.CVDouble(dr["expprice"]);
                    cls.Exppricech = MyConvert.CVDouble(dr["expprice"]);
                    cls.Amount = MyConvert.CVDouble(dr["amount"]);
                    cls.Pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                    cls.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
                    cls.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
                    cls.Disqty_amt = 0;
                    cls.Discus_amt = 0;
                    cls.Disqty_percent = 0;
                    cls.Discus_percent = 0;
                    cls.Vat_amt = MyConvert.CVDouble(dr["vat_amt"]);
                    cls.Vat_percent = MyConvert.CVDouble(dr["vat_percent"]);
                    cls.Tax_code = "";
                    cls.Surplus = 0;
                    cls.Remark = _remark;
                    cls.Status = true;
                    cls.User_id = _user_id;
                    cls.User_name = _user_name;
                    cls.Station_id = 0;
                    cls.Station_name = System.Windows.Forms.SystemInformation.ComputerName;
                    cls.Fullname = "";
                    cls.Phone = "";
                    cls.Recnum = k.ToString();
                    cls.Incus_amt = 0;
                    cls.Outcus_amt = 0;
                    // Unlike InsTransaction, every held row carries the full debit, credit, end
                    // and begin amounts.
                    cls.Debit_amt = _TotalAmt;
                    cls.Credit_amt = _pay_cus_amt;
                    cls.End_amt = _end_amt;
                    cls.Begin_amt = _begin_amt;
                    cls.Free = 0;
                    cls.Branch_id = _branch_id;
                    cls.Timeout = dr["timeout"].ToString();
                    cls.Table_id = "";
                    cls.Incl_dis = true;
                    cls.Incl_vat = true;
                    cls.Ck_afvat = true;
                    // Here QtyChange is called with the goods id instead of the DataRow.
                    double qtyc = BOObject.QtyChange(cls.Goods_id, cls.Piceunit, cls.Qty);
                    cls.Qtych = qtyc;
                    // This overwrites the Surplus of 0 set above, using the same formula as
                    // InsTransaction.
                    cls.Surplus = cls.Pay_amt - (cls.Impprice * qtyc);
                    // Throwing sends a failed insert to the catch, where the goods id message is
                    // shown after the "Lỗi hoãn giao dịch" prefix.
                    if (!BOtblTransactionDelay.Insert(cls))
                        throw new Exception("Không lưu được phiếu hoãn cho mã: " + cls.Goods_id);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi hoãn giao dịch " + ex.Message);
                _fWait.Close();
                return false;
            }
            _fWait.Close();
            return true;
        }

        /// <summary>
        /// Opens the list of held sales. If the user confirms a choice, the form is reset, the held
        /// rows for that number replace Table1, DeleteStkTransStatus runs for the number, and
        /// totals are recomputed.
        /// </summary>
        private void btn_dshoan_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                FrmTransListDefer frm = new FrmTransListDefer();
                frm.ShowDialog();
                if (frm.isok)
                {
                    // The reset runs before the lookup, so when no held rows are found the form is
                    // left blank.
                    btn_New_Click(this, new EventArgs());
                    DataTable dt = BOtblTransactionDelay.GetTransInfo(frm._trnum);
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        return;
                    }

                    // Merge puts dt's rows into the dataset table whose name matches dt's. The
                    // cleared Table1 receives them when dt carries that name.
                    this.dataSet1.Tables["Table1"].Clear();
                    this.dataSet1.Merge(dt);
                    // This runs only after the rows are in the grid. If it throws, the rows stay
                    // loaded and CalDiscount1 is skipped.
                    BOtblTransactionDelay.DeleteStkTransStatus(frm._trnum);
                    this.CalDiscount1();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Lỗi load phiếu hoãn");
            }
        }

        /// <summary>
        /// m_lorvevik_mutilUnit chooses which stock-end form opens for the selected store. Focus
        /// then returns to the goods box.
        /// </summary>
        private void btn_end_Click(System.Object sender, System.EventArgs e)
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
            // Focus and selection return to the goods box after either dialog closes, ready for
            // the next scan.
            this.Txt_GoodsId.Focus();
            this.Txt_GoodsId.SelectAll();
        }

        private void btn_expOrder_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, NextSizes on cmb_sizes is tried first. If it returns true, handling stops and
        /// no line is added; otherwise the current item is added through btnAdd_Click.
        /// </summary>
        private void Txt_Qty_KeyDown(System.Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.NextSizes(this.cmb_sizes))
                        return;
                    this.btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter is handled exactly as in Txt_Qty_KeyDown.
        /// </summary>
        private void cmb_unit_KeyDown(System.Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.NextSizes(this.cmb_sizes))
                        return;
                    this.btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The button's ImageIndex doubles as the state flag. Index 1 means the quantity box is
        /// disabled, so a click enables it and sets 0. Any other index disables the box and sets 1.
        /// </summary>
        private void btn_viewBar_Click(object sender, EventArgs e)
        {
            if (this.btn_viewBar.ImageIndex == 1)
            {
                this.Txt_Qty.Enabled = true;
                this.btn_viewBar.ImageIndex = 0;
                this.Txt_Qty.BackColor = Color.White;
            }
            else
            {
                this.Txt_Qty.Enabled = false;
                this.btn_viewBar.ImageIndex = 1;
                this.Txt_Qty.BackColor = Color.WhiteSmoke;
            }
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }

        private void cmb_store_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Paints a centred hint across the grid only while it has no rows. The as cast expects the
        /// sender to be a GridView.
        /// </summary>
        private void TransDetail_CustomDrawEmptyForeground(object sender,
            CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount != 0) return;
            StringFormat f = new StringFormat();
            // Both alignments are set to Center, so the hint is centred horizontally and
            // vertically within the bounds rectangle.
            f.Alignment = f.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER "
                   , e.Appearance.Font, SystemBrushes.ControlDark,
                    new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), f);
        }

        /// <summary>
        /// Text and EditValue are both cleared on popup so the search list opens with no leftover
        /// filter.
        /// </summary>
        private void txt_gs_Popup(object sender, EventArgs e)
        {
            txt_gs.Text = "";
            txt_gs.EditValue = "";
        }

        /// <summary>
        /// The customer search is cleared the same way, so it opens empty.
        /// </summary>
        private void search_cs_id_Popup(object sender, EventArgs e)
        {
            search_cs_id.Text = "";
            search_cs_id.EditValue = "";
        }

        /// <summary>
        /// Only while VAT is not included, every row's vat_percent takes the box value and totals
        /// are recomputed. Any exception is swallowed without a message.
        /// </summary>
        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            if (!chk_inclVat.Checked)
            {
                try
                {
                    foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                    {
                        dr["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);
                    }
                    CalDiscount1();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Unchecking adds tax to the total shown: the total becomes total times (1 plus the
        /// value). With 1000 and 0.1 that gives 1100. Checking takes it off again.
        /// </summary>
        private void chk_inclVat_CheckedChanged(object sender, EventArgs e)
        {
            double _amt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double _tax_pc = MyConvert.CVDouble(txt_vat_pc.EditValue);
            if (!chk_inclVat.Checked)
            {
                Txt_TotalPay.EditValue = _amt + _amt * _tax_pc;
            }
            else
            {
                // Dividing by (1 + rate) reverses the earlier multiplication: 1100 / 1.1 gives
                // 1000 again.
                Txt_TotalPay.EditValue = _amt / (1 + _tax_pc);
            }
        }

        private void btn_RowUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }

        /// <summary>
        /// Reads the focused row's goods, size, unit and expiry keys, lets BOtblGoods.ChangeUnit
        /// rework dataSet1 for that item, then recomputes. Exceptions are ignored, so on failure
        /// focus does not return to the goods box.
        /// </summary>
        private void ChangeUnit()
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string _sizes = BOObject.GetRowCellValueString(this.TransDetail, "sizes");
                string _unit_id = BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
                string _timeout = BOObject.GetRowCellValueString(this.TransDetail, "timeout");
                BOtblGoods.ChangeUnit(this.dataSet1, _goods_id, _unit_id, _sizes, _timeout
                    , "12", false);
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch { }

        }

        private void btn_RowDis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btn_disOne();
        }

        /// <summary>
        /// Needs a non-empty grid. Opens the discount form on Table4 for the focused row's goods,
        /// size and unit. CalDiscount1 runs after the dialog even if opening it threw.
        /// </summary>
        private void btn_disOne()
        {
            if (!BOObject.CheckGridNull(this.TransDetail, this.Txt_GoodsId))
                return;
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string _unit_id = BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(this.TransDetail, "sizes");
                frmDisgoods _dsform = new
                    frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", _goods_id, _sizes, _unit_id);
                _dsform.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            CalDiscount1();
            this.Txt_GoodsId.Focus();
            this.Txt_GoodsId.SelectAll();
        }

        /// <summary>
        /// Acts only in edit mode and loads the transaction named by the trnum field, not the box
        /// text. The header fields come from the first returned row, and the date editor is locked.
        /// All rows are merged into dataSet1 without clearing it first.
        /// </summary>
        private void Txt_TransNum_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isEdit)
                    return;
                DataTable dt = BOtblTransaction.GetTransInfo(trnum, "");
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum);
                    return;
                }
                DataRow dr = dt.Rows[0];
                BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(dr["exp_id"]));
                Txt_Remark.Text = dr["remark"].ToString();
                Txt_Voucher.Text = dr["voucher"].ToString(); ;
                txt_cs_id.Text = dr["imp_id"].ToString();
                BindCustomer();
                txt_tran_date.EditValue = MyConvert.CVDateTime(dr["tran_date"]);
                txt_tran_date.Enabled = false;
                dataSet1.Merge(dt);
                CalDiscount1();
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Opens the price chooser with the focused row's name and price. It then finds Table1 rows
        /// matching goods, unit, size and expiry through AddGridCheck and writes the dialog's price
        /// into the first match. The write happens however the dialog was closed, and exceptions
        /// are ignored.
        /// </summary>
        private void ChangePrice()
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string _full_name = BOObject.GetRowCellValueString(this.TransDetail, "full_name");
                string _sizes = BOObject.GetRowCellValueString(this.TransDetail, "sizes");
                string _unit_id = BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
                string _timeout = BOObject.GetRowCellValueString(this.TransDetail, "timeout");
                double _expprice1 = BOObject.GetRowCellValueDouble(this.TransDetail, "expprice");
                frmChoisePrice f = new frmChoisePrice(_full_name, _expprice1);
                f.ShowDialog();
                DataRow[] drArr = BOObject.AddGridCheck(this.dataSet1.Tables["Table1"], _goods_id, _unit_id, _sizes, _timeout);
                if (null != drArr && drArr.Length > 0)
                {
                    drArr[0]["expprice"] = f.txt_rtprice.EditValue;
                }
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch { }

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
            // The all-items discount reuses btn_DisAll_Click with a fresh EventArgs.
            btn_DisAll_Click(this, new EventArgs());
        }

        private void btn_up_Click(object sender, EventArgs e)
        {
            // Quantity up and down delegate to UpQty and DownQty.
            UpQty();
        }

        private void btn_down_Click(object sender, EventArgs e)
        {
            DownQty();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only when disposing is true, before
            // the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
   
    }
}
