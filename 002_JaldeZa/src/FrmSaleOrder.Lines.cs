/*
 * Runs the line-item grid and saving of a sale order form. Scanned or typed goods go into the
 * Table1 table of dataSet1, and a line is matched by goods id, unit, sizes and timeout, so adding
 * the same combination again raises its quantity instead of adding a row. Grid buttons raise,
 * lower, delete or reprice the focused line, and each change to lines, customers or discounts ends
 * with CalDiscount1. Discounts go through dialogs that work on Table4 and Table5. Saving runs
 * SaveDatabase, which checks the form, calls InsTransaction to write one order record per Table1
 * row, and may call InsTblAcctrans for one account record, then prints and resets through
 * btn_New_Click. The isEdit and trnum fields pick and load the edit path.
 */
namespace JaldeZa {
    using System;
    using System.Data;
    using System.Threading;

    using System.Data.SqlClient;
    using System.ServiceModel;

    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraPrinting;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.Utils;
    using Microsoft.VisualBasic;

    public partial class FrmSaleOrder : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Adds the goods in Txt_GoodsId with the quantity in Txt_Qty to Table1, or adds to an
        /// existing line with the same goods id, unit, sizes and timeout, then readies the entry
        /// boxes for the next scan.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e) {
            // Both checks must pass before anything is read: the goods must be valid and a store
            // must be chosen, since the store sets the average import price below.
            if (!JaldeZa.BOObject.CheckCorrectGoods(Txt_FullName,Txt_GoodsId)) return;
            if (!JaldeZa.BOObject.CheckNullCombobox(this.cmb_store, "Bạn chưa khai báo kho/quầy")) return;
            
            string GoodsID = Txt_GoodsId.Text.Trim();
            double Qty = JaldeZa.BOObject.MatchAbs(Txt_Qty);
            string FullName = Txt_FullName.Text.Trim();
            string batch = "";
            string unit = JaldeZa.cControlUI.getcomboboxid(cmb_unit); 
            string invoice = ck_iskit.Text;
            string store_id = JaldeZa.cControlUI.getcomboboxid(cmb_store);
            double price_rt = JaldeZa.MyConvert.CVDouble(txt_rtprice.EditValue);
            // The import price is looked up per store and goods each time a line is added, so an
            // existing line takes the latest value.
            double impprice = JaldeZa.BOtblStockInfo.averimppr(store_id, GoodsID);
            // Discount, VAT, amount and pay amount start at zero here and go into the row as
            // zeros; CalDiscount1 runs after the row is written.
            double disc_percent = 0, tax_percent, amount, pay_amt, vat_percent;
            tax_percent = vat_percent = amount = pay_amt = 0;
            double rtprice = 0;
            // The current time of day as a long time string is stored on the line as timespan.
            string timespan = System.DateTime.Now.ToLongTimeString().ToString();
            string sizes = cmb_sizes.Text.ToString();
            string timeout = cmb_timeout.Text;
            bool iskit = ck_iskit.Checked; double i = 0;

            string TableName = "Table1";             
            try {
               // AddGridCheck gets Table1 plus the four key values; a non-empty result means this
               // combination is already a line.
               System.Data.DataRow[] dr = JaldeZa.BOObject.AddGridCheck(dataSet1.Tables["Table1"], GoodsID, unit, sizes, timeout);
                if (dr != null && dr.Length > 0) {
                    dr[0]["full_name"] = FullName;
                    dr[0]["impprice"] = impprice;
                    dr[0]["expprice"] = price_rt;
                    dr[0]["piceunit"] = unit;
                    dr[0]["dis_percent"] = disc_percent;
                    dr[0]["vat_percent"] = vat_percent;
                    // The quantity adds to what the line already holds, so a line at 2 that gets a
                    // scan with Txt_Qty 3 ends at 5; all the other columns are overwritten.
                    dr[0]["qty"] = JaldeZa.MyConvert.CVDouble(dr[0]["qty"]) + Qty;
                    // i stays 0, so amount and pay_amt are reset on each add.
                    dr[0]["amount"] = i;
                    dr[0]["pay_amt"] = i;
                    dr[0]["rtprice"] = rtprice;
                    dr[0]["barcode"] = batch;
                    dr[0]["timeout"] = timeout;
                    dr[0]["sizes"] = sizes;
                    dr[0]["timespan"] = timespan;                   
                }
                else {                     
                    // Only a new row gets goods_id, iskit and invoice; a merged line keeps the
                    // values it was first added with.
                    System.Data.DataRow dr1 = dataSet1.Tables[TableName].NewRow();
                    dr1["goods_id"] = GoodsID;
                    dr1["full_name"] = FullName;
                    dr1["impprice"] = impprice;
                    dr1["expprice"] = price_rt;
                    dr1["piceunit"] = unit;                   
                    // invoice is taken from ck_iskit.Text, which cmb_timeout_SelectedIndexChanged
                    // fills from stock info for the chosen batch.
                    dr1["iskit"] = iskit;
                    dr1["invoice"] = invoice;
                    dr1["dis_percent"] = disc_percent;
                    dr1["amount"] = i;
                    dr1["pay_amt"] = i;
                    dr1["vat_percent"] = vat_percent;
                    dr1["qty"] = Qty;
                    dr1["rtprice"] = rtprice;
                    dr1["barcode"] = batch;
                    dr1["timeout"] = timeout;
                    dr1["timespan"] = timespan;
                    dr1["sizes"] = sizes;                                    
                    dataSet1.Tables[TableName].Rows.Add(dr1);
                }
            }catch (System.Exception) {
            }

