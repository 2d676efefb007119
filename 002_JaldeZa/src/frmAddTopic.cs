/*
 * Builds a touch panel of goods buttons and collects the chosen goods as child rows of the goods
 * id passed in, in the in-memory table "Table1" of dataSet2. LoadListGoods fills panelControl1
 * with one button per goods row that has Warranty = 1 and status = 1, storing the goods id in each
 * button's Tag. A click on one of those buttons runs btnAddGoods_Click and then AddGrid, which
 * either adds 1 to an existing row's qty or inserts a new row linked to Txt_GoodsId. The grid's
 * row buttons raise, lower or delete a row's quantity. A numeric keypad edits Txt_Qty as plain
 * text, and the exit button only closes the form, leaving the rows in the public dataSet2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Drawing;

namespace JaldeZa
{
    public partial class frmAddTopic : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Txt_GoodsId must be filled before any row is added, because AddGrid reads it as
        /// goods_id_parent for every new row. The goods panel is built once, here.
        /// </summary>
        public frmAddTopic(string _goods_id,string _full_name)
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            this.Txt_GoodsId.Text = _goods_id;
            this.Txt_FullName.Text = _full_name;
            LoadListGoods();
        }
        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches this handler even while a child control
        /// has focus.
        /// </summary>
        private void frmDisAllgoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        /// <summary>
        /// Appends one keypad character to Txt_Qty as text. If the text is exactly "0", a further
        /// "0" clears it first, so "0" plus "0" stays "0" while "5" plus "0" gives "50". Other
        /// digits typed after "0" give "07", for example. A null EditValue concatenates as an empty
        /// string.
        /// </summary>
        private void bindText(string _text)
        {
            if (_text == "0")
            {
                string title = this.Txt_Qty.Text;
                if (title == "0")
                {
                    this.Txt_Qty.EditValue = "";
                }
            }
            this.Txt_Qty.EditValue = this.Txt_Qty.EditValue + _text;
        }
        /// <summary>
        /// Each digit handler passes its button caption, so the caption is the character that gets
        /// appended.
        /// </summary>
        private void btn_0_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_0.Text);
        }
        private void btn_01_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_01.Text);
        }
        private void btn_2_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_2.Text);
        }
        private void btn_3_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_3.Text);
        }
        private void btn_4_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_4.Text);
        }
        private void btn_5_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_5.Text);
        }
        private void btn_6_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_6.Text);
        }
        private void btn_7_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_7.Text);
        }
        private void btn_8_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_8.Text);
        }
        private void btn_9_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_9.Text);
        }
        private void btn_phay_Click(object sender, System.EventArgs e)
        {
            this.bindText(this.btn_phay.Text);
        }
        /// <summary>
        /// Resets the text to "0" rather than to empty, which lets bindText's zero check stop a
        /// leading "00".
        /// </summary>
        private void btl_clear_Click(object sender, System.EventArgs e)
        {
            this.Txt_Qty.Text = "0";
        }
        /// <summary>
        /// Removes the last character. On empty text, Substring(0, -1) throws and the empty catch
        /// leaves the text unchanged.
        /// </summary>
        private void btn_del_Click(object sender, System.EventArgs e)
        {
            try
            {
                string title = this.Txt_Qty.Text;
                this.Txt_Qty.Text = title.Substring(0, title.Length - 1);
            }
            catch
            {
            }
        }
        private void btn_Exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds one 139x44 button per goods row, five to a line, with x = column * 140, where the
        /// column is i mod 5. Each block of five rows shares a top: 5 for rows 0–4, then 45, 90 and
        /// so on up to 360 for rows 40–45. For example, i = 7 gives column 2, so the button lands
        /// at (280, 45). Any error is shown in a message box.
        /// </summary>
        void LoadListGoods()
        {
            try
            {
                DataTable dt = BOtblGoods.SelectAll(" and Warranty = 1 and status =1");
                DataRow[] arrRow = dt.Select();
                int sumbtn = 0;
                int tuade_height = 0;
                int Tung = 0;
                int x = 0;
                int width = 139;
                int h = 45;
                // Clearing the panel first keeps a second call from stacking a new set of buttons
                // on top of the old ones.
                this.panelControl1.Controls.Clear();
                SimpleButton[] buttonGoods = new SimpleButton[arrRow.Length];

                for (int ii = 0, i = 0; i < arrRow.Length; i++)
                {
                    string full_name = arrRow[i]["full_name"].ToString();
                    string goods_id = arrRow[i]["goods_id"].ToString();
                    buttonGoods[i] = new SimpleButton();
                    String shortname = full_name;
                    // A name longer than 30 characters becomes two spaces, the first 30 characters
                    // and "...". The full name is kept in the SuperTip.
                    if (full_name.Length > 30)
                    {
                        shortname = "  " + full_name.Substring(0, 30) + "...";
                    }
                    buttonGoods[i].Text = shortname;
                    // btnAddGoods_Click reads the goods id back from Tag, so the displayed text
                    // can be shortened freely.
                    buttonGoods[i].Tag = goods_id;
                    // tax_code picks the image index in imgGoods. If the column is missing or
                    // cannot be converted, 1000 is kept.
                    int tax_code = 1000;
                    try
                    {
                        tax_code = Convert.ToInt32(arrRow[i]["tax_code"]);
                    }
                    catch
                    {
                    }
                    buttonGoods[i].ImageLocation = ImageLocation.Default;
                    buttonGoods[i].ImageList = imgGoods;
                    buttonGoods[i].ImageIndex = tax_code;
                    buttonGoods[i].Appearance.Options.UseFont = true;

                    Tung = 0;

                    if (ii == 5)
                    {
                        ii = 0;
                    }

                    if (0 <= i && i < 5)
                    {
                        Tung = 5;
                        x = ii * 140;
                    }
                    if (5 <= i && i < 10)
                    {
                        Tung = 45 + Tung;
                        x = ii * 140;
                    }
                    if (10 <= i && i < 15)
                    {
                        Tung = 90 + Tung;
                        x = ii * 140;
                    }
                    if (15 <= i && i < 20)
                    {
                        Tung = 135 + Tung;
                        x = ii * 140;
                    }
                    if (20 <= i && i < 25)
                    {
                        Tung = 180 + Tung;
                        x = ii * 140;
                    }
                    if (25 <= i && i < 30)
                    {
                        Tung = 225 + Tung;
                        x = ii * 140;
                    }
                    if (30 <= i && i < 35)
                    {
                        Tung = 270 + Tung;
                        x = ii * 140;
                    }
                    if (35 <= i && i < 40)
                    {
                        Tung = 315 + Tung;
                        x = ii * 140;
                    }
                    if (40 <= i && i <= 45)
                    {
                        Tung = 360 + Tung;
                        x = ii * 140;
                    }
                    ii++;
                    buttonGoods[i].Location = new Point(x, Tung);
                    buttonGoods[i].Size = new Size(139, 44);
                    buttonGoods[i].Appearance.Font = new Font("Tahoma", 8.25F);
                    buttonGoods[i].BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                    DevExpress.Utils.ToolTipTitleItem superTip_item_title = new DevExpress.Utils.ToolTipTitleItem();
                    DevExpress.Utils.SuperToolTip SuperTip = new DevExpress.Utils.SuperToolTip();
                    superTip_item_title.Text = full_name;
                    SuperTip.Items.Add(superTip_item_title);
                    buttonGoods[i].SuperTip = SuperTip;
                    buttonGoods[i].Click += new EventHandler(btnAddGoods_Click);
                    this.panelControl1.Controls.AddRange(new Control[] { buttonGoods[i] });
                    h = Tung + 20;
                }
                sumbtn = h + 25;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The label receives the button's trimmed display text, which is the shortened name when
        /// the name was longer than 30 characters.
        /// </summary>
        private void btnAddGoods_Click(object sender, EventArgs e)
        {
            SimpleButton send_btn = sender as SimpleButton;
            if (send_btn != null)
            {
               string goods_id = send_btn.Tag.ToString().Trim();
               string full_name = send_btn.Text.ToString().Trim();
               this.Txt_Qty.Text = "";
               this.lbl_fullname_topic.Text = full_name;
               this.lbl_goods_id_topic.Text = goods_id;
               AddGrid(goods_id);
            }
        }
        /// <summary>
        /// Adds one unit of a goods item to Table1. The unit price is rtprice from
        /// BOtblGoods.GoodsInfo, and a null result stops with no change. If AddGridCheck returns a
        /// row for the goods id, that row gets qty + 1, and amount and pay_amt are recomputed from
        /// the current price. Otherwise a new row with qty 1 is inserted. Any exception is
        /// discarded silently.
        /// </summary>
        void AddGrid(string _goods_id)
        {
            if (String.IsNullOrEmpty(_goods_id))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn món");
                return;
            }
            else
            {
                string goods_id_parent=this.Txt_GoodsId.Text.Trim();
                // The quantity added per click is fixed at 1 and is not read from Txt_Qty.
                double qty = 1;
                string tax_policy_line_id = "";
                string tax_policy_id = "";
                DataRow rd = BOtblGoods.GoodsInfo(_goods_id, ref tax_policy_line_id, ref tax_policy_id);
                if (rd == null) return;
                string goods_id = MyConvert.CVString(rd["goods_id"]);
                string full_name = MyConvert.CVString(rd["full_name"]);
                string expprice_id = "";
                string piceunit = MyConvert.CVString(rd["piceunit"]);
                string piceunit_name = MyConvert.CVString(rd["piceunit_name"]);
                string invoice = "";
                Double rtprice = MyConvert.CVDouble(rd["rtprice"]);
                double pay_amt = rtprice * qty;
                //fill vào dataset
                string table = "Table1";
                try
                {
                    DataRow[] rowcheck = BOObject.AddGridCheck(dataSet2.Tables["Table1"], goods_id);
                    if (rowcheck != null && rowcheck.Length > 0) //tìm được, cho chạy xuống, ko thì tạo mới
                    {
                        rowcheck[0]["full_name"] = full_name;
                        // The stored price is refreshed before the totals are recalculated, so the
                        // whole quantity is repriced. For example, qty 2 at 15000 becomes qty 3,
                        // with amount = pay_amt = 45000.
                        rowcheck[0]["expprice"] = rtprice;
                        rowcheck[0]["piceunit"] = piceunit;
                        rowcheck[0]["dis_percent"] = 0;
                        rowcheck[0]["qty"] = MyConvert.CVDouble(rowcheck[0]["qty"]) + qty;
                        rowcheck[0]["amount"] = MyConvert.CVDouble(rowcheck[0]["qty"]) * rtprice;
                        rowcheck[0]["pay_amt"] = MyConvert.CVDouble(rowcheck[0]["qty"]) * rtprice;
                    }
                    else
                    {
                        DataRow orow = dataSet2.Tables[table].NewRow();
                        orow["goods_id"] = goods_id;
                        // goods_id and goods_id_parent form the table's primary key and are both
                        // non-null. A duplicate pair makes Rows.Add throw, and the catch below
                        // swallows that exception.
                        orow["goods_id_parent"] = goods_id_parent;
                        orow["full_name"] = full_name;
                        orow["expprice"] = rtprice;
                        orow["piceunit"] = piceunit;
                        orow["dis_percent"] = 0;
                        orow["amount"] = pay_amt;
                        orow["pay_amt"] = pay_amt;
                        orow["qty"] = qty;
                        dataSet2.Tables[table].Rows.Add(orow);
                    }
                }
                catch (Exception ex)
                { }
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Adds 1 to the qty of the row whose goods_id is read from the grid through
        /// GetRowCellValueString, using that row's stored expprice. If no row matches, indexing
        /// rowcheck[0] throws and the message is shown. AcceptChanges then marks every row in
        /// Table1 as unchanged.
        /// </summary>
        private void btn_addRows_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                DataRow[] rowcheck = BOObject.AddGridCheck(dataSet2.Tables["Table1"], goods_id);
                rowcheck[0]["qty"] = MyConvert.CVDouble(rowcheck[0]["qty"]) + 1;
                rowcheck[0]["amount"] = MyConvert.CVDouble(rowcheck[0]["qty"]) * MyConvert.CVDouble(rowcheck[0]["expprice"]);
                rowcheck[0]["pay_amt"] = MyConvert.CVDouble(rowcheck[0]["qty"]) * MyConvert.CVDouble(rowcheck[0]["expprice"]);
                dataSet2.Tables["Table1"].AcceptChanges();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        private void btn_reAddRows_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                DataRow[] rowcheck = BOObject.AddGridCheck(dataSet2.Tables["Table1"], goods_id);
                // Quantity never drops below 1. For example, qty 2 at 10000 becomes 1 with totals
                // of 10000, while qty 1 is left as it is.
                if (MyConvert.CVDouble(rowcheck[0]["qty"]) > 1)
                {
                    rowcheck[0]["qty"] = MyConvert.CVDouble(rowcheck[0]["qty"]) - 1;
                    rowcheck[0]["amount"] = MyConvert.CVDouble(rowcheck[0]["qty"]) * MyConvert.CVDouble(rowcheck[0]["expprice"]);
                    rowcheck[0]["pay_amt"] = MyConvert.CVDouble(rowcheck[0]["qty"]) * MyConvert.CVDouble(rowcheck[0]["expprice"]);
                }
                dataSet2.Tables["Table1"].AcceptChanges();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Delete only marks the row as deleted. The dataset-wide AcceptChanges that follows
        /// removes it from Table1 and the grid. Errors here are ignored without a message.
        /// </summary>
        private void btnDelRows_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                DataRow[] rowcheck = BOObject.AddGridCheck(dataSet2.Tables["Table1"], goods_id);
                rowcheck[0].Delete();
                dataSet2.AcceptChanges();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
