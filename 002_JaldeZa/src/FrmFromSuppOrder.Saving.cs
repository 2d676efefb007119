/*
 * Handles the line-grid buttons, keyboard flow and saving for the supplier order form, storing
 * each grid line of Table1 as one tblTransactionOrder record under a shared trans_num with
 * trans_code "13". The row buttons read the focused TransDetail row's goods_id, piceunit, sizes
 * and timeout, look up the matching Table1 rows through BOObject.AddGridCheck, change qty, commit
 * the table and then run CalDiscount1. btn_Save_Click checks the input, asks for confirmation and
 * passes the header values to InsTransaction, which writes the lines one by one. For an edited
 * order it moves the old lines aside first. After a successful save the form closes, the invoice
 * is stored and, for new orders, a label-print form may open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlServerCe;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;

namespace JaldeZa
{
    public partial class FrmFromSuppOrder : DevExpress.XtraEditors.XtraForm
    {
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // These four values together identify a grid line, so two lines with the same
                // goods but a different unit, size or timeout are kept apart.
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string unit_id = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes_id = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                // nRow[0] is read directly, so this needs AddGridCheck to return at least one row;
                // an empty array throws, and the catch shows the message.
                DataRow[] nRow = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goods_id, unit_id, sizes_id, timeout);
                // The quantity never drops below 1 this way: qty 3 becomes 2, but qty 1 stays 1,
                // so the line is never emptied to zero.
                if (MyConvert.CVDouble(nRow[0]["qty"]) > 1)
                {
                    nRow[0]["qty"] = MyConvert.CVDouble(nRow[0]["qty"]) - 1;
                }
                // Committing the edit leaves Table1 with no pending row changes before
                // CalDiscount1 runs on the new quantity.
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string unit_id = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes_id = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] nRow = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goods_id, unit_id, sizes_id, timeout);
                // Unlike the minus button there is no upper bound: qty 4 becomes 5, and a blank or
                // unreadable qty is converted by CVDouble before 1 is added.
                nRow[0]["qty"] = MyConvert.CVDouble(nRow[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // bOK is only read by the edit branch below.
            bool bOK = true;
            // The checks run in this order and stop at the first failure, before the confirmation
            // dialog, so nothing is written if any of them fails.
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_imp_id, "Bạn chưa khai báo kho/quầy")) return;
            if (!BOObject.CheckNullCombobox(cmb_exp_id, "Bạn chưa khai báo nhà cung cấp")) return;

            DialogResult dlgQuest = XtraMessageBox.Show("Bạn chắc chắn muốn lưu phiếu không", "Nhập kho", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgQuest == DialogResult.No) return;

            // cus_id comes from cmb_exp_id, which is also the value stored as Exp_id on each line
            // in InsTransaction.
            string cus_id = cControlUI.getcomboboxid(cmb_exp_id);
            string imp_id = cControlUI.getcomboboxid(cmb_imp_id);
            double pay_amt = MyConvert.CVDouble(Txt_TotalAmt.Text);
            // Both amounts read the same text box, so pay_amt - pay_cus_amt is 0 and end_amt
            // equals begin_amt; with a total of 500 and a begin_amt of 1200, end_amt is 1200.
            double pay_cus_amt = MyConvert.CVDouble(Txt_TotalAmt.Text);
            double begin_amt = cAccount.EndAmountNcc(cus_id);
            double end_amt = begin_amt + (pay_amt - pay_cus_amt);
            string trans_num = MyConvert.CVString(Txt_TransNum.Text);
            // The same trans_code "13" is passed to BOtblGoods.ChangeUnit, so unit changes and
            // saved lines share one transaction type.
            string trans_code = "13";
            string tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string tran_time = MyConvert.CVString(cSystemLib.gettime());
            string branch_id = cControlUI.getcomboboxid(cmb_imp_id);
            string branch_name = cControlUI.getcomboboxName(cmb_imp_id);
            int user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            string user_name = MyConvert.CVString(MyVariable.m_global_username);
            string remark = MyConvert.CVString(Txt_Remark.Text);
            string trans_serial = "";
            bool ret = false;
            if (isEdit == false)
            {
                // The transaction number counter is updated only for new orders, before the
                // insert; an edit keeps the number already in Txt_TransNum.
                cStockLib.UpdTransNum("H");

                ret = InsTransaction(trans_num, trans_code, tran_date, tran_time, imp_id, cus_id,
                                     pay_amt, pay_cus_amt, begin_amt, end_amt, remark,
                                     user_id, user_name, branch_id, false);
                if (ret == false) return;
            }
            else
            {
                if (bOK == true)
                {
                    // On edit the opening balance is not read from the account but reset to 0, so
                    // end_amt becomes 0 + 0 = 0 on every rewritten line.
                    begin_amt = 0;
                    end_amt = begin_amt + (pay_amt - pay_cus_amt);
                    // Old rows for this trans_num are set aside under a held number before the
                    // new rows go in, so an edit replaces the order's lines instead of adding a
                    // second copy of them. They are deleted once every new line is in, and put
                    // back if one fails.
                    string held = trans_num + "~";
                    cSystemLib.ExecuteCommand("UPDATE tblTransactionOrder SET trans_num = @held WHERE trans_num = @trans_num", "Lỗi cập nhật giao dịch", "@held", held, "@trans_num", trans_num);
                    ret = InsTransaction(trans_num, trans_code, tran_date, tran_time, imp_id, cus_id,
                                         pay_amt, pay_cus_amt, begin_amt, end_amt, remark,
                                         user_id, user_name, branch_id, true);
                    // When the insert fails, InsTransaction has already deleted the new rows it
                    // wrote under trans_num, so renaming held back to trans_num restores exactly
                    // the old order.
                    if (ret == false)
                    {
                        cSystemLib.ExecuteCommand("UPDATE tblTransactionOrder SET trans_num = @trans_num WHERE trans_num = @held", "Lỗi cập nhật giao dịch", "@trans_num", trans_num, "@held", held);
                        return;
                    }
                    BOtblTransactionOrder.DeleteOldStkTran(held);
                }
            }
            // isOK is set before Close so a caller that checks it after the form shuts sees a
            // successful save.
            isOK = true;
            this.Close();
            BOPrint.StoreInvoice("NhapHangOrder", false);
            // Labels are offered only for a new order with the checkbox ticked; the label form
            // receives a merged copy of Table1's lines.
            if (chkLabelPrn.Checked == true && isEdit == false)
            {
                FrmGoodsLabelPrn frm = new FrmGoodsLabelPrn();
                frm.dataSet1.Merge(dataSet1.Tables["Table1"]);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Inserts one tblTransactionOrder per row of Table1. Returns false after showing the error
        /// if any row throws or is not inserted; the rows inserted before the failure are then
        /// deleted, as FrmSaleOrder does.
        /// </summary>
        private bool InsTransaction(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid,
                                  double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt,
                                  string _remark, int _user_id, string _user_name, string _branch_id, bool isEdit)
        {
            // recnum counts lines from 1 and serves both as the wait-dialog progress number and as
            // each record's Recnum text.
            tblTransactionOrder nTran = null;
            int recnum = 0;
            DevExpress.Utils.WaitDialogForm loadingFrm = new DevExpress.Utils.WaitDialogForm();
            // The trans number is also placed in the global MyVariable.m_trnum for code outside
            // this method.
            MyVariable.m_trnum = _trnum;
            FrmUtils nFrmUtil = new FrmUtils();
            try
            {
                foreach (DataRow dRow in dataSet1.Tables["Table1"].Rows)
                {
                    recnum += 1;
                    loadingFrm.Caption = MyVariable.m_waitdlg + " " + recnum;
                    nTran = new tblTransactionOrder();
                    nTran.Tran_date = _tran_date;
                    nTran.Tran_time = _tran_time;
                    nTran.Trans_num = _trnum;
                    nTran.Goods_id = MyConvert.CVString(dRow["goods_id"]);
                    nTran.Sizes = "";
                    // Sizes and, below, Timeout are stored from the grid only when the matching
                    // m_lorvevik option is on; otherwise both are saved as empty strings.
                    if (MyVariable.m_lorvevik_size) nTran.Sizes = MyConvert.CVString(dRow["sizes"]);
                    nTran.Piceunit = MyConvert.CVString(dRow["piceunit"]);
                    nTran.Trans_code = _trcode;
                    nTran.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    nTran.Invoice = MyConvert.CVString(dRow["invoice"]);
                    // Supplier and store are read from the comboboxes on every pass, so all lines
                    // carry the same Exp/Imp ids and names.
                    nTran.Exp_id = MyConvert.CVString(cControlUI.getcomboboxid(cmb_exp_id));
                    nTran.Imp_id = MyConvert.CVString(cControlUI.getcomboboxid(cmb_imp_id));
                    nTran.Exp_name = MyConvert.CVString(cControlUI.getcomboboxName(cmb_exp_id));
                    nTran.Imp_name = MyConvert.CVString(cControlUI.getcomboboxName(cmb_imp_id));
                    nTran.Kit_qty = 0;
                    nTran.Kit_id = "";
                    nTran.Iskit = false;
                    nTran.Qty = MyConvert.CVDouble(dRow["qty"]);
                    nTran.Piceunit_name = "";
                    nTran.Packqty = MyConvert.CVDouble(dRow["packqty"]);
                    nTran.Reqty = 0;
                    nTran.Packunit = "";
                    nTran.Packunit_name = "";
                    nTran.Impprice = MyConvert.CVDouble(dRow["impprice"]);
                    // This first copy of impprice is overwritten at the end of the loop body once
                    // the converted quantity is known.
                    nTran.Imppricech = MyConvert.CVDouble(dRow["impprice"]);
                    nTran.Expprice = MyConvert.CVDouble(dRow["expprice"]);
                    nTran.Exppricech = MyConvert.CVDouble(dRow["expprice"]);
                    nTran.Amount = MyConvert.CVDouble(dRow["amount"]);
                    nTran.Pay_amt = MyConvert.CVDouble(dRow["pay_amt"]);
                    nTran.Dis_percent = MyConvert.CVDouble(dRow["dis_percent"]);
                    nTran.Dis_amt = MyConvert.CVDouble(dRow["dis_amt"]);
                    nTran.Disqty_amt = 0;
                    nTran.Discus_amt = 0;
                    nTran.Disqty_percent = 0;
                    nTran.Discus_percent = 0;
                    nTran.Vat_amt = MyConvert.CVDouble(dRow["vat_amt"]);
                    nTran.Vat_percent = MyConvert.CVDouble(dRow["vat_percent"]);
                    nTran.Tax_code = "";
                    nTran.Surplus = 0;
                    nTran.Active = MyConstant.Active.DAT_HANG;
                    nTran.Httt = "TM";
                    nTran.Remark = _remark;
                    nTran.Status = true;
                    nTran.User_id = _user_id;
                    nTran.User_name = _user_name;
                    nTran.Station_id = 0;
                    nTran.Station_name = SystemInformation.ComputerName;
                    nTran.Fullname = "";
                    nTran.Phone = "";
                    nTran.Recnum = recnum.ToString();
                    nTran.Incus_amt = 0;
                    nTran.Outcus_amt = 0;
                    // The order totals and balances are header values repeated on every line, not
                    // per-line amounts.
                    nTran.Debit_amt = _TotalAmt;
                    nTran.Credit_amt = _pay_cus_amt;
                    nTran.End_amt = _end_amt;
                    nTran.Begin_amt = _begin_amt;
                    nTran.Free = 0;
                    nTran.Branch_id = _branch_id;
                    nTran.Timeout = "";
                    if (MyVariable.m_lorvevik_timeout) nTran.Timeout = dRow["timeout"].ToString();
                    nTran.Table_id = "";
                    nTran.Incl_dis = Chk_includedisc.Checked;
                    nTran.Incl_vat = chk_inclVat.Checked;
                    nTran.Ck_afvat = ck_ckafterVat.Checked;
                    // QtyChange converts the entered qty for this goods and unit; Qtych stores
                    // that converted amount, and DivisionPr works out Imppricech from the price,
                    // the converted qty and the entered qty.
                    double tempQty = BOObject.QtyChange(nTran.Goods_id, nTran.Piceunit, nTran.Qty);
                    nTran.Qtych = tempQty;
                    nTran.Imppricech = MyConvert.DivisionPr(nTran.Impprice, tempQty, nTran.Qty);
                    // Each line is inserted on its own, so by the time one fails the earlier lines
                    // of this call are already stored; both failure paths delete them by _trnum
                    // before returning false.
                    bool ret = BOtblTransactionOrder.Insert(nTran);
                    if (!ret)
                    {
                        XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + nTran.Goods_id);
                        // On the edit path the old lines are under the held number at this point,
                        // so this delete reaches only the lines written in this call.
                        BOtblTransactionOrder.DeleteOldStkTran(_trnum);
                        loadingFrm.Close();
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch "+ex.Message);
                BOtblTransactionOrder.DeleteOldStkTran(_trnum);
                loadingFrm.Close();
                return false;
            }
            loadingFrm.Close();
            return true;
        }

        /// <summary>
        /// Updates the stored selling price of the goods in Txt_GoodsId with the value in
        /// txt_rtprice, but only after the confirmation box returns OK; any exception is discarded
        /// silently.
        /// </summary>
        private void txt_rtprice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goods_id = Txt_GoodsId.Text;
                DialogResult retval;
                retval = cSystemLib.NewMsgBox("Bạn có chắc chắn cập nhật giá bán cho mã hàng " + _goods_id, MessageBoxButtons.AbortRetryIgnore);
                if (retval != DialogResult.OK) return;
                double _price = MyConvert.CVDouble(txt_rtprice.EditValue);
                if (BOtblGoods.updrtprice(MyConvert.CVString(_goods_id), _price)) XtraMessageBox.Show("Cập nhật giá bán cho mã hàng( " + _goods_id + " ) thành công");
                else
                {
                    XtraMessageBox.Show("Không Cập nhật được giá bán cho mã hàng " + _goods_id + " ");
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter moves through the entry fields in this order: the next size while NextSizes
        /// returns true, then timeout if that option is on, then either adds the line straight away
        /// in input mode 0 or moves to the price box when it is visible.
        /// </summary>
        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (BOObject.NextSizes(cmb_sizes))
                    return;
                else
                {
                    if (MyVariable.m_lorvevik_timeout)
                    {
                        txt_timeout.Focus();
                        txt_timeout.SelectAll();
                    }
                    else
                    {
                        if (rdio_input.SelectedIndex == 0)
                        {
                            btnAdd_Click(this, new EventArgs());
                        }
                        else
                        {
                            if (Txt_Price.Visible)
                            {
                                Txt_Price.Focus();
                                Txt_Price.SelectAll();
                            }
                            else
                                btnAdd_Click(this, new EventArgs());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter on the unit box adds the line in input mode 0 and otherwise moves to the price box
        /// without checking whether it is visible.
        /// </summary>
        private void cmb_unit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (rdio_input.SelectedIndex == 0)
                {
                    btnAdd_Click(this, new EventArgs());
                }
                else
                {
                    Txt_Price.Focus();
                    Txt_Price.SelectAll();
                }
            }
        }

        /// <summary>
        /// Switching the input mode lets BOObject.InputType rearrange the quantity, price, price
        /// label and unit controls.
        /// </summary>
        private void rdio_input_SelectedIndexChanged(object sender, EventArgs e)
        {
            BOObject.InputType(rdio_input, Txt_Qty, Txt_Price, lbl_price, txt_unit);
        }

        private void Txt_GoodsId_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the goods editor on tab index 4 for the typed goods id and reloads the size
        /// combobox only when that form reports isOK, so a cancelled edit leaves the current size
        /// list as it is.
        /// </summary>
        private void btn_addSizes_Click(object sender, EventArgs e)
        {
            string _goods_id = Txt_GoodsId.Text.Trim();
            if (string.IsNullOrEmpty(_goods_id))
            {
                XtraMessageBox.Show("Không có mặt hàng nào để sửa");
                return;
            }
            FrmGoods frm = new FrmGoods(_goods_id, true);
            frm.xtraTabControl1.SelectedTabPageIndex = 4;
            frm.ShowDialog();
            if (frm.isOK)
            {
                BotblSizes.AddComboBoxByGoodsEdit(cmb_sizes, _goods_id);
            }
        }

        private void btn_import_Click(object sender, EventArgs e)
        {

        }

        private void btn_impListGoods_Click(object sender, EventArgs e)
        {

        }

        private void cmb_exp_id_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The unit button of a grid row hands off to ChangeUnit, which works on the focused row.
        /// </summary>
        private void btn_RowUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
             ChangeUnit();
        }
        /// <summary>
        /// Passes the focused row's goods, unit, timeout and size to BOtblGoods.ChangeUnit, which
        /// works on the whole dataset, then runs CalDiscount1; any failure is swallowed and the
        /// grid is left as it was.
        /// </summary>
        private void ChangeUnit()
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string unit_id = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOtblGoods.ChangeUnit(dataSet1, goods_id, unit_id, timeout, sizes, "13", false);
                CalDiscount1();
            }
            catch { }
            return;
        }

        /// <summary>
        /// Releases the designer's component container when disposing from code, then lets the base
        /// form dispose its own resources.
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