            // The grid is re-sorted after each add or merge.
            JaldeZa.DevUtil.SortGrid(this.TransDetail);           
            // The store is locked after the first add, so every line in the order shares one store
            // and one import price source.
            cmb_store.Enabled = false;  
            System.Console.Beep();
            // The quantity goes back to 1 and focus goes back to the goods box, so the next scan
            // adds a single unit unless the user changes it.
            Txt_Qty.Text = "1";
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            CalDiscount1();

            // When the branch flag m_is_can_ws is set, isCanWs is cleared before LoadWeight is
            // called.
            if(JaldeZa.MyBranch.m_is_can_ws) {                
                isCanWs = false;
                LoadWeight();
            }
        }

        /// <summary>
        /// Removes the focused grid line from Table1, matched by the same four key cells that
        /// btnAdd_Click uses for merging.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                string GoodsID = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string unit = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
                string sizes = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "sizes");
                string timeout = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "timeout");
                System.Data.DataRow[] dr = JaldeZa.BOObject.AddGridCheck(dataSet1.Tables["Table1"], GoodsID, unit, sizes, timeout);
                // If AddGridCheck returns no row, dr[0] throws and the empty catch leaves the
                // table unchanged.
                dr[0].Delete();
                // Delete only marks an existing row; AcceptChanges commits it so the row leaves
                // Table1 at once and is not inserted by InsTransaction.
                dataSet1.AcceptChanges();
                CalDiscount1();
            } catch (System.Exception) {

            }
        }

        /// <summary>
        /// Lowers the focused line's quantity by one but never below 1: 3 becomes 2, while 1 stays
        /// 1, so deleting is the only way to remove a line.
        /// </summary>
        private void btn_ReAddRow_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                string GoodsID = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string unit = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
                string sizes = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "sizes");
                string timeout = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "timeout");
                System.Data.DataRow[] dr = JaldeZa.BOObject.AddGridCheck(dataSet1.Tables["Table1"], GoodsID, unit, sizes, timeout);
                if (JaldeZa.MyConvert.CVDouble(dr[0]["qty"]) > 1) {
                    dr[0]["qty"] = JaldeZa.MyConvert.CVDouble(dr[0]["qty"]) - 1; 
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
            } catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Raises the focused line's quantity by one, matching the line by goods id, sizes, timeout
        /// and unit.
        /// </summary>
        private void btn_AddRow_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                string GoodsID = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string sizes = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "sizes");
                string timeout = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "timeout");
                string unit = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
                System.Data.DataRow[] dr = JaldeZa.BOObject.AddGridCheck(dataSet1.Tables["Table1"], GoodsID, unit, sizes, timeout);
                dr[0]["qty"] = JaldeZa.MyConvert.CVDouble(dr[0]["qty"]) + 1;
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
            } catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On Enter, the line is added only when both NextSizes and NextTimeout return true; if
        /// either returns false the handler stops.
        /// </summary>
        private void cmb_unit_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (!JaldeZa.BOObject.NextSizes(cmb_sizes)) return;

                if (!JaldeZa.BOObject.NextTimeout(cmb_timeout)) return;
                btnAdd_Click(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Loads goods details only when the editor is still active and holds text, so leaving an
        /// empty box does nothing.
        /// </summary>
        private void Txt_GoodsId_Leave(object sender, System.EventArgs e) {
            if (Txt_GoodsId.Text.Length > 0 && Txt_GoodsId.IsEditorActive) BindGoods();
        }

        /// <summary>
        /// Copies the picked customer id into txt_cs_id and binds it; any exception, such as a null
        /// EditValue on ToString, is swallowed.
        /// </summary>
        private void search_cs_id_EditValueChanged(object sender, System.EventArgs e) {
            try {
                if (search_cs_id.IsEditorActive) {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindCustomer();
                }
            } catch {

            }
        }

        private void btn_addnew_Click(object sender, System.EventArgs e) {
            // After quick-adding a goods item, GoodsEnter is called so the entry flow continues
            // with the goods box as AddFast left it.
            JaldeZa.BOtblGoods.AddFast(Txt_GoodsId);
            GoodsEnter();
        }

        private void btn_Goods_Edit_Click(object sender, System.EventArgs e) {
            JaldeZa.BOtblGoods.EditFast(Txt_GoodsId);
        }

        private void btn_addcus_Click(object sender, System.EventArgs e) {
            // The "09" argument matches the one passed to EditCusFast and GetCusByID in this file,
            // so the quick-add and the lookup work on the same set.
            JaldeZa.BOtblStore.AddCusFast(txt_cs_id,"09");
            BindCustomer();
        }

        private void btn_EditCus_Click(object sender, System.EventArgs e) {
            JaldeZa.BOtblStore.EditCusFast(txt_cs_id, "09");

            BindCustomer();
        }

        private void cmb_sizes_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Shows the stock count for the store, goods, size and timeout in lbl_ton, but only
            // when the user changed the size in the editor.
            if (cmb_sizes.IsEditorActive) lbl_ton.Text = JaldeZa.cSystemLib.GetExists(JaldeZa.cControlUI.getcomboboxid(cmb_store), Txt_GoodsId.Text.Trim(), cmb_sizes.Text, cmb_timeout.Text).ToString();
        }

        private void txt_cs_id_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the customer box always runs a lookup, whatever the length of the text.
            if (e.KeyCode == Keys.Return) BindCustomer();

        }

        private void txt_cs_id_Leave(object sender, System.EventArgs e) {
            // On leaving the box, the lookup runs only for ids longer than five characters:
            // "12345" is skipped and "123456" is looked up.
            if (!string.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5) BindCustomer();
        }

        /// <summary>
        /// Looks up the customer by the trimmed id and fills name, group, points and customer
        /// discounts, then recalculates; an empty id returns with nothing changed.
        /// </summary>
        private void BindCustomer() {
            try {
                
                string id = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(id)) return;
                System.Data.DataTable dt = JaldeZa.BOtblStore.GetCusByID(id,"09") ;

                // When no customer is found, every customer field is cleared and CalDiscount1
                // runs, so no old customer discount stays in the totals.
                if (dt == null || dt.Rows.Count == 0) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
                    txt_cs_id.Text = "";
                    txt_cusDisPer.Text = "";
                    txt_cus_disAmt.Text = "";
                    lbl_point.Text = "";
                    lbl_cs_type.Text = "";
                    lbl_cs_name.Text = "";
                    CalDiscount1();
                    txt_cs_id.Focus();
                    return;

                }
                System.Data.DataRow dr = dt.Rows[0];
                // txt_cs_id is rewritten with the id as stored, so later saves use the stored form
                // and not what was typed.
                txt_cs_id.Text = dr["id"].ToString();
                lbl_cs_name.Text = dr["fullname"].ToString();
                lbl_cs_type.Text = dr["grp"].ToString();
                lbl_point.Text = dr["point"].ToString();
                txt_cusDisPer.Text = dr["dis_percent"].ToString();
                txt_cus_disAmt.Text = dr["dis_amt"].ToString();
                CalDiscount1();

            } catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the all-goods discount dialog on Table5 when the grid has lines, then recalculates
        /// once the modal dialog closes.
        /// </summary>
        private void btn_DisAll_Click(object sender, System.EventArgs e) {

            if (!JaldeZa.BOObject.CheckGridNull(this.TransDetail, Txt_GoodsId)) return;
            JaldeZa.frmDisAllgoods frm = new JaldeZa.frmDisAllgoods(dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng");
            frm.ShowDialog();
            CalDiscount1();

        }

        /// <summary>
        /// Opens the per-goods discount dialog on Table4 for the goods, size and unit now in the
        /// entry boxes, not the focused grid row.
        /// </summary>
        private void btn_DisOne_Click(object sender, System.EventArgs e) {
            if (!JaldeZa.BOObject.CheckGridNull(this.TransDetail, Txt_GoodsId)) return;
            try {

                string GoodsID = Txt_GoodsId.Text.Trim();
                string unit = JaldeZa.cControlUI.getcomboboxid(cmb_unit);
                string sizes = cmb_sizes.Text.ToString();
                JaldeZa.frmDisgoods frm = new JaldeZa.frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", GoodsID, sizes, unit);
                frm.ShowDialog();
            } catch (System.Exception) {

            }

            // CalDiscount1 runs even if building or showing the dialog threw, since the catch is
            // empty.
            CalDiscount1();
        }

        /// <summary>
        /// Resets the form for a new order: clears text values, empties the line and both discount
        /// tables, zeroes totals and draws a new transaction number.
        /// </summary>
        private void btn_New_Click(object sender, System.EventArgs e) {
            JaldeZa.cControlUI.ClearTextValue(this);
            dataSet1.Tables["Table1"].Clear();
            dataSet1.Tables["Table4"].Clear();
            dataSet1.Tables["Table5"].Clear();
            Txt_GoodsId.Enabled = true;
            Txt_GoodsId.Text = "";
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            Txt_TotalAmt.Text = "0";
            Txt_TotalPay.Text = "0";
            Txt_DiscAmt.Text = "0";
            // The "D" prefix matches the one InsTransaction passes to UpdTransNum.
            Txt_TransNum.Text = JaldeZa.cStockLib.Gen_TransNum("D");

            Txt_FullName.Text = "";
            lbl_ton.Text = "0";
            lbl_cs_type.Text = "";
            txt_cs_id.Text = "";
            btn_Save.Enabled = true;
            lbl_cs_name.Text = "";
            // cmb_store is not re-enabled here, so the store lock set in btnAdd_Click stays across
            // orders.
            search_cs_id.EditValue = string.Empty;
        }

        /// <summary>
        /// Opens frmAddQty for the focused line and overwrites its quantity and export price with
        /// the values from the dialog.
        /// </summary>
        private void ChangeQtyPrice() {
            if (TransDetail.RowCount == 0) return;
            try {
                string GoodsID = JaldeZa.BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (string.IsNullOrEmpty(GoodsID)) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn mã hàng");
                    return;
                }
                string FullName = JaldeZa.BOObject.GetRowCellValueString(this.TransDetail, "full_name");
                double amount = JaldeZa.BOObject.GetRowCellValueDouble(this.TransDetail, "amount");
                double qty = JaldeZa.BOObject.GetRowCellValueDouble(this.TransDetail, "qty");
                
                double expprice = JaldeZa.BOObject.GetRowCellValueDouble(this.TransDetail, "expprice");
                string unit = JaldeZa.BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes= JaldeZa.BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = JaldeZa.BOObject.GetRowCellValueString(TransDetail, "timeout");
                JaldeZa.frmAddQty frm = new JaldeZa.frmAddQty(expprice, GoodsID, FullName, qty);
                frm.ShowDialog();

                // Absolute values are used, so a typed -3 becomes 3; the quantity replaces the
                // line's value instead of adding to it.
                double Qty = System.Math.Abs(JaldeZa.MyConvert.CVDouble(frm.txt_qty.EditValue));
                double pricert = System.Math.Abs(JaldeZa.MyConvert.CVDouble(frm.txt_rtprice.EditValue));
                double _qty = 0;
                //Check Qty.
                System.Data.DataRow[] dr = JaldeZa.BOObject.AddGridCheck(dataSet1.Tables["Table1"], GoodsID, unit, sizes,timeout);
                if (dr != null && dr.Length > 0) {
                    _qty = JaldeZa.MyConvert.CVDouble(dr[0]["qty"]);
                    dr[0]["qty"] = Qty;
                    dr[0]["expprice"] = pricert;
                }                
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            } catch (System.Exception) {

            }
        }

        private void btn_Save_Click(object sender, System.EventArgs e) {
            SaveDatabase(true);
        } 
        private void btn_SaveNoprint_Click(object sender, System.EventArgs e) {
            SaveDatabase(false);
        }

        /// <summary>
        /// Saves the order as new or, when isEdit is set, replaces the stored one, then optionally
        /// prints and resets the form.
        /// </summary>
        private void SaveDatabase(bool print) {
            bool isEdit_dot=true;
            // Each guard returns before any database write: trial check, non-empty grid, chosen
            // store, then a customer id.
            if (!JaldeZa.cSystemLib.CheckTrial()) return;
            if (!JaldeZa.BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!JaldeZa.BOObject.CheckNullCombobox(this.cmb_store, "Bạn chưa khai báo kho/quầy")) return;
            if (!JaldeZa.BOObject.CheckNullTextBox(txt_cs_id, "Bạn chưa khai báo khách hàng")) return;
  
            string exp_id = JaldeZa.cControlUI.getcomboboxid(cmb_store);
            string imp_id = JaldeZa.MyConvert.CVString(txt_cs_id.Text);
            string exp_name = JaldeZa.cControlUI.getcomboboxName(cmb_store);
            string imp_name = JaldeZa.MyConvert.CVString(lbl_cs_name.Text);
            // The saved total is read from Txt_TotalPay, not Txt_TotalAmt, and the amount paid
            // from txt_cusPay.
            double TotalAmt = JaldeZa.MyConvert.CVDouble(Txt_TotalPay.Text);
            double pay_cus_amt = JaldeZa.MyConvert.CVDouble(txt_cusPay.Text);
            double begin_amt, end_amt; begin_amt = end_amt = 0;
            string trnum = JaldeZa.MyConvert.CVString(Txt_TransNum.Text);
            // The number is also kept in the shared MyVariable.m_trnum, which InsTransaction sets
            // again.
            JaldeZa.MyVariable.m_trnum = trnum;
            string trcode = "00";
            string tran_date = JaldeZa.MyConvert.CVDateString(this.txt_tran_date.EditValue);
            string tran_time = JaldeZa.MyConvert.CVString(JaldeZa.cSystemLib.gettime());
            string branch_id = JaldeZa.cControlUI.getcomboboxid(cmb_store);
            string branch_name = JaldeZa.cControlUI.getcomboboxName(cmb_store);
            string u_name = JaldeZa.MyConvert.CVString(JaldeZa.MyVariable.m_global_username);
            // u_name is passed by ref, so GetUserID can change the name that is saved with each
            // record.
            int u_id = JaldeZa.cSystemLib.GetUserID(ref u_name);
            string remark = JaldeZa.MyConvert.CVString(Txt_Remark.Text);
            bool ok;
            
            // For a new order, begin_amt and end_amt stay 0 and go into every line record as zero.
            if (!isEdit) {
                ok = InsTransaction(trnum, trcode, tran_date, tran_time, imp_id, exp_id, imp_name, exp_name, TotalAmt, pay_cus_amt, begin_amt, end_amt, remark, u_id, u_name, branch_id );
                if(ok){
                    // The account record is written only when m_pos_only_stock is set; a failed
                    // InsTransaction returns before printing or resetting.
                    if (JaldeZa.MyVariable.m_pos_only_stock) InsTblAcctrans(trnum, trcode, tran_date, tran_time, imp_id, exp_id, TotalAmt, pay_cus_amt, remark, u_id, u_name, branch_id, branch_name);
                }else  return;
            } else {
                if (isEdit_dot) {
                    // An edit needs a remark, checked before any earlier record is touched.
                    if (!JaldeZa.BOObject.CheckNullTextBox(this.Txt_Remark, "Bạn chưa nhập lý do sửa")) return; 
                    // The earlier order records, the rolled-back account entries and the older
                    // stock transaction entries are all removed before reinserting under the same
                    // number, so the order is not stored twice.
                    JaldeZa.BOtblTransactionOrder.DeleteOldStkTran(trnum);
                    JaldeZa.BOtblAccTrans.RollbackStockExpOrder(trnum);
                    JaldeZa.cAccount.DeleteOldStkTran(trnum);
                    begin_amt = JaldeZa.cAccount.EndAmountNcc(imp_id);
                    // The new balance adds what is still owed: begin 500, total 300, paid 100
                    // gives end_amt 700.
                    end_amt = begin_amt + (TotalAmt - pay_cus_amt);
                    ok = InsTransaction(trnum, trcode, tran_date, tran_time, imp_id, exp_id, imp_name, exp_name, TotalAmt, pay_cus_amt, begin_amt, end_amt, remark, u_id, u_name, branch_id);
                    if (ok) {
                        if (JaldeZa.MyVariable.m_pos_only_stock) InsTblAcctrans(trnum, trcode, tran_date, tran_time, imp_id, exp_id, TotalAmt, pay_cus_amt, "", u_id, u_name, branch_id, branch_name);
                        // A successful edit writes a history entry holding the number and the
                        // amount paid.
                        JaldeZa.BOtblHis.InsUpd("03", "Sửa đơn đặt hàng", "Số phiếu" + trnum + " / Đã thanh toán " + pay_cus_amt);
                    }
                    else return;     
                }
            }
            // The title is set before PrintPos runs.
            JaldeZa.MyVariable.m_title = "HÓA ĐƠN ĐẶT HÀNG";            
            if (print) JaldeZa.BOPrint.PrintPos(false, JaldeZa.MyBranch.m_pos_view, JaldeZa.MyBranch.m_pos_PrintOrder, JaldeZa.MyBranch.m_pos_print_name, JaldeZa.MyBranch.m_pos_design);
            // An edit closes the form after saving; the lines after it still run during the close.
            if (isEdit) Close();
            btn_Save.Enabled = false;
            btn_New_Click(this, new System.EventArgs());        
        }
       
        /// <summary>
        /// Writes one order record per Table1 row under _trnum and returns true only when every
        /// insert succeeds; the header values are copied onto each record.
        /// </summary>
        private bool InsTransaction(string _trnum,string _trcode, string _tran_date, string _tran_time, string _impid, string _expid,string _impname, string _expname,
            double _TotalAmt, double _pay_cus_amt, double _begin_amt, double _end_amt,string _remark, int _user_id, string _user_name, string _branch_id )
        {
            JaldeZa.tblTransactionOrder enInf = null;
            int irow = 0;
            // A wait dialog shows progress, its caption carrying the running row count.
            DevExpress.Utils.WaitDialogForm devex = new DevExpress.Utils.WaitDialogForm();
            // Stores the number in the shared m_trnum and calls UpdTransNum with the "D" prefix
            // before any row is written.
            JaldeZa.MyVariable.m_trnum = _trnum; JaldeZa.cStockLib.UpdTransNum("D");
            
            try {
                foreach (System.Data.DataRow dr in dataSet1.Tables["Table1"].Rows) {
                    // irow counts from 1 and is saved as Recnum, so lines are numbered 1, 2, 3 in
                    // table order.
                    irow++;
                    devex.Caption = JaldeZa.MyVariable.m_waitdlg + " " + irow.ToString();
                    enInf = new JaldeZa.tblTransactionOrder();
                    enInf.Tran_date = JaldeZa.MyConvert.CVDateString(this.txt_tran_date.EditValue);
                    // Time is read again for each row, so lines of one order can carry slightly
                    // different times.
                    enInf.Tran_time = JaldeZa.cSystemLib.gettime();
                    enInf.Trans_num = _trnum;
                    enInf.Goods_id = JaldeZa.MyConvert.CVString(dr["goods_id"]);                   
                    enInf.Sizes = JaldeZa.MyConvert.CVString(dr["sizes"]);
                    enInf.Piceunit = JaldeZa.MyConvert.CVString(dr["piceunit"]);
                    enInf.Trans_code = _trcode;
                    enInf.Voucher = JaldeZa.MyConvert.CVString(Txt_Voucher.Text);
                    enInf.Invoice = JaldeZa.MyConvert.CVString(dr["invoice"]);
                    enInf.Exp_id = _expid;
                    enInf.Imp_id = _impid;
                    enInf.Exp_name = _expname;
                    enInf.Imp_name =_impname;
                    // Kit, pack unit and several discount fields are fixed at zero or empty for
                    // order lines.
                    enInf.Kit_qty = 0;
                    enInf.Kit_id = "";
                    enInf.Iskit = JaldeZa.MyConvert.CVBoolean(dr["iskit"]);
                    enInf.Qty = JaldeZa.MyConvert.CVDouble(dr["qty"]);
                    enInf.Piceunit_name = "";                   
                    // The packqty, dis_amt and vat_amt columns are read here, though btnAdd_Click
                    // does not set them.
                    enInf.Packqty = JaldeZa.MyConvert.CVDouble(dr["packqty"]);
                    enInf.Reqty = 0;
                    enInf.Packunit = "";                    
                    enInf.Packunit_name = "";
                    enInf.Impprice = JaldeZa.MyConvert.CVDouble(dr["impprice"]);
                    enInf.Imppricech = JaldeZa.MyConvert.CVDouble(dr["impprice"]);
                    enInf.Expprice = JaldeZa.MyConvert.CVDouble(dr["expprice"]);
                    enInf.Exppricech = JaldeZa.MyConvert.CVDouble(dr["expprice"]);
                    enInf.Amount = JaldeZa.MyConvert.CVDouble(dr["amount"]);
                    enInf.Pay_amt = JaldeZa.MyConvert.CVDouble(dr["pay_amt"]);                    
                    enInf.Dis_percent = JaldeZa.MyConvert.CVDouble(dr["dis_percent"]);
                    enInf.Dis_amt = JaldeZa.MyConvert.CVDouble(dr["dis_amt"]);
                    enInf.Disqty_amt = 0;
                    enInf.Discus_amt = 0;
                    enInf.Disqty_percent = 0;
                    enInf.Discus_percent = 0;    
                    enInf.Vat_amt = JaldeZa.MyConvert.CVDouble(dr["vat_amt"]);
                    enInf.Vat_percent = JaldeZa.MyConvert.CVDouble(dr["vat_percent"]);
                    enInf.Tax_code = "";
                    enInf.Surplus = 0;
                    
                    enInf.Remark = _remark;                  
                    enInf.Status = true;                   
                    enInf.User_id = _user_id;
                    enInf.User_name = _user_name;                  
                    enInf.Station_id = 0;
                    enInf.Station_name = SystemInformation.ComputerName;
                    enInf.Fullname = JaldeZa.MyConvert.CVString(dr["full_name"]);
                    enInf.Phone ="";
                    enInf.Recnum = irow.ToString();
                    enInf.Incus_amt = _pay_cus_amt;
                    // What the customer still owes: total 300 with 100 paid gives 200; Debit_amt
                    // and Credit_amt hold the total and the paid amount.
                    enInf.Outcus_amt = _TotalAmt - _pay_cus_amt;
                    enInf.Debit_amt = _TotalAmt;
                    enInf.Credit_amt = _pay_cus_amt;
                    enInf.End_amt = _end_amt;
                    enInf.Begin_amt = _begin_amt;
                    
                    enInf.Free = 0;                   
                    enInf.Branch_id = _branch_id;
                    enInf.Timeout = dr["timeout"].ToString();
                    enInf.Table_id = "";
                    enInf.Incl_dis = true;
                    enInf.Incl_vat = true;
                    enInf.Ck_afvat = true;
                    // Every record is marked with the DAT_HANG active constant, and Httt comes
                    // from the rdio_tt radio group.
                    enInf.Active = JaldeZa.MyConstant.Active.DAT_HANG;
                    enInf.Httt = this.rdio_tt.EditValue.ToString();
                    // QtyChange converts the line quantity for its unit; the result sets Qtych,
                    // the converted export price, and Surplus.
                    double qtych = JaldeZa.BOObject.QtyChange(enInf.Goods_id, enInf.Piceunit, enInf.Qty);
                    enInf.Qtych = qtych;
                    enInf.Exppricech = JaldeZa.MyConvert.DivisionPr(enInf.Expprice, qtych, enInf.Qty);
                    // Surplus replaces the 0 set earlier: pay_amt 100 less import price 20 times
                    // converted quantity 3 gives 40.
                    enInf.Surplus = enInf.Pay_amt - enInf.Impprice * qtych;
                    bool dr_ex = JaldeZa.BOtblTransactionOrder.Insert(enInf);
                    if (dr_ex) {
                        
                    } else {
                        // A failed insert shows the goods id, then calls DeleteOldStkTran for the
                        // whole number, the same call the edit path makes, and returns false so
                        // SaveDatabase stops.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + enInf.Goods_id, "Phiếu tự động hủy Bạn hãy nhập lại");
                        JaldeZa.BOtblTransactionOrder.DeleteOldStkTran(_trnum);
                        devex.Close();
                        return false;
                    }
                    devex.Close();
                }
            } catch (System.Exception ex) {
                // Any exception takes the same path: message, DeleteOldStkTran for the number,
                // close the dialog, return false.
                DevExpress.XtraEditors.XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
                JaldeZa.BOtblTransactionOrder.DeleteOldStkTran(_trnum);
                devex.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the single account record for the order and returns the result of
        /// UpdFormSaleOrder.
        /// </summary>
        private bool InsTblAcctrans(string _trnum, string _trcode, string _tran_date, string _tran_time, string _impid, string _expid,double _TotalAmt, double _pay_cus_amt,
          string _remark,int _user_id, string _user_name, string _branch_id, string _branch_name) {
            JaldeZa.tblAccTrans enInf = new JaldeZa.tblAccTrans();
            enInf.Trans_num = _trnum;
            // The order number fills the transaction number, the stock link and the voucher, tying
            // the account entry to the order lines.
            enInf.Stk_trannum = _trnum;
            enInf.Tran_date = _tran_date;
            enInf.Trans_code = _trcode;
            enInf.Tran_time = _tran_time;
            enInf.Iscredit = 0;
            enInf.Voucher = _trnum;
            // Id is the customer, Store_id the store, and the corresponding account takes the
            // branch id and name, which SaveDatabase reads from the same store combo.
            enInf.Id = _impid;
            enInf.Store_id=_expid;
            enInf.Corracc_id=  _branch_id;
            enInf.Corracc_name = _branch_name;
            enInf.Amount =_TotalAmt;
            enInf.Forex_id = "";
            enInf.Exchange_rate = 0;
            // The customer name is read from lbl_cs_name at call time, not passed in.
            enInf.Fullname = lbl_cs_name.Text.Trim();
            enInf.Cs_idnumber = "";
            enInf.Address = "";
            enInf.Phone = "";
            enInf.Remark = _remark;
            enInf.User_id = _user_id;
            enInf.User_name = _user_name;
            enInf.Paycus_amt =_pay_cus_amt;
            enInf.Branch_id = _branch_id;
            enInf.Status = true;
            enInf.Khoan_id = "";
            enInf.Khoan_name = "";
            return JaldeZa.BOtblAccTrans.UpdFormSaleOrder(enInf);
        }

        private void btn_changeprice_Click(object sender, System.EventArgs e) {
            // The change-price button reuses ChangeQtyPrice for the focused line.
            ChangeQtyPrice();
        }

        private void btn_end_Click(object sender, System.EventArgs e) {
            // m_lorvevik_mutilUnit selects the unit-aware stock form.
            if (!JaldeZa.MyVariable.m_lorvevik_mutilUnit) {
                // Both forms get the store id from cmb_store and open modally.
                JaldeZa.FrmStoreExitsEndBre frm = new JaldeZa.FrmStoreExitsEndBre(JaldeZa.cControlUI.getcomboboxid(cmb_store));
                frm.ShowDialog();
            }else{
                JaldeZa.FrmStoreExits_UnitEnd frm = new JaldeZa.FrmStoreExits_UnitEnd(JaldeZa.cControlUI.getcomboboxid(cmb_store));
                frm.ShowDialog();                
            }            
        }

        /// <summary>
        /// Changes the unit for the goods in the entry box through ChangeUnit, which gets the
        /// dataset, unit combo, price box, size, timeout and customer id, then recalculates.
        /// </summary>
        private void btn_change_unit_Click(object sender, System.EventArgs e) {
            if (!JaldeZa.BOObject.CheckGridNull(this.TransDetail, Txt_GoodsId)) return;

            string sizes = this.cmb_sizes.Text;
            string timeout = this.cmb_timeout.Text;
            string goods_id = Txt_GoodsId.Text.Trim();
            JaldeZa.BOtblGoods.ChangeUnit(this.dataSet1, goods_id, this.cmb_unit,this.txt_rtprice, sizes, timeout, "00", false, this.txt_cs_id.Text.Trim());
            string unit = JaldeZa.cControlUI.getcomboboxid(cmb_unit);
            CalDiscount1();
        }

        /// <summary>
        /// When the user picks a batch in the editor, refreshes the stock count and loads that
        /// batch's invoice value from tblStockinfo into ck_iskit.Text.
        /// </summary>
        private void cmb_timeout_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
                if (cmb_timeout.IsEditorActive) {
                    string store_id = JaldeZa.cControlUI.getcomboboxid(cmb_store);
                    string goodsid = Txt_GoodsId.Text.Trim();
                    string batch = cmb_timeout.SelectedItem.ToString();
                    lbl_ton.Text = JaldeZa.cSystemLib.GetExists(store_id, goodsid, cmb_sizes.Text, batch).ToString();
                    // Single quotes in goods id and batch are doubled before they go into the
                    // where clause; the resulting text becomes the invoice of the next new line.
                    ck_iskit.Text = JaldeZa.cSystemLib.GetInfofromId("invoice", "tblStockinfo", "id", store_id, " and goods_id='" + goodsid.Replace("'", "''") + "' and timeout ='" + batch.Replace("'", "''") + "'");
                }
            } catch {
            }
        }

        private void btn_expOrder_Click(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// Enter in the quantity box moves focus to the unit combo when ck_malunit is checked and
        /// more than one unit exists; otherwise the line is added only when NextSizes and
        /// NextTimeout both return false.
        /// </summary>
        private void Txt_Qty_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if(this.ck_malunit.Checked && this.cmb_unit.Properties.Items.Count>1){
                        cmb_unit.Enabled = true; 
                        cmb_unit.Focus(); cmb_unit.SelectAll();
                        return;
                    }
                    
                    if (JaldeZa.BOObject.NextSizes(cmb_sizes)) return;
                    if (JaldeZa.BOObject.NextTimeout(cmb_timeout)) return;
                    
                    btnAdd_Click(this, new System.EventArgs());                    
                }
            } catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In edit mode, loads the order named by the trnum field, fills the store, remark,
        /// voucher, customer and date, then merges the loaded rows into dataSet1.
        /// </summary>
        private void Txt_TransNum_EditValueChanged(object sender, System.EventArgs e) {
            try {
                if (!isEdit) return;
                DataTable dt = JaldeZa.BOtblTransactionOrder.GetTransInfo(trnum,"") ;
                // An unknown number shows a message and leaves the form as it was.
                if (dt.Rows.Count == 0) { DevExpress.XtraEditors.XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum); return; }
                DataRow dr = dt.Rows[0];
                JaldeZa.BOtblBranch.SelectedItem(cmb_store, JaldeZa.MyConvert.CVString(dr["exp_id"]));
                Txt_Remark.Text = dr["remark"].ToString();
                Txt_Voucher.Text = dr["voucher"].ToString();
                txt_cs_id.Text = dr["imp_id"].ToString();               
                txt_tran_date.EditValue = JaldeZa.MyConvert.CVDateTime(dr["tran_date"]);
                // The date is locked once an existing order is loaded.
                txt_tran_date.Enabled = false;
                dataSet1.Merge(dt);
                CalDiscount1();
            } catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When the user picks a unit, gets the price for that unit with the "00" code and the
        /// current price as input, then passes it to Getrtprice with the customer id to get the
        /// price shown.
        /// </summary>
        private void cmb_unit_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
                if (cmb_unit.IsEditorActive) {
                    string goods_id = Txt_GoodsId.Text.Trim();
                    string unit = JaldeZa.cControlUI.getcomboboxid(cmb_unit);
                    string _price = JaldeZa.BOtblGoods.GetPriceByUnit(Txt_GoodsId.Text.Trim(), JaldeZa.cControlUI.getcomboboxid(cmb_unit),"00", JaldeZa.MyConvert.CVDouble(txt_rtprice.EditValue)).ToString();
                    this.txt_rtprice.Text = JaldeZa.BOtblGoods.Getrtprice(_price, txt_cs_id.Text.Trim(), goods_id, unit);
                }
            } catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter adds the line only when NextSizes and NextTimeout both return false; exceptions
        /// show an error box.
        /// </summary>
        private void cmb_unit_KeyDown_1(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if (JaldeZa.BOObject.NextSizes(cmb_sizes)) return;
                    if (JaldeZa.BOObject.NextTimeout(cmb_timeout)) return;
                    btnAdd_Click(this, new System.EventArgs());
                }
            } catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the components container when disposing is true, then always calls the base
        /// form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
