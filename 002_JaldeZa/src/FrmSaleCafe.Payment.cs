/*
 * Handles checkout for a table-based cafe sale: settling a table's bill, recording cash tendered
 * and change, applying VAT and loyalty-point discounts, saving remarks and notes, printing the
 * kitchen ticket and quick-adding goods. The payment path first checks the grid. In stock-only POS
 * mode it may collect the customer's actual payment. It then writes the transaction and accounting
 * records and adjusts customer points. Last, it deletes paid lines from tblTableInfo and either
 * reloads what remains or frees the table. Handlers share dataSet_table: "Table1" holds the
 * table's lines, "Table5" a points-discount row, and CalDiscount is rerun after either changes.
 */
namespace JaldeZa
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO.Ports;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;
    using System.Management;
    using DevExpress.XtraEditors.Repository;

    public partial class FrmSaleCafe : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Does nothing unless the branch allows a weighing scale. Otherwise it closes and disposes
        /// the current serial port and replaces it with a new SerialPort, so GetWeight always
        /// starts from a fresh port object instead of the previously opened one.
        /// </summary>
        private void LoadWeight()
        {
            if (!MyBranch.m_is_can_ws)
                return;
            this.comPort.Close();
            this.comPort.Dispose();
            this.comPort = new SerialPort();
            this.GetWeight();
        }

        private void txt_goodid_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btn_addGrp_Click(object sender, EventArgs e)
        {
            frmChoiseGrp _cond = new frmChoiseGrp();
            _cond.ShowDialog();
            // The dialog's _cond field is read once ShowDialog returns, so the goods list reloads
            // with whatever selection it holds, however the dialog was closed.
            this.LoadListGoods(_cond._cond);
        }

        /// <summary>
        /// Any key on the tendered-amount label opens the pay dialog prefilled with the bill total.
        /// The amount entered becomes the amount received and change is received minus total, e.g.
        /// total 45000 and entry 50000 give received 50000 and change 5000.
        /// </summary>
        private void Lbl_tiennhan_KeyDown(object sender, KeyEventArgs e)
        {
            // Returns early when the line grid is empty.
            if (!BOObject.CheckGridNull(this.TransDetail, this.txt_goodid))
                return;
            double tongtien = MyConvert.CVDouble(this.Lbl_TotalPay.EditValue);
            frmPaygoods df = new frmPaygoods(tongtien);

            df.txt_paycus.Text = this.Lbl_TotalPay.EditValue.ToString();
            df.ShowDialog();
            try 
            {
                double futureval = MyConvert.CVDouble(df.txt_paycus.EditValue);
                // A zero or unparsable entry leaves both labels as they were; conversion errors
                // are swallowed below.
                if (futureval == 0) 
                {
                    return;
                }
                this.Lbl_tiennhan.Text = futureval.ToString();
                this.Lbl_tralai.Text = (futureval - tongtien).ToString();
            }
            catch (Exception)
            {

            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.CheckTrial())
                return;
            if (!BOObject.CheckGridNull(this.TransDetail, "Không có món nào trong bàn/phòng"))
                return;
            // Continues only when the confirmation dialog returns 1.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn thanh toán " + this.lbl_table_id.Text + " ?", 2) != 1)
                return;
            // At least one line must have a positive quantity and be ticked for payment.
            if (this.dataSet_table.Tables["Table1"].Select("qty > 0 and ok = true").Length == 0)
            {
                XtraMessageBox.Show("Không có mặt hàng nào được chọn thanh toán");
                return;
            }
            if (this.dataSet_table.Tables["Table1"].Rows.Count < 1)
            {
                XtraMessageBox.Show("Không có mặt hàng nào được chọn");
                this.txt_goodid.Focus();
                this.txt_goodid.SelectAll();
                return;
            }
            string _useName = MyVariable.m_global_username;
            int user_id = cSystemLib.GetUserID(ref _useName);
            double _num_points = 0;
            string _tableid = this.lbl_table_id.Text.Trim();
            var cs_id = this.txt_cs_id.Text.Trim();
            string cs_name = this.lbl_fullname.Text.Trim();
            // paid_amt is the bill total taken from the total label, not the cash tendered.
            double paid_amt = MyConvert.CVDouble(this.Lbl_TotalPay.Text);
            var begin_bal = 0.0;
            var beginbal = 0.0;
            var futrue_amt = paid_amt;
            var futrue_bal = 0.0;
            string _store_id = cControlUI.getcomboboxid(this.cmb_store);
            string _store_name = cControlUI.getcomboboxName(this.cmb_store);
            // In stock-only mode the opening balance is read for the selected store. With a
            // customer id, the pay dialog collects what the customer actually pays and the
            // shortfall is added to the balance: opening 100000, bill 80000, paid 50000 gives a
            // balance of 130000. Without a customer, the paid amount stays equal to the bill.
            // Cancelling the dialog aborts before anything is written.
            if (MyVariable.m_pos_only_stock == true) {

                begin_bal = cAccount.EndAmount(_store_id);
                beginbal = begin_bal;
                if (!string.IsNullOrEmpty(cs_id)) {
                    // gọi form nhap tien
                    FrmPayCus df = new FrmPayCus(cs_id, cs_name, paid_amt, false, "");
                    df.ShowDialog();
                    if (!df.OK)
                        return;
                    futrue_amt = MyConvert.CVDouble(df.txt_PayCusAmt.EditValue);
                    futrue_bal = begin_bal + (paid_amt - futrue_amt);
                }
            }


            using (DevExpress.Utils.WaitDialogForm frm = new DevExpress.Utils.WaitDialogForm())
            {
                frm.Caption = MyVariable.m_waitdlg;

                double _totalDisAmt = Convert.ToDouble(this.Lbl_totalDisAmt.Text);
                string _trans_id = "00";
                // The generated transaction number keys the checkin/checkout update below and the
                // final LoadTrans call.
                string _trans_num = cStockLib.Gen_TransNum("P");
                string _description = "Giao dịch bán hàng";
                string _transnote = "";
                double _paidAmt = MyConvert.CVDouble(this.Lbl_tiennhan.Text);
                double _changeAmt = MyConvert.CVDouble(this.Lbl_tralai.Text);
                double _usepoint = MyConvert.CVDouble(this.txt_usespoint.Text);

                try
                {
                    if (Convert.ToDouble(_paidAmt) < 1)
                    {
                        _paidAmt = MyConvert.CVDouble(this.Lbl_TotalPay.Text);
                    }
                }
                catch
                {
                }

                string _timein = DateTime.Now.ToString("HH:mm");
                try
                {
                    _timein = Convert.ToDateTime(this.txt_timein.EditValue).ToString("HH:mm");
                }
                catch
                {
                }
                string _timeout = DateTime.Now.ToString("HH:mm");
                try
                {
                    _timeout = Convert.ToDateTime(this.txt_timeout.EditValue).ToString("HH:mm");
                }
                catch
                {
                }
                double _totalPointPay = 0.0;

                // The transaction date comes from the global current date, not the system clock.
                string _tran_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                String _tran_time = cSystemLib.gettime();
                // When this insert fails the method returns without touching the table. The using
                // block still disposes the wait dialog.
                bool InsResult = InsTransaction(_trans_num, _trans_id, 
                    _tran_date,
                    _tran_time,
                    cs_id, 
                    _store_id,
                    cs_name,
                    _store_name,
                    paid_amt,
                    futrue_amt, 
                    begin_bal,
                    futrue_bal,
                    _description,
                    user_id, _useName, _transnote, _usepoint);
                if (InsResult == true)
                {
                    // Applies the customer's point usage for this sale, keyed by customer id and
                    // customer type.
                    BOtblStore.UpdAmtPointSale(cs_id, this.lbl_cs_type.Text.Trim(), _usepoint);
                    // Stores the raw time-in and time-out editor values against the new
                    // transaction, with single quotes doubled.
                    DataAccess.MyExecuteNonQuery("update tblTransaction set checkin = '" + Convert.ToString(this.txt_timein.EditValue).Replace("'", "''") + "',checkout = '" + Convert.ToString(this.txt_timeout.EditValue).Replace("'", "''") + "'  where trans_num ='" + _trans_num.Replace("'", "''") + "'");
                    // Writes the matching accounting entry with the same number, date, amounts and
                    // user. The store id is passed twice.
                    InsTblAcctrans(_trans_num,
                        _trans_id, _tran_date, 
                        _tran_time, 
                        cs_id,
                        _store_id,
                        paid_amt,
                        futrue_amt,
                        _description, user_id, _useName, _store_id, _store_name);

                    // Points earned equal the bill total divided by the points rate label, e.g.
                    // 90000 / 10000 = 9 points. A rate of zero or less skips the update and so
                    // avoids dividing by zero. Invariant culture keeps a dot as the decimal
                    // separator in the SQL.
                    if (MyConvert.CVDouble(this.lbl_diemdat.Text) > 0)
                    {
                        _num_points = MyConvert.CVDouble(this.Lbl_TotalPay.Text) / MyConvert.CVDouble(this.lbl_diemdat.Text);
                        string _sql = "Update tblStore set point = point + " + _num_points.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",bank_place = (CAST(bank_place AS DECIMAL(10,2)) + " + _usepoint.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") where id = '" + cs_id.Replace("'", "''") + "'";
                        DataAccess.MyExecuteNonQuery(_sql);
                    }
                }
                else
                    return;
                frm.Close();
                LoadTrans(_trans_num);
            }
           
            this.btn_thanhtoan.Enabled = false;

            // Removes lines that are flagged paid or whose paid quantity covers the ordered
            // quantity.
            DataAccess.MyExecuteNonQuery("delete from tblTableInfo  where id ='" + this.lbl_table_id.Text.Trim().Replace("'", "''") + "' and (IsPay = 1 or qty - qtypay <= 0)");
            // If lines remain, as after a partial payment, the grid reloads and the table stays
            // occupied.
            if (BOtblTableInfo.SelectByID(this.lbl_table_id.Text.Trim(), "").Rows.Count > 0)
            {
                this.LoadGoodsFromtableInfo(this.lbl_table_id.Text.Trim());
                return;
            }
            // Fully settled: mark the table checked out, empty the grid and reset time-in to now.
            BOFloorTable.UpdateStatusTableCheckOut(this.lbl_table_id.Text.Trim(), "");
            this.dataSet_table.Tables["Table1"].Clear();
            this.txt_timein.Text = DateTime.Now.ToString("MM/dd/yyyy HH:mm");

            // Restores the regular font and black text on the table button at btn_index, then
            // marks the table not busy.
            buttomArray[btn_index].Appearance.Font = new Font("Arial", 10.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            buttomArray[btn_index].Appearance.ForeColor = Color.Black;
            BOtblTable.UpdateBuzy(this.lbl_table_id.Text.Trim(), 0);

            // Resets the customer search, returns to the first tab and clears the customer fields
            // for the next sale.
            this.search_cs_id.EditValue = string.Empty;
            this.xtraTabControl1.SelectedTabPageIndex = 0;
            this.clearCus();
        }

        /// <summary>
        /// Applies the same VAT percent to every line, then CalDiscount recomputes totals. Any
        /// exception is swallowed and leaves earlier rows changed.
        /// </summary>
        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(this.TransDetail, "Không có món nào trong bàn/phòng"))
                return;
            try
            {
                foreach (DataRow dr in this.dataSet_table.Tables["Table1"].Rows)
                {
                    dr["vat_percent"] = MyConvert.CVDouble(this.txt_vat_pc.EditValue);
                }
                this.CalDiscount();
            }
            catch
            {
            }
        }

        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(this.TransDetail, "Không có món nào trong bàn/phòng"))
                return;
            try
            {
                // Sets the global report title before the print call reads it.
                MyVariable.m_title = "PHIẾU GỌI MÓN";
                DataRow[] foundRows;
                // Printing needs at least one ticked line with a positive quantity.
                foundRows = this.dataSet_table.Tables["Table1"].Select("OK = true and qty > 0");
                if (foundRows.Length == 0 )
                {
                    XtraMessageBox.Show("Không có mặt hàng nào được chọn in bếp");
                    return;
                }
                // Copies the quantity of the grid's focused row into the first dataset row with
                // the same goods_id. If that id appears more than once, only the first row is
                // updated. If nothing matches, the indexing throws and the print is silently
                // abandoned.
                string _currrowindex = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                double _qty = BOObject.GetRowCellValueDouble(this.TransDetail, "qty");
                DataRow[] foundRows1;
                foundRows1 = this.dataSet_table.Tables["Table1"].Select("goods_id = '" + _currrowindex.Replace("'", "''") + "'");
                foundRows1[0]["qty"] = _qty;
                // AcceptChanges commits the edited quantity so the dataset reaches the print
                // routine with no pending changes.
                this.dataSet_table.AcceptChanges();
                BOPrint.PrintTemFromListSale(this.TransDetail, this.dataSet_table);
            }
            catch
            {

            }
        }

        private void xtraTabPage3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void labelControl9_Click(object sender, EventArgs e)
        {
        }

        private void labelControl11_Click(object sender, EventArgs e)
        {
        }

        private void labelControl10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the remark for the whole table and the note for the selected goods line.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
                try
                {
                    // Each update runs only when its field is non-empty, so clearing a field
                    // leaves the stored text unchanged. The success message appears even when
                    // neither runs.
                    if (!string.IsNullOrEmpty(this.Txt_Remark.Text))
                    {
                        string _sql = "Update tblTableInfo set remark = '" + this.Txt_Remark.Text.Replace("'", "''") + "' where id = '" + this.lbl_table_id.Text.Trim().Replace("'", "''") + "'";
                        DataAccess.MyExecuteNonQuery(_sql);
                    }
                    if (!string.IsNullOrEmpty(this.txt_notes.Text))
                    {
                        string _sql = "Update tblTableInfo set notes = '" + this.txt_notes.Text.Replace("'", "''") + "' where id = '" + this.lbl_table_id.Text.Trim().Replace("'", "''") + "' and goods_id = '" + this.lbl_goodsid.Text.Trim().Replace("'", "''") + "'";
                        DataAccess.MyExecuteNonQuery(_sql);
                    }
                    XtraMessageBox.Show("Lưu thành công!");
                }
                catch
                {
                }
                // Reloads the table's lines whether or not the updates succeeded.
                this.LoadGoodsFromtableInfo(this.lbl_table_id.Text.Trim());
        }

        /// <summary>
        /// Admin-only quick add: a table must be selected before the new goods is created.
        /// </summary>
        private void btn_addnew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!cSystemLib.IsAdminUser())
                    return;
                string goodsid = this.txt_goodid.Text.Trim();
                string _tableid = this.lbl_table_id.Text.Trim();
                if (String.IsNullOrEmpty(_tableid))
                {
                    XtraMessageBox.Show("Bạn chưa chọn bàn!");   
                    return;
                }
                if (BOtblGoods.AddFast(this.txt_goodid))
                {
                    // The goods id is re-read from the text box after AddFast, then one unit of it
                    // is added to the table and the grid reloads.
                    goodsid = this.txt_goodid.Text.Trim();
                    BOtblTableInfo.GetGoodsInfoInsertToTbltableInfo(_tableid, goodsid, 1);
                    this.LoadGoodsFromtableInfo(_tableid);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every key first clears Table5 and recalculates, dropping any earlier points discount.
        /// Only Enter applies a new one.
        /// </summary>
        private void txt_usespoint_KeyDown(object sender, KeyEventArgs e)
        {
            double _amt = 0;
            double _percent = 0;
            this.dataSet_table.Tables["Table5"].Clear();
            this.CalDiscount();
            if (e.KeyCode == Keys.Return)
            {
                // Discount equals the points used times the per-point value, e.g. 20 points × 1000
                // = 20000. The percent part stays 0.
                _amt = MyConvert.CVDouble(this.txt_usespoint.Text) * MyConvert.CVDouble(this.txt_cus_disAmt.Text);
                // Using more points than the customer holds clears the entry, and the discount
                // stays removed.
                if (MyConvert.CVDouble(this.txt_usespoint.Text) > MyConvert.CVDouble(this.lbl_point.Text))
                {
                    XtraMessageBox.Show("Số điểm ck lớn hơn số điểm đang có, đề nghị bạn kiểm tra lại");
                    this.txt_usespoint.Text = "";
                    return;
                }
                else
                {
                    DataRow newrow4 = this.dataSet_table.Tables["Table5"].NewRow();
                    newrow4["dis_amt"] = _amt;
                    newrow4["dis_percent"] = _percent;
                    this.dataSet_table.Tables["Table5"].Rows.Add(newrow4);
                    this.CalDiscount();
                }
            }
        }

        /// <summary>
        /// Releases the designer-created components before the base form disposes itself.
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
