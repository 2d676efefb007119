/*
 * Runs a cafe sale screen. For each goods group it adds a header label and a grid of goods
 * buttons. Clicking a button, picking from the search box or reading a scale weight adds goods to
 * the selected table. The row buttons, the quantity dialog and the scale also change quantities,
 * and each write goes to tblTableInfo through BOtblTableInfo or DataAccess. Most paths then update
 * or reload the Table1 order lines in dataSet_table and call CalDiscount. CalDiscount layers
 * discounts from Table4, Table5, Table3 and the bound customer, adds VAT and shows the totals. A
 * timer polls table flags and a serial port feeds weights.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using System.Data;
using DevExpress.Utils;
namespace JaldeZa
{
    // caculation
    // increment decrement
    // Discount all good in table
    // Discount goods in table
    // Discount by supper - user choose
    // Total caculation will be computed
    // Input received cash, then you can easy caculation light product
    public partial class FrmSaleCafe : XtraForm
    {
        /// <summary>
        /// Rebuilds panel2 from scratch. It writes one header label per goods group, then that
        /// group's goods as 115x34 buttons, five per row, placed below the header. _cond is
        /// appended straight after the grp_id clause of the DataTable filter, so a non-empty value
        /// must begin with a connective such as "and".
        /// </summary>
        private void LoadListGoods(string _cond)
        {
            try
            {
                // Every goods row and every group is loaded on each call, and the group filtering
                // happens in memory with DataTable.Select.
                DataTable dt = BOtblGoods.SelectAll("");
                DataTable dtHead = BOtblGoodsGrp.SelectAll("");
                panel2.Controls.Clear();
                int count = dtHead.Rows.Count;
                // With no groups the panel is left empty, because it was cleared just above.
                if (count == 0) return;
                LabelControl[] lblHead = new LabelControl[count];
                // y1 is the top of the current group header. y2 is the top of the current button
                // row. x2 is the button's left edge. y3 is the column (0 to 4) within the row.
                // so_hang holds the bottom margin of the last row placed.
                int y1 = 5;
                int x1 = 0;
                int y2 = 0;
                int x2 = 0;
                int step = 115;
                int so_hang = 34;
                int num = 0;
                for (int i = 0; i < count; i++)
                {
                    string full_name = dtHead.Rows[i]["Description"].ToString();
                    string goods_grp_id = dtHead.Rows[i]["id"].ToString();
                    lblHead[i] = new LabelControl();
                    lblHead[i].Text = " - " + full_name;
                    lblHead[i].Appearance.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    lblHead[i].Size = new System.Drawing.Size(580, 22);
                    lblHead[i].AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
                    lblHead[i].Appearance.BackColor = System.Drawing.Color.SandyBrown;
                    lblHead[i].Appearance.BackColor2 = System.Drawing.Color.SandyBrown;
                    x1 = 0;
                    lblHead[i].Location = new System.Drawing.Point(x1, y1);
                    panel2.Controls.AddRange(new Control[] { lblHead[i] });

                    // Picks this group's goods from the in-memory table. The id is quoted as text
                    // inside the filter expression.
                    DataRow[] dr = dt.Select("grp_id='" + goods_grp_id + "' " + _cond);
                    int count1 = dr.Length;
                    // A group with no goods keeps its header, but y1 is not advanced for it.
                    if (count1 == 0) continue;
                    SimpleButton[] nbGood = new SimpleButton[count1];
                    int y3 = 0;
                    for (int j = 0; j < dr.Length; j++)
                    {
                        string sub_name = dr[j]["full_name"].ToString();
                        string goods_id = dr[j]["goods_id"].ToString();
                        nbGood[j] = new SimpleButton();
                        string name = sub_name;
                        // Labels longer than 15 characters are shortened to their first 15
                        // characters, with two leading spaces and a trailing "...". The full name
                        // stays in the tooltip set below.
                        if (sub_name.Length > 15)
                        {
                            name = "  " + sub_name.Substring(0, 15) + "...";
                        }
                        nbGood[j].Text = name;
                        // The goods id is stored in Tag so that btnAddGoods_Click can read it back
                        // from the sender.
                        nbGood[j].Tag = goods_id;
                        // The tax_code column is used as the image index into imgGoods. When it is
                        // missing or not numeric, the index stays at 1000.
                        int m_index = 1000;
                        try
                        {
                            m_index = Convert.ToInt32(dr[j]["tax_code"]);
                        }
                        catch
                        {
                        }

                        nbGood[j].ImageIndex = m_index;
                        nbGood[j].ImageLocation = ImageLocation.Default;
                        nbGood[j].ImageList = imgGoods;
                        nbGood[j].Appearance.Options.UseFont = true;
                        // Each button row starts 20 px below the group header. The bands below add
                        // a further 35 px per band of five goods.
                        y2 = y1 + 20;

                        // step/23 is 5, since 115 = 5 × 23, so y3 cycles 0..4 and each row holds
                        // five buttons 116 px apart. For example, j = 7 gives y3 = 2, so x2 = 232,
                        // and the second band adds 35, so y2 = y1 + 55.
                        if (y3 == step/23)
                        {
                            y3 = 0;
                        }
                        if (j >= 0 && j < step/23)
                        {
                            y2 = y2;
                            x2 = y3 * 116;
                        }

                        // Each band k covers j from 5k to 5k+4 and adds 35k px to y2. The same
                        // pattern continues up to j = 130.
                        if (j >= step/23 && j < step*2/23)
                        {
                            y2 = 35 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*2/23 && j < step*3/23)
                        {
                            y2 = 70 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*3/23 && j < step*4/23)
                        {
                            y2 = 105 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*4/23 && j < step*5/23)
                        {
                            y2 = 140 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*5/23 && j < step*6/23)
                        {
                            y2 = 175 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*6/23 && j < step*7/23)
                        {
                            y2 = 210 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*7/23 && j < step*8/23)
                        {
                            y2 = 245 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*8/23 && j <= step*9/23)
                        {
                            y2 = 280 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*9/23 && j <= step*10/23)
                        {
                            y2 = 315 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*10/23 && j <= step*11/23)
                        {
                            y2 = 350 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*11/23 && j <= step*12/23)
                        {
                            y2 = 385 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*12/23 && j <= step*13/23)
                        {
                            y2 = 420 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*13/23 && j <= step*14/23)
                        {
                            y2 = 455 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*14/23 && j <= step*15/23)
                        {
                            y2 = 490 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*15/23 && j <= step*16/23)
                        {
                            y2 = 525 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*16/23 && j <= step*17/23)
                        {
                            y2 = 560 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*17/23 && j <= step*18/23)
                        {
                            y2 = 595 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*18/23 && j <= step*19/23)
                        {
                            y2 = 630 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*19/23 && j <= step*20/23)
                        {
                            y2 = 665 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*20/23 && j <= step*21/23)
                        {
                            y2 = 700 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*21/23 && j <= step*22/23)
                        {
                            y2 = 735 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*22/23 && j <= step*23/23)
                        {
                            y2 = 770 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*23/23 && j <= step*24/23)
                        {
                            y2 = 805 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*24/23 && j <= step*25/23)
                        {
                            y2 = 840 + y2;
                            x2 = y3 * 116;
                        }

                        if (j >= step*25/23 && j <= step*26/23)
                        {
                            y2 = 875 + y2;
                            x2 = y3 * 116;
                        }
                        y3++;
                        nbGood[j].Location = new System.Drawing.Point(x2, y2);
                        nbGood[j].Size = new System.Drawing.Size(115, 34);
                        nbGood[j].Appearance.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                        nbGood[j].BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        ToolTipTitleItem toolTipTitle1 = new ToolTipTitleItem();
                        SuperToolTip superToolTip1 = new SuperToolTip();
                        toolTipTitle1.Text = sub_name;
                        superToolTip1.Items.Add(toolTipTitle1);
                        nbGood[j].SuperTip = superToolTip1;
                        nbGood[j].Click += new EventHandler(btnAddGoods_Click);
                        panel2.Controls.AddRange(new Control[] { nbGood[j] });

                        // After the loop, so_hang is 20 px below the top of the last button row.
                        // The next header then starts 40 px below that row.
                        so_hang = y2 + 20;
                    }
                    y1 = so_hang + 20;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds one unit of the clicked goods to the table shown in lbl_table_id, then reloads that
        /// table's lines. The goods id comes from the Tag set by LoadListGoods.
        /// </summary>
        private void btnAddGoods_Click(object sender, System.EventArgs e)
        {
            SimpleButton simpleButton;
            simpleButton = sender as SimpleButton;
            if (simpleButton != null)
            {
                string goods_id = simpleButton.Tag.ToString().Trim();
                string table_id = lbl_table_id.Text.Trim();
                // With no table selected nothing is written. The user is told to choose a table or
                // room and is sent back to the first tab page.
                if (string.IsNullOrEmpty(table_id))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn bàn / phòng", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return;
                }
                // The database row is written first. LoadGoodsFromtableInfo then refreshes the
                // grid from it, so the grid reflects the stored state.
                BOtblTableInfo.GetGoodsInfoInsertToTbltableInfo(table_id, goods_id, 1);
                LoadGoodsFromtableInfo(table_id);

                // Remembers the goods as the current item, for the discount button and for scale
                // readings.
                txt_goodid.Text = goods_id;
                lbl_goodsid.Text = goods_id;
            }
        }
        /// <summary>
        /// Increments the focused grid line by one. The change is saved through UpdateQty first,
        /// and the local row is touched only if that call succeeds.
        /// </summary>
        private void add_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                DataRow[] dr = dataSet_table.Tables["Table1"].Select("table_id ='" + table_id + "' and goods_id ='" + goods_id + "'");
                if (dr.Length != 0)
                {
                    bool ret = BOtblTableInfo.UpdateQty(table_id, 1, goods_id);
                    if (!ret) return;
                    // qtytmp is the total quantity ordered and qtypay the quantity already paid,
                    // so qty is the unpaid remainder. For example, qtytmp 3 and qtypay 1 become
                    // qtytmp 4 and qty 3.
                    dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qtytmp"]) + 1 - MyConvert.CVDouble(dr[0]["qtypay"]);
                    dr[0]["qtytmp"] = MyConvert.CVDouble(dr[0]["qtytmp"]) + 1;
                }
                // Marks the edited rows as unchanged. CalDiscount then recomputes amounts,
                // discounts and totals from the new quantities.
                dataSet_table.Tables["Table1"].AcceptChanges();
                CalDiscount();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Decrements the focused line by one, but only while its qty is above 1. A line can
        /// therefore never be reduced to zero here; it has to be removed with the delete button.
        /// </summary>
        private void reAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                DataRow[] dr = dataSet_table.Tables["Table1"].Select("table_id ='" + table_id + "' and goods_id ='" + goods_id + "'");
                if (dr.Length != 0)
                {
                    if (MyConvert.CVDouble(dr[0]["qty"]) > 1)
                    {
                        bool ret = BOtblTableInfo.UpdateQty(table_id, -1, goods_id);
                        if (!ret) return;
                        // Mirrors add_ButtonClick with -1. For example, qtytmp 4 and qtypay 1 give
                        // qtytmp 3 and qty 2.
                        dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qtytmp"]) - 1 - MyConvert.CVDouble(dr[0]["qtypay"]);
                        dr[0]["qtytmp"] = MyConvert.CVDouble(dr[0]["qtytmp"]) - 1;
                        dataSet_table.Tables["Table1"].AcceptChanges();
                        CalDiscount();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the focused line from the database after the user confirms, then reloads the
        /// table's lines.
        /// </summary>
        private void del_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                if (string.IsNullOrEmpty(goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng cần xóa");
                    return;
                }
                // NewMsgBox returning -1 is treated as a refusal, and nothing is deleted.
                if (cSystemLib.NewMsgBox("Bạn chắc chắn muốn xóa món: " + goods_id + " ở Bàn: " + table_id, 2) == -1) return;
                BOtblTableInfo.Del(table_id, goods_id);
                LoadGoodsFromtableInfo(table_id);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Recomputes every Table1 line and the screen totals. Discounts are accumulated per row
        /// from four sources in a fixed order. The summed percentage and fixed amount are then
        /// folded into one discount amount, and VAT is applied to the discounted amount. Each stage
        /// has its own try, so a failing stage shows a message and the later stages still run on
        /// the same row.
        /// </summary>
        public void CalDiscount()
        {
            double amt = 0;
            double disAmt = 0;
            double vatperc = 0;
            double disperc = 0;
            double payamt = 0;
            double disAmt2 = 0;
            double vatAmt = 0;
            double payamt2 = 0;
            try
            {
                if (dataSet_table.Tables["Table1"].Rows.Count > 0)
                {
                    // Kept as a double so the table-wide discount amount can be split across rows
                    // without integer division.
                    double rowCount = dataSet_table.Tables["Table1"].Rows.Count;
                    foreach (DataRow dataRow in dataSet_table.Tables["Table1"].Rows)
                    {
                        #region Sale pay amt
                        // Rows not marked isok are repriced from qtytmp × expprice, and their qty
                        // is reset to qtytmp. Rows marked isok keep their stored amount and qty.
                        if (!MyConvert.CVBoolean(dataRow["isok"]))
                        {
                            dataRow["amount"] = MyConvert.CVDouble(dataRow["qtytmp"]) * MyConvert.CVDouble(dataRow["expprice"]);
                            dataRow["pay_amt"] = dataRow["amount"];
                            dataRow["qty"] = MyConvert.CVDouble(dataRow["qtytmp"]);
                        }
                        #endregion 
                        #region 1. find voucher in the table to caculate //CHIẾT KHẤU
                        // Discounts are zeroed before each pass, so repeated calls do not stack
                        // discounts from earlier runs.
                        dataRow["dis_percent"] = 0;
                        dataRow["dis_amt"] = 0;
                        string goods_id = dataRow["goods_id"].ToString().Trim();
                        string priceunit = dataRow["piceunit"].ToString().Trim();
                        string vendorid = "";
                        string customerid = "";


                        try
                        {
                            // Table4 holds per-goods discounts. The match is by goods id and price
                            // unit, with empty vendor and customer ids, and only the first
                            // matching row is used.
                            if (dataSet_table.Tables["Table4"].Rows.Count > 0)
                            {
                                //Find dis discount by goosd_id, priceunit, with the customer price and price unit like normal
                                DataRow[] dataRowDis = BOObject.AddGridCheck(dataSet_table.Tables["Table4"], goods_id, priceunit, vendorid, customerid);
                                if (dataRowDis != null && dataRowDis.Length > 0)
                                {
                                    dataRow["dis_percent"] = dataRowDis[0]["dis_percent"];
                                    dataRow["dis_amt"] = dataRowDis[0]["dis_amt"];
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }

                        #endregion discount
                        #region 2.discount for all goods in the table
                        try
                        {
                            // Table5's first row is the table-wide discount. Its percentage is
                            // added to every row. Its fixed amount is divided evenly, so 30000
                            // over 3 rows gives 10000 per row.
                            if (dataSet_table.Tables["Table5"].Rows.Count > 0)
                            {
                                DataRow allDis = dataSet_table.Tables["Table5"].Rows[0];
                                double sDis_per = MyConvert.CVDouble(allDis["dis_percent"]);
                                double sDis_amt = MyConvert.CVDouble(allDis["dis_amt"]);
                                if (sDis_amt > 0)
                                {
                                    sDis_amt /= rowCount;
                                }
                                dataRow["dis_percent"] = MyConvert.CVDouble(dataRow["dis_percent"]) + sDis_per;
                                dataRow["dis_amt"] = MyConvert.CVDouble(dataRow["dis_amt"]) + sDis_amt;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }

                        #endregion discount
                        #region Discount by goods from date to date
                        try
                        {
                            // Table3 holds discounts per goods id. The first row for this goods is
                            // added on top of the earlier stages.
                            if (dataSet_table.Tables["Table3"].Rows.Count > 0)
                            {
                                DataRow[] drC = dataSet_table.Tables["Table3"].Select("goods_id ='" + goods_id + "'");
                                if (drC != null && drC.Length != 0)
                                {
                                    dataRow["dis_percent"] = MyConvert.CVDouble(dataRow["dis_percent"]) + MyConvert.CVDouble(drC[0]["dis_percent"]);
                                    dataRow["dis_amt"] = MyConvert.CVDouble(dataRow["dis_amt"]) + MyConvert.CVDouble(drC[0]["dis_amt"]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }
                        #endregion
                        #region Vip discount
                        try
                        {
                            // A customer is bound while txt_cs_id has text. Their percentage and
                            // fixed amount, filled by BindCustomer, are added in full to every
                            // row; unlike Table5, the amount is not divided.
                            if (!string.IsNullOrEmpty(txt_cs_id.Text))
                            {
                                double amt1 = MyConvert.CVDouble(txt_cus_disAmt.EditValue);
                                double disperc1 = MyConvert.CVDouble(txt_cusDisPer.EditValue);
                                dataRow["dis_percent"] = MyConvert.CVDouble(dataRow["dis_percent"]) + disperc1;
                                dataRow["dis_amt"] = MyConvert.CVDouble(dataRow["dis_amt"]) + amt1;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu khách hàng víp");
                        }

                        #endregion
                        #region VAT

                        try
                        {
                            amt = MyConvert.CVDouble(dataRow["amount"]);
                            disperc = MyConvert.CVDouble(dataRow["dis_percent"]);
                            double disAmt1 = MyConvert.CVDouble(dataRow["dis_amt"]);

                            // Percentages are fractions of the amount. With amount 100000,
                            // dis_percent 0.1 and dis_amt 5000, the discount is 15000, and the
                            // stored percentage becomes the effective 0.15.
                            disAmt1 = disAmt1 + (disperc * amt);
                            // The effective percentage is recomputed only when both the discount
                            // and the amount are positive. Otherwise the summed percentage is kept
                            // as is.
                            if (disAmt1 > 0 && amt > 0)
                            {
                                disperc = disAmt1 / amt;
                            }
                            dataRow["dis_amt"] = disAmt1;
                            dataRow["dis_percent"] = disperc;

                            vatperc = MyConvert.CVDouble(dataRow["vat_percent"]);
                            // VAT is charged on the discounted amount. With vat_percent 0.1 in the
                            // example above, VAT is 8500 and pay_amt is 8500 + 100000 - 15000 =
                            // 93500.
                            vatAmt = vatperc * (amt - disAmt1);
                            dataRow["vat_amt"] = vatAmt;
                            dataRow["pay_amt"] = vatAmt + amt - disAmt1;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Tính tổng chiết khấu và thành tiền ");
                        }
                        #endregion VAT
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // The totals are computed outside the try, so they refresh even if the row loop
            // failed. When Table1 has no rows, the sums come back empty and the labels are
            // blanked.
            string totalAmt = dataSet_table.Tables["Table1"].Compute("sum(amount)", "").ToString();
            string payamt1 = dataSet_table.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();
            string disAmt4 = dataSet_table.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();
            string vat3 = dataSet_table.Tables["Table1"].Compute("sum(vat_amt)", "").ToString();
            Lbl_totalDisAmt.Text = disAmt4;
            Lbl_TotalPay.Text = payamt1;
            Lbl_TotalAmt.Text = totalAmt;
            txt_vatamt.EditValue = vat3;
            // The received-cash field is prefilled with the amount to pay, so the change starts at
            // zero unless the user types another value.
            Lbl_tiennhan.Text = payamt1;
        }

        /// <summary>
        /// Opens the table-wide discount dialog on Table5 and recomputes when it closes. This only
        /// happens when the grid has at least one line.
        /// </summary>
        private void btn_ckAll_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            frmDisAllgoods frmDisAllgoods = new frmDisAllgoods(dataSet_table.Tables["Table5"], "Giảm giá tất cả mặt hàng");
            frmDisAllgoods.ShowDialog();
            CalDiscount();
        }
        /// <summary>
        /// Previews a provisional bill built from a copy of the current Table1 lines merged into
        /// the report's dataset. The shared title is set first. The printer is set only when a
        /// kitchen printer name is configured, and any error is ignored.
        /// </summary>
        private void btn_end_Click(object sender, EventArgs e)
        {
            DataTable dt = null;
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            try
            {
                MyVariable.m_title = "PHIẾU THANH TOÁN TẠM TÍNH";
                dt = dataSet_table.Tables["Table1"];
                HoaDon80Logo_Call des = new HoaDon80Logo_Call();
                des.dataSet1.Merge(dataSet_table.Tables["Table1"]);
                if (!string.IsNullOrEmpty(MyBranch.m_bep_print_name))
                    des.PrinterName = MyBranch.m_bep_print_name;
                des.ShowPreviewDialog();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shows the change due as received cash minus total pay; for example, 100000 received
        /// against 93500 gives 6500. It reacts only while the user is editing the field, so the
        /// value CalDiscount writes into it does not trigger it.
        /// </summary>
        private void Lbl_tiennhan_EditValueChanged(object sender, EventArgs e)
        {
            if (Lbl_tiennhan.IsEditorActive)
            {
                if (!Lbl_tiennhan.IsEditorActive) return;
                double payamt = MyConvert.CVDouble(Lbl_TotalPay.EditValue);
                double vnd = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
                try
                {
                    Lbl_tralai.Text = (vnd - payamt).ToString();
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Pressing Enter in the customer box looks up the customer.
        /// </summary>
        private void lbl_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BindCustomer();
            }
        }

        /// <summary>
        /// Polls tblTableInfo for tables whose have, pay or cook flag is set. Only the first
        /// returned row is handled per tick, and each flag it finds set is cleared in the database
        /// before it acts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // sSql is a shared field of the form and is overwritten here on every tick.
            sSql = "select distinct id, have,pay,cook from tblTableInfo where have <> 0 or pay <> 0 or cook <> 0 ";

            DataSet dt = DataAccess.MyExecuteDataset(sSql, "Table1");
            if (dt.Tables["Table1"].Rows.Count == 0) return;
            DataRow table = dt.Tables["Table1"].Rows[0];
            string table_id = table["id"].ToString();
            bool have = Convert.ToBoolean(table["have"]);
            bool pay = Convert.ToBoolean(table["pay"]);
            bool cook = Convert.ToBoolean(table["cook"]);
            if (have)
            {

                DataAccess.MyExecuteNonQuery("update tblTableInfo set have =0 where id ='" + table_id.Replace("'", "''") + "' ");
            }
            // A pay or cook signal clears the bound customer id and the bill title, empties the
            // received-cash and change fields, and recomputes the totals from the current Table1.
            // It does not reload the table lines.
            if (pay)
            {
                DataAccess.MyExecuteNonQuery("update tblTableInfo set pay =0 where id ='" + table_id.Replace("'", "''") + "' ");
                MyVariable.m_csid = "";
                MyVariable.m_title = "";
                Lbl_tiennhan.Text = "";
                Lbl_tralai.Text = "";
                CalDiscount();
            }
            if (cook)
            {
                DataAccess.MyExecuteNonQuery("update tblTableInfo set cook =0 where id ='" + table_id.Replace("'", "''") + "' ");
                MyVariable.m_csid = "";
                MyVariable.m_title = "";
                Lbl_tiennhan.Text = "";
                Lbl_tralai.Text = "";
                CalDiscount();
            }
        }

        /// <summary>
        /// Asks for a quantity in frmAddQtyCafe and adds it to the focused goods on the table shown
        /// in lbl_table_id. A negative entry is turned positive, and zero or an unreadable value
        /// changes nothing.
        /// </summary>
        private void btn_addd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string table_id = lbl_table_id.Text.Trim();
            string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
            string title = BOObject.GetRowCellValueString(TransDetail, "full_name");
            string pos_ticket_verif_time = System.DateTime.Now.ToLongTimeString();
            frmAddQtyCafe _frm = new frmAddQtyCafe(goods_id, title);
            _frm.ShowDialog();

            double qty1 = System.Math.Abs(MyConvert.CVDouble(_frm.txt_qty.EditValue));
            if (qty1 > 0)
            {
                DataRow[] dr = dataSet_table.Tables["Table1"].Select("table_id ='" + table_id + "' and goods_id ='" + goods_id + "'");
                if (dr.Length != 0)
                {
                    bool ret = BOtblTableInfo.UpdateQty(table_id, qty1, goods_id);
                    if (!ret) return;
                    // Same bookkeeping as add_ButtonClick with qty1 instead of 1. For example,
                    // qtytmp 2, qtypay 0 and qty1 3 give qtytmp 5 and qty 5.
                    dr[0]["qty"] = MyConvert.CVDouble(dr[0]["qtytmp"]) + qty1 - MyConvert.CVDouble(dr[0]["qtypay"]);
                    dr[0]["qtytmp"] = MyConvert.CVDouble(dr[0]["qtytmp"]) + qty1;
                }
                dataSet_table.Tables["Table1"].AcceptChanges();
                CalDiscount();
            }
        }
        /// <summary>
        /// Copies the focused line into the current-goods fields. full_name and pice_unit stay in
        /// form fields, and btn_ck_Click later reads pice_unit from there.
        /// </summary>
        private void Grd_table_Click(object sender, EventArgs e)
        {
            txt_goodid.Text = BOObject.GetRowCellValueString(TransDetail, "goods_id");
            full_name = BOObject.GetRowCellValueString(TransDetail, "full_name");
            pice_unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
            lbl_goodsid.Text = BOObject.GetRowCellValueString(TransDetail, "goods_id");
            txt_notes.Text = BOObject.GetRowCellValueString(TransDetail, "notes");
        }
        /// <summary>
        /// Leaving the customer box triggers a lookup only when the id is longer than 5 characters.
        /// </summary>
        private void lbl_cs_id_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5)
                BindCustomer();
        }
        /// <summary>
        /// Looks up the customer in txt_cs_id and fills the name, group, points and discount
        /// fields, then recomputes the bill. The discount fields it sets are read by CalDiscount's
        /// customer stage.
        /// </summary>
        private void BindCustomer()
        {
            try
            {
                string cs_id = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(cs_id)) return;
                DataTable dt = BOtblStore.GetCusByID(cs_id, "09");
                // When the lookup fails, every customer field is cleared. This includes txt_cs_id,
                // so CalDiscount stops applying a customer discount, and focus returns to the id
                // box.
                if (dt == null || dt.Rows.Count == 0)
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

                DataRow dr = dt.Rows[0];
                txt_cs_id.Text = dr["id"].ToString();
                lbl_cs_name.Text = dr["fullname"].ToString();
                lbl_cs_type.Text = dr["grp"].ToString();
                //tongdiem
                lbl_point.Text = dr["point"].ToString();
                //chietkhau
                txt_cusDisPer.Text = dr["dis_percent"].ToString();
                txt_cus_disAmt.Text = dr["dis_amt"].ToString();
                lbl_diemdat.Text = dr["amount"].ToString();
                CalDiscount();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs only when the user picks in the search box. It copies the chosen value into
        /// txt_cs_id and binds that customer.
        /// </summary>
        private void search_cs_id_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (search_cs_id.IsEditorActive)
                {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();

                    BindCustomer();
                }
            }
            catch { }
        }
        /// <summary>
        /// After a quick add, the search lookup's list is rebuilt so the new customer can be found,
        /// and the id left in txt_cs_id is bound.
        /// </summary>
        private void btn_addcus_Click(object sender, EventArgs e)
        {
            BOtblStore.AddCusFast(txt_cs_id, "09");
            BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            BindCustomer();
        }
        /// <summary>
        /// Same refresh as btn_addcus_Click, after editing the customer in txt_cs_id.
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
        /// Checks the quantity being paid on the focused line. If it is more than the unpaid
        /// remainder (qtytmp - qtypay), it is clamped back; for example, qtytmp 5, qtypay 2 and an
        /// entered 4 becomes 3.
        /// </summary>
        private void btn_RowQtyPay_Leave(object sender, EventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                double qtypay = BOObject.GetRowCellValueDouble(TransDetail, "qtypay");
                double qtytmp = BOObject.GetRowCellValueDouble(TransDetail, "qtytmp");
                if (qty > (qtytmp - qtypay))
                {
                    XtraMessageBox.Show("Số lượng thanh toán phải nhỏ hơn số lượng bán");
                    DataRow[] dr1 = dataSet_table.Tables["Table1"].Select("goods_id = '" + goods_id + "' and table_id ='" + table_id + "'");
                    dr1[0]["qty"] = (qtytmp - qtypay);
                    dataSet_table.Tables["Table1"].AcceptChanges();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// A goods id chosen in txt_gs adds one unit to the current table, like a goods button.
        /// Focus then returns to txt_goodid with its text selected, ready for the next entry.
        /// Errors are ignored.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txt_gs.EditValue.ToString())) return;
                txt_goodid.Text = txt_gs.EditValue.ToString();
                string goods_id = txt_goodid.Text.Trim();
                string table_id = lbl_table_id.Text.Trim();
                if (string.IsNullOrEmpty(table_id))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn bàn", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return;
                }

                BOtblTableInfo.GetGoodsInfoInsertToTbltableInfo(table_id, goods_id, 1);
                LoadGoodsFromtableInfo(table_id);

                txt_goodid.Focus();
                txt_goodid.SelectAll();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens the per-goods discount dialog for the goods in txt_goodid, using the price unit
        /// from the last grid click. The dialog edits Table4, and CalDiscount runs afterwards even
        /// if the dialog failed.
        /// </summary>
        private void btn_ck_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            try
            {
                string goods_id = txt_goodid.Text.Trim();
                if (string.IsNullOrEmpty(goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng chiết khấu", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                string priceunit = pice_unit;
                string vendor_id = "";

                frmDisgoods frm = new frmDisgoods(dataSet_table.Tables["Table4"], "Giảm giá theo măt hàng: ", goods_id, vendor_id, priceunit);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
            }
            CalDiscount();
        }

        private void i_delTran_Click(object sender, EventArgs e)
        {
        }

        #region Weight COM 1
        /// <summary>
        /// Acts as a toggle for the scale on COM1. If the port is open, it is closed and disposed.
        /// Otherwise it is set to 9600 baud, 8 data bits, one stop bit, no parity and no handshake,
        /// subscribed to sp_DataReceived and opened. Errors are ignored.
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
                comPort.Handshake = System.IO.Ports.Handshake.None;
                comPort.WriteTimeout = 100;
                comPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on the serial port's thread. It waits 100 ms so a full line can arrive, then reads
        /// it. Only lines containing "g" are passed to the UI thread through BeginInvoke, since
        /// form controls must be touched from their own thread.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                Thread.Sleep(100);
                String data = comPort.ReadLine();
                if (data.Contains("g"))
                {
                    this.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { data });
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Parses a scale line into a weight and stores it as the quantity of the current goods on
        /// the current table, both in tblTableInfo and in Table1, then recomputes.
        /// </summary>
        private void si_DataReceived(string data)
        {
            data = data.ToString().Trim();
            try
            {
                // Removes "kg" and the configured scale code, then keeps the text after the last
                // ':'. For example, "ST: 1.250kg" becomes "1.250". Without a colon, LastIndexOf
                // gives -1 and the whole string is kept.
                data = data.Replace("kg", "").Replace(MyBranch.m_can_ws_code, "").Trim();
                data = data.Substring(data.LastIndexOf(':') + 1, data.Length - data.LastIndexOf(':') - 1).Trim();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            string goods_id = txt_goodid.Text.Trim();

            string table_id = lbl_table_id.Text.Trim();

            double qty = MyConvert.CVDouble(data);
            // The weight replaces the stored quantity rather than adding to it, and the amount is
            // recomputed in SQL as rtprice × weight.
            DataAccess.MyExecuteNonQuery("update tblTableInfo set qty =  " + qty + " , amount = rtprice * " + qty + " where id ='" + table_id.Replace("'", "''") + "' and goods_id ='" + goods_id.Replace("'", "''") + "'");

            DataRow[] dr = dataSet_table.Tables["Table1"].Select("goods_id = '" + goods_id + "' and table_id ='" + table_id + "'");
            // If the goods is not on the table's lines, only the database row was touched, and the
            // totals are not recomputed.
            if (dr.Length == 0) return;
            dr[0]["qtytmp"] = qty;
            // The weight becomes the ordered quantity. The unpaid qty subtracts what was already
            // paid, so 1.25 with qtypay 0.5 gives qty 0.75.
            dr[0]["qty"] = qty - MyConvert.CVDouble(dr[0]["qtypay"]);
            CalDiscount();
        }
        #endregion weight
    }
}
