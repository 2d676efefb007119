/*
 * Builds a touch-style fast-sale screen: it draws a button for each goods group, and clicking one
 * fills panel2 with a labelled block of item buttons for that group. Clicking an item adds one
 * unit to the table named in lbl_table_id. Rows of the current order live in dataSet_table's
 * "Table1". Every quantity change, discount dialog, customer lookup and timer signal that changes
 * that table ends by calling CalDiscount, which recomputes each row's amount, discount and pay
 * amount and refreshes the total labels. Quantity changes are sent to BOtblTableInfo before the
 * local row is edited, so a failed update leaves the grid untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTabbedMdi;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Locations;
namespace JaldeZa
{
    public partial class FrmSaleFast : DevExpress.XtraEditors.XtraForm
    {
        private void LoadGoodsGrp()
        {
            // Group buttons are placed on the form itself (this.Controls), not on panel2, so
            // LoadListGoods clearing panel2 does not remove them.
            DataTable tblGrp = BOtblGoodsGrp.SelectAll("");

            int X = 0;
            int Y = 0;

            int top = 0;
            int left = 0;

            int W = 142;

            int items = 60;

            int t = 0;

            DataRow[] rows_grp = tblGrp.Select("");
            int count_grp = rows_grp.Length;
            // With no groups there is nothing to draw, and the button array below would be empty
            // anyway.
            if (count_grp == 0) return;

            DevExpress.XtraEditors.SimpleButton[] btn_grp = new DevExpress.XtraEditors.SimpleButton[count_grp];

            for (int i = 0; i < tblGrp.Rows.Count; i++)
            {

                string grp_Name = rows_grp[i]["description"].ToString();

                string grp_ID = rows_grp[i]["id"].ToString();

                btn_grp[i] = new DevExpress.XtraEditors.SimpleButton();
                string btn_Name = grp_Name;

                // Names longer than 23 characters are cut for the button face, e.g. a 30-character
                // name becomes two spaces plus its first 23 characters plus "...", 28 characters
                // in all; the tooltip set below keeps the full name.
                if (grp_Name.Length > 23)
                {
                    btn_Name = "  " + grp_Name.Substring(0, 23) + "...";
                }

                btn_grp[i].Text = btn_Name;
                // The group id stored in Tag is what btnAddGoodsGrp_Click reads back to filter the
                // item list.
                btn_grp[i].Tag = grp_ID;

                // Group buttons all use the fixed image index 1000, unlike item buttons, which
                // take theirs from data.
                int image_id = 1000;

                btn_grp[i].ImageIndex = image_id;
                btn_grp[i].ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
                btn_grp[i].ImageList = imgGoods;

                btn_grp[i].Appearance.Options.UseFont = true;

                Y = top + 5;
                // t is the column counter: it wraps to 0 after six buttons, so each row holds six
                // buttons.
                if (t == 6) { t = 0; }

                // Indexes 0–5 go on the first row at Y 5, and 6–11 on the second row 60 px lower.
                // For example, i = 8 gives t = 2, X = 284 and Y = 65.
                if (0 <= i && i < 6)
                {
                    Y = Y;
                    X = t * 142;
                }
                if (6 <= i && i < 12)
                {
                    Y = 60 + Y;
                    X = t * 142;
                }
                t++;

                btn_grp[i].Location = new Point(X, Y);
                // Buttons are 141 px wide on a 142 px column pitch, and 59 px tall on a 60 px row
                // pitch, leaving a 1 px gap between neighbours.
                btn_grp[i].Size = new System.Drawing.Size(141, 59);
                btn_grp[i].Appearance.Font = new Font("Tahoma", 9.25F, FontStyle.Regular, GraphicsUnit.Point, 0);

                btn_grp[i].BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

                DevExpress.Utils.ToolTipTitleItem superToolTipSetupArgs1 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();

                superToolTipSetupArgs1.Text = grp_Name;

                superToolTip1.Items.Add(superToolTipSetupArgs1);
                btn_grp[i].SuperTip = superToolTip1;

                // Every group button shares one click handler, which tells groups apart by Tag.
                btn_grp[i].Click += new EventHandler(btnAddGoodsGrp_Click);


                this.Controls.AddRange(new Control[] { btn_grp[i] });

                items = Y + 20;

            }
        }
        /// <summary>
        /// Redraws panel2 as a stack of sections, one per group row returned for _cond_grp. Each
        /// section is a header label followed by that group's item buttons, six per row. Y is the
        /// vertical cursor, advanced after each section so the next header starts below the
        /// previous buttons.
        /// </summary>
        private void LoadListGoods(string _cond, string _condgrp, string _cond_grp)
        {
            // _cond : Điều kiện trên bàn đang ở order
            // _condgrp : Điều kiện của nhóm hàng đang chọn
            // _cond_grp : Điều kiện trên tblGoodsGrp
            try
            {
                // Only goods with iskit = 0 are loaded, narrowed by the group condition string,
                // which must itself begin with " and ".
                DataTable tbl = BOtblGoods.SelectAll(" and iskit  = 0 " + _condgrp ?? "");

                DataTable tblGrp = BOtblGoodsGrp.SelectAll(_cond_grp);

                // Disposing a WinForms control removes it from its parent's Controls collection,
                // so the loop walks from the last index down to avoid skipping entries as the
                // collection shrinks.
                for (int k = panel2.Controls.Count - 1; k >= 0; k--)
                {
                    panel2.Controls[k].Dispose();
                }
                panel2.Controls.Clear();
                int NumGrp = tblGrp.Rows.Count;
                if (NumGrp == 0) return;
                LabelControl[] lbl = new LabelControl[NumGrp];

                int Y = 0;

                int top = 0;
                int left = 0;

                int X = 0;
                int W = 142;

                int items = 40;

                for (int i = 0; i < NumGrp; i++)
                {
                    string grp_Name = tblGrp.Rows[i]["Description"].ToString();
                    string grp_ID = tblGrp.Rows[i]["id"].ToString();


                    lbl[i] = new LabelControl();
                    lbl[i].Text = " - " + grp_Name;
                    lbl[i].Appearance.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
                    lbl[i].Size = new System.Drawing.Size(731, 22);
                    // The label is sized 731 px wide, but horizontal auto-size lets its width
                    // follow the text.
                    lbl[i].AutoSizeMode = LabelAutoSizeMode.Horizontal;
                    lbl[i].Appearance.BackColor = System.Drawing.Color.SandyBrown;
                    lbl[i].Appearance.BackColor2 = System.Drawing.Color.SandyBrown;
                    left = 0;
                    lbl[i].Location = new Point(left, Y);
                    panel2.Controls.AddRange(new Control[] { lbl[i] });

                    // Goods are matched to the section by grp_id in memory. _cond is appended
                    // as-is, so it must be empty or start with " and ".
                    DataRow[] rows = tbl.Select("grp_id='" + grp_ID + "' " + _cond);

                    int count = rows.Length;

                    // A group with no matching goods keeps its header label but gets no buttons.
                    if (count == 0)
                    {
                        continue;
                    }
                    DevExpress.XtraEditors.SimpleButton[] btn = new DevExpress.XtraEditors.SimpleButton[count];

                    int t = 0;
                    for (int j = 0; j < rows.Length; j++)
                    {
                        grp_Name = rows[j]["full_name"].ToString();
                        grp_ID = rows[j]["goods_id"].ToString();

                        btn[j] = new DevExpress.XtraEditors.SimpleButton();
                        string btn_Name = grp_Name;

                        if (grp_Name.Length > 23)
                        {
                            btn_Name = "  " + grp_Name.Substring(0, 23) + "...";
                        }

                        btn[j].Text = btn_Name;
                        btn[j].Tag = grp_ID;

                        int image_id = 1000;
                        // The image index comes from the goods row's tax_code column. If that
                        // value cannot be converted to an int, the catch keeps the fallback 1000.
                        try
                        {
                            image_id = Convert.ToInt32(rows[j]["tax_code"]);
                        }
                        catch { }
                        btn[j].ImageIndex = image_id;
                        btn[j].ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
                        btn[j].ImageList = imgGoods;

                        btn[j].Appearance.Options.UseFont = true;

                        // Buttons start 20 px below the section's header label.
                        top = Y + 20;
                        if (t == 6) { t = 0; }

                        // The block of six that j falls in picks the row, and each later row is 40
                        // px lower (a 39 px button plus a 1 px gap). For example, j = 13 gives t =
                        // 1, top = Y + 20 + 80 and left = 142.
                        if (0 <= j && j < 6)
                        {
                            top = top;
                            left = t * 142;
                        }
                        if (6 <= j && j < 12)
                        {
                            top = 40 + top;
                            left = t * 142;
                        }
                        if (12 <= j && j < 18)
                        {
                            top = 80 + top;
                            left = t * 142;
                        }
                        if (18 <= j && j < 24)
                        {
                            top = 120 + top;
                            left = t * 142;
                        }
                        if (24 <= j && j < 30)
                        {
                            top = 160 + top;
                            left = t * 142;
                        }
                        if (30 <= j && j < 36)
                        {
                            top = 200 + top;
                            left = t * 142;
                        }
                        if (36 <= j && j < 42)
                        {
                            top = 240 + top;
                            left = t * 142;
                        }
                        if (42 <= j && j < 48)
                        {
                            top = 280 + top;
                            left = t * 142;
                        }
                        if (48 <= j && j <= 54)
                        {
                            top = 320 + top;
                            left = t * 142;
                        }
                        t++;

                        btn[j].Location = new Point(left, top);
                        btn[j].Size = new System.Drawing.Size(141, 39);
                        btn[j].Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);

                        btn[j].BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

                        DevExpress.Utils.ToolTipTitleItem superToolTipSetupArgs1 = new DevExpress.Utils.ToolTipTitleItem();
                        DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();

                        superToolTipSetupArgs1.Text = grp_Name;

                        superToolTip1.Items.Add(superToolTipSetupArgs1);
                        btn[j].SuperTip = superToolTip1;

                        // Tag carries goods_id, which btnAddGoods_Click reads to know which item
                        // was pressed.
                        btn[j].Click += new EventHandler(btnAddGoods_Click);

                        panel2.Controls.AddRange(new Control[] { btn[j] });

                        // items records the bottom edge of the most recent button, so after the
                        // loop it marks where this section ends.
                        items = top + 20;
                    }

                    // The next group's header starts 20 px below the last button row of this
                    // section.
                    Y = items + 20;

                }
            }
            catch (Exception ex)
            {
                // Any failure while loading data or building controls is reported in a message
                // box, and the method stops there.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds one unit of the clicked item to the current table through BOtblTableInfo. This
        /// handler does not touch Table1 or call CalDiscount itself.
        /// </summary>
        private void btnAddGoods_Click(object sender, EventArgs e)
        {

            SimpleButton btn = sender as SimpleButton;
            if (btn != null)
            {
                string goods_id = btn.Tag.ToString().Trim();
                string table_id = lbl_table_id.Text.Trim(); ;

                // With no table chosen, nothing is inserted and the user is sent back to the first
                // tab page.
                if (string.IsNullOrEmpty(table_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn bàn / phòng", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
                else
                    BOtblTableInfo.GetGoodsInfoInsertToTbltableInfo(table_id, goods_id, 1);
            }
        }
        private void btnAddGoodsGrp_Click(object sender, EventArgs e)
        {

            SimpleButton btn = sender as SimpleButton;
            if (btn != null)
            {
                // Single quotes are doubled because the group id is placed inside quoted SQL-style
                // filters for both the goods and group queries.
                string goods_grp = btn.Tag.ToString().Trim().Replace("'", "''");

                LoadListGoods("", " and grp_id ='" + goods_grp + "'", " and id ='" + goods_grp + "'");
            }
        }
        /// <summary>
        /// Increases the focused grid row's quantity by one. The database is updated first; the
        /// matching Table1 row changes only if that call returns true.
        /// </summary>
        private void add_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                DataRow[] rows = dataSet_table.Tables["Table1"].Select("table_id ='" + table_id + "' and goods_id ='" + goods_id + "'");

                if (rows.Length != 0)
                {
                    bool success = BOtblTableInfo.UpdateQty(table_id, 1, goods_id);
                    if (!success) return;

                    // qty holds the unpaid quantity, computed as the new qtytmp minus qtypay. For
                    // example, qtytmp 3 and qtypay 1 become qty 3 and qtytmp 4.
                    rows[0]["qty"] = MyConvert.CVDouble(rows[0]["qtytmp"]) + 1 - MyConvert.CVDouble(rows[0]["qtypay"]);
                    rows[0]["qtytmp"] = MyConvert.CVDouble(rows[0]["qtytmp"]) + 1;

                }

                // AcceptChanges clears the row states, so these local edits are not seen as
                // pending changes of the DataSet.
                dataSet_table.Tables["Table1"].AcceptChanges();
                CalDiscount();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Decreases the focused row's quantity by one, but only while its unpaid qty is above 1,
        /// so this button never takes qty below 1.
        /// </summary>
        private void reAdd_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string table_id = BOObject.GetRowCellValueString(TransDetail, "table_id");
                DataRow[] rows = dataSet_table.Tables["Table1"].Select("table_id ='" + table_id + "' and goods_id ='" + goods_id + "'");

                if (rows.Length != 0)
                {
                    if (MyConvert.CVDouble(rows[0]["qty"]) > 1)
                    {
                        bool success = BOtblTableInfo.UpdateQty(table_id, -1, goods_id);
                        if (!success) return;

                        rows[0]["qty"] = MyConvert.CVDouble(rows[0]["qtytmp"]) - 1 - MyConvert.CVDouble(rows[0]["qtypay"]);
                        rows[0]["qtytmp"] = MyConvert.CVDouble(rows[0]["qtytmp"]) - 1;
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
        /// Rebuilds every Table1 row's amount, discount and pay amount from scratch. Discounts are
        /// added up from up to four sources: Table4 (per item), Table5 (its first row, applied to
        /// all items), Table3 (promotion by goods_id), and the customer discount fields. Each
        /// source sits in its own try, so a failure in one shows a message and the others still
        /// apply.
        /// </summary>
        public void CalDiscount()
        {
            double amt = 0;
            double disper = 0;
            double disamt = 0;
            double cb_percent = 0;
            double cb_disAmt = 0;
            double cb_amount = 0;
            double total_disamt = 0;
            double total_disper = 0;
            double total_amount = 0;
            try
            {
                if (dataSet_table.Tables["Table1"].Rows.Count > 0)
                {
                    foreach (DataRow r in dataSet_table.Tables["Table1"].Rows)
                    {
                        // Discounts are reset to 0 before the sources are added, so repeated calls
                        // do not stack discounts from earlier runs.
                        r["amount"] = MyConvert.CVDouble(r["qtytmp"]) * MyConvert.CVDouble(r["expprice"]); // Số tiền thanh toán bằng số lượng bán * giá bán
                        r["pay_amt"] = r["amount"];
                        r["dis_percent"] = 0;
                        r["dis_amt"] = 0;

                        string goods_id = r["goods_id"].ToString().Trim();
                        string piceunit = r["piceunit"].ToString().Trim();
                        // detail_id and grp_id are passed empty, so the Table4 match is made on
                        // goods_id and price unit.
                        string detail_id = "";
                        string grp_id = "";
                        try
                        {
                            if (dataSet_table.Tables["Table4"].Rows.Count > 0)
                            {
                                DataRow[] rs = BOObject.AddGridCheck(dataSet_table.Tables["Table4"], goods_id, piceunit, detail_id, grp_id);
                                if (rs != null && rs.Length > 0)
                                {
                                    r["dis_percent"] = rs[0]["dis_percent"];
                                    r["dis_amt"] = rs[0]["dis_amt"];
                                }
                            }
                        }
                        catch (Exception ex1)
                        {
                            XtraMessageBox.Show(ex1.Message, "Chiết khấu từng mặt hàng");
                        }

                        try
                        {
                            if (dataSet_table.Tables["Table5"].Rows.Count > 0)
                            {
                                // Only the first Table5 row is read; its percent and amount are
                                // added to every item.
                                DataRow r1 = dataSet_table.Tables["Table5"].Rows[0];
                                double dis_percent = MyConvert.CVDouble(r1["dis_percent"]);
                                double dis_amt = MyConvert.CVDouble(r1["dis_amt"]);

                                r["dis_percent"] = MyConvert.CVDouble(r["dis_percent"]) + dis_percent;
                                r["dis_amt"] = MyConvert.CVDouble(r["dis_amt"]) + dis_amt;
                            }
                        }
                        catch (Exception ex1)
                        {
                            XtraMessageBox.Show(ex1.Message, "Chiết khấu từng mặt hàng");
                        }


                        //Chiết khấu Khuyen mại từ ngày đến ngày
                        try
                        {
                            if (dataSet_table.Tables["Table3"].Rows.Count > 0)
                            {
                                DataRow[] r1 = dataSet_table.Tables["Table3"].Select("goods_id ='" + goods_id + "'");
                                if (r1 != null && r1.Length > 0)
                                {
                                    r["dis_percent"] = MyConvert.CVDouble(r["dis_percent"]) + MyConvert.CVDouble(r1[0]["dis_percent"]);
                                    r["dis_amt"] = MyConvert.CVDouble(r["dis_amt"]) + MyConvert.CVDouble(r1[0]["dis_amt"]);
                                }
                            }
                        }
                        catch (Exception ex1)
                        {
                            XtraMessageBox.Show(ex1.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }
                        //Chiết khấu khách hàng
                        try
                        {
                            // The customer discount applies only while txt_cs_id has text.
                            // BindCustomer clears that box when a lookup fails, so a stale
                            // discount stops counting.
                            if (!string.IsNullOrEmpty(txt_cs_id.Text))
                            {
                                double disamt_temp = MyConvert.CVDouble(txt_cus_disAmt.EditValue);
                                double dispercent_temp = MyConvert.CVDouble(txt_cusDisPer.EditValue);

                                r["dis_percent"] = MyConvert.CVDouble(r["dis_percent"]) + dispercent_temp;
                                r["dis_amt"] = MyConvert.CVDouble(r["dis_amt"]) + disamt_temp;
                            }
                        }
                        catch (Exception ex1)
                        {
                            XtraMessageBox.Show(ex1.Message, "Chiết khấu khách hàng víp");

                        }
                        try
                        {
                            // Tong tat ca
                            disper = MyConvert.CVDouble(r["dis_percent"]);
                            disamt = MyConvert.CVDouble(r["dis_amt"]);
                            amt = MyConvert.CVDouble(r["amount"]);

                            // dis_percent is used as a fraction: it is multiplied by the amount
                            // and added to the fixed discount. For example, amount 100000,
                            // dis_percent 0.1 and dis_amt 5000 give disamt 15000.
                            disamt = disamt + disper * amt;

                            // The stored percent is then rewritten as the total discount's share
                            // of the amount. In the example above it becomes 15000 / 100000 =
                            // 0.15, and pay_amt becomes 85000. When the discount or the amount is
                            // 0, the summed percent is kept unchanged.
                            if (disamt > 0 && amt > 0)
                            {
                                disper = disamt / amt;
                            }
                            r["dis_amt"] = disamt;
                            r["dis_percent"] = disper;
                            r["pay_amt"] = amt - disamt;
                        }
                        catch (Exception ex1)
                        {
                            XtraMessageBox.Show(ex1.Message, "Tính tổng chiết khấu và thành tiền ");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // The totals are computed outside the try, so the labels refresh even if the loop
            // failed partway. On an empty table, Compute returns DBNull, which gives empty label
            // text.
            string t_amount = dataSet_table.Tables["Table1"].Compute("sum(amount)", "").ToString();
            string t_paya = dataSet_table.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();
            string t_disamt = dataSet_table.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();

            Lbl_totalDisAmt.Text = t_disamt;

            Lbl_TotalPay.Text = t_paya;
            Lbl_TotalAmt.Text = t_amount;
            // The received-money box is preset to the amount due, so the change shown starts at
            // zero.
            Lbl_tiennhan.Text = t_paya;
        }
        /// <summary>
        /// Opens the all-items discount dialog on Table5 and recomputes afterwards, since
        /// CalDiscount reads Table5's first row for every item.
        /// </summary>
        private void btn_ckAll_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            frmDisAllgoods frm = new frmDisAllgoods(dataSet_table.Tables["Table5"], "Giảm giá tất cả mặt hàng");
            frm.ShowDialog();

            CalDiscount();
        }
        private void btn_end_Click(object sender, EventArgs e)
        {
            // Does nothing unless the grid has at least one item. Otherwise it only sets the
            // shared title used for the provisional bill.
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            try
            {


                MyVariable.m_title = "PHIẾU THANH TOÁN TẠM TÍNH";
            }
            catch { }
        }
        /// <summary>
        /// Shows the change to give back as money received minus total to pay, e.g. 200000 received
        /// against 85000 gives 115000. It runs only while the user is editing, so programmatic sets
        /// such as the one in CalDiscount do not trigger it.
        /// </summary>
        private void Lbl_tiennhan_EditValueChanged(object sender, EventArgs e)
        {
            if (Lbl_tiennhan.IsEditorActive)
            {
                if (!Lbl_tiennhan.IsEditorActive) return;

                double pay_amt = MyConvert.CVDouble(Lbl_TotalPay.EditValue);
                double ip_pay_amt = MyConvert.CVDouble(Lbl_tiennhan.EditValue);

                try
                {
                    Lbl_tralai.Text = (ip_pay_amt - pay_amt).ToString();
                }
                catch (Exception)
                { }
            }
        }
        private void lbl_cs_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindCustomer();
            }
        }
        /// <summary>
        /// Polls tblTableInfo for tables with any of the have, pay or cook flags set. Each tick
        /// handles just the first row returned, so several flagged tables are served over
        /// successive ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            sSql = "select distinct id, have,pay,cook from tblTableInfo where have = 1 or pay = 1 or cook = 1 ";

            DataSet ds = DataAccess.MyExecuteDataset(sSql, "Table1");

            // No flagged table means there is nothing to reset this tick.
            if (ds.Tables["Table1"].Rows.Count == 0) return;

            DataRow r = ds.Tables["Table1"].Rows[0];

            string table_id = r["id"].ToString();
            // The id is quote-escaped because it is concatenated into the UPDATE statements below.
            string safe_table_id = table_id.Replace("'", "''");

            bool have = System.Convert.ToBoolean(r["have"]);
            bool pay = System.Convert.ToBoolean(r["pay"]);
            bool cook = System.Convert.ToBoolean(r["cook"]);


            // Each flag set on the row is cleared in the database, so the same signal is not
            // handled again on the next tick.
            if (have)
            {
                DataAccess.MyExecuteNonQuery("update tblTableInfo set have =0 where id ='" + safe_table_id + "' ");
            }
            // A pay or cook signal clears the shared customer id and title, empties the received
            // and change labels, and recomputes the totals.
            if (pay)
            {
                DataAccess.MyExecuteNonQuery("update tblTableInfo set pay =0 where id ='" + safe_table_id + "' ");
                MyVariable.m_csid = "";
                MyVariable.m_title = "";
                Lbl_tiennhan.Text = "";
                Lbl_tralai.Text = "";
                CalDiscount();
            }
            if (cook)
            {
                DataAccess.MyExecuteNonQuery("update tblTableInfo set cook =0 where id ='" + safe_table_id + "' ");
                MyVariable.m_csid = "";
                MyVariable.m_title = "";
                Lbl_tiennhan.Text = "";
                Lbl_tralai.Text = "";
                CalDiscount();
            }

        }
        #region Button Cộng trừ Số lượng tăng giảm 2 và nhiều;
        /// <summary>
        /// Adds a quantity entered in frmAddQtyCafe to the focused item. The table comes from
        /// lbl_table_id, not from the grid row.
        /// </summary>
        private void btn_addd_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string table_id = lbl_table_id.Text.Trim();
            string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
            string goods_name = BOObject.GetRowCellValueString(TransDetail, "full_name");

            frmAddQtyCafe frm = new frmAddQtyCafe(goods_id, goods_name);

            frm.ShowDialog();

            // Math.Abs turns a negative entry into an increase, and an entry of 0 (or text that
            // gives 0) leaves everything unchanged.
            double qty = Math.Abs(MyConvert.CVDouble(frm.txt_qty.EditValue));
            if (qty > 0)
            {
                DataRow[] rows = dataSet_table.Tables["Table1"].Select("table_id ='" + table_id + "' and goods_id ='" + goods_id + "'");

                if (rows.Length != 0)
                {
                    bool success = BOtblTableInfo.UpdateQty(table_id, qty, goods_id);
                    if (!success) return;

                    // Follows the same unpaid-quantity rule as add_ButtonClick, but with the
                    // entered amount instead of 1.
                    rows[0]["qty"] = MyConvert.CVDouble(rows[0]["qtytmp"]) + qty - MyConvert.CVDouble(rows[0]["qtypay"]);
                    rows[0]["qtytmp"] = MyConvert.CVDouble(rows[0]["qtytmp"]) + qty;

                }

                dataSet_table.Tables["Table1"].AcceptChanges();
                CalDiscount();
            }
        }
        #endregion
        /// <summary>
        /// Caches the focused row's name and price unit in fields. btn_ck_Click passes pice_unit to
        /// the per-item discount dialog, so a grid click must come first for it to be current.
        /// </summary>
        private void Grd_table_Click(object sender, EventArgs e)
        {
            full_name = BOObject.GetRowCellValueString(TransDetail, "full_name");
            pice_unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");

        }
        #region Function BindCustomer

        /// <summary>
        /// Looks the customer up on leaving the box only when the id is longer than five
        /// characters. Shorter ids need Enter instead (see lbl_cs_id_KeyDown).
        /// </summary>
        private void lbl_cs_id_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_cs_id.Text) && txt_cs_id.Text.Length > 5)
                BindCustomer();

        }
        /// <summary>
        /// Fills the customer labels and discount boxes from the lookup result and recomputes,
        /// because CalDiscount reads those boxes.
        /// </summary>
        private void BindCustomer()
        {
            try
            {
                string csid = txt_cs_id.Text.Trim();

                if (string.IsNullOrEmpty(csid)) return;



                DataTable dt = BOtblStore.GetCusByID(csid, "09");

                // An unknown id clears every customer field, including txt_cs_id, and then
                // recomputes, so the previous customer's discount drops out of the totals.
                if (dt == null || dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Khách hàng không tồn tại", "Bạn chọn lại thông tin khách hàng");
                    txt_cs_id.Text = "";
                    txt_cusDisPer.Text = "";
                    txt_cus_disAmt.Text = "";
                    lbl_cs_type.Text = "";
                    lbl_cs_name.Text = "";
                    CalDiscount();
                    txt_cs_id.Focus();
                    return;
                }
                DataRow r = dt.Rows[0];
                //** Khách hàng:



                txt_cs_id.Text = r["id"].ToString();
                lbl_cs_name.Text = r["fullname"].ToString();
                lbl_cs_type.Text = r["grp"].ToString();
                lbl_point.Text = r["point"].ToString();


                txt_cusDisPer.Text = r["dis_percent"].ToString();
                txt_cus_disAmt.Text = r["dis_amt"].ToString();
                CalDiscount();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Only changes made by the user are handled. If EditValue is null, ToString throws a
        /// NullReferenceException, which the empty catch swallows.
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

        private void btn_addcus_Click(object sender, EventArgs e)
        {
            // The text box itself is passed, and BindCustomer then runs on whatever id it holds
            // afterwards.
            BOtblStore.AddCusFast(txt_cs_id, "09");

            BindCustomer();

        }
        private void btn_EditCus_Click(object sender, EventArgs e)
        {
            BOtblStore.EditCusFast(txt_cs_id, "09");
            BindCustomer();
        }



        #endregion
        private void btn_RowQtyPay_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On leaving the pay-quantity cell, checks that qty does not exceed what is still unpaid
        /// (qtytmp − qtypay). If it does, qty is clamped: for example, qtytmp 5, qtypay 2 and qty 4
        /// give a message and qty 3.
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

                if (qty > qtytmp - qtypay)
                {
                    XtraMessageBox.Show("Số lượng thanh toán phải nhỏ hơn số lượng bán");

                    DataRow[] rows = dataSet_table.Tables["Table1"].Select("goods_id = '" + goods_id + "' and table_id ='" + table_id + "'");
                    rows[0]["qty"] = qtytmp - qtypay;

                    dataSet_table.Tables["Table1"].AcceptChanges();

                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the per-item discount dialog on Table4 for the focused goods. CalDiscount runs
        /// after the try, so totals are recomputed even if the dialog fails.
        /// </summary>
        private void btn_ck_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (string.IsNullOrEmpty(goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng chiết khấu", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The price unit comes from the field cached by Grd_table_Click, not from the
                // current row.
                string picUnit = pice_unit;
                string detail_id = "";
                frmDisgoods frm = new frmDisgoods(dataSet_table.Tables["Table4"], "Giảm giá theo măt hàng: ", goods_id, detail_id, picUnit);
                frm.ShowDialog();

            }
            catch (Exception)
            { }
            CalDiscount();
        }

        private void i_delTran_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call, not during
        /// finalization, before the base form releases its own resources.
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
