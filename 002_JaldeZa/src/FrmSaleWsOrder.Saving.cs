/*
 * Holds the order form's handlers for deferring a sale, reopening a deferred one, editing grid
 * lines (unit, price, discount, quantity, VAT) and a helper that builds an account-transaction
 * record. A deferral reads the grid's "Table1" rows from dataSet1 and hands each one to
 * BOtblTransactionDelay.Insert under the current transaction number. Reopening a deferral resets
 * the form, merges the saved rows back into "Table1" and recalculates. Most line edits read the
 * focused grid row's goods_id, sizes, piceunit and timeout values, change dataSet1, then call
 * CalDiscount1 so the totals follow the grid and focus returns to the goods code box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Threading;
namespace JaldeZa
{
    public partial class FrmSaleWsOrder : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Copies the transaction number into Trans_num, Stk_trannum and Voucher. It sets _impid as
        /// Id, _expid as Store_id and the branch as the counter account. The customer name comes
        /// from the label, not from a parameter. Identity, forex and address fields are blanked,
        /// Iscredit is 0 and Status is true. The result is whatever BOtblAccTrans.UpdFormSaleOrder
        /// returns.
        /// </summary>
        private Boolean InsTblAcctrans(
         String _trnum,
         String _trcode,
         String _tran_date,
         String _tran_time,
         String _impid,
         String _expid,
         Double _TotalAmt,
         Double _pay_cus_amt,
         String _remark,
         Int32 _user_id,
         String _user_name,
         String _branch_id,
         String _branch_name
     )
        {
            tblAccTrans rs = new tblAccTrans();
            rs.Trans_num = _trnum;
            rs.Stk_trannum = _trnum;
            rs.Tran_date = _tran_date;
            rs.Trans_code = _trcode;
            rs.Tran_time = _tran_time;
            rs.Iscredit = 0;
            rs.Voucher = _trnum;
            rs.Id = _impid;
            rs.Store_id = _expid;
            rs.Corracc_id = _branch_id;
            rs.Corracc_name = _branch_name;
            rs.Amount = _TotalAmt;
         
            rs.Forex_id = "";
            rs.Exchange_rate = 0.0;
            rs.Fullname = lbl_cs_name.Text.Trim();
            rs.Cs_idnumber = "";
            rs.Address = "";
            rs.Phone = "";
            rs.Remark = _remark;
            rs.User_id = _user_id;
            rs.User_name = _user_name;
            rs.Paycus_amt = _pay_cus_amt;
            rs.Branch_id = _branch_id;
            rs.Status = true;

            rs.Khoan_id = "";
            rs.Khoan_name = "";

            return BOtblAccTrans.UpdFormSaleOrder(rs);
        }
        private void btn_hoan_Click(object sender, EventArgs e)
        {
            // Each guard stops the handler silently or with its own message: the trial check, an
            // empty grid, then a missing store selection.
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;

            String _impid, _expid;
            // The store selected in cmb_store is the issuing side and the customer id box is the
            // receiving side. They are passed swapped into InsTransactionDelay, so the store lands
            // in Exp_id and the customer in Imp_id.
            _impid = cControlUI.getcomboboxid(cmb_store);
            _expid = MyConvert.CVString(txt_cs_id.Text);
            String _impname;
            _impname = cControlUI.getcomboboxName(cmb_store);
            String _expname;
            _expname = MyConvert.CVString(lbl_cs_name.Text);
            double _TotalAmt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            // The customer is treated as paying the full total. With a total of 500, _end_amt = 0
            // + (500 - 500) = 0.
            double _pay_cus_amt = _TotalAmt;
            double _begin_amt = 0;
            double _end_amt = _begin_amt + (_TotalAmt - _pay_cus_amt);
            String _trnum = MyConvert.CVString(Txt_TransNum.Text);
            String _trcode = MyConvert.CVString("00");
            String _tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            String _tran_time = MyConvert.CVString(cSystemLib.gettime());
            String _branch_id = MyConvert.CVString(MyVariable.m_global_branchID);
            Int32 _user_id = MyConvert.CVInt32(MyVariable.m_global_userID);
            String _user_name = MyConvert.CVString(MyVariable.m_global_username);
            String _remark = MyConvert.CVString(Txt_Remark.Text);

            Boolean _rsOrder=false;
            try
            {

                // InsTransactionDelay shows its own error message and returns false on failure.
                // The outer catch only sees exceptions thrown before or after its own try block.
                _rsOrder = InsTransactionDelay(_trnum, _trcode, _tran_date, _tran_time, _expid, _impid, _expname, _impname
                , _TotalAmt, _pay_cus_amt, _begin_amt, _end_amt, _remark, _user_id, _user_name, _branch_id);
                if (_rsOrder)
                {
                    XtraMessageBox.Show("Hoãn giao dịch thành công");
                }
                else
                {
                    XtraMessageBox.Show("Không hoãn được giao dịch");
                }
            }
            catch (Exception ex1)
            {
                XtraMessageBox.Show(ex1.Message, "Không hoãn được giao dịch");
            }
        }
        /// <summary>
        /// Writes one tblTransactionDelay record per row of "Table1", numbering them 1, 2, 3… in
        /// Recnum. Header values such as the totals, the customer and the store repeat on every
        /// line. The first failed insert throws and leaves the loop, so any later rows are skipped.
        /// Rows already inserted are not removed here. The wait dialog is closed on both the
        /// success path and the failure path.
        /// </summary>
        private Boolean InsTransactionDelay(
           String _trnum,
           String _trcode,
           String _tran_date,
           String _tran_time,
           String _impid,
           String _expid,
           String _impname,
           String _expname,
           Double _TotalAmt,
           Double _pay_cus_amt,
           Double _begin_amt,
           Double _end_amt,
           String _remark,
           Int32 _user_id,
           String _user_name,
           String _branch_id
       )
        {
            tblTransactionDelay rs = null;
            int i = 0;
            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm();
            try
            {
                foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
                {
                    i++;
                    dlg.Caption = MyVariable.m_waitdlg + " " + i;
                    rs = new tblTransactionDelay();
                    // Date and time are read again from the form and clock for each row instead of
                    // using _tran_date and _tran_time. Lines saved across a second boundary can
                    // therefore differ in time.
                    rs.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                    rs.Tran_time = cSystemLib.gettime();
                    rs.Trans_num = _trnum;
                    rs.Goods_id = MyConvert.CVString(row["goods_id"]);
                    rs.Sizes = MyConvert.CVString(row["sizes"]);
                    rs.Piceunit = MyConvert.CVString(row["piceunit"]);
                    rs.Trans_code = _trcode;
                    rs.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    rs.Invoice = "";
                    rs.Exp_id = _expid;
                    rs.Imp_id = _impid;
                    rs.Exp_name = _expname;
                    rs.Imp_name = _impname;
                    rs.Kit_qty = 0;
                    rs.Kit_id = "";
                    rs.Qty = MyConvert.CVDouble(row["qty"]);
                    rs.Piceunit_name = "";
                    rs.Packqty = MyConvert.CVDouble(row["packqty"]);
                    rs.Reqty = 0;
                    rs.Packunit = "";
                    rs.Packunit_name = "";
                    rs.Impprice = MyConvert.CVDouble(row["impprice"]);
                    // The "ch" price fields are filled with the same import and export prices as
                    // the plain ones.
                    rs.Imppricech = MyConvert.CVDouble(row["impprice"]);
                    rs.Expprice = MyConvert.CVDouble(row["expprice"]);
                    rs.Exppricech = MyConvert.CVDouble(row["expprice"]);
                    rs.Amount = MyConvert.CVDouble(row["amount"]);
                    rs.Pay_amt = MyConvert.CVDouble(row["pay_amt"]);
                    rs.Dis_percent = MyConvert.CVDouble(row["dis_percent"]);
                    rs.Dis_amt = MyConvert.CVDouble(row["dis_amt"]);
                    rs.Disqty_amt = 0;
                    rs.Discus_amt = 0;
                    rs.Disqty_percent = 0;
                    rs.Discus_percent = 0;
                    rs.Vat_amt = MyConvert.CVDouble(row["vat_amt"]);
                    rs.Vat_percent = MyConvert.CVDouble(row["vat_percent"]);
                    rs.Tax_code = "";
                    rs.Surplus = 0;
                    rs.Remark = _remark;
                    rs.Status = true;
                    rs.User_id = _user_id;
                    rs.User_name = _user_name;
                    rs.Station_id = 0;
                    rs.Station_name = SystemInformation.ComputerName;
                    rs.Fullname = "";
                    rs.Phone = "";
                    rs.Recnum = i.ToString();
                    rs.Incus_amt = 0;
                    rs.Outcus_amt = 0;
                    rs.Debit_amt = _TotalAmt;
                    rs.Credit_amt = _pay_cus_amt;
                    rs.End_amt = _end_amt;
                    rs.Begin_amt = _begin_amt;
                    rs.Free = 0;
                    rs.Branch_id = _branch_id;
                    rs.Timeout = row["timeout"].ToString();
                    rs.Table_id = "";
                    rs.Incl_dis = true;
                    rs.Incl_vat = true;
                    rs.Ck_afvat = true;
                    // BOObject.QtyChange turns the row quantity in its selling unit into the
                    // quantity used for the cost calculation below.
                    double qtyChange= BOObject.QtyChange(rs.Goods_id, rs.Piceunit, rs.Qty);
                    rs.Qtych = qtyChange;
                    // This overwrites the zero set earlier. The margin is the paid amount minus
                    // cost at the import price. For example, pay_amt 120, impprice 10 and Qtych 10
                    // give 120 - 100 = 20.
                    rs.Surplus = rs.Pay_amt - rs.Impprice * qtyChange;
                    if (!BOtblTransactionDelay.Insert(rs))
                        throw new Exception("Không lưu được phiếu hoãn cho mã: " + rs.Goods_id);

                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Lỗi hoãn giao dịch " + e.Message);
                dlg.Close();
                return false;
            }
            dlg.Close();
            return true;
        
           
        }

        /// <summary>
        /// Reopening runs btn_New_Click first, so the form is already cleared even if the lookup
        /// then finds no rows and returns early.
        /// </summary>
        private void btn_dshoan_Click(object sender, EventArgs e)
        {
            try
            {
                FrmTransListDefer fm = new FrmTransListDefer();
                fm.ShowDialog();
                if (fm.isok)
                {
                    btn_New_Click(this, new EventArgs());
                    DataTable dt = BOtblTransactionDelay.GetTransInfo(fm._trnum);
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        return;
                    }
                    // "Table1" is cleared before the merge so the reloaded lines replace any lines
                    // instead of being appended to them. The deferred number is then passed to
                    // DeleteStkTransStatus before the totals are rebuilt.
                    dataSet1.Tables["Table1"].Clear();
                    dataSet1.Merge(dt);

                    BOtblTransactionDelay.DeleteStkTransStatus(fm._trnum);
                    CalDiscount1();


                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Lỗi load phiếu hoãn");
            }
        }

        private void btn_end_Click(object sender, EventArgs e)
        {
            // The flag picks which stock-on-hand form opens. Both forms are given the selected
            // store id and are modal, so focus goes back to the goods code only after they close.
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

        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter adds the current line unless BOObject.NextSizes returns true, in which
                // case the key press is used by the size selector instead.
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

        private void cmb_unit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    // Same Enter behaviour as the quantity box, so either field can confirm a
                    // line.
                    if (BOObject.NextSizes(cmb_sizes)) return;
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
            // The button's ImageIndex doubles as the toggle state. Index 1 means the quantity box
            // is locked, and clicking unlocks it and shows index 0.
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
            // The goods search list is rebuilt for the newly selected store, so the lookup follows
            // the store choice.
            BOtblGoods.AddSearchLookUpEdit(txt_gs, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", cControlUI.getcomboboxid(cmb_store), "", Goods_Look_GrdView);
        }

        private void TransDetail_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // Get the target GridView and check its row count.
            GridView view = sender as GridView;
            // The hint is drawn only while the grid has no rows. Once a line exists the normal
            // grid content shows instead.
            if (view.RowCount != 0) return;
            // Create a string format.
            StringFormat drawFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            e.Graphics.DrawString(
                "Click chuột vào ô màu vàng -> Cách 1: tít mã vạch / Cách 2: gõ tìm tên hàng hoặc (ctr + dấu cách) tìm ký tự bất kỳ tên hàng -> sau đó ENTER ",
                e.Appearance.Font, SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), drawFormat);
            // Draw a string on the grid's empty foreground area.
        }

        private void txt_gs_Popup(object sender, EventArgs e)
        {
            // Both Text and EditValue are cleared each time the list opens, so the search starts
            // empty rather than filtered by the last pick.
            txt_gs.Text = "";
            txt_gs.EditValue = "";
        }

        private void search_cs_id_Popup(object sender, EventArgs e)
        {
            // Same reset as the goods search, applied to the customer lookup.
            search_cs_id.Text = "";
            search_cs_id.EditValue = "";
        }

        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            // The percent is pushed to the rows only while VAT is not included. Every row of
            // "Table1" receives the same value before CalDiscount1 recalculates. Any exception
            // during this is swallowed, leaving the rows as far as they got.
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
                catch
                {
                }
            }
        }

        /// <summary>
        /// Unchecking adds VAT to the total and checking removes it again. The percent is used as
        /// a fraction: 0.1 on a total of 1000 gives 1100.
        /// </summary>
        private void chk_inclVat_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle starts from the total as currently shown. The division only reverses the
            // earlier addition if the percent is unchanged between toggles: 1100 / (1 + 0.1) =
            // 1000.
            double _TotalAmt = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double _vat_percent = MyConvert.CVDouble(txt_vat_pc.EditValue);
            if (!chk_inclVat.Checked)
            {
                Txt_TotalPay.EditValue = _TotalAmt + _TotalAmt * _vat_percent;

            }
            else
            {
                Txt_TotalPay.EditValue = _TotalAmt / (1 + _vat_percent);
            }
        }

        private void btn_RowUnit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }
        private void ChangeUnit()
        {
            try
            {
                // The four key columns of the focused row identify the line to convert. A failure
                // anywhere in the conversion is swallowed with no message.
                String _goodscode = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                String _sizeid = BOObject.GetRowCellValueString(TransDetail, "sizes");
                String _unitid = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                String _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOtblGoods.ChangeUnit(dataSet1, _goodscode, _unitid, _sizeid, _timeout, "12", false);
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch
            {
            }
        }
        private void btn_RowDis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btn_disOne();
        }
        private void btn_disOne()
        {
            // Stops with the grid-empty check before a dialog is opened for a line that does not
            // exist.
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            try
            {
                String _gs_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                String _pc_id = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                String _size_id = BOObject.GetRowCellValueString(TransDetail, "sizes");
                // The discount dialog receives "Table4" and the focused line's goods, size and
                // unit keys. The recalculation below runs even when the dialog throws, so totals
                // always reflect whatever "Table4" now holds.
                frmDisgoods fm = new frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", _gs_id, _size_id, _pc_id);
                fm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CalDiscount1();
            BOObject.Focus(Txt_GoodsId);
        }

        private void Txt_TransNum_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Loading only happens while isEdit is set. The lookup uses the trnum field, not
                // the edited text.
                if (!isEdit)
                    return;
                DataTable dt = BOtblTransaction.GetTransInfo(trnum, "");
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum);
                    return;
                }
                DataRow _row = dt.Rows[0];
                // The stored exp_id selects the store and imp_id fills the customer box. This
                // matches the direction in which InsTransactionDelay saves them. BindCustomer runs
                // after the id is set so the customer details match it.
                BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(_row["exp_id"]));
                Txt_Remark.Text = _row["remark"].ToString();
                
                Txt_Voucher.Text = _row["voucher"].ToString();
                txt_cs_id.Text = _row["imp_id"].ToString();
                BindCustomer();
                txt_tran_date.EditValue = MyConvert.CVDateTime(_row["tran_date"]);
                // The date is locked once a saved transaction is loaded, and its rows are merged
                // into dataSet1 before the totals are recalculated.
                txt_tran_date.Enabled = false;
                dataSet1.Merge(dt);
                CalDiscount1();


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void ChangePrice()
        {
            try
            {
                String _gs_id, _pc_id, _sizes, _gs_name,_timeout;
                double _exp_price;
                _gs_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                _gs_name = BOObject.GetRowCellValueString(TransDetail, "full_name");
                _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                _pc_id = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                _exp_price = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                // The price dialog opens with the line's name and current export price. Its result
                // is read from txt_rtprice without checking how the dialog closed.
                frmChoisePrice fm = new frmChoisePrice(_gs_name, _exp_price);
                fm.ShowDialog();
                // AddGridCheck finds the matching lines by goods, unit, size and timeout. Only the
                // first match gets the new price.
                DataRow[] checkdt = BOObject.AddGridCheck(dataSet1.Tables["Table1"], _gs_id, _pc_id, _sizes, _timeout);
                if (checkdt != null && checkdt.Length > 0)
                {
                    checkdt[0]["expprice"] = fm.txt_rtprice.EditValue;
                }
                CalDiscount1();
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

        private void btn_ckall_Click(object sender, EventArgs e)
        {
            // Discount on every line reuses the same handler as the whole-order discount button.
            btn_DisAll_Click(this, new EventArgs());
        }

        private void btn_up_Click(object sender, EventArgs e)
        {
            // These buttons only forward to UpQty and DownQty, which change the focused line's
            // quantity.
            UpQty();
        }

        private void btn_down_Click(object sender, EventArgs e)
        {
            DownQty();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard form cleanup: designer components are released only on an explicit dispose,
            // and then the base class finishes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
