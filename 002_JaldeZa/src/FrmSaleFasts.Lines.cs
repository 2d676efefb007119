/*
 * Runs the bill-entry side of a point-of-sale form, with every bill line kept in the in-memory
 * table "Table1" of dataSet1. Lines come from a scanned or typed goods id, from goods buttons
 * built per group by LoadListGoods, from a quick-created item, or from a saved order merged in.
 * Lines are matched on goods id, unit, size and timeout, and those keys drive the merge, +/- and
 * delete actions. Almost every change ends with CalDiscount1, and the customer and discount
 * actions also feed it. btn_New_Click resets the bill, and SaveDatabase writes it, prints it and
 * then resets it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace JaldeZa
{
    public partial class FrmSaleFasts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Adds one unit of a goods item to the bill. If Table1 already has a line with the same
        /// goods id, unit, size and timeout, that line's quantity goes up by one and its other
        /// fields are overwritten. If not, a new line with quantity 1 is appended. After that it
        /// sorts the grid, locks the store, runs the bonus check for non-kit goods and
        /// recalculates.
        /// </summary>
        private void btnAdd_Click(string _goods_id)
        {
            // Size and timeout start empty and are filled by GoodsInfo through ref. They then
            // become part of the key used to find an existing line.
            string _size = "";
            string _timeout = "";
            DataRow row = BOtblGoods.GoodsInfo(_goods_id, ref _size, ref _timeout);
            // An unknown goods id leaves the bill untouched, with no beep, no refocus and no
            // recalculation.
            if (row == null) return;
            string _goodsid = MyConvert.CVString(row["goods_id"]);
            double _qty = 1;
            string _full_name = MyConvert.CVString(row["full_name"]);
            string _barcode = "";
            string _unit = MyConvert.CVString(row["piceunit"]);
            string _unit_name = MyConvert.CVString(row["piceunit_name"]);
            string _remark = "";
            string store_id = cControlUI.getcomboboxid(cmb_store);
            // The sale price comes from the goods row. The import price is the average for the
            // currently selected store, so the store choice matters before the first line is
            // added.
            double _expprice = MyConvert.CVDouble(row["rtprice"]);
            double _impprice = Convert.ToDouble(BOtblStockInfo.averimppr(store_id, _goodsid));
            // Discount, VAT and amount are written to the row as zero. This method never computes
            // them itself.
            double dis_percent = 0;
            double vat_percent = 0;
            double amount = 0;
            double rtprice = _expprice;
            // The current time in long format is stored on the line and refreshed each time the
            // same line is hit again.
            string _timespan = DateTime.Now.ToLongTimeString().ToString();
            bool _iskit = MyConvert.CVBoolean(row["iskit"]);
            string table_name = "Table1";

            try
            {
                DataRow[] _dr;
                // AddGridCheck finds Table1 rows matching goods id, unit, size and timeout. The
                // delete and +/- buttons use the same four-part key.
                _dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"], MyConvert.CVString(_goodsid), _unit, _size, _timeout);
                if (_dr != null && _dr.Length > 0)
                {
                    _dr[0]["full_name"] = Convert.ToString(_full_name);
                    _dr[0]["fullname"] = Convert.ToString(_full_name);
                    _dr[0]["impprice"] = _impprice;
                    _dr[0]["expprice"] = _expprice;
                    _dr[0]["piceunit"] = _unit;
                    _dr[0]["piceunit_name"] = _unit_name;
                    _dr[0]["dis_percent"] = dis_percent;
                    _dr[0]["vat_percent"] = vat_percent;
                    // Existing quantity plus one; for example, a line at qty 2 scanned again
                    // becomes 3. Prices and names are replaced with the current lookup values
                    // rather than kept.
                    _dr[0]["qty"] = MyConvert.CVDouble(_dr[0]["qty"]) + _qty;
                    _dr[0]["amount"] = amount;
                    _dr[0]["pay_amt"] = amount;
                    _dr[0]["rtprice"] = rtprice;
                    _dr[0]["barcode"] = _barcode;
                    _dr[0]["timeout"] = _timeout;
                    _dr[0]["sizes"] = _size;
                    _dr[0]["timespan"] = _timespan;
                }
                else
                {
                    // Only new lines get iskit and the empty invoice remark. A merged line keeps
                    // the values from its first insert.
                    DataRow newRow;
                    newRow = dataSet1.Tables[table_name].NewRow();
                    newRow["goods_id"] = _goodsid;
                    newRow["full_name"] = _full_name;
                    newRow["fullname"] = _full_name;
                    newRow["impprice"] = _impprice;
                    newRow["expprice"] = _expprice;
                    newRow["piceunit"] = _unit;
                    newRow["piceunit_name"] = _unit_name;
                    newRow["iskit"] = _iskit;
                    newRow["invoice"] = _remark;
                    newRow["dis_percent"] = dis_percent;
                    newRow["amount"] = amount;
                    newRow["pay_amt"] = amount;
                    newRow["vat_percent"] = vat_percent;
                    newRow["qty"] = _qty;
                    newRow["rtprice"] = rtprice;
                    newRow["barcode"] = _barcode;
                    newRow["timeout"] = _timeout;
                    newRow["timespan"] = _timespan;
                    newRow["sizes"] = _size;
                    dataSet1.Tables[table_name].Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
            }
            // These steps run even if the add threw, because the catch above is empty. Disabling
            // the store combo keeps the store fixed once the bill has lines.
            DevUtil.SortGrid(TransDetail);
            cmb_store.Enabled = false;
            Console.Beep();
            // Focus returns to the goods-id box with its text selected, so the next scan replaces
            // it.
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            // Kit goods skip this check. For other goods the bonus lookup runs only when
            // IsExistsQtyAfter returns true for a quantity of 1.
            if (!_iskit)
            {
                if (BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), _goodsid, _unit, _qty, _size, _timeout, false))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, store_id, _goodsid);
                }
            }
            // Totals are recomputed after the line change.
            CalDiscount1();
        }
        //Del rows in gridcontrol
        private void btn_delRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The focused grid row's four key columns identify which Table1 row to act on.
                string goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string unit_id = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string size = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] dr;
                dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goodsid, unit_id, size, timeout);
                // If no row matches, the exception lands in the empty catch and nothing is
                // removed.
                dr[0].Delete();
                // Commits the delete across the whole of dataSet1, so the row leaves the table
                // instead of staying in the Deleted state.
                dataSet1.AcceptChanges();
                CalDiscount1();
            }
            catch
            {

            }
        }
        //Remove qty = 1;
        private void btn_ReAddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string unit_id = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string size = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                DataRow[] dr;
                dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goodsid, unit_id, size, timeout);
                // Lowers the quantity by one but never below 1. For example, 3 becomes 2, while a
                // line at 1 stays at 1; only the delete button removes it.
                if (MyConvert.CVDouble(dr[0]["qty"]) > 1)
                {
                    dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qty"]) - 1;
                }
                // Commits only Table1. Errors are shown in a message box here, unlike the delete
                // button.
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        // Add qty=1
        private void btn_AddRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string size = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string unit_id = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                // iskit is read from the grid row so kit lines skip the bonus check, as in
                // btnAdd_Click.
                bool _iskit = BOObject.GetRowCellValueBool(TransDetail, "iskit");
                DataRow[] dr;
                dr = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goodsid, unit_id, size, timeout);
                // Raises the quantity of the matching line by exactly one.
                dr[0]["qty"] = (MyConvert.CVDouble(dr[0]["qty"]) + 1);
                dataSet1.Tables["Table1"].AcceptChanges();
                if (!_iskit)
                {
                    // Runs the same stock and bonus check as a scan, always with a quantity of 1,
                    // for the store currently selected.
                    if (BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goodsid, unit_id, 1, size, timeout, false))
                    {
                        BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goodsid);
                    }
                }

                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        //Bind tablecustomer to search_cs_id
        private void search_cs_id_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only edits the user makes in the lookup copy its value into txt_cs_id and bind
                // the customer. Changes made in code, such as the reset in btn_New_Click, are
                // ignored.
                if (search_cs_id.IsEditorActive)
                {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindCustomer();
                }
            }
            catch { }
        }

        //New Goods
        private void btn_addnew_Click(object sender, EventArgs e)
        {
            // On a successful quick-create, the id left in Txt_GoodsId is added to the bill as one
            // unit.
            if (BOtblGoods.AddFast(Txt_GoodsId))
            {
                btnAdd_Click(Txt_GoodsId.Text.Trim());
                // Rebuilds the goods search lookup after the new item is added.
                BOtblGoods.AddSearchLookUpEdit(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "", "", Goods_Look_GrdView);
            }
        }
        //Edit Goods
        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            BOtblGoods.EditFast(Txt_GoodsId);
        }

        //New Customer
        private void btn_addcus_Click(object sender, EventArgs e)
        {
            // Customer calls in this form all pass the "09" code. After a successful add, the
            // customer is bound and the customer lookup is reloaded.
            if (BOtblStore.AddCusFast(txt_cs_id, "09"))
            {
                BindCustomer();
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            }
        }
        //Edit Customer
        private void btn_EditCus_Click(object sender, EventArgs e)
        {
            // The customer is rebound after the edit dialog whatever its outcome, so changed
            // discount values reach the totals.
            BOtblStore.EditCusFast(txt_cs_id, "09");
            BindCustomer();
        }
        //Bind Grd_tblCustomer
        private void txt_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the customer-id box binds the customer at once.
            if (e.KeyCode == Keys.Return)
                BindCustomer();
        }

        // Bind Grd_tblCustomer
        private void txt_cs_id_Leave(object sender, EventArgs e)
        {
            // On leaving the box, only ids longer than five characters trigger binding; shorter
            // text is left as typed.
            if (!string.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5)
                BindCustomer();
        }
        //Bind Grd_tblCustomer
        private void BindCustomer()
        {
            try
            {
                // An empty id returns at once without touching the customer fields or the totals.
                string id = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(id)) return;
                DataTable dt = BOtblStore.GetCusByID(id, "09");
                // An unknown customer clears the id, discount, point, group and name fields,
                // returns focus to the id box and recomputes the totals with those fields empty.
                if (dt == null || dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
                    txt_cs_id.Text = "";
                    txt_cusDisPer.Text = "";
                    txt_cus_disAmt.Text = "";
                    txt_point.Text = "";
                    lbl_cs_type.Text = "";
                    lbl_cs_name.Text = "";
                    txt_cs_id.Focus();
                    CalDiscount1();
                    return;
                }
                // Only the first matching row is used. The id box is rewritten with the stored id,
                // and the discount percent and amount are copied into the text boxes before
                // recalculating.
                DataRow dr = dt.Rows[0];
                txt_cs_id.Text = dr["id"].ToString();
                lbl_cs_name.Text = dr["fullname"].ToString();
                lbl_cs_type.Text = dr["grp"].ToString();
                txt_point.Text = dr["point"].ToString();
                txt_cusDisPer.Text = dr["dis_percent"].ToString();
                txt_cus_disAmt.Text = dr["dis_amt"].ToString();
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// Step 7: Discount Goods
        //Discount all goods
        private void btn_DisAll_Click(object sender, EventArgs e)
        {
            // Nothing happens on an empty grid. The dialog works on Table5, and totals are
            // recomputed after it closes.
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            new frmDisAllgoods(dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng").ShowDialog();
            CalDiscount1();
        }
        //Discount each goods
        private void btn_DisOne_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            try
            {
                // The goods id comes from the text in Txt_GoodsId, not from the focused grid row.
                // Size and timeout are passed empty, and the dialog works on Table4.
                string goodsid = Txt_GoodsId.Text.Trim();
                string size = "";
                string timeout = "";
                frmDisgoods frm = new frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", goodsid, timeout, size);
                frm.ShowDialog();
            }
            catch
            {

            }
            // Runs even when the dialog threw, because the catch is empty.
            CalDiscount1();
        }
        /// Step 8: New Bill
        private void btn_New_Click(object sender, EventArgs e)
        {
            // Resets the form for a new bill.
            cControlUI.ClearTextValue(this);
            // Empties the line, per-goods discount and all-goods discount tables.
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
            Lbl_tralai.Text = "0";
            Lbl_tiennhan.Text = "0";
            Txt_FullName.Text = "";
            lbl_cs_type.Text = "";
            txt_cs_id.Text = "";
            btn_Save.Enabled = true;
            lbl_cs_name.Text = "";
            // A fresh transaction number is generated with the "P" prefix.
            Txt_TransNum.Text = cStockLib.Gen_TransNum("P");
            GrdTran.Enabled = false;
            // Setting EditValue here does not rebind a customer, because
            // search_cs_id_EditValueChanged acts only while the editor is active.
            search_cs_id.EditValue = String.Empty;
            search_cs_id.Text = String.Empty;
            lbl_cs_name.Text = "";
            // Table1 is cleared a second time, and Table1 of dataSet2 is emptied too.
            dataSet1.Tables["Table1"].Clear();
            dataSet2.Tables["Table1"].Clear();
            // Reloads the store combo for the global branch.
            BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
        }
        #region Load Report
        private void LoadTrans(string trans_num)
        {
            string cond = "";
            if (!string.IsNullOrEmpty(trans_num))
            {
                // A non-empty transaction number narrows the query to that one number. An empty
                // one loads every transaction summary for the date.
                cond = " and trans_num = '" + trans_num + "'";
            }
            // Rows are read for the global current date and merged into dataSet_trans only when
            // there are any.
            System.Data.DataTable dt = BOtblTransaction.GetSumTransInfo(MyVariable.m_global_cur_date, cond);
            if (dt.Rows.Count > 0)
            {
                dataSet_trans.Merge(dt);
            }
        }
        #endregion
        private void btn_end_Click(object sender, EventArgs e)
        {
            // Opens the single-unit or multi-unit end-of-day form, chosen by the global multi-unit
            // flag. Both receive the selected store id.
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
        #region Khách đưa
        private void Lbl_tiennhan_EditValueChanged(object sender, EventArgs e)
        {
            // Reacts only to the user typing. Change due = amount received − total to pay; for
            // example, 100000 received against 85000 shows 15000, and too little received gives a
            // negative value.
            if (!Lbl_tiennhan.IsEditorActive) return;
            double total_pay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double sr_amt = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
            try
            {
                Lbl_tralai.Text = Convert.ToString(sr_amt - total_pay);
            }
            catch (Exception)
            { }
        }
        #endregion
        #region exp order
        private void btn_expOrder_Click(object sender, EventArgs e)
        {
            // Lets the user pick a saved order with tran_code '00', status 1 and the order-active
            // value. The chosen number comes back in FrmBrowse.strReturn, which is empty when
            // nothing is picked.
            cSystemLib.BrowseSearchData("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A "
                     + " INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where A.tran_code ='00' and A.status = 1 and A.active = '" + MyConstant.Active.DAT_HANG + "'");
            if (!string.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                // The bill is reset first, so the order's lines replace the current bill instead
                // of mixing with it.
                btn_New_Click(this, new EventArgs());
                try
                {
                    DataTable dt = BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, " and trans_code = '00'");
                    if (dt.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Không tìm thấy số phiếu " + FrmBrowse.strReturn);
                        return;
                    }
                    DataRow dr = dt.Rows[0];
                    // The store and customer are taken from the order's exp_id and imp_id before
                    // its rows are merged into dataSet1 by table name.
                    BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(dr["exp_id"]));
                    txt_cs_id.Text = dr["imp_id"].ToString();
                    BindCustomer();
                    dataSet1.Merge(dt);
                    CalDiscount1();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
        #region XL Event

        /// <summary>
        /// Builds one button per goods group in panel1. Each button shows the group description,
        /// holds the group id in Tag and, on click, fills the goods panel with that group only.
        /// </summary>
        private void LoadGoodsGrp()
        {
            System.Data.DataTable dt = BOtblGoodsGrp.SelectAll("");
            int yHeader2 = 0;
            int y_Rows = 0;
            int xStack = 5;
            int y_img = 50;
            int yHeaderStack = 115;
            int yCaptionStack = 35;
            int columns = 1;
            DataRow[] dr = dt.Select("");
            int icount = dr.Length;
            // With no groups the method returns before any buttons are created.
            if (icount == 0) return;
            var pictureButton = new SimpleButton[icount];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
              
                    string _full_name = dr[i]["description"].ToString();
                    string groupid = dr[i]["id"].ToString();
                    pictureButton[i] = new SimpleButton();
                    string _cap_name = _full_name;
                    // Names over 16 characters are shown as two spaces, the first 16 characters
                    // and "..."; the tooltip still shows the full name.
                    if (_full_name.Length > 16)
                    {
                        _cap_name = "  " + _full_name.Substring(0, 16) + "...";
                    }

                    pictureButton[i].Text = _cap_name;
                    pictureButton[i].Tag = groupid;
                    int _index = 1000;//Mặc định
                   
                    // Every group button uses image 0 of imageList1.
                    pictureButton[i].ImageIndex = 0;
                    pictureButton[i].ImageLocation = ImageLocation.Default;
                    pictureButton[i].ImageList = imageList1;
                    pictureButton[i].Appearance.Options.UseFont = true;

                    #region setLocation

                    // Rows hold 15 buttons. The vertical offset is 5 plus 40 per full block of 15;
                    // for example, i = 20 gives 45.
                    xStack = yHeader2 + 5;
                    // columns starts at 1 and wraps from 15 to 0. Within each block of 15 the
                    // first fourteen buttons get X 115 up to 1610, and the fifteenth gets X 0.
                    if (columns == 15)
                    {
                        columns = 0;
                    }
                    if (0 <= i && i < 15)
                    {
                        xStack = xStack;
                        y_img = columns * 115;
                    }
                    if (15 <= i)
                    {
                        xStack = 40 * (i / 15) + xStack;
                        y_img = columns * 115;
                    }
                    columns++;
              
                    #endregion

                    // y_img is used as the X position and xStack as the Y position.
                    pictureButton[i].Location = new System.Drawing.Point(y_img, xStack);
                    pictureButton[i].Size = new System.Drawing.Size(114, 34);
                    pictureButton[i].Appearance.Font = new Font("Arial", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    pictureButton[i].ButtonStyle = BorderStyles.HotFlat;

                    var title = new DevExpress.Utils.ToolTipTitleItem();
                    var toolTip = new DevExpress.Utils.SuperToolTip();
                    title.Text = _full_name;      
                    toolTip.Items.Add(title);
                    pictureButton[i].SuperTip = toolTip;

                    // A click loads the goods of this group through btnAddGoodsGrp_Click.
                    pictureButton[i].Click += btnAddGoodsGrp_Click;
                    this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { pictureButton[i] });
                     yCaptionStack = xStack + 20;//Exit vòng lập new xStack    
                
            };
        }
        #endregion
        #region Load ListGoods

       /// <summary>
        /// Load list goods with condition check valiable @@
        /// </summary>
        /// <param name="_cond"></param>
        private  void LoadListGoods(string _cond,string _condgrp,string _cond_grp)
        {
            try
            {
                // Goods are loaded with the extra SQL condition in _condgrp and groups with
                // _cond_grp. _cond is appended to each group's DataTable.Select filter further
                // down.
                DataTable dt_goods = BOtblGoods.SelectAll(" " + _condgrp ?? "");
                DataTable dtGroup = BOtblGoodsGrp.SelectAll(_cond_grp);
                // The panel is rebuilt from scratch on each call; the old group labels and buttons
                // are disposed.
                for (int k = panelControl1.Controls.Count - 1; k >= 0; k--)
                {
                    // Old labels and buttons are disposed one by one from the end, so removing a
                    // control never shifts the indexes still to be visited.
                    panelControl1.Controls[k].Dispose();
                }
                panelControl1.Controls.Clear();
                int icount = dtGroup.Rows.Count;
                // With no groups, the panel is left empty.
                if (icount == 0) return;
                var searchLabels = new LabelControl[icount];
                int yHeader = 0;
                int yStack = 0;
                int y_img = 0;
                int lbl_image = 0;
                int yHeaderStack = 115;
                int yCaptionStack = 39;
                for (int ii = 0; ii < icount; ii++)
                {
                    string _full_name = dtGroup.Rows[ii]["Description"].ToString();
                    string groupid = dtGroup.Rows[ii]["id"].ToString();
                    searchLabels[ii] = new LabelControl();
                    searchLabels[ii].Text = " - " +_full_name;
                    searchLabels[ii].Appearance.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    searchLabels[ii].Size = new Size(580, 22);
                    searchLabels[ii].AutoSizeMode = LabelAutoSizeMode.Horizontal;
                    searchLabels[ii].Appearance.BackColor = Color.SandyBrown;
                    searchLabels[ii].Appearance.BackColor2 = Color.SandyBrown;
                    yStack = 0;
                    searchLabels[ii].Location = new System.Drawing.Point(yStack, yHeader);
                    // Goods are picked from the loaded table by group id plus the extra filter in
                    // _cond.
                    DataRow[] dr = dt_goods.Select("grp_id='" + groupid + "' " + _cond);
                    int icount_str = dr.Length;
                    // A group with no matching goods gets no label and does not move yHeader, so
                    // the next group takes its place.
                    if (icount_str == 0)
                    {
                        continue;
                    }
                    
                    panelControl1.Controls.AddRange(new System.Windows.Forms.Control[] { searchLabels[ii] });
                    var pictureButton = new SimpleButton[icount_str];
                    int columns = 0;
                    for (int i = 0; i < dr.Length; i++)
                    {
                        _full_name = dr[i]["full_name"].ToString();
                        groupid = dr[i]["goods_id"].ToString();
                        pictureButton[i] = new SimpleButton();
                        string _cap_name = _full_name;
                        if (_full_name.Length > 16)
                        {
                            _cap_name = "  " + _full_name.Substring(0, 16) + "...";
                        }

                        pictureButton[i].Text = _cap_name;
                        pictureButton[i].Tag = groupid;
                        int _index = 1000;//Mặc định
                        try
                        {
                            // The button image index comes from the tax_code column. A value that
                            // cannot convert leaves 1000.
                            _index = System.Convert.ToInt32(dr[i]["tax_code"]);
                        }
                        catch { }
                        pictureButton[i].ImageList = imgGoods;
                        pictureButton[i].ImageIndex = _index;
                        pictureButton[i].ImageLocation = ImageLocation.Default;
                        pictureButton[i].Appearance.Options.UseFont = true;

                        #region setLocation

                        // Rows hold five buttons, 116 px apart, with columns wrapping from 5 to 0.
                        // Y starts 20 below the group header and steps 40 per row for i < 30, then
                        // 250 to 370 for i 30–49, then 410 + 40·(i/5 − 10). For example, i = 7
                        // gives X 232 and Y yHeader + 60.
                        yCaptionStack = yHeader + 20;
                        if (columns == 5)
                        {
                            columns = 0;
                        }
                        if (0 <= i && i < 5)
                        {
                        yCaptionStack = yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (5 <= i && i < 10)
                        {
                        yCaptionStack = 40 + yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (10 <= i && i < 15)
                        {
                        yCaptionStack = 80 + yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (15 <= i && i < 20)
                        {
                        yCaptionStack = 120 + yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (20 <= i && i < 25)
                        {
                        yCaptionStack = 160 + yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (25 <= i && i < 30)
                        {
                        yCaptionStack = 200 + yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (30 <= i && i < 35)
                        {
                        yCaptionStack = 250 + yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (35 <= i && i < 40)
                        {
                        yCaptionStack = 290 + yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (40 <= i && i < 45)
                        {
                        yCaptionStack = 330 + yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (45 <= i && i < 50)
                        {
                        yCaptionStack = 370 + yCaptionStack;
                        yStack = columns * 116;
                        }
                        if (50 <= i)
                        {
                        yCaptionStack = 410 + 40 * (i / 5 - 10) + yCaptionStack;
                        yStack = columns * 116;
                        }
                        columns++;
                        #endregion

                        pictureButton[i].Location = new System.Drawing.Point(yStack, yCaptionStack);
                        pictureButton[i].Size = new System.Drawing.Size(115, 39);
                        pictureButton[i].Appearance.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                        pictureButton[i].BorderStyle = BorderStyles.HotFlat;

                        var title = new DevExpress.Utils.ToolTipTitleItem();
                        var toolTip = new DevExpress.Utils.SuperToolTip();
                        title.Text = _full_name;
                        toolTip.Items.Add(title);
                        pictureButton[i].SuperTip = toolTip;

                        // A click adds that goods item to the bill through btnAddGoods_Click.
                        pictureButton[i].Click += btnAddGoods_Click;
                        this.panelControl1.Controls.AddRange(new System.Windows.Forms.Control[] { pictureButton[i] });
                        // Remembers 20 below the last placed button's top edge.
                        lbl_image = yCaptionStack + 20;              
                    };
                   // The next group's label goes a further 20 down. For example, a last button at
                   // yHeader + 60 puts the next header at yHeader + 100.
                   yHeader = lbl_image + 20;//Exit vòng lập new yStack
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion
        #region btnAddGoods_Click

        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            // LoadWeight runs before the goods id is read from the button.
            LoadWeight();
            SimpleButton btnsender = sender as SimpleButton;
            if (btnsender != null)
            {
                // The Tag set in LoadListGoods holds the goods id. It is kept in _goods_id and
                // added to the bill as one unit.
                _goods_id = (btnsender).Tag.ToString().Trim();
                btnAdd_Click(_goods_id);
            }

        }

        #endregion
        #region btnAddGoodsGrp_Click
        private void btnAddGoodsGrp_Click(object sender, EventArgs e)
        {
            SimpleButton btnsender = sender as SimpleButton;
            if (btnsender != null)
            {
                // Single quotes in the group id are doubled before it is put into the goods and
                // group filters, so the panel shows only this group.
                string _tag = btnsender.Tag.ToString().Trim().Replace("'", "''");
                LoadListGoods("", " and grp_id ='" + _tag + "'", " and id ='" + _tag + "'");
            }
        }
        #endregion
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Saves and prints the receipt.
            SaveDatabase(true);
        }

        private void btn_SaveNoprint_Click(object sender, EventArgs e)
        {
            // Saves without printing the receipt. PrintTem still runs inside SaveDatabase.
            SaveDatabase(false);
        }
        private void SaveDatabase(bool print)
        {
            // A failed trial check, an empty grid or no store selected each stop the save before
            // anything is written.
            if (!cSystemLib.CheckTrial()) return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            if (!BOObject.CheckNullCombobox(cmb_store, "Bạn chưa khai báo kho/quầy")) return;
            string store_id = cControlUI.getcomboboxid(cmb_store);
            string cs_id = MyConvert.CVString(txt_cs_id.Text);
            string full_name = cControlUI.getcomboboxName(cmb_store); ;
            string cs_name = MyConvert.CVString(lbl_cs_name.Text);
            // By default the customer is taken to pay the whole total.
            double totalpay = MyConvert.CVDouble(Txt_TotalPay.Text);
            double paycusamt = totalpay;
            double cusAmt = 0;
            double toAmt = 0;
            // Only in this mode: cusAmt is the store's end amount. With a customer id, FrmPayCus
            // asks how much was paid, and closing it without OK cancels the save. toAmt adds the
            // unpaid part; for example, 500000 + (200000 − 150000) = 550000.
            if (MyVariable.m_pos_only_stock)
            {
                cusAmt = cAccount.EndAmount(store_id);
                toAmt = cusAmt;
                if (!string.IsNullOrEmpty(cs_id))
                {
                    FrmPayCus obj = new FrmPayCus(cs_id, cs_name, totalpay, false, "");
                    obj.ShowDialog();
                    if (!obj.OK)
                    {
                        return;
                    }

                    paycusamt = MyConvert.CVDouble(obj.txt_PayCusAmt.EditValue);
                    toAmt = cusAmt + (totalpay - paycusamt);
                }
            }
            #region
            string tran_num = MyConvert.CVString(Txt_TransNum.Text);
            MyVariable.m_trnum = tran_num;
            string tran_code = MyConstant.STORE.POS;
            // The date comes from the global current date, not the system clock; the time comes
            // from cSystemLib.gettime.
            string trandate = MyVariable.m_global_cur_date.ToString();
            string trantime = MyConvert.CVString(cSystemLib.gettime());
            string imp_code = cControlUI.getcomboboxid(cmb_store);
            string imp_name = cControlUI.getcomboboxName(cmb_store);
            string emp_id = MyConvert.CVString(MyVariable.m_global_username);
            // GetUserID returns an int that is passed as the employee name. emp_id goes by ref, so
            // the call can change it.
            int emp_name = cSystemLib.GetUserID(ref emp_id);
            string pos_num = "";
            // The account entry and the customer point update run only when the transaction insert
            // succeeds. On failure the bill stays on screen and nothing is printed.
            bool success = InsTransaction(tran_num, tran_code, trandate, trantime, cs_id, store_id, cs_name, full_name, totalpay, paycusamt, cusAmt, toAmt
                , pos_num, emp_name, emp_id, imp_code);
            if (success)//Chèn bên phu
            {
                InsTblAcctrans(tran_num, tran_code, trandate, trantime, cs_id, store_id, totalpay, paycusamt, pos_num, emp_name, emp_id, imp_code, imp_name);
                BOtblStore.UpdAmtPoint(cs_id, lbl_cs_type.Text.Trim());
            }
            else
                return;
            #endregion
            // Prints once, and a second time when the second-copy flag is set.
            if (print)
                BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
            if (print && MyBranch.m_pos_Print_lien)
                BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
            try
            {
                // Errors from PrintTem are ignored, so the form still resets afterwards.
                PrintTem(tran_num);
            }
            catch { }

            // Clears the bill and starts a new transaction number.
            btn_New_Click(this, new EventArgs());

            // btn_New_Click has just reloaded the store combo; it is reloaded here once more.
            BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);


        }
    }
}
