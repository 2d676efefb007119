/*
 * Runs the sale lines of a café order screen. It builds a panel of product buttons grouped by
 * goods group, and it adds, removes and changes the quantities of goods on the selected table. It
 * recomputes per-line discounts, VAT and totals, binds a customer and that customer's discount,
 * polls table flags on a timer, and reads weights from a serial scale. Quantity actions either
 * write to tblTableInfo through BOtblTableInfo and then patch Table1 of dataSet_table and call
 * CalDiscount, or reload Table1 through LoadGoodsFromtableInfo. The scale path goes from
 * LoadWeight to GetWeight, then to sp_DataReceived on the port's thread, then to si_DataReceived
 * back on the UI thread.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using DevExpress.XtraGrid.Columns;

namespace JaldeZa
{
    public partial class FrmSaleCafeWs : XtraForm
    {
        /// <summary>
        /// Rebuilds panel2 from scratch. For each goods group it places a full-width label, then
        /// lays out that group's goods as buttons five to a row, and moves the next group's label
        /// below the last button row. _cond is appended verbatim to the row filter after the group
        /// test, so it must be empty or begin with a connective such as " and ...". Any exception
        /// is shown in a message box, and the controls already added stay on the panel.
        /// </summary>
        private void LoadListGoods(string _cond)
        {
            try
            {
                // All goods are loaded once and then filtered per group in memory below, instead
                // of being queried once per group.
                DataTable Dt = BOtblGoods.SelectAll(" ");

                DataTable Dtgrp = BOtblGoodsGrp.SelectAll("");

                // Clearing first means a repeated call, for example from btn_addGrp_Click,
                // replaces the earlier buttons instead of stacking on them. With no groups the
                // method returns and leaves the panel empty.
                this.panel2.Controls.Clear();
                int rowsgrp = Dtgrp.Rows.Count;
                if (rowsgrp == 0) return;
                DevExpress.XtraEditors.LabelControl[] btnGrp = new DevExpress.XtraEditors.LabelControl[rowsgrp];
                // top_grp is the vertical position of the next group label and starts 5 pixels
                // down. top_cum holds the bottom edge reached by the latest button of the current
                // group.
                int top_grp = 5;
                int left_grp = 0;
                int top = 0;
                int left = 0;
                // Each button is 115 by 34 pixels. Columns step by 116 and rows by 35, so buttons
                // sit one pixel apart.
                int width = 115;
                int height = 34;
                int top_cum = 0;
                for (int j = 0; j < rowsgrp; j++)
                {
                    string grpname = Dtgrp.Rows[j]["Description"].ToString();
                    string grpcode = Dtgrp.Rows[j]["id"].ToString();
                    btnGrp[j] = new DevExpress.XtraEditors.LabelControl();
                    btnGrp[j].Text = " - " + grpname;
                    btnGrp[j].Appearance.Font = new Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    btnGrp[j].Size = new System.Drawing.Size(580, 22);
                    btnGrp[j].AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
                    btnGrp[j].Appearance.BackColor = Color.SandyBrown;
                    btnGrp[j].Appearance.BackColor2 = Color.SandyBrown;
                    left_grp = 0;
                    btnGrp[j].Location = new Point(left_grp, top_grp);
                    panel2.Controls.AddRange(new System.Windows.Forms.Control[] { btnGrp[j] });
                    // Goods are matched on grp_id as a quoted string. A group with no matching
                    // goods keeps its label but adds no buttons. It also skips the top_grp update
                    // at the end of the loop, so the next label is placed at the same top.
                    DataRow[] rowcount = Dt.Select("grp_id='" + grpcode + "' " + _cond);
                    int line_count = rowcount.Length;
                    if (line_count == 0) continue;
                    SimpleButton[] btnGoods = new SimpleButton[line_count];
                    int count_goods = 0;
                    for (int i = 0; i < rowcount.Length; i++)
                    {
                        // grpname and grpcode are reused here for the item's full name and goods
                        // id. The group values are not read again after the label and the filter
                        // are built.
                        grpname = rowcount[i]["full_name"].ToString();
                        grpcode = rowcount[i]["goods_id"].ToString();
                        btnGoods[i] = new SimpleButton();
                        string shortname = grpname;
                        // A name longer than 15 characters becomes two spaces, its first 15
                        // characters and "...". For example, a 20-character name shows 15 of its
                        // characters. The full name stays available in the tooltip set below.
                        if (grpname.Length > 15)
                        {
                            shortname = "  " + grpname.Substring(0, 15) + "...";
                        }
                        btnGoods[i].Text = shortname;
                        // The Tag carries the goods id that btnAddGoods_Click reads back when the
                        // button is clicked.
                        btnGoods[i].Tag = grpcode;
                        // tax_code selects the image from imgGoods. If the field is missing or not
                        // an integer, the conversion throws and the index stays at 1000.
                        int taxcode = 1000;
                        try
                        {
                            taxcode = Convert.ToInt32(rowcount[i]["tax_code"]);
                        }
                        catch
                        { }
                        btnGoods[i].ImageIndex = taxcode;

                        btnGoods[i].ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
                        btnGoods[i].ImageList = imgGoods;
                        btnGoods[i].Appearance.Options.UseFont = true;

                        // Each button row starts 20 pixels below its group label, and each block
                        // of five goods moves 35 pixels lower. The column is count_goods × 116.
                        // Example: for i = 7, count_goods is 2, so left = 232 and top = top_grp +
                        // 20 + 35.
                        top = top_grp + 20;
                        // Resetting at five keeps count_goods in the range 0 to 4, the same as i
                        // modulo 5, so each row holds five buttons.
                        if (count_goods == 5)
                        {
                            count_goods = 0;
                        }
                        if (0 <= i && i < 5)
                        {
                            top = top;
                            left = count_goods * 116;
                        }
                        if (5 <= i && i < 10)
                        {
                            top = 35 + top;
                            left = count_goods * 116;
                        }
                        if (10 <= i && i < 15)
                        {
                            top = 70 + top;
                            left = count_goods * 116;
                        }
                        if (15 <= i && i < 20)
                        {
                            top = 105 + top;
                            left = count_goods * 116;
                        }
                        if (20 <= i && i < 25)
                        {
                            top = 140 + top;
                            left = count_goods * 116;
                        }
                        if (25 <= i && i < 30)
                        {
                            top = 175 + top;
                            left = count_goods * 116;
                        }
                        if (30 <= i && i < 35)
                        {
                            top = 210 + top;
                            left = count_goods * 116;
                        }
                        if (35 <= i && i < 40)
                        {
                            top = 245 + top;
                            left = count_goods * 116;
                        }
                        if (40 <= i && i <= 45)
                        {
                            top = 280 + top;
                            left = count_goods * 116;
                        }
                        if (45 <= i && i <= 50)
                        {
                            top = 315 + top;
                            left = count_goods * 116;
                        }
                        if (50 <= i && i <= 55)
                        {
                            top = 350 + top;
                            left = count_goods * 116;
                        }
                        if (55 <= i && i <= 60)
                        {
                            top = 385 + top;
                            left = count_goods * 116;
                        }
                        if (60 <= i && i <= 65)
                        {
                            top = 420 + top;
                            left = count_goods * 116;
                        }
                        if (65 <= i && i <= 70)
                        {
                            top = 455 + top;
                            left = count_goods * 116;
                        }
                        if (70 <= i && i <= 75)
                        {
                            top = 490 + top;
                            left = count_goods * 116;
                        }
                        if (75 <= i && i <= 80)
                        {
                            top = 525 + top;
                            left = count_goods * 116;
                        }
                        if (80 <= i && i <= 85)
                        {
                            top = 560 + top;
                            left = count_goods * 116;
                        }
                        if (85 <= i && i <= 90)
                        {
                            top = 595 + top;
                            left = count_goods * 116;
                        }
                        if (90 <= i && i <= 95)
                        {
                            top = 630 + top;
                            left = count_goods * 116;
                        }
                        if (95 <= i && i <= 100)
                        {
                            top = 665 + top;
                            left = count_goods * 116;
                        }
                        if (100 <= i && i <= 105)
                        {
                            top = 700 + top;
                            left = count_goods * 116;
                        }
                        if (105 <= i && i <= 110)
                        {
                            top = 735 + top;
                            left = count_goods * 116;
                        }
                        if (110 <= i && i <= 115)
                        {
                            top = 770 + top;
                            left = count_goods * 116;
                        }
                        if (115 <= i && i <= 120)
                        {
                            top = 805 + top;
                            left = count_goods * 116;
                        }
                        if (120 <= i && i <= 125)
                        {
                            top = 840 + top;
                            left = count_goods * 116;
                        }
                        if (125 <= i && i <= 130)
                        {
                            top = 875 + top;
                            left = count_goods * 116;
                        }
                        // The column counter is advanced only after this button's left position
                        // has been taken from it.
                        count_goods++;
                        btnGoods[i].Location = new Point(left, top);
                        btnGoods[i].Size = new System.Drawing.Size(width, height);
                        btnGoods[i].Appearance.Font = new Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                        btnGoods[i].BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        // The tooltip shows the full, untruncated name, because the button text
                        // may be cut at 15 characters.
                        DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
                        DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
                        toolTipTitleItem1.Text = grpname;

                        superToolTip1.Items.Add(toolTipTitleItem1);
                        btnGoods[i].SuperTip = superToolTip1;
                        // Every goods button shares one click handler, which tells the goods apart
                        // by Tag.
                        btnGoods[i].Click += new System.EventHandler(btnAddGoods_Click);
                        panel2.Controls.AddRange(new System.Windows.Forms.Control[] { btnGoods[i] });
                        // top_cum is the latest button's top plus 20. When the inner loop ends, it
                        // marks the lowest row of this group.
                        top_cum = top + 20;
                    }
                    // The next group label goes 20 more pixels down. Example: if the last row's
                    // top is 100, then top_cum is 120 and the next label sits at 140.
                    top_grp = top_cum + 20;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds one unit of the clicked product to the current table. LoadWeight runs first, and
        /// when the branch uses a scale it reopens the serial port. A weight read later is applied
        /// to the goods id that this handler leaves in txt_goodid.
        /// </summary>
        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            LoadWeight();
            if (sender is DevExpress.XtraEditors.SimpleButton)
            {
                string _goodid = ((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString().Trim();
                string _table_id = this.lbl_table_id.Text.Trim();
                // Without a selected table, the handler shows a notice, switches to the first tab
                // page and adds nothing.
                if (string.IsNullOrEmpty(_table_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn bàn / phòng", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                    return;
                }
                // The line is inserted with quantity 1 through the Si variant, whereas
                // txt_gs_EditValueChanged uses GetGoodsInfoInsertToTbltableInfo. The grid is then
                // reloaded from the database instead of being patched in memory.
                BOtblTableInfo.GetGoodsInfoInsertToTbltableInfoSi(_table_id, _goodid, 1);
                LoadGoodsFromtableInfo(_table_id);
                // txt_goodid keeps the last added goods, which btn_ck_Click and si_DataReceived
                // both use.
                txt_goodid.Text = _goodid;
            }
           
        }
        /// <summary>
        /// Adds one unit to the focused grid line. The goods id and table id come from the focused
        /// row of TransDetail and locate the matching row in Table1. The database update runs
        /// first, and the in-memory row changes only if that update returns true.
        /// </summary>
        private void add_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goodid = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string _table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");

                DataRow[] dr = dataSet_table.Tables["Table1"].Select("table_id ='" + _table_id + "' and goods_id ='" + _goodid + "'");

                if (dr.Length > 0)
                {
                    // update qty 
                    bool ok = BOtblTableInfo.UpdateQty(_table_id, 1.0, _goodid);
                    if (!ok) return;
                    // qty is the quantity still to pay: the new ordered total minus what is
                    // already paid. It is computed from qtytmp before qtytmp is incremented.
                    // Example: with qtytmp 3 and qtypay 1, qty becomes 3 and qtytmp becomes 4.
                    dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qtytmp"]) + 1.0 - MyConvert.CVDouble(dr[0]["qtypay"]);
                    dr[0]["qtytmp"] = MyConvert.CVDouble(dr[0]["qtytmp"]) + 1.0;
                }
                // AcceptChanges commits the row edits in the DataTable, and CalDiscount then
                // refreshes the amounts and totals. Both run even when no row matched.
                dataSet_table.Tables["Table1"].AcceptChanges();
                CalDiscount();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Removes one unit from the focused line, but only while its unpaid qty is above 1, so
        /// this button never brings a line to zero. Removing the whole line goes through
        /// del_ButtonClick.
        /// </summary>
        private void reAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goodid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");

                DataRow[] dr = dataSet_table.Tables["Table1"].Select("table_id ='" + _table_id + "' and goods_id ='" + _goodid + "'");
                
                if (dr.Length > 0)
                {
                    if (MyConvert.CVDouble(dr[0]["qty"]) > 1.0)
                    {
                        // update qty 
                        bool ok = BOtblTableInfo.UpdateQty(_table_id, -1.0, _goodid);
                        if (!ok) return;
                        // Example: qtytmp 4 and qtypay 1 give qty 3, which is above 1. After the
                        // update qty is 4 − 1 − 1 = 2 and qtytmp is 3.
                        dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qtytmp"]) - 1.0 - MyConvert.CVDouble(dr[0]["qtypay"]);
                        dr[0]["qtytmp"] = MyConvert.CVDouble(dr[0]["qtytmp"]) - 1.0;
                        // Unlike add_ButtonClick, the commit and the recalculation run only when a
                        // row was actually decreased.
                        dataSet_table.Tables["Table1"].AcceptChanges();
                        CalDiscount();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the focused line from the table after the user confirms, then reloads Table1
        /// from tblTableInfo.
        /// </summary>
        private void del_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string _goodid = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string _table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                if (string.IsNullOrEmpty(_goodid))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng cần xóa");
                    return;
                }

                // A return value of -1 from NewMsgBox is treated as cancel. The prompt names both
                // the goods id and the table id.
                if (cSystemLib.NewMsgBox("Bạn chắc chắn muốn xóa món: " + _goodid + " ở Bàn: " + _table_id, 2) == -1)
                    return;
                BOtblTableInfo.Del(_table_id, _goodid);
                LoadGoodsFromtableInfo(_table_id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       
        /// <summary>
        /// Recomputes every line of Table1 and then the totals. For each line, discount percent and
        /// amount start at zero and are summed from four sources in order: the per-goods rule in
        /// Table4, the all-goods rule in the first row of Table5, the dated promotion in Table3,
        /// and the customer's discount fields when a customer id is entered. The summed amount and
        /// percent are then folded into one discount, and VAT and the payable amount are derived
        /// from it. Each source has its own try block, so a failure shows a titled message and the
        /// later steps still run.
        /// </summary>
        public void CalDiscount()
        {
            #region ginh bien
            double amt = 0;
          
            double disPer = 0;
           
            double vat_per = 0;
            double vat_amt = 0;
            // ckkh
            double cus_amtdis = 0;
            #endregion
            #region tinh chiết khấu từng mặt hàng, qua bảng _cs_discount_by_so_and__gift
            try
            {
                // With no lines, the per-line pass is skipped but the totals below still run. Sums
                // over zero rows give DBNull, so the total labels get empty text.
                if (this.dataSet_table.Tables["Table1"].Rows.Count > 0)
                {
                    // The row count is kept as a double so the all-goods fixed discount can be
                    // split evenly across lines.
                    double rowc = dataSet_table.Tables["Table1"].Rows.Count;
                    
                    foreach (DataRow dr in dataSet_table.Tables["Table1"].Rows)
                    {
                        // When isok is false, the line gets amount = qtytmp × expprice, pay_amt
                        // reset to that amount, and qty set back to the full ordered quantity.
                        // Lines with isok true keep their stored amount and qty. Example: qtytmp 2
                        // and expprice 25000 give amount 50000.
                        if (!MyConvert.CVBoolean(dr["isok"]))
                        {
                            dr["amount"] = MyConvert.CVDouble(dr["qtytmp"]) * MyConvert.CVDouble(dr["expprice"]);
                            dr["pay_amt"] = dr["amount"];
                            dr["qty"] = MyConvert.CVDouble(dr["qtytmp"]);
                        }
                        // Resetting both fields on each run means discounts are rebuilt from their
                        // sources instead of piling up across calls.
                        dr["dis_percent"] = 0;
                        dr["dis_amt"] = 0;
                        #region giảm giá từng hãng _cs_discount_by_so_and_gift
                        string _goodid = dr["goods_id"].ToString().Trim();
                        string _piceunit =  dr["piceunit"].ToString().Trim();
                        string _pos = "";
                        string _isbird_eye = "";
                        try
                        {
                            if (this.dataSet_table.Tables["Table4"].Rows.Count > 0)
                            {
                                // Table4 is searched by goods id and price unit, with the last two
                                // keys passed empty. Only the first returned row is used, and it
                                // sets the discount instead of adding to it.
                                DataRow[] dr4 = BOObject.AddGridCheck(this.dataSet_table.Tables["Table4"], _goodid, _piceunit, _pos, _isbird_eye);
                                if (dr4 != null && dr4.Length > 0)
                                {
                                    dr["dis_percent"] = dr4[0]["dis_percent"];
                                    dr["dis_amt"] = dr4[0]["dis_amt"];
                                }
                            }
                        }
                        catch (Exception ex1)
                        {
                            XtraMessageBox.Show(ex1.Message, "Chiết khấu từng mặt hàng");
                        }

                        #endregion

                        #region giảm giá tất cả mặt hàng _cs_discount_by_so_and_gift
                        try
                        {
                            if (this.dataSet_table.Tables["Table5"].Rows.Count > 0)
                            {
                                
                                // Only the first row of Table5 is applied, and it is applied to
                                // every line.
                                DataRow dr4 =  this.dataSet_table.Tables["Table5"].Rows[0];
                                double _disPer = MyConvert.CVDouble(dr4["dis_percent"]);
                                double _disamt = MyConvert.CVDouble(dr4["dis_amt"]);
                                // A fixed all-goods amount is split evenly over the lines, while
                                // the percent is added in full to each line. Example: 30000 off
                                // across 3 lines adds 10000 to each line's dis_amt.
                                if (_disamt > 0)
                                {
                                    _disamt = _disamt / rowc;
                                }
                                dr["dis_percent"] = MyConvert.CVDouble(dr["dis_percent"]) + _disPer;
                                dr["dis_amt"] = MyConvert.CVDouble(dr["dis_amt"]) + _disamt;
                            }
                        }
                        catch (Exception ex1)
                        {
                            XtraMessageBox.Show(ex1.Message, "Chiết khấu từng mặt hàng");
                        }
                        #endregion

                        #region Giảm giá theo ngày. VẪN LẤY _cs_discount_by_so_and_gift, sAVE OBJECT FROM DATE TO DATE
                        try
                        {
                            if (this.dataSet_table.Tables["Table3"].Rows.Count > 0)
                            {
                                // Promotion rows are matched on goods id, and the first match is
                                // added on top of the earlier discounts.
                                DataRow[] dr3 = this.dataSet_table.Tables["Table3"].Select("goods_id ='" + _goodid + "'");
                                if (dr3 != null && dr3.Length > 0)
                                {
                                    dr["dis_percent"] = MyConvert.CVDouble(dr["dis_percent"]) + MyConvert.CVDouble(dr3[0]["dis_percent"]);
                                    dr["dis_amt"] = MyConvert.CVDouble(dr["dis_amt"]) + MyConvert.CVDouble(dr3[0]["dis_amt"]);
                                }
                            }
                        }
                        catch (Exception ex2)
                        {
                            XtraMessageBox.Show(ex2.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }

        #endregion



                        #region chiết khấu khách hàng VIP
                        try
                        {
                            // The customer discount applies only when a customer id is entered.
                            // Both values loaded by BindCustomer are added to every line, so the
                            // fixed customer amount counts once per line rather than being split
                            // like Table5's.
                            if (!string.IsNullOrEmpty(txt_cs_id.Text))
                            {
                                double chietkhaukh_amt = MyConvert.CVDouble(this.txt_cus_disAmt.EditValue);
                                double chietkhaukh_per = MyConvert.CVDouble(this.txt_cusDisPer.EditValue);
                                dr["dis_percent"] = MyConvert.CVDouble(dr["dis_percent"]) + chietkhaukh_per;
                                dr["dis_amt"] = MyConvert.CVDouble(dr["dis_amt"]) + chietkhaukh_amt;
                            }
                        }
                        catch (Exception ex3)
                        {
                            XtraMessageBox.Show(ex3.Message, "Chiết khấu khách hàng víp");
                        }

                        #endregion

                        #region TÍNH THÀNH TIỀN
                        try
                        {
                            //phan ck
                            disPer = MyConvert.CVDouble(dr["dis_percent"]);
                            // The percent is multiplied directly by the amount, so a value of 0.1
                            // takes ten percent. The total discount is the fixed amount plus
                            // percent × amount, and the percent is then restated as that total
                            // over the amount. Example: amount 100000, dis_amt 10000 and
                            // dis_percent 0.1 give a discount of 20000 and a percent of 0.2.
                            cus_amtdis = MyConvert.CVDouble(dr["dis_amt"]);
                            amt = MyConvert.CVDouble(dr["amount"]);
                            cus_amtdis = cus_amtdis + disPer * amt;
                            // When the discount or the amount is zero, the percent keeps its
                            // summed value instead of being recalculated, which also avoids
                            // dividing by zero.
                            if (cus_amtdis > 0 && amt > 0)
                            {
                                disPer = cus_amtdis / amt;
                            }
                            dr["dis_amt"] = cus_amtdis;
                            dr["dis_percent"] = disPer;
                            ////end ck
                            vat_per= MyConvert.CVDouble(dr["vat_percent"]);
                            // VAT is charged on the discounted amount, and the payable amount is
                            // amount − discount + VAT. Example: amount 100000, discount 20000 and
                            // VAT 0.1 give VAT 8000 and pay 88000.
                            vat_amt = vat_per * (amt - cus_amtdis);
                            dr["vat_amt"] = vat_amt;
                              dr["pay_amt"] =  vat_amt + amt - cus_amtdis ;
                        }
                        catch (Exception ex4)
                        {
                            XtraMessageBox.Show(ex4.Message, "Tính tổng chiết khấu và thành tiền ");
                        }
                    #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion
            #region tính tổng
            // The totals are sums over all lines converted to text. The received-money label is
            // preset to the payable total, so the amount received starts equal to the amount due.
            var _tt = dataSet_table.Tables["Table1"].Compute("sum(amount)", "").ToString();
            var _sr = dataSet_table.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();
            var _dis = dataSet_table.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();
            var _vat = dataSet_table.Tables["Table1"].Compute("sum(vat_amt)", "").ToString();
            Lbl_totalDisAmt.Text = _dis;
            Lbl_TotalPay.Text = _sr;
            Lbl_TotalAmt.Text = _tt;
            txt_vatamt.EditValue = _vat;
            var _thungan = _sr;
            Lbl_tiennhan.Text = _thungan;
            #endregion
        }

        
        /// <summary>
        /// Runs only when the grid has lines. It opens a dialog over Table5, the all-goods
        /// discount, and recomputes when the dialog closes so the change shows in every line.
        /// </summary>
        private void btn_ckAll_Click(object sender, EventArgs e)
        {

            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            frmDisAllgoods frm1 = new frmDisAllgoods(dataSet_table.Tables["Table5"], "Giảm giá tất cả mặt hàng");
            frm1.ShowDialog();
            CalDiscount();
        }
        /// <summary>
        /// Reloads the current table's lines and, only if the grid then has lines, sets the shared
        /// MyVariable.m_title text.
        /// </summary>
        private void btn_end_Click(object sender, EventArgs e)
        {
            LoadGoodsFromtableInfo(lbl_table_id.Text.Trim());
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            try
            {
                MyVariable.m_title = "PHIẾU THANH TOÁN TẠM TÍNH";
            }
            catch { }
        }
        /// <summary>
        /// Shows change as the amount received minus the payable amount, but only while the user is
        /// editing the field. Text set by code, such as from CalDiscount, does not update the
        /// change. Example: payable 88000 and received 100000 give 12000.
        /// </summary>
        private void Lbl_tiennhan_EditValueChanged(object sender, EventArgs e)
        {
            if (Lbl_tiennhan.IsEditorActive)
            {
                if (!Lbl_tiennhan.IsEditorActive) return;
                double tp = MyConvert.CVDouble(Lbl_TotalPay.EditValue);
                double tn = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
                try
                {
                    Lbl_tralai.Text = (tn - tp).ToString();
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Pressing Enter in the customer id box loads that customer at any id length.
        /// </summary>
        private void lbl_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BindCustomer();
            }
        }
        /// <summary>
        /// Polls tblTableInfo for rows with the have, pay or cook flag set and handles only the
        /// first returned row on each tick. Each flag found is cleared in the database, so the same
        /// row is not handled again. have only clears its flag. pay and cook also clear the shared
        /// customer id and title, empty the received and change labels, and recompute the totals.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            sSql = "select distinct id, have,pay,cook from tblTableInfo where have = 1 or pay = 1 or cook = 1 ";
            DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");
            if (ds.Tables["Table1"].Rows.Count == 0) return;
            DataRow dr = ds.Tables["Table1"].Rows[0];
            // Quotes in the id are doubled before it is placed inside the update statements below.
            string idd = dr["id"].ToString().Replace("'", "''");
            bool _have = Convert.ToBoolean(dr["have"]);
            bool _pay = Convert.ToBoolean(dr["pay"]);
            bool _cook = Convert.ToBoolean(dr["cook"]);

            if (_have)
            {
                DataAccess.MyExecuteNonQuery("update tblTableInfo set have =0 where id ='" + idd + "' ");
            }
            if (_pay)
            {
                DataAccess.MyExecuteNonQuery("update tblTableInfo set pay =0 where id ='" + idd + "' ");
                MyVariable.m_csid = "";
                MyVariable.m_title = "";
                Lbl_tiennhan.Text = "";
                Lbl_tralai.Text = "";
                CalDiscount();
            }

            if (_cook)
            {
                DataAccess.MyExecuteNonQuery("update tblTableInfo set cook =0 where id ='" + idd + "' ");
                MyVariable.m_csid = "";
                MyVariable.m_title = "";
                Lbl_tiennhan.Text = "";
                Lbl_tralai.Text = "";
                CalDiscount();
            }
        }
        /// <summary>
        /// Asks for a quantity through frmAddQtyCafe and adds it to the focused line. The absolute
        /// value is used, so a negative entry still adds, and zero adds nothing. The table id comes
        /// from lbl_table_id here, whereas add_ButtonClick reads it from the grid row.
        /// </summary>
        private void btn_addd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string _table_id = lbl_table_id.Text.Trim();
            string _goodid = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
            string _goodname = BOObject.GetRowCellValueString(this.TransDetail, "full_name");
            frmAddQtyCafe frm = new frmAddQtyCafe(_goodid, _goodname);
            frm.ShowDialog();
            double Qty = Math.Abs(MyConvert.CVDouble(frm.txt_qty.EditValue));

            if (Qty > 0)
            {
                DataRow[] dr = dataSet_table.Tables["Table1"].Select("table_id ='" + _table_id + "' and goods_id ='" + _goodid + "'");

                if (dr.Length > 0)
                {
                    // update qty 
                    bool ok = BOtblTableInfo.UpdateQty(_table_id, Qty, _goodid);
                    if (!ok) return;
                    // Example: qtytmp 2, qtypay 0 and an entered 3 give qty 5 and qtytmp 5. As in
                    // add_ButtonClick, qty is computed before qtytmp changes.
                    dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qtytmp"]) + Qty - MyConvert.CVDouble(dr[0]["qtypay"]);
                    dr[0]["qtytmp"] = MyConvert.CVDouble(dr[0]["qtytmp"]) + Qty;
                }
                dataSet_table.Tables["Table1"].AcceptChanges();
                CalDiscount();
            }
        }
        /// <summary>
        /// Remembers the focused line's goods id, name and price unit. btn_ck_Click later reads
        /// txt_goodid and pice_unit.
        /// </summary>
        private void Grd_table_Click(object sender, EventArgs e)
        {
            this.txt_goodid.Text = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");

            full_name = BOObject.GetRowCellValueString(this.TransDetail, "full_name");
            pice_unit = BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
        }
        /// <summary>
        /// When focus leaves the box, the customer is loaded only if the id is longer than five
        /// characters. lbl_cs_id_KeyDown loads it at any length.
        /// </summary>
        private void lbl_cs_id_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5) BindCustomer();
        }
        /// <summary>
        /// Looks up the customer id with GetCusByID and fills the name, group, points and the two
        /// discount fields. It then calls CalDiscount, so the customer's discount reaches every
        /// line. If no customer matches, the id, discount, type and name fields are cleared and
        /// focus returns to the id box.
        /// </summary>
        private void BindCustomer()
        {
            try
            {
                string cs_id = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(cs_id)) return;
                DataTable ctable = BOtblStore.GetCusByID(cs_id, "09");
                if (ctable == null || ctable.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
                    txt_cs_id.Text = "";
                    txt_cusDisPer.Text = "";
                    txt_cus_disAmt.Text = "";
                    lbl_cs_type.Text = "";
                    lbl_cs_name.Text = "";
                    txt_cs_id.Focus();
                    return;
                }
                DataRow dr = ctable.Rows[0];
                // The id box is rewritten with the id stored for the customer found.
                txt_cs_id.Text = dr["id"].ToString();
                lbl_cs_name.Text = dr["fullname"].ToString();
                lbl_cs_type.Text = dr["grp"].ToString();
                lbl_point.Text = dr["point"].ToString();
                txt_cusDisPer.Text = dr["dis_percent"].ToString();
                txt_cus_disAmt.Text = dr["dis_amt"].ToString();
                CalDiscount();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Only user edits of the lookup copy its value into txt_cs_id and bind the customer.
        /// Exceptions, such as calling ToString on a null EditValue, are swallowed.
        /// </summary>
        private void search_cs_id_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (search_cs_id.IsEditorActive)
                {
                    this.txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindCustomer();
                }
            }
            catch { }
        }
        /// <summary>
        /// After the customer is added, the search lookup is set up again against txt_cs_id, and
        /// the customer now in txt_cs_id is bound so the discounts are recomputed.
        /// </summary>
        private void btn_addcus_Click(object sender, EventArgs e)
        {
            BOtblStore.AddCusFast(txt_cs_id, "09");
            BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            BindCustomer();
        }
        /// <summary>
        /// Same sequence as btn_addcus_Click, but through EditCusFast.
        /// </summary>
        private void btn_EditCus_Click(object sender, EventArgs e)
        {
            BOtblStore.EditCusFast(txt_cs_id, "09");
            BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            BindCustomer();
        }
        private void btn_RowQtyPay_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// When the pay-quantity editor loses focus, the focused line's qty must not exceed the
        /// ordered quantity minus what is already paid. If it does, a message is shown and qty in
        /// Table1 is capped at that remainder. Example: qtytmp 5, qtypay 2 and an entered 4 are
        /// capped to 3.
        /// </summary>
        private void btn_RowQtyPay_Leave(object sender, EventArgs e)
        {
            try
            {
                string _goodid = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string _table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");

                double qty = BOObject.GetRowCellValueDouble(this.TransDetail, "qty");
                double qtypay = BOObject.GetRowCellValueDouble(this.TransDetail, "qtypay");
                double qtytmp = BOObject.GetRowCellValueDouble(this.TransDetail, "qtytmp");
                if (qty > qtytmp - qtypay)
                {
                    XtraMessageBox.Show("Số lượng thanh toán phải nhỏ hơn số lượng bán");
                    DataRow[] dr1 = dataSet_table.Tables["Table1"].Select("goods_id = '" + _goodid + "' and table_id ='" + _table_id + "'");
                    dr1[0]["qty"] = qtytmp - qtypay;
                    dataSet_table.Tables["Table1"].AcceptChanges();
                }
            }
            catch { }
        }
        /// <summary>
        /// Adds one unit of the goods chosen in txt_gs to the current table, like a button click
        /// but through GetGoodsInfoInsertToTbltableInfo and without LoadWeight. Focus and selection
        /// return to txt_goodid for the next entry. An empty or null value, or any error, ends the
        /// handler silently.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if(string.IsNullOrEmpty(txt_gs.EditValue.ToString())) return;
                txt_goodid.Text = txt_gs.EditValue.ToString();
                string _goodid = txt_goodid.Text.Trim();
                string _table_id = lbl_table_id.Text.Trim();
                if (string.IsNullOrEmpty(_table_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn bàn", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                    return;
                }
                BOtblTableInfo.GetGoodsInfoInsertToTbltableInfo(_table_id, _goodid, 1);
                LoadGoodsFromtableInfo(_table_id);
                txt_goodid.Focus();
                txt_goodid.SelectAll();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Opens the per-goods discount dialog on Table4 for the goods in txt_goodid, with the
        /// price unit remembered by Grd_table_Click, and then recomputes. CalDiscount sits outside
        /// the try, so it also runs after an exception from the dialog, but not after the early
        /// returns.
        /// </summary>
        private void btn_ck_Click(object sender, EventArgs e)
        {
            if(!BOObject.CheckGridNull(TransDetail,"Không có món nào trong bàn/phòng")) return;
            try
            {
                string _goodid = this.txt_goodid.Text.Trim();
                if (string.IsNullOrEmpty(_goodid))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng chiết khấu", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string _piceunit = pice_unit;
                string _pos = "";
                frmDisgoods frm2 = new frmDisgoods(dataSet_table.Tables["Table4"],
                      "Giảm giá theo măt hàng: ", _goodid, _pos, _piceunit);
                frm2.ShowDialog();
            }
            catch (Exception)
            {
            }
            CalDiscount();
        }
        private void i_delTran_Click(object sender, EventArgs e)
        {
          
        }
        #region Cân
        /// <summary>
        /// Toggles the scale port. If it is open, it is closed and disposed and nothing else
        /// happens. Otherwise it is set up as COM1 at 9600 baud, 8 data bits, one stop bit, no
        /// parity and no handshake, then the data handler is attached and the port opened. Errors
        /// such as a missing port are swallowed.
        /// </summary>
        private void GetWeight()
        {
            try
            {
                if (comPort.IsOpen)
                {
                    comPort.Close();
                    comPort.Dispose();
                    return;
                }
                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                comPort.PortName = "COM1";
                comPort.Handshake = Handshake.None;
                comPort.WriteTimeout = 100;
                // The handler is added on every open. LoadWeight creates a fresh port each time,
                // so that port carries exactly one handler.
                comPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);

                comPort.Open();

            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Runs on a serial-port thread. It pauses 100 ms before ReadLine, then passes on only
        /// lines that contain "g", which covers "kg". The controls are updated through BeginInvoke
        /// because they belong to the UI thread.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            try
            {
                System.Threading.Thread.Sleep(100);
                string da = comPort.ReadLine();
                if (da.Contains("g"))
                {
                    this.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { da });
                }
            }
            catch (Exception)
            {
            }
          
        }
        /// <summary>
        /// Parses the weight text and writes it as the quantity of the goods in txt_goodid on the
        /// current table, both in tblTableInfo and in Table1.
        /// </summary>
        private void si_DataReceived(string data)
        {
            data = data.ToString().Trim() ;
            try
            {
                // "kg" and MyBranch.m_can_ws_code are removed, then only the text after the last
                // colon is kept. Example: "W: 1.25kg" becomes "W: 1.25" and then "1.25", assuming
                // the code text does not appear in it.
                data = data.Replace("kg", "").Replace(MyBranch.m_can_ws_code, "").Trim();
                // With no colon, LastIndexOf returns -1, so the substring starts at 0 and the
                // whole trimmed string is kept.
                data = data.Substring(data.LastIndexOf(':')+1, data.Length - data.LastIndexOf(':')-1).Trim();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            string _goodid = this.txt_goodid.Text.Trim();
            string _table_id = this.lbl_table_id.Text.Trim();
            // Before a table is chosen the lines table has no table_id column to select on.
            if (string.IsNullOrEmpty(_table_id)) return;
            double Qty = MyConvert.CVDouble(data);
            // The database row gets the weight as qty and an amount of rtprice × weight, with
            // quotes in both ids doubled.
            DataAccess.MyExecuteNonQuery("update tblTableInfo set qty =  " + Qty
                 + " , amount = rtprice * " + Qty + " where id ='" + _table_id.Replace("'", "''") + "' and goods_id ='" + _goodid.Replace("'", "''") + "'");

            DataRow[] dr = dataSet_table.Tables["Table1"].Select("goods_id = '" + _goodid + "' and table_id ='" + _table_id + "'");
            if (dr.Length == 0) return;

           
            // In memory, qtytmp takes the weight and qty the unpaid part. CalDiscount then
            // recomputes the line amounts from expprice.
            dr[0]["qtytmp"] = Qty;
            dr[0]["qty"] = Qty - MyConvert.CVDouble(dr[0]["qtypay"]);
            CalDiscount();
        }

        /// <summary>
        /// Only branches with m_is_can_ws use the scale. The old port is closed and replaced with a
        /// new SerialPort, so GetWeight always takes its open path and attaches a single handler.
        /// </summary>
        private void LoadWeight()
        {
            if (!MyBranch.m_is_can_ws) return;
            comPort.Close();
            comPort.Dispose();
            comPort = new SerialPort();
            GetWeight();
        }
        #endregion
        private void txt_goodid_EditValueChanged(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// Lets the user choose a goods filter in frmChoiseGrp, then rebuilds the goods panel with
        /// the condition the dialog leaves in _cond.
        /// </summary>
        private void btn_addGrp_Click(object sender, EventArgs e)
        {
          frmChoiseGrp frm = new frmChoiseGrp();
            frm.ShowDialog();
            LoadListGoods(frm._cond);
        }
    }
}
