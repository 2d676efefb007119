/*
 * Part of the sale form that turns the grid rows in dataSet1's "Table1" into stored records,
 * either as a finished sale (InsTransaction with MapToTransaction, plus InsTblAcctrans for the
 * account entry) or as a deferred sale (btn_hoan_Click with InsTransactionDelay). btn_dshoan_Click
 * reverses the deferral by loading a chosen deferred number back into the cleared grid, and
 * Txt_TransNum_EditValueChanged loads an existing sale when the form is in edit mode. The
 * remaining handlers edit the grid's focused row (unit, price, discount, quantity), keep the VAT
 * rate and total in step, and route Enter keys and buttons to the add, save and stock-list
 * actions. Almost every edit ends with CalDiscount1 and a return of focus to Txt_GoodsId.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.Templates;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    public partial class FrmSaleW : DevExpress.XtraEditors.XtraForm
    {
        #region ...
        /// <summary>
        /// Builds one sale line from a grid row. Goods, unit, quantity, price, discount and VAT
        /// come from the row's columns, while header values come from the arguments and some fields
        /// are read live from form controls (Txt_Voucher, txt_phone, Txt_TotalPay, rdio_tt). So the
        /// form must still hold the sale being saved when this runs.
        /// </summary>
        private tblTransaction MapToTransaction(DataRow r,
            string trNum,
            string trCode,
            string tranDate,
            string tranTime,
            string impId,
            string expId,
            string impName,
            string expName,
            string remark,
            int userId,
            string userName,
            string branchId,
            double userPoint,
            int recNum
            )
        {
            // Both Impprice and Imppricech take the row's impprice. Incus_amt carries the whole
            // bill total from Txt_TotalPay on every line, not the line amount. rdio_tt must hold a
            // value, because its EditValue is turned into text with ToString. A DBNull timeout
            // becomes an empty string.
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
                Ref = "",
                User_id = userId,
                User_name = userName,
                Station_id = 0,
                Station_name = System.Windows.Forms.SystemInformation.ComputerName,

                Fullname = MyConvert.CVString(r["full_name"]),
                Phone = txt_phone.Text,
                Recnum = recNum.ToString(),
                Incus_amt = MyConvert.CVDouble(Txt_TotalPay.EditValue),
                Outcus_amt = 0,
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
        /// Saves the grid as a finished sale line by line. For each row it maps the row, converts
        /// the quantity, writes the line and then updates stock, either through the kit path or
        /// through the stockinfo sale columns. Returns true only when every row got through. Any
        /// exception shows a message and calls the two clean-up methods with the same transaction
        /// number before returning false.
        /// </summary>
        private bool InsTransaction(
           string trNum, string trCode, string tranDate, string tranTime,
           string impId, string expId, string impName, string expName,
           double totalAmt, double payAmt, double beginAmt, double endAmt,
           string remark, int userId, string userName, string branchId
           )
        {
            DevExpress.Utils.WaitDialogForm waitDlg = new DevExpress.Utils.WaitDialogForm("Đang lưu giao dịch...");
            try
            {
                int i = 0;
                // The number goes into the shared MyVariable.m_trnum, and UpdTransNum("P") is
                // called once, before any row is written.
                MyVariable.m_trnum = trNum;
                cStockLib.UpdTransNum("P");
                foreach (DataRow r in dataSet1.Tables["Table1"].Rows)
                {
                    // i counts rows from 1. It becomes the line's Recnum and picks out the first
                    // line.
                    i++;
                    waitDlg.Caption = string.Format("Đang xử lý dòng {0}", i);
                    tblTransaction t = this.MapToTransaction(r,
                        trNum,
                        trCode,
                        tranDate,
                        tranTime,
                        impId,
                        expId,
                        impName,
                        expName,
                        remark,
                        userId,
                        userName,
                        branchId,
                        0,
                        i);
                    if (i == 1)
                    {
                        t.Discus_amt = MyConvert.CVDouble(Txt_DiscAmt.Text);
                        t.Debit_amt = totalAmt;
                        t.Credit_amt = payAmt;
                        t.Begin_amt = beginAmt;
                        t.End_amt = endAmt;
                    }

                    // The quantity converted by BOObject.QtyChange for the row's unit drives the
                    // remaining stock, cost and stock updates below.
                    double qtychange = BOObject.QtyChange(r, t.Piceunit, t.Qty);
                    t.Qtych = qtychange;
                    // Invoice holds the row's endqty less the converted quantity, as text. With
                    // endqty 10 and a converted quantity of 3 it stores "7".
                    t.Invoice = (MyConvert.CVDouble(r["endqty"]) - qtychange).ToString();
                    t.Exppricech = MyConvert.DivisionPr(t.Expprice, qtychange, t.Qty);

                    // Surplus is the line's payment less the cost of the converted quantity. With
                    // pay_amt 150, impprice 40 and a converted quantity of 3, Surplus is 150 - 120
                    // = 30.
                    t.Surplus = t.Pay_amt - (t.Impprice * qtychange);

                    bool ret = BOtblTransaction.Insert(t);
                    if (!ret)
                    {
                        // Throwing here sends control to the catch, so a failed insert also leads
                        // to RollBackSaleQty and DeleteOldStkTran for this transaction number.
                        throw new Exception("Không lưu được phiếu cho mã: " + t.Goods_id);
                    }
                    // Kit lines update sale quantity through UpdateSaleQtyKit. Other lines add the
                    // converted quantity and its cost (quantity × impprice) to the sale_qty and
                    // sale_amt columns of stockinfo for the store.
                    if (t.Iskit)
                        BOtblTransaction.UpdateSaleQtyKit(trNum, expId, t.Exp_name, t.Goods_id, t.Sizes, t.Timeout, qtychange, t.Iskit);
                    else
                        BOtblTransaction.UpdateStockinfo(expId, t.Exp_name, t.Goods_id,
                         t.Sizes, t.Timeout, "sale_qty", "sale_amt", qtychange, qtychange * t.Impprice, "update stockinfo exp");

                }
                return true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi cập nhật giao dịch: " + ex.Message);
                // Both clean-up calls run for any exception raised in the loop, including one
                // thrown before the first insert.
                BOtblTransaction.RollBackSaleQty(trNum);
                BOtblTransaction.DeleteOldStkTran(trNum);
                return false;
            }
            finally
            {
                // The finally block closes the wait dialog on success and on failure alike.
                waitDlg.Close();
            }
        }

        /// <summary>
        /// Builds the account-side record for a sale and returns the result of
        /// BOtblAccTrans.UpdFormSaleWs. The transaction number fills Trans_num, Stk_trannum and
        /// Voucher. The customer id goes in Id, the store in Store_id and the branch in the Corracc
        /// fields.
        /// </summary>
        private bool InsTblAcctrans(
            string _trnum,
            string _trcode,
            string _tran_date,
            string _tran_time,
            string _impid,
            string _expid,
            double _TotalAmt,
             double _pay_cus_amt,
            string _remark,
            int _user_id,
            string _user_name,
            string _branch_id,
            string _branch_name,
            double _endamt)
        {
            tblAccTrans _Transaction = new tblAccTrans();
            //Acc_Trans
            _Transaction.Trans_num = _trnum;
            _Transaction.Stk_trannum = _trnum;
            _Transaction.Tran_date = _tran_date;
            _Transaction.Trans_code = _trcode;
            _Transaction.Tran_time = _tran_time;
            _Transaction.Iscredit = 0;
            _Transaction.Voucher = _trnum;
            _Transaction.Id = _impid;
            _Transaction.Store_id = _expid;
            _Transaction.Corracc_id = _branch_id;
            _Transaction.Corracc_name = _branch_name;
            _Transaction.Amount = _TotalAmt;
            _Transaction.Forex_id = "";
            // Exchange_rate carries the end balance passed in, not a currency rate. Forex_id stays
            // blank.
            _Transaction.Exchange_rate = _endamt;
            // The customer name is read from the label on the form, not from an argument, so the
            // label must still show the sale's customer.
            _Transaction.Fullname = lbl_cs_name.Text.Trim();
            _Transaction.Cs_idnumber = "";
            _Transaction.Address = "";
            _Transaction.Phone = "";
            _Transaction.Remark = _remark;
            _Transaction.User_id = _user_id;
            _Transaction.User_name = _user_name;
            _Transaction.Paycus_amt = _pay_cus_amt;
            _Transaction.Branch_id = _branch_id;
            _Transaction.Status = true;
            _Transaction.Khoan_id = "";
            _Transaction.Khoan_name = "";
            return BOtblAccTrans.UpdFormSaleWs(_Transaction);
        }
        #endregion
        #region ......
        /// <summary>
        /// Defers the current sale. It checks the trial state, that the grid has rows and that a
        /// store is chosen, then collects header values from the form and writes the rows through
        /// InsTransactionDelay.
        /// </summary>
        private void btn_hoan_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.CheckTrial()) return;

            #region ...
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId))
                return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy"))
                return;
            #endregion
            #region ...
            string storeId = cControlUI.getcomboboxid(cmb_store);
            string custId = MyConvert.CVString(txt_cs_id.Text);
            string storeName = cControlUI.getcomboboxName(cmb_store);
            string custName = MyConvert.CVString(lbl_cs_name.Text);
            double totalAmt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            // The amount paid is set equal to the total, so endAmt is always 0 + (total - total) =
            // 0. For example, a total of 500 gives payAmt 500 and endAmt 0.
            double payAmt = totalAmt;
            double beginAmt = 0;
            double endAmt = beginAmt + (totalAmt - payAmt);
            string trNum = MyConvert.CVString(Txt_TransNum.Text);
            // Deferred sales are written with the fixed transaction code "00".
            string trCode = "00";
            string tranDate = MyConvert.CVDateString(txt_tran_date.EditValue);
            string tranTime = MyConvert.CVString(cSystemLib.gettime());
            string branchId = MyConvert.CVString(MyVariable.m_global_branchID);
            int userId = MyConvert.CVInt32(MyVariable.m_global_userID);
            string userName = MyConvert.CVString(MyVariable.m_global_username);
            string remark = MyConvert.CVString(Txt_Remark.Text);


            #endregion
            bool ret = false;
            try
            {
                #region ...
                // The customer is passed as the import side and the store as the export side,
                // matching the _impid and _expid parameters.
                ret = InsTransactionDelay(
                    trNum,
                     trCode,
                     tranDate,
                     tranTime,
                     custId,
                    storeId,
                     custName,
                     storeName,
                     totalAmt,
                     payAmt,
                     beginAmt,
                     endAmt,
                     remark,
                     userId,
                     userName,
                     branchId
                    );
                #endregion
                if (ret)
                {
                    #region ...
                    DevExpress.XtraEditors.XtraMessageBox.Show("Hoãn giao dịch thành công");
                    #endregion
                }
                else
                {
                    #region ...
                    DevExpress.XtraEditors.XtraMessageBox.Show("Không hoãn được giao dịch");
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions raised outside InsTransactionDelay's own handler, such as
                // while showing the result message.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Không hoãn được giao dịch");
            }
        }

        /// <summary>
        /// Writes every grid row into the deferred-transaction table under one number. Each record
        /// is built field by field rather than through MapToTransaction. Returns false, after a
        /// message, as soon as any row fails.
        /// </summary>
        private bool InsTransactionDelay(
            string _trnum,
            string _trcode,
            string _tran_date,
            string _tran_time,
            string _impid,
            string _expid,
            string _impname,
            string _expname,
            double _TotalAmt,
             double _pay_cus_amt,
             double _begin_amt,
            double _end_amt,
            string _remark,
            int _user_id,
            string _user_name,
            string _branch_id)
        {
            tblTransactionDelay _Transaction = null;
            int i = 0;

            DevExpress.Utils.WaitDialogForm waitDlg = new DevExpress.Utils.WaitDialogForm();


            try
            {
                foreach (DataRow r in dataSet1.Tables["Table1"].Rows)
                {
                    #region ...
                    i++;
                    waitDlg.Caption = MyVariable.m_waitdlg + " " + i;

                    #region ...

                    _Transaction = new tblTransactionDelay();
                    // Date and time are read again from txt_tran_date and the clock for each row.
                    // The _tran_date and _tran_time arguments are not used.
                    _Transaction.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                    _Transaction.Tran_time = cSystemLib.gettime();
                    _Transaction.Trans_num = _trnum;
                    _Transaction.Goods_id = MyConvert.CVString(r["goods_id"]);
                    _Transaction.Sizes = MyConvert.CVString(r["sizes"]);
                    _Transaction.Piceunit = MyConvert.CVString(r["piceunit"]);
                    _Transaction.Trans_code = _trcode;
                    _Transaction.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    _Transaction.Invoice = "";
                    _Transaction.Exp_id = _expid;
                    _Transaction.Imp_id = _impid;
                    _Transaction.Exp_name = _expname;
                    _Transaction.Imp_name = _impname;
                    _Transaction.Kit_qty = 0;
                    _Transaction.Kit_id = "";
                    _Transaction.Qty = MyConvert.CVDouble(r["qty"]);
                    _Transaction.Piceunit_name = "";
                    // Unlike the sale mapping, packqty is kept from the row, while the customer
                    // discount, invoice, name and phone stay empty.
                    _Transaction.Packqty = MyConvert.CVDouble(r["packqty"]);
                    _Transaction.Reqty = 0;
                    _Transaction.Packunit = "";
                    _Transaction.Packunit_name = "";
                    _Transaction.Impprice = MyConvert.CVDouble(r["impprice"]);
                    _Transaction.Imppricech = MyConvert.CVDouble(r["impprice"]);
                    _Transaction.Expprice = MyConvert.CVDouble(r["expprice"]);
                    _Transaction.Exppricech = MyConvert.CVDouble(r["expprice"]);
                    _Transaction.Amount = MyConvert.CVDouble(r["amount"]);
                    _Transaction.Pay_amt = MyConvert.CVDouble(r["pay_amt"]);
                    _Transaction.Dis_percent = MyConvert.CVDouble(r["dis_percent"]);
                    _Transaction.Dis_amt = MyConvert.CVDouble(r["dis_amt"]);
                    _Transaction.Disqty_amt = 0;
                    _Transaction.Discus_amt = 0;
                    _Transaction.Disqty_percent = 0;
                    _Transaction.Discus_percent = 0;
                    _Transaction.Vat_amt = MyConvert.CVDouble(r["vat_amt"]);
                    _Transaction.Vat_percent = MyConvert.CVDouble(r["vat_percent"]);
                    _Transaction.Tax_code = "";
                    _Transaction.Surplus = 0;
                    _Transaction.Remark = _remark;
                    _Transaction.Status = true;
                    _Transaction.User_id = _user_id;
                    _Transaction.User_name = _user_name;
                    _Transaction.Station_id = 0;
                    _Transaction.Station_name = System.Windows.Forms.SystemInformation.ComputerName;

                    _Transaction.Fullname = "";//tên khách hàng
                    _Transaction.Phone = "";//điện thoại khách hàng = cs_id
                    _Transaction.Recnum = i.ToString();
                    _Transaction.Incus_amt = 0;
                    _Transaction.Outcus_amt = 0;

                    // The bill totals are copied onto every deferred line, not only the first.
                    _Transaction.Debit_amt = _TotalAmt;
                    _Transaction.Credit_amt = _pay_cus_amt;
                    _Transaction.End_amt = _end_amt;
                    _Transaction.Begin_amt = _begin_amt;

                    _Transaction.Free = 0;

                    _Transaction.Branch_id = _branch_id;
                    _Transaction.Timeout = r["timeout"].ToString();
                    _Transaction.Table_id = "";
                    _Transaction.Incl_dis = true;
                    _Transaction.Incl_vat = true;
                    _Transaction.Ck_afvat = true;
                    // Here QtyChange is called with the goods id instead of the data row. Surplus,
                    // first set to 0 above, is then recomputed as payment less impprice ×
                    // converted quantity.
                    double qtychange = BOObject.QtyChange(_Transaction.Goods_id, _Transaction.Piceunit, _Transaction.Qty);
                    _Transaction.Qtych = qtychange;
                    _Transaction.Surplus = _Transaction.Pay_amt - (_Transaction.Impprice * qtychange);

                    if (!BOtblTransactionDelay.Insert(_Transaction))
                        throw new Exception("Không lưu được phiếu hoãn cho mã: " + _Transaction.Goods_id);
                    #endregion
                    #endregion
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi hoãn giao dịch " + ex.Message);
                // The wait dialog is closed on both the error path and the success path, because
                // there is no finally block.
                waitDlg.Close();
                return false;
            }
            waitDlg.Close();
            return true;
        }

        /// <summary>
        /// Loads a deferred sale back into the form. The list dialog supplies the chosen number.
        /// btn_New_Click resets the form first, and the rows are then merged into the emptied
        /// Table1 and the discounts recalculated.
        /// </summary>
        private void btn_dshoan_Click(object sender, EventArgs e)
        {
            try
            {
                FrmTransListDefer frm = new FrmTransListDefer();
                frm.ShowDialog();
                if (frm.isok == true)//có chọn được transnum hoãn
                {
                    this.btn_New_Click(this, new EventArgs());
                    //load phiếu hoãn
                    DataTable dt = BOtblTransactionDelay.GetTransInfo(frm._trnum);
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        // When the lookup finds nothing, the form stays in the reset state from
                        // btn_New_Click.
                        return;
                    }
                    dataSet1.Tables["Table1"].Clear();
                    dataSet1.Merge(dt);

                    // DeleteStkTransStatus for the deferred number runs only after its rows have
                    // been merged into the grid.
                    BOtblTransactionDelay.DeleteStkTransStatus(frm._trnum);
                    CalDiscount1();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Lỗi load phiếu hoãn");
            }
        }
        /// <summary>
        /// Opens the store stock list for the selected store. The flag
        /// MyVariable.m_lorvevik_mutilUnit picks the multi-unit form over the plain one.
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
            BOObject.Focus(Txt_GoodsId);
        }

        private void btn_expOrder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the quantity box first lets BOObject.NextSizes act on the size combo. Only when
        /// that returns false is the line added through btnAdd_Click.
        /// </summary>
        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.NextSizes(cmb_sizes))
                        return;
                    this.btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same Enter handling as the quantity box: the size combo gets the first chance, then the
        /// line is added.
        /// </summary>
        private void cmb_unit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.NextSizes(cmb_sizes))
                        return;
                    this.btnAdd_Click(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// ImageIndex doubles as the toggle state. Index 1 means the quantity box is locked, so a
        /// click unlocks it and sets the index to 0. Any other index locks the box and sets it to
        /// 1.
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
        /// Rebuilds the goods search lookup for the newly chosen store id, so that search lists
        /// that store's goods.
        /// </summary>
        private void cmb_store_SelectedIndexChanged(object sender, EventArgs e)
        {
            BOtblGoods.AddSearchLookUpEditW(this.txt_gs, this.Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter",
                     cControlUI.getcomboboxid(this.cmb_store), "", this.Goods_Look_GrdView);
        }

        /// <summary>
        /// Draws a centred usage hint across the grid, only while it has no rows.
        /// </summary>
        private void TransDetail_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount != 0) return;
            StringFormat f = new StringFormat();
            f.LineAlignment = f.Alignment = StringAlignment.Center;
            e.Graphics.DrawString("Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), f);
        }

        /// <summary>
        /// Clears the search text and value each time the popup opens, so every search starts
        /// empty.
        /// </summary>
        private void txt_gs_Popup(object sender, EventArgs e)
        {
            txt_gs.Text = "";
            txt_gs.EditValue = "";
        }

        private void search_cs_id_Popup(object sender, EventArgs e)
        {
            search_cs_id.Text = "";
            search_cs_id.EditValue = "";
        }

        /// <summary>
        /// Only when prices are entered before VAT (box unchecked): copies the new rate into every
        /// row's vat_percent and recalculates. Errors are silently ignored.
        /// </summary>
        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            if (chk_inclVat.Checked == false)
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
        /// Moves the total between before-VAT and after-VAT form, treating the rate box as a
        /// fraction. Unchecking with a total of 100 and a rate of 0.1 gives 110, and checking again
        /// gives 110 / 1.1 = 100.
        /// </summary>
        private void chk_inclVat_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_inclVat.Checked == false)//tim gia truoc thue
            {
                double totalamt = MyConvert.CVDouble(this.Txt_TotalPay.EditValue);
                double vat = MyConvert.CVDouble(this.txt_vat_pc.EditValue);
                this.Txt_TotalPay.EditValue = totalamt + (totalamt * vat);

            }
            else
            {
                // Ticking the box again takes the same rate back off the total.
                double totalamt = MyConvert.CVDouble(this.Txt_TotalPay.EditValue);
                double vat = MyConvert.CVDouble(this.txt_vat_pc.EditValue);
                this.Txt_TotalPay.EditValue = totalamt / (1 + vat);
            }
        }

        private void btn_RowUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }
        /// <summary>
        /// Changes the unit of the focused grid row. The row is found by goods id, size, unit and
        /// timeout, which are passed with the constants "12" and false to BOtblGoods.ChangeUnit on
        /// the shared dataset. Totals are then recalculated. Any exception is swallowed.
        /// </summary>
        void ChangeUnit()
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOtblGoods.ChangeUnit(dataSet1, _goods_id, _piceunit, _sizes, _timeout, "12", false);
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch { }
        }


        private void btn_RowDis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btn_disOne();
        }
        /// <summary>
        /// Opens the per-item discount dialog for the focused row, giving it the discount table
        /// "Table4" and the row's goods id, size and unit. CalDiscount1 and the focus reset run
        /// after the catch, so they also run when the dialog fails.
        /// </summary>
        void btn_disOne()
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId))
                return;
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                frmDisgoods frm = new frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", _goods_id, _sizes, _piceunit);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            CalDiscount1();
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Acts only in edit mode. It loads the sale for the form's trnum field, not the text just
        /// typed, and fills store, remark, voucher, customer and date from the first returned row.
        /// All rows are then merged into the dataset and totals recalculated.
        /// </summary>
        private void Txt_TransNum_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isEdit)//chi chay khi vao edit
                    return;
                DataTable dt = BOtblTransaction.GetTransInfo(trnum, "");
                if (dt.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum);
                    return;
                }
                DataRow curInfo = dt.Rows[0];
                BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(curInfo["exp_id"]));
                Txt_Remark.Text = curInfo["remark"].ToString();
                Txt_Voucher.Text = curInfo["voucher"].ToString();
                // The customer id is set before BindCustomer, which reads it to fill the customer
                // details.
                txt_cs_id.Text = curInfo["imp_id"].ToString();
                BindCustomer();
                txt_tran_date.EditValue = MyConvert.CVDateTime(curInfo["tran_date"]);
                dataSet1.Merge(dt);
                CalDiscount1();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Lets the user pick a new selling price for the focused row. The dialog's result is not
        /// checked, so whatever txt_rtprice holds when it closes is written to the first row
        /// matching goods id, unit, size and timeout. Totals are then recalculated and any error is
        /// swallowed.
        /// </summary>
        void ChangePrice()
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _goodsname = BOObject.GetRowCellValueString(TransDetail, "full_name");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                double _expprice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                frmChoisePrice frm = new frmChoisePrice(_goodsname, _expprice);
                frm.ShowDialog();
                DataRow[] rows = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _goods_id, _piceunit, _sizes, _timeout);
                if (rows != null && rows.Length > 0)
                {
                    rows[0]["expprice"] = frm.txt_rtprice.EditValue;
                }
                this.CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch
            {

            }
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

        /// <summary>
        /// Reuses the all-items discount handler.
        /// </summary>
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

        private void Txt_Qty_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves through SaveDatabase with false, the same save path used elsewhere with a
        /// different flag.
        /// </summary>
        private void btn_SaveNoprint_Click_1(object sender, EventArgs e)
        {
            SaveDatabase(false);
        }
        #endregion

        /// <summary>
        /// Disposes the designer's components container on an explicit dispose, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
