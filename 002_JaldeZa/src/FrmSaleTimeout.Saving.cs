/*
 * Defers a point-of-sale sale and loads it back later, and also handles line units, prices and
 * quantity entry on the sale form. btn_hoan_Click checks the grid and the store, collects header
 * values from form controls and MyVariable globals, then InsTransactionDelay writes every row of
 * dataSet1's "Table1" as a tblTransactionDelay record. btn_dshoan_Click works the other way: it
 * resets the form with btn_New_Click, merges the stored rows back into "Table1", calls
 * DeleteStkTransStatus and recalculates through CalDiscount1. Most handlers share the "Table1"
 * rows and the store combobox, and several read or set global flags such as m_unit_manual and
 * m_qty_manual.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace JaldeZa
{
    public partial class FrmSaleTimeout : DevExpress.XtraEditors.XtraForm
    {
        #region Vars

        /// <summary>
        /// Copies the parameters into a new tblAccTrans and returns whatever
        /// BOtblAccTrans.UpdFormSale returns. Trans_num, Stk_trannum and Voucher all take _trnum,
        /// so the record carries the same number three times. _impid lands in Id and _expid in
        /// Store_id. _branch_id fills both Corracc_id and Branch_id.
        /// </summary>
        private bool InsTblAcctrans(string _trnum //số phiếu
                , string _trcode  //mã giao dịch
                , string _tran_date //ngày giao dịch
                , string _tran_time // giờ giao dịch
                , string _impid // nha cung cap
                , string _expid // mã kho - quầy
                , double _TotalAmt // tổng số tiền
                , double _pay_cus_amt // số tiền thanh toán
                , string _remark //ghi chú
                , int _user_id //user id
                , string _user_name //user name
                , string _branch_id//brach id
                , string _branch_name//branch name
            )
        {
            tblAccTrans _AccTrans = new tblAccTrans();
            _AccTrans.Trans_num = _trnum;
            _AccTrans.Stk_trannum = _trnum;
            _AccTrans.Tran_date = _tran_date;
            _AccTrans.Trans_code = _trcode;
            _AccTrans.Tran_time = _tran_time;
            _AccTrans.Iscredit = 0;

            _AccTrans.Voucher = _trnum;
            _AccTrans.Id = _impid;
            _AccTrans.Store_id = _expid;
            _AccTrans.Corracc_id = _branch_id;
            _AccTrans.Corracc_name = _branch_name;
            _AccTrans.Amount = _TotalAmt;
            _AccTrans.Forex_id = "";
            _AccTrans.Exchange_rate = 0;
            // The customer name is read straight from the label, not passed in, so it reflects
            // whatever the form shows at call time.
            _AccTrans.Fullname = lbl_cs_name.Text.Trim();
            _AccTrans.Cs_idnumber = "";
            _AccTrans.Address = "";
            _AccTrans.Phone = "";
            _AccTrans.Remark = _remark;
            _AccTrans.User_id = _user_id;
            _AccTrans.User_name = _user_name;
            _AccTrans.Paycus_amt = _pay_cus_amt;
            _AccTrans.Branch_id = _branch_id;
            _AccTrans.Status = true;
            _AccTrans.Khoan_id = "";
            _AccTrans.Khoan_name = "";

            return BOtblAccTrans.UpdFormSale(_AccTrans);
        }

        #endregion

        #region Buttuns

        /// <summary>
        /// Stops silently if the trial check fails, and stops with that helper's message if the
        /// grid is empty or no store is chosen. The form is not cleared after a successful
        /// deferral.
        /// </summary>
        private void btn_hoan_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.CheckTrial()) { return; }
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId))
            {
                return;
            }
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy"))
            {
                return;
            }
            // The store is read into _impid and the customer into _expid, but the call below
            // passes them swapped. The saved record therefore gets the store in Exp_id and the
            // customer in Imp_id, as the callee's parameter notes describe.
            string _impid = cControlUI.getcomboboxid(cmb_store);
            string _impname = cControlUI.getcomboboxName(cmb_store);
            string _expid = MyConvert.CVString(txt_cs_id.Text);
            string _expname = MyConvert.CVString(lbl_cs_name.Text);
            double _TotalAmt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            // thanh toán
            double _pay_cus_amt = _TotalAmt;
            double _BeginAmt = 0;
            // The whole total is treated as paid, so with a begin amount of 0 the end amount is
            // always 0. For example, a total of 150000 gives 0 + (150000 − 150000) = 0.
            double _EndAmt = _BeginAmt + (_TotalAmt - _pay_cus_amt);
            string _trnum = MyConvert.CVString(Txt_TransNum.Text);
            string _trcode = MyConstant.STORE.POS;
            string _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string _tran_time = MyConvert.CVString(cSystemLib.gettime());
            string _branch_id = MyConvert.CVString(MyVariable.m_global_branchID);
            int _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string _user_name = MyConvert.CVString(MyVariable.m_global_username);
            string _remark = MyConvert.CVString(Txt_Remark.Text);
            bool ok = false;
            try
            {
                // When an insert fails or throws, InsTransactionDelay shows its own error and
                // returns false. The user then also sees "Không hoãn được giao dịch" here. This
                // catch only sees exceptions raised outside that method's own try block.
                ok = InsTransactionDelay(_trnum, _trcode, _tran_date, _tran_time, _expid, _impid,
                    _expname, _impname, _TotalAmt, _pay_cus_amt, _BeginAmt, _EndAmt,
                    _remark, _user_id, _user_name, _branch_id);
                if (ok)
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
        /// Inserts one tblTransactionDelay per row of "Table1", in row order and one call at a
        /// time. It returns false at the first insert that reports failure or at any exception, and
        /// rows inserted before that point are not touched here. An empty table skips the loop and
        /// returns true with nothing written.
        /// </summary>
        private bool InsTransactionDelay(string _trnum //số phiếu
              , string _trcode  //mã giao dịch
              , string _tran_date //ngày giao dịch
              , string _tran_time // giờ giao dịch
              , string _impid // mã nhà cung cấp
              , string _expid //makho-quay//imp
              , string _impname // tên nhà cung cấp
              , string _expname //tên kho-quay
              , double _TotalAmt // tổng số tiền
              , double _pay_cus_amt // số tiền thanh toán
              , double _begin_amt
              , double _end_amt
              , string _remark //ghi chú
              , int _user_id //user id
              , string _user_name //user name
              , string _branch_id//brach id
          )
        {
            tblTransactionDelay _obj = null;
            int i = 0;
            // The wait dialog is created outside the try block, and each of the three exits below
            // closes it before returning.
            DevExpress.Utils.WaitDialogForm fwait = new DevExpress.Utils.WaitDialogForm();
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    i++;
                    // The caption counts rows as they are processed. On the third row it reads
                    // m_waitdlg followed by " 3".
                    fwait.Caption = MyVariable.m_waitdlg + " " + i;
                  
                        _obj = new tblTransactionDelay();
                        // Date and time are read again for every row from the date control and
                        // cSystemLib.gettime(), not from _tran_date and _tran_time. Each row
                        // therefore takes the time at which it was built.
                        _obj.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                        _obj.Tran_time = cSystemLib.gettime();
                        _obj.Trans_num = _trnum;
                        _obj.Goods_id = MyConvert.CVString(dr["goods_id"]);
                        _obj.Sizes = MyConvert.CVString(dr["sizes"]);
                        _obj.Piceunit = MyConvert.CVString(dr["piceunit"]);
                        _obj.Trans_code = _trcode;
                        // The voucher comes from Txt_Voucher, not from _trnum as it does in
                        // InsTblAcctrans.
                        _obj.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                        _obj.Invoice = "";
                        _obj.Exp_id = _expid;
                        _obj.Imp_id = _impid;
                        _obj.Exp_name = _expname;
                        _obj.Imp_name = _impname;
                        _obj.Kit_qty = 0;
                        _obj.Kit_id = "";
                        _obj.Qty = MyConvert.CVDouble(dr["qty"]);
                        _obj.Piceunit_name = "";
                        _obj.Packqty = MyConvert.CVDouble(dr["packqty"]);
                        _obj.Reqty = 0;
                        _obj.Packunit = "";
                        _obj.Packunit_name = "";
                        // Both the price and its "ch" twin are filled from the same grid column,
                        // for import and for export prices alike.
                        _obj.Impprice = MyConvert.CVDouble(dr["impprice"]);
                        _obj.Imppricech = MyConvert.CVDouble(dr["impprice"]);
                        _obj.Expprice = MyConvert.CVDouble(dr["expprice"]);
                        _obj.Exppricech = MyConvert.CVDouble(dr["expprice"]);
                        _obj.Amount = MyConvert.CVDouble(dr["amount"]);
                        _obj.Pay_amt = MyConvert.CVDouble(dr["pay_amt"]);
                        _obj.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
                        _obj.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
                        _obj.Disqty_amt = 0;
                        _obj.Discus_amt = 0;
                        _obj.Disqty_percent = 0;
                        _obj.Discus_percent = 0;
                        _obj.Vat_amt = MyConvert.CVDouble(dr["vat_amt"]);
                        _obj.Vat_percent = MyConvert.CVDouble(dr["vat_percent"]);
                        _obj.Tax_code = "";
                        _obj.Surplus = 0;
                        _obj.Remark = _remark;
                        _obj.Status = true;
                        _obj.User_id = _user_id;
                        _obj.User_name = _user_name;
                        _obj.Station_id = 0;
                        // Station_id stays 0, and the station is identified only by the machine
                        // name.
                        _obj.Station_name = System.Windows.Forms.SystemInformation.ComputerName;
                        _obj.Fullname = "";
                        _obj.Phone = "";
                        // Recnum is the 1-based position of the row within this save, because i is
                        // incremented before the record is built.
                        _obj.Recnum = i.ToString();
                        _obj.Incus_amt = 0;
                        _obj.Outcus_amt =0;
                        // Every row carries the same header totals. Called from btn_hoan_Click,
                        // debit and credit are equal and End_amt is 0.
                        _obj.Debit_amt = _TotalAmt;
                        _obj.Credit_amt = _pay_cus_amt;
                        _obj.End_amt = _end_amt;
                        _obj.Begin_amt = _begin_amt;
                        _obj.Free = 0;
                        _obj.Branch_id = _branch_id;
                        // ToString turns a DBNull timeout into an empty string. A missing
                        // "timeout" column throws, which the catch below turns into false.
                        _obj.Timeout = dr["timeout"].ToString();
                        _obj.Table_id = "";
                        _obj.Incl_dis = true;
                        _obj.Incl_vat = true;
                        _obj.Ck_afvat = true;
                    
                        //----- Cal Qty Change & Surplus--
                        double qtych = BOObject.QtyChange(_obj.Goods_id, _obj.Piceunit, _obj.Qty);
                        // Converts the row quantity through BOObject.QtyChange for this goods and
                        // unit. The result is stored as Qtych and also drives the surplus.
                        _obj.Qtych = qtych;
                        // This replaces the 0 set earlier. Surplus = pay_amt − impprice ×
                        // converted qty, so a payment of 120000 on 10 converted units at 10000
                        // gives 20000.
                        _obj.Surplus = _obj.Pay_amt - _obj.Impprice * qtych;

                    bool flag = BOtblTransactionDelay.Insert(_obj);
                    if (!flag)
                    {
                        fwait.Close();
                        return false;
                    }
                }
               
            }
            catch (Exception ae)
            {
                XtraMessageBox.Show("Lỗi hoãn giao dịch "+ae.Message);
                fwait.Close();
                return false;
            }
            fwait.Close();
            return true;
            }

        /// <summary>
        /// Does nothing unless the list dialog sets isok. The form is reset through btn_New_Click
        /// before the lookup, so an empty or null result still leaves the form cleared.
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

                    DataTable dt = BOtblTransactionDelay.GetTransInfo(frm._trnum);
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        return;
                    }
                    // Clears the grid rows before merging. DataSet.Merge matches tables by name,
                    // so the loaded rows land in "Table1" only if the returned table carries that
                    // name.
                    dataSet1.Tables["Table1"].Clear();
                    dataSet1.Merge(dt);
                    // Runs only after the rows are merged, so an exception in GetTransInfo or
                    // Merge skips it. CalDiscount1 then runs on the merged rows.
                    BOtblTransactionDelay.DeleteStkTransStatus(frm._trnum);
                    this.CalDiscount1();

                }
            }
            catch (Exception ae)
            {
                XtraMessageBox.Show(ae.Message, "Lỗi load phiếu hoãn");
            }
        }

        private void btn_changeprice_Click(object sender, EventArgs e)
        {
            this.ChangeQtyPrice();
        }

        private void btn_tiennhan_Click(object sender, EventArgs e)
        {
        }

        private void txt_pay_ncc_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txt_pay_ncc_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses the closing form by the global multi-unit flag, and passes the selected store id
        /// to either one.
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

        }

        /// <summary>
        /// Reacts only while the editor is active, so programmatic value changes leave the change
        /// field alone. The change is received minus total: 200000 received on 150000 gives 50000,
        /// and short payment gives a negative number.
        /// </summary>
        private void Lbl_tiennhan_EditValueChanged(object sender, EventArgs e)
        {
            if (Lbl_tiennhan.IsEditorActive == false)
                return;
            double tientong = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double tiennhan = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
            try
            {
                Lbl_tralai.Text = (tiennhan - tientong).ToString();
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Re-prices the focused goods for the unit chosen in cmb_unit, using the current sizes and
        /// timeout and code "00". Bonus lines are fetched only when IsExistsQtyAfter returns true
        /// for one unit in this store. Discounts are recalculated in either case.
        /// </summary>
        private void btn_change_unit_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            string sizes = cmb_sizes.Text;
            string timeout = cmb_timeout.Text;
            string goodsid = Txt_GoodsId.Text.Trim();
            BOtblGoods.ChangeUnit(dataSet1, goodsid, cmb_unit, txt_rtprice, sizes, timeout, "00", false);
            string unit = cControlUI.getcomboboxid(cmb_unit);
            bool existsNext = BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim()
                , cControlUI.getcomboboxid(cmb_store), goodsid, unit, 1, sizes, false);
            if (existsNext)
            {
                BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goodsid);
            }
            CalDiscount1();
        }

        /// <summary>
        /// Lists order rows with status 1 and the DAT_HANG active code. FrmBrowse.strReturn holds
        /// the chosen number, and an empty selection does nothing.
        /// </summary>
        private void btn_expOrder_Click(object sender, EventArgs e)
        {
            cSystemLib.BrowseSearchData("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where A.status = 1 and A.active = '" + MyConstant.Active.DAT_HANG + "'");
            if (!string.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                // The form is reset first, so the merge below adds the order rows to an emptied
                // grid without clearing it again.
                btn_New_Click(this, new EventArgs());
                try
                {
                    DataTable dt = BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, " and trans_code = '00'");
                    if (dt.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum);
                        return;
                    }
                    // Header fields come only from the first row. exp_id selects the store and
                    // imp_id becomes the customer, matching the layout the deferral code saves.
                    DataRow dr = dt.Rows[0];
                    BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(dr["exp_id"]));
                    Txt_Remark.Text = dr["remark"].ToString();
                    txt_cs_id.Text = dr["imp_id"].ToString();
                    BindCustomer();
                    dataSet1.Merge(dt);
                    this.CalDiscount1();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Enter moves focus to the unit box only when manual unit mode is on and the goods has
        /// more than one unit. Otherwise the line is added straight away.
        /// </summary>
        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (MyVariable.m_unit_manual && cmb_unit.Properties.Items.Count > 1)
                    {
                        cmb_unit.Enabled = true;
                        cmb_unit.Focus();
                        cmb_unit.SelectAll();
                    }
                    else
                    {
                        btnAdd_Click(this, new EventArgs());
                    }
                }
            }
            catch (System.Exception ae)
            {
                XtraMessageBox.Show(ae.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmb_unit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // When NextSizes returns true, focus stays on the sizes step and no line is
                    // added yet.
                    if (BOObject.NextSizes(cmb_sizes)) return;
                    this.btnAdd_Click(this, new EventArgs());
                }
            }
            catch (System.Exception ae)
            {
                XtraMessageBox.Show(ae.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only a change made by the user in the editor triggers repricing. The unit price is
        /// looked up with code "00" and the current price, then passed with the customer, goods and
        /// unit to Getrtprice for the promotional price.
        /// </summary>
        private void cmb_unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmb_unit.IsEditorActive)
                {
                    //Lấy giá khuyến mại
                    string _goodsid = Txt_GoodsId.Text.Trim();
                    string _unitid = cControlUI.getcomboboxid(cmb_unit);
                    string _price = BOtblGoods.GetPriceByUnit(Txt_GoodsId.Text.Trim(), cControlUI.getcomboboxid(cmb_unit),
                        "00", MyConvert.CVDouble(txt_rtprice.EditValue)).ToString();
                    // gia khuyen mai
                    txt_rtprice.Text = BOtblGoods.Getrtprice(_price, txt_cs_id.Text.Trim(), _goodsid, _unitid);
                }
            }
            catch (System.Exception ae)
            {
                XtraMessageBox.Show(ae.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ck_malunit_CheckedChanged(object sender, EventArgs e)
        {
            // This global is what Txt_Qty_KeyDown reads to decide whether Enter goes to the unit
            // box.
            MyVariable.m_unit_manual = ck_malunit.Checked;
        }

        /// <summary>
        /// The button's ImageIndex doubles as the on/off state. Index 0 means quantity entry is
        /// currently off, so a click turns it on and sets the global m_qty_manual to match.
        /// </summary>
        private void btn_viewBar_Click(object sender, EventArgs e)
        {
            if (btn_viewBar.ImageIndex == 0)
            {
                Txt_Qty.Enabled = true;
                btn_viewBar.ImageIndex = 1;
                Txt_Qty.BackColor = Color.White;

                // for qty when enabled
                MyVariable.m_qty_manual = true;
            }
            else
            {
                Txt_Qty.Enabled = false;
                btn_viewBar.ImageIndex = 0;
                Txt_Qty.BackColor = Color.WhiteSmoke;

                // for qty when enabled
                MyVariable.m_qty_manual = false;
            }
        }

        private void cmb_store_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the goods search list for the newly chosen store, but only on a user
            // change.
            if (cmb_store.IsEditorActive)
                 BOtblGoods.AddSearchLookUpEdit(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter"
                    , cControlUI.getcomboboxid(cmb_store), "", Goods_Look_GrdView);
        }

        /// <summary>
        /// Draws the search hint centred both ways across the empty grid. With one or more rows it
        /// returns without drawing.
        /// </summary>
        private void TransDetail_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount != 0)
                return;
            System.Drawing.StringFormat formatRight = new System.Drawing.StringFormat();
            formatRight.Alignment = formatRight.LineAlignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString("Tại ô màu vàng tìm mặt hàng  -> Cách 1: tít mã vạch / Cách 2: gõ tìm theo tên / Cách 3: Ấn phím (ctr + dấu cách) gõ tìm theo tên hoặc ấn phím lên xuống chọn hàng -> enter ",
                e.Appearance.Font,
                System.Drawing.SystemBrushes.ControlDark,
                new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                formatRight);
        }

        /// <summary>
        /// Reads the focused row's keys before opening the unit dialog. The row is then found by
        /// the old goods, unit, sizes and timeout, so the lookup must happen before unitid is
        /// overwritten with the dialog's choice. Price is recomputed for the new unit with the old
        /// price passed in, and AcceptChanges commits the edit. Any exception is swallowed.
        /// </summary>
        private void btn_unit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (TransDetail.RowCount == 0) return;

            try
            {
                string goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string unitid = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");

                double price = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                frmSelectUnit frm = new frmSelectUnit(dataSet1, goodsid, unitid);
                frm.ShowDialog();

                DataRow[] drs = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goodsid, unitid, sizes, timeout);

                if (drs != null && drs.Length != 0)
                {
                    unitid = cControlUI.getcomboboxid(frm.cmb_unit);
                    price = BOtblGoods.GetPriceByUnit(goodsid, unitid, "00", price);
                    drs[0]["piceunit"] = unitid;
                    drs[0]["expprice"] = price;
                    dataSet1.Tables["Table1"].AcceptChanges();

                }

            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
