/*
 * Drives the sale screens, their dialogs and the goods editor through reflection against a local
 * database that the constructor seeds with one goods group, two units and two goods, each with 50
 * in stock. Field and Call reach private members on a form or any of its base types. Scan and
 * BindCustomer type into a box and send Return to its KeyDown handler, as a scanner or the cashier
 * would. Answering runs a step that may open modal windows while a timer answers them. Sale state
 * is read back from the screen's Table1 lines, its money boxes and the database tables.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The sale screens (Pos.FrmSale, Pos.FrmSaleAuto, Pos.FrmSaleaAtoCompleteData, FrmSaleOff, FrmSaleFasts, FrmSaleTimeout, FrmSaleW), their keypad dialogs and the goods editor, on a
    /// temporary local database made from Data/schema.sql and Data/seed.sql.
    /// </summary>
    public partial class SaleTests : LocalDbTest
    {
        /// <summary>
        /// The sale screens read these statics: today's date, branch S00001, user ADMIN, selling
        /// only from stock, and no second printed copy. The seed gives water 000001 at 10,000 a
        /// bottle (24 a case, 200,000 a case) and bread 000002 at 15,000 (10 a case, 140,000 a
        /// case).
        /// </summary>
        public SaleTests()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
            MyVariable.m_global_username = "ADMIN";
            MyVariable.m_pos_only_stock = true;
            MyBranch.m_pos_Print_lien = false;
            Exec("INSERT INTO tblGoodsGrp(id, description, status) VALUES('0001', N'Đồ uống', 1)");
            Exec("INSERT INTO tblUnit(id, description, status) VALUES('CHA', N'Chai', 1)");
            Exec("INSERT INTO tblUnit(id, description, status) VALUES('THU', N'Thùng', 1)");
            Goods("000001", "Nước suối", 10000, 24, 200000);
            Goods("000002", "Bánh mì", 15000, 10, 140000);
            Stock("000001", 50);
            Stock("000002", 50);
        }

        /// <summary>
        /// Puts the flags the tests change back to their resting values before the base class tears
        /// down the database. Any other static a test sets must be restored by that test itself.
        /// </summary>
        public override void Dispose()
        {
            MyVariable.m_pos_only_stock = false;
            MyBranch.m_is_can_tem = false;
            MyVariable.m_lorvevik_FormatNum = "0";
            MyVariable.m_lorvevik_mutilUnit = false;
            MyVariable.m_isAdministrator = false;
            base.Dispose();
        }

        void Exec(string sql, params object[] values)
        {
            using (var c = new SqlCeConnection(cSystemLib.strSQLCeconn))
            {
                c.Open();
                var cmd = new SqlCeCommand(sql, c);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads through the application's own DataAccess, so the checks see what the forms wrote
        /// on the same connection string.
        /// </summary>
        static DataTable Query(string sql)
        {
            return DataAccess.MyExecuteDataTable(sql);
        }

        /// <summary>
        /// Every goods joins group 0001 and is sold by the bottle (CHA) and packed by the case
        /// (THU). The image is one byte rather than empty, and the import and average prices are
        /// fixed at 5,000.
        /// </summary>
        void Goods(string id, string name, double rtprice, double packqty, double packprice)
        {
            Exec("INSERT INTO tblGoods(goods_id, full_name, grp_id, piceunit, piceunit_name, packunit, packunit_name, packqty, rtprice, packrtprice, lastimpprice, averimppr, image, status) VALUES(@p0, @p1, '0001', 'CHA', N'Chai', 'THU', N'Thùng', @p2, @p3, @p4, 5000, 5000, @p5, 1)",
                id, name, packqty, rtprice, packprice, new byte[] { 1 });
        }

        /// <summary>
        /// One stock row at branch S00001 with the quantity as imported and every other movement
        /// zero; the first test reads 48 left after 2 of 50 are sold.
        /// </summary>
        void Stock(string goods, double qty)
        {
            Exec("INSERT INTO tblStockInfo(id, goods_id, sizes, timeout, begin_qty, imp_qty, exp_qty, sale_qty, resale_qty, status) VALUES('S00001', @p0, '', '', 0, @p1, 0, 0, 0, 1)", goods, qty);
        }

        /// <summary>
        /// Walks from the runtime type up through its base types with DeclaredOnly, so a field
        /// declared on a base form is still found. A name that no type declares runs the walk past
        /// object, and the lookup on the null type then throws.
        /// </summary>
        static object Field(object form, string name)
        {
            FieldInfo f = null;
            for (Type t = form.GetType(); f == null; t = t.BaseType)
                f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return f.GetValue(form);
        }

        /// <summary>
        /// Walks the type hierarchy the same way Field does. A two-parameter method called with no
        /// arguments is treated as an event handler and gets (form, EventArgs.Empty); otherwise the
        /// arguments pass as given. Scan, for example, passes the form and a Return KeyEventArgs
        /// itself.
        /// </summary>
        static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = null;
            for (Type t = form.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return m.Invoke(form, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);
        }

        /// <summary>Runs action while a timer hands each dialog of type T to answer, and presses OK on message boxes;
        /// gives the number of message boxes.</summary>
        static int Answering<T>(Action<T> answer, Action action) where T : Form
        {
            // The Windows Forms timer ticks on the UI thread, so it keeps running while the step
            // sits in a modal ShowDialog loop. With 100 ms ticks, 50 ticks is about five seconds
            // before every modal form still open is closed. The set counts each message box once,
            // although it may be seen on several ticks.
            int ticks = 0;
            var boxes = new System.Collections.Generic.HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Works on a copy because clicking or closing forms changes Application.OpenForms
                // while it is being enumerated.
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (open is XtraMessageBoxForm box)
                    {
                        boxes.Add(box);
                        // Clicking the accept button closes the box as if OK were pressed.
                        box.AcceptButton.PerformClick();
                    }
                    else if (open is T dialog && dialog.Visible && !dialog.IsDisposed)
                        answer(dialog);
                }
                // Whatever is still open after a few seconds is closed, so the test never hangs.
                if (++ticks > 50)
                    foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                        if (open.Modal)
                            open.Close();
            };
            timer.Start();
            // The timer stops even if the step throws, so it cannot answer dialogs in a later
            // test.
            try { action(); } finally { timer.Stop(); }
            // The number of distinct message boxes seen; the callers here ignore it.
            return boxes.Count;
        }

        /// <summary>
        /// Clicks a button found by its field name, so its Click handlers run as they would for the
        /// user.
        /// </summary>
        static void Press(Form form, string button)
        {
            ((Button)Field(form, button)).PerformClick();
        }

        /// <summary>
        /// Sets the goods code and sends Return to the box's KeyDown handler, as a scanner that
        /// ends each code with Enter.
        /// </summary>
        static void Scan(Form sale, string code)
        {
            ((Control)Field(sale, "Txt_GoodsId")).Text = code;
            Call(sale, "Txt_GoodsId_KeyDown", sale, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Converts the displayed text with MyConvert.CVDouble, so the figure is checked as the
        /// cashier sees it.
        /// </summary>
        static double Money(Form sale, string box)
        {
            return MyConvert.CVDouble(((TextEdit)Field(sale, box)).Text);
        }

        /// <summary>
        /// The screen's sale lines live in table Table1 of dataSet1.
        /// </summary>
        static DataTable Lines(Form sale)
        {
            return ((DataSet)Field(sale, "dataSet1")).Tables["Table1"];
        }

        /// <summary>
        /// Bread scanned twice adds to its existing line rather than making a new one, giving 2
        /// lines and a total of 10,000 + 2 × 15,000 = 40,000.
        /// </summary>
        [Fact]
        public void SaleOfTwoGoodsWritesItsLinesAndTheBill()
        {
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                Scan(sale, "000001");
                Scan(sale, "000002");
                Scan(sale, "000002");
                Assert.Equal(2, Lines(sale).Rows.Count);
                Assert.Equal(40000.0, Money(sale, "Txt_TotalPay"));

                // Saves without printing and answers any message box the save shows.
                Answering<Form>(f => { }, () => Call(sale, "btn_SaveNoprint_Click"));

                // Ordered by goods_id, so row 0 is water and row 1 is bread.
                DataTable lines = Query("SELECT goods_id, qty, pay_amt, trans_code, trans_num FROM tblTransaction ORDER BY goods_id");
                Assert.Equal(2, lines.Rows.Count);
                // Both lines of this sale carry transaction code 00.
                Assert.Equal("00", lines.Rows[0]["trans_code"].ToString());
                Assert.Equal(10000.0, MyConvert.CVDouble(lines.Rows[0]["pay_amt"]));
                Assert.Equal(2.0, MyConvert.CVDouble(lines.Rows[1]["qty"]));
                Assert.Equal(30000.0, MyConvert.CVDouble(lines.Rows[1]["pay_amt"]));
                // The bill number starts with P and links the lines to their bill in tblAccTrans.
                string trnum = lines.Rows[0]["trans_num"].ToString();
                Assert.StartsWith("P", trnum);

                DataTable bill = Query("SELECT amount, trans_code FROM tblAccTrans WHERE trans_num = '" + trnum + "'");
                Assert.Single(bill.Rows);
                Assert.Equal(40000.0, MyConvert.CVDouble(bill.Rows[0]["amount"]));

                // Each line records the stock left after the sale in invoice.
                Assert.Equal(48.0, MyConvert.CVDouble(Query("SELECT invoice FROM tblTransaction WHERE goods_id = '000002'").Rows[0]["invoice"]));
                // After the save the screen empties its lines, ready for the next sale.
                Assert.Empty(Lines(sale).Rows);
            }
        }

        /// <summary>
        /// With two copies, the HoaDon80 layout and view mode 0 set, saving without printing must
        /// open no print preview on any of the four screens.
        /// </summary>
        [Fact]
        public void SavingWithoutPrintingPrintsNoCopyWhenTwoCopiesAreSet()
        {
            MyBranch.m_pos_Print_lien = true;
            MyBranch.m_pos_view = "0";
            MyBranch.m_pos_Print = "HoaDon80";
            try
            {
                // Each screen sells one bottle of water and saves it.
                foreach (Func<Form> open in new Func<Form>[] { () => new FrmSaleFasts(), () => new FrmSaleTimeout(), () => new Pos.FrmSale(), () => new Pos.FrmSaleAuto() })
                    using (Form sale = open())
                    {
                        sale.Show();
                        Scan(sale, "000001");
                        int previews = 0;
                        // Counts the DocumentPreviewForm windows that appear and closes each one
                        // so the save can finish.
                        Answering<Form>(f => { if (f.GetType().Name == "DocumentPreviewForm") { previews++; f.Close(); } },
                            () => Call(sale, "btn_SaveNoprint_Click"));
                        Assert.Equal(0, previews);
                        Assert.Empty(Lines(sale).Rows);
                    }
                // One bill per screen gives four distinct bill numbers.
                Assert.Equal(4, Query("SELECT DISTINCT trans_num FROM tblTransaction").Rows.Count);
            }
            finally
            {
                // Dispose does not reset these print settings, so they are put back here.
                MyBranch.m_pos_Print_lien = false;
                MyBranch.m_pos_view = string.Empty;
                MyBranch.m_pos_Print = string.Empty;
            }
        }

        /// <summary>
        /// Bill: water 10,000 and bread 2 × 15,000, with a 10% discount on bread, a 4,000 bill
        /// discount and 10% VAT.
        /// </summary>
        [Fact]
        public void LineDiscountBillDiscountAndVatMakeThePayableTotal()
        {
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                Scan(sale, "000001");
                Scan(sale, "000002");
                Scan(sale, "000002");
                var data = (DataSet)Field(sale, "dataSet1");
                // A Table4 row is a line discount keyed by goods, unit and size; it targets bread
                // in bottles. dis_percent is a fraction, so 0.1 means 10%.
                DataRow line = data.Tables["Table4"].NewRow();
                line["goods_id"] = "000002";
                line["piceunit"] = "CHA";
                line["sizes"] = "";
                line["dis_percent"] = 0.1;
                line["dis_amt"] = 0;
                data.Tables["Table4"].Rows.Add(line);
                // The single Table5 row is the discount on the whole bill: a flat 4,000.
                DataRow bill = data.Tables["Table5"].NewRow();
                bill["dis_percent"] = 0;
                bill["dis_amt"] = 4000;
                data.Tables["Table5"].Rows.Add(bill);
                // A VAT rate typed on the screen goes on every line when VAT is not in the price.
                ((TextEdit)Field(sale, "txt_vat_pc")).EditValue = 0.1;
                Call(sale, "txt_vat_pc_EditValueChanged");

                // Water 10,000 less 2,000 (its half of the bill discount) + VAT 800 = 8,800;
                // bread 30,000 less 3,000 (10%) and 2,000 = 25,000 + VAT 2,500 = 27,500.
                DataRow[] bread = Lines(sale).Select("goods_id = '000002'");
                // Bread's dis_amt is its 3,000 line discount plus its 2,000 share of the bill
                // discount.
                Assert.Equal(5000.0, MyConvert.CVDouble(bread[0]["dis_amt"]), 6);
                Assert.Equal(27500.0, MyConvert.CVDouble(bread[0]["pay_amt"]), 6);
                // The discount box sums water's 2,000 and bread's 5,000; the total is 8,800 +
                // 27,500.
                Assert.Equal(7000.0, Money(sale, "Txt_DiscAmt"));
                Assert.Equal(36300.0, Money(sale, "Txt_TotalPay"));
            }
        }

        /// <summary>
        /// Label settings: a label starts with 28 and carries a five-digit goods code.
        /// </summary>
        [Fact]
        public void ScaleLabelWithTheBranchPrefixGivesTheGoodsAndItsWeight()
        {
            MyBranch.m_is_can_tem = true;
            MyBranch.m_can_tem_code = "28";
            MyBranch.m_can_tem_num = 5;
            // Weights need the quantity boxes to show decimals.
            MyVariable.m_lorvevik_FormatNum = "2";
            using (var sale = new FrmSaleOff())
            {
                sale.Show();
                // 28 | 00001 | 012500: goods 00001 (padded to 000001), 1.25 kg.
                Scan(sale, "2800001012500");
                DataRow[] water = Lines(sale).Select("goods_id = '000001'");
                Assert.Single(water);
                Assert.Equal(1.25, MyConvert.CVDouble(water[0]["qty"]));

                // Another prefix is no scale label: the code is looked up as typed and is unknown.
                Answering<Form>(f => { }, () => Scan(sale, "2900001012500"));
                // The unknown code adds no line; the water line from the label is still the only
                // one.
                Assert.Single(Lines(sale).Rows);
            }
        }

        /// <summary>
        /// The same label read on Pos.FrmSale, with any message box the scan raises answered.
        /// </summary>
        [Fact]
        public void RetailSaleScreenReadsTheScaleLabel()
        {
            MyBranch.m_is_can_tem = true;
            MyBranch.m_can_tem_code = "28";
            MyBranch.m_can_tem_num = 5;
            MyVariable.m_lorvevik_FormatNum = "2";
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                Answering<Form>(f => { }, () => Scan(sale, "2800001012500"));
                DataRow[] water = Lines(sale).Select("goods_id = '000001'");
                Assert.Single(water);
                Assert.Equal(1.25, MyConvert.CVDouble(water[0]["qty"]));
            }
        }

        /// <summary>
        /// With several units per goods on, ChangeUnit opens frmChoiseUnit. The answer picks the
        /// item whose text starts with THU, so the bread line moves to cases at the case price: one
        /// case is 140,000.
        /// </summary>
        [Fact]
        public void UnitChangeTakesThePackPriceChosenInTheUnitDialog()
        {
            MyVariable.m_lorvevik_mutilUnit = true;
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                Scan(sale, "000002");
                // The combo is focused before it is set, so the dialog takes the choice as the
                // user's.
                Answering<frmChoiseUnit>(d =>
                {
                    d.cmb_unit.Focus();
                    for (int i = 0; i < d.cmb_unit.Properties.Items.Count; i++)
                        if (d.cmb_unit.Properties.Items[i].ToString().StartsWith("THU"))
                            d.cmb_unit.SelectedIndex = i;
                }, () => Call(sale, "ChangeUnit"));

                DataRow line = Lines(sale).Rows[0];
                Assert.Equal("THU", line["piceunit"].ToString().Trim());
                Assert.Equal(140000.0, MyConvert.CVDouble(line["expprice"]));
                Assert.Equal(140000.0, Money(sale, "Txt_TotalPay"));
            }
        }

        /// <summary>
        /// Holding a bill copies its lines to tblTransactionDelay under the bill number shown on
        /// the screen. btn_New_Click empties the screen, and the deferred list brings those lines
        /// back into a new sale.
        /// </summary>
        [Fact]
        public void HeldBillIsWrittenAsideAndRecalledIntoANewSale()
        {
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                Scan(sale, "000001");
                Scan(sale, "000002");
                string trnum = ((TextEdit)Field(sale, "Txt_TransNum")).Text;
                Answering<Form>(f => { }, () => Call(sale, "btn_hoan_Click"));
                Assert.Equal(2, Query("SELECT goods_id FROM tblTransactionDelay WHERE trans_num = '" + trnum + "'").Rows.Count);

                Call(sale, "btn_New_Click");
                Assert.Empty(Lines(sale).Rows);
                // Setting _trnum and isok and then closing acts as choosing that held bill in the
                // list.
                Answering<FrmTransListDefer>(d =>
                {
                    d._trnum = trnum;
                    d.isok = true;
                    d.Close();
                }, () => Call(sale, "btn_dshoan_Click"));

                Assert.Equal(2, Lines(sale).Rows.Count);
                // The recalled lines are water 10,000 and bread 15,000.
                Assert.Equal(25000.0, Money(sale, "Txt_TotalPay"));
            }
        }

        /// <summary>
        /// The keypad writes into the focused box, so txt_disamt is focused first. The keys 5, 0,
        /// 0, 0 give 5,000 off the bread line, and 30,000 − 5,000 = 25,000.
        /// </summary>
        [Fact]
        public void LineDiscountKeypadGivesTheAmountTheSaleTakesOff()
        {
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                Scan(sale, "000002");
                Scan(sale, "000002");
                Answering<frmDisgoods>(d =>
                {
                    ((TextEdit)Field(d, "txt_disamt")).Focus();
                    foreach (string key in new[] { "btn_5", "btn_0", "btn_0", "btn_0" })
                        Press(d, key);
                    Press(d, "btn_Exit");
                }, () => Call(sale, "btn_disOne"));

                Assert.Equal(5000.0, MyConvert.CVDouble(Lines(sale).Rows[0]["dis_amt"]));
                Assert.Equal(25000.0, Money(sale, "Txt_TotalPay"));
            }
        }

        /// <summary>
        /// The dialog opens over a table that already holds a 5,000 discount for bread in bottles.
        /// Entering 200,000,000 and running Exists must leave that 5,000 in place.
        /// </summary>
        [Fact]
        public void LineDiscountAboveTheLimitKeepsTheDiscountGivenBefore()
        {
            var given = new DataTable();
            foreach (string column in new[] { "goods_id", "dis_amt", "dis_percent", "piceunit", "sizes", "timeout" })
                given.Columns.Add(column);
            given.Rows.Add("000002", "5000", "0", "CHA", "", "");
            using (var d = new frmDisgoods(given, "", "000002", "", "CHA"))
            {
                d.Show();
                ((TextEdit)Field(d, "txt_disamt")).Text = "200000000";
                Answering<Form>(f => { }, () => Call(d, "Exists"));
            }
            Assert.Equal(5000.0, MyConvert.CVDouble(given.Rows[0]["dis_amt"]));
        }

        /// <summary>
        /// Adds a customer group with a discount percent and an amount per point, then a type 09
        /// customer in it with the given points. The group id also serves as its name, and
        /// bank_place starts at 0.
        /// </summary>
        void Customer(string id, string grp, double disPercent, double amountPerPoint, double points)
        {
            Exec("INSERT INTO tblCusGrp(id, fullname, dis_percent, amount, status) VALUES(@p0, @p0, @p1, @p2, 1)", grp, disPercent, amountPerPoint);
            Exec("INSERT INTO tblStore(id, types, fullname, grp, point, accnum, bank_place, branch_id, status) VALUES(@p0, '09', @p0, @p1, @p2, '0', '0', 'S00001', 1)", id, grp, points);
        }

        /// <summary>
        /// Sets the customer id and sends Return so the screen looks the customer up and applies
        /// the group's terms.
        /// </summary>
        static void BindCustomer(Form sale, string id)
        {
            ((TextEdit)Field(sale, "txt_cs_id")).Text = id;
            Call(sale, "txt_cs_id_KeyDown", sale, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// K00001 gives 10% and K00002 gives 5%, so after the switch water costs 10,000 − 500 =
        /// 9,500.
        /// </summary>
        [Fact]
        public void ChangingTheCustomerTakesTheNewCustomersDiscount()
        {
            Customer("K00001", "G1", 10, 0, 0);
            Customer("K00002", "G2", 5, 0, 0);
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                Scan(sale, "000001");
                BindCustomer(sale, "K00001");
                BindCustomer(sale, "K00002");
                // Pos.FrmSale needs CalDiscount1 to recalculate after the change.
                Call(sale, "CalDiscount1");
                Assert.Equal(9500.0, Money(sale, "Txt_TotalPay"));
            }
        }

        /// <summary>
        /// The auto screen recalculates as the customer is bound, with no extra call.
        /// </summary>
        [Fact]
        public void ChangingTheCustomerOnTheAutoSaleScreenTakesTheNewCustomersDiscount()
        {
            Customer("K00001", "G1", 10, 0, 0);
            Customer("K00002", "G2", 5, 0, 0);
            using (var sale = new Pos.FrmSaleAuto())
            {
                sale.Show();
                Scan(sale, "000001");
                BindCustomer(sale, "K00001");
                BindCustomer(sale, "K00002");
                Assert.Equal(9500.0, Money(sale, "Txt_TotalPay"));
            }
        }

        /// <summary>
        /// Stock checks are off so only the points rule can stop the sale. Asking for 50 points
        /// when 10 are held is refused on each of three screens, and the customer's bank_place must
        /// still read 0 after every save.
        /// </summary>
        [Fact]
        public void PointsRefusedAsMoreThanHeldAreNotRecordedAsUsed()
        {
            MyVariable.m_pos_only_stock = false;
            Customer("K00001", "G1", 0, 1000, 10);
            foreach (Func<Form> open in new Func<Form>[] { () => new Pos.FrmSale(), () => new Pos.FrmSaleAuto(), () => new Pos.FrmSaleaAtoCompleteData() })
            {
                using (Form sale = open())
                {
                    sale.Show();
                    Scan(sale, "000001");
                    BindCustomer(sale, "K00001");
                    ((TextEdit)Field(sale, "txt_usespoint")).Text = "50";
                    Answering<Form>(f => { }, () => Call(sale, "txt_usespoint_KeyDown", sale, new KeyEventArgs(Keys.Return)));
                    Answering<Form>(f => { }, () => Call(sale, "btn_SaveNoprint_Click"));
                    Assert.Empty(Lines(sale).Rows);
                }
                Assert.Equal(0.0, MyConvert.CVDouble(Query("SELECT bank_place FROM tblStore WHERE id = 'K00001'").Rows[0]["bank_place"]));
            }
        }

        /// <summary>
        /// On each of five screens, a known 10% customer brings water to 9,000. An id that is not
        /// found then takes that discount back off, returning the total to 10,000.
        /// </summary>
        [Fact]
        public void AnUnknownCustomerIdTakesTheEarlierCustomersDiscountOffTheTotal()
        {
            Customer("K00001", "G1", 10, 0, 0);
            foreach (Func<Form> open in new Func<Form>[] { () => new FrmSaleFasts(), () => new FrmSaleTimeout(), () => new Pos.FrmSaleAuto(), () => new Pos.FrmSaleaAtoCompleteData(), () => new Pos.FrmSale() })
                using (Form sale = open())
                {
                    sale.Show();
                    Scan(sale, "000001");
                    BindCustomer(sale, "K00001");
                    // Pos.FrmSale recalculates a known customer's discount only on the next change.
                    Call(sale, "CalDiscount1");
                    Assert.Equal(9000.0, Money(sale, "Txt_TotalPay"));
                    Answering<Form>(f => { }, () => BindCustomer(sale, "K99999"));
                    Assert.Equal(10000.0, Money(sale, "Txt_TotalPay"));
                }
        }

        /// <summary>
        /// Every group gets dis_amt 1,000, so 5 points take 5,000 off. A key other than Return in
        /// the points box puts the total back to its value before the points.
        /// </summary>
        [Fact]
        public void PointsDiscountIsTakenOffTheTotalWhenThePointsAreTypedAgain()
        {
            Customer("K00001", "G1", 0, 1000, 10);
            Exec("UPDATE tblCusGrp SET dis_amt = 1000");
            foreach (Func<Form> open in new Func<Form>[] { () => new Pos.FrmSaleAuto(), () => new Pos.FrmSaleaAtoCompleteData() })
                using (Form sale = open())
                {
                    sale.Show();
                    Scan(sale, "000001");
                    BindCustomer(sale, "K00001");
                    double before = Money(sale, "Txt_TotalPay");
                    ((TextEdit)Field(sale, "txt_usespoint")).Text = "5";
                    Call(sale, "txt_usespoint_KeyDown", sale, new KeyEventArgs(Keys.Return));
                    Assert.Equal(before - 5000, Money(sale, "Txt_TotalPay"));
                    Call(sale, "txt_usespoint_KeyDown", sale, new KeyEventArgs(Keys.D1));
                    Assert.Equal(before, Money(sale, "Txt_TotalPay"));
                }
        }

        /// <summary>
        /// The wholesale price is set to the retail price so every screen starts at 10,000. At 10%
        /// VAT the total is 11,000; ticking VAT included brings it to 10,000, and unticking returns
        /// it to 11,000.
        /// </summary>
        [Fact]
        public void TickingTheVatBoxAgainTakesTheVatBackOffTheTotal()
        {
            Exec("UPDATE tblGoods SET packwsprice = rtprice");
            Customer("K00001", "G1", 0, 0, 0);
            // The wholesale screen sells only to a wholesale customer.
            Exec("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00008', '08', 'K00008', 'S00001', 1)");
            foreach (var open in new[] { Tuple.Create<Func<Form>, string>(() => new FrmSaleW("", false), "K00008"),
                Tuple.Create<Func<Form>, string>(() => new Pos.FrmSaleAuto(), "K00001"), Tuple.Create<Func<Form>, string>(() => new Pos.FrmSaleaAtoCompleteData(), "K00001"),
                Tuple.Create<Func<Form>, string>(() => new Pos.FrmSale(), "K00001") })
                using (Form sale = open.Item1())
                {
                    sale.Show();
                    BindCustomer(sale, open.Item2);
                    Scan(sale, "000001");
                    ((TextEdit)Field(sale, "txt_vat_pc")).EditValue = 0.1;
                    // Compared to six decimal places because VAT arithmetic in doubles may not
                    // land exactly.
                    Assert.Equal(11000.0, Money(sale, "Txt_TotalPay"), 6);
                    var included = (CheckEdit)Field(sale, "chk_inclVat");
                    included.Checked = true;
                    Assert.Equal(10000.0, Money(sale, "Txt_TotalPay"), 6);
                    included.Checked = false;
                    Assert.Equal(11000.0, Money(sale, "Txt_TotalPay"), 6);
                }
        }

        /// <summary>
        /// A price set in the TransDetail grid cell goes into the line and the total; the quantity
        /// is 1, so both read 12,000.
        /// </summary>
        [Fact]
        public void APriceTypedIntoAFastSaleLineStaysOnTheLine()
        {
            using (var sale = new FrmSaleFasts())
            {
                sale.Show();
                Scan(sale, "000001");
                ((DevExpress.XtraGrid.Views.Grid.GridView)Field(sale, "TransDetail")).SetRowCellValue(0, "expprice", 12000.0);
                Assert.Equal(12000.0, MyConvert.CVDouble(Lines(sale).Rows[0]["expprice"]));
                Assert.Equal(12000.0, Money(sale, "Txt_TotalPay"));
            }
        }

        /// <summary>
        /// FrmSaleFast keeps its goods in panel2 and FrmSaleFasts in panelControl1.
        /// </summary>
        [Fact]
        public void AGoodsGroupButtonDisposesTheLabelsAndButtonsItTakesOff()
        {
            foreach (var open in new[] { Tuple.Create<Func<Form>, string>(() => new FrmSaleFast(), "panel2"), Tuple.Create<Func<Form>, string>(() => new FrmSaleFasts(), "panelControl1") })
                using (Form sale = open.Item1())
                {
                    sale.Show();
                    var panel = (Control)Field(sale, open.Item2);
                    // The controls are copied first because the group click swaps the panel's
                    // contents.
                    var shown = new Control[panel.Controls.Count];
                    panel.Controls.CopyTo(shown, 0);
                    Assert.NotEmpty(shown);
                    // A SimpleButton tagged 0001 stands for the button of group 0001.
                    Call(sale, "btnAddGoodsGrp_Click", new SimpleButton { Tag = "0001" }, EventArgs.Empty);
                    Assert.All(shown, c => Assert.True(c.IsDisposed));
                }
        }

        /// <summary>
        /// No assertion: the test passes if nothing throws.
        /// </summary>
        [Fact]
        public void ClosingTheAutoCompleteSaleScreenRightAfterTypingAGoodsNameRaisesNothing()
        {
            var sale = new Pos.FrmSaleaAtoCompleteData();
            sale.Show();
            ((Control)Field(sale, "Txt_GoodsId")).Text = "suối";
            sale.Close();
            // The suggestion search waits 300 ms after the last key.
            for (DateTime end = DateTime.Now.AddMilliseconds(600); DateTime.Now < end; )
                Application.DoEvents();
        }

        /// <summary>
        /// Scanning an unknown barcode opens FrmGoodsRegis. Filling in a name, the last group, unit
        /// index 1 and a price of 9,000, then saving, creates goods 000003, the next code after the
        /// two seeded ones. The barcode is linked to it and no sale line is added.
        /// </summary>
        [Fact]
        public void UnknownBarcodeOnTheSaleScreenRegistersTheGoodsUnderThatBarcode()
        {
            // Only an administrator is offered the registration.
            MyVariable.m_isAdministrator = true;
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                Answering<FrmGoodsRegis>(d =>
                {
                    ((TextEdit)Field(d, "txt_fullname")).Text = "Trà xanh";
                    d.cmb_grp.SelectedIndex = d.cmb_grp.Properties.Items.Count - 1;
                    d.cmb_unit.SelectedIndex = 1;
                    ((SpinEdit)Field(d, "txt_rtprice")).EditValue = 9000;
                    Call(d, "btn_Save_Click");
                }, () => Scan(sale, "8936000000012"));
                Assert.Empty(Lines(sale).Rows);
            }
            DataTable goods = Query("SELECT g.goods_id, g.rtprice FROM tblGoods g INNER JOIN tblBarcode b ON b.goods_id = g.goods_id WHERE b.barcode = '8936000000012'");
            Assert.Single(goods.Rows);
            Assert.Equal(9000.0, MyConvert.CVDouble(goods.Rows[0]["rtprice"]));
            Assert.Equal("000003", goods.Rows[0]["goods_id"].ToString().Trim());
        }

        /// <summary>
        /// A new goods saved through the editor takes the last group and the last unit, THU here.
        /// The barcode added before saving is stored against the new goods id.
        /// </summary>
        [Fact]
        public void GoodsEditorSavesANewGoodsWithItsBarcode()
        {
            using (var editor = new FrmGoods("", false))
            {
                editor.Show();
                ((TextEdit)Field(editor, "txt_fullname")).Text = "Sữa tươi";
                foreach (string combo in new[] { "cmb_grp", "cmb_unit" })
                {
                    var c = (ComboBoxEdit)Field(editor, combo);
                    c.SelectedIndex = c.Properties.Items.Count - 1;
                }
                ((SpinEdit)Field(editor, "txt_rtprice")).EditValue = 12000;
                ((TextEdit)Field(editor, "txt_barcode")).Text = "8931234567895";
                // The barcode goes into the goods' list only through this button; the text box
                // alone is not saved.
                Call(editor, "btn_addbarcode_Click");
                Answering<Form>(f => { }, () => Call(editor, "btn_Save_Click"));
            }
            DataTable goods = Query("SELECT goods_id, full_name, rtprice, piceunit FROM tblGoods WHERE full_name = N'Sữa tươi'");
            Assert.Single(goods.Rows);
            Assert.Equal(12000.0, MyConvert.CVDouble(goods.Rows[0]["rtprice"]));
            Assert.Equal("THU", goods.Rows[0]["piceunit"].ToString().Trim());
            Assert.Single(Query("SELECT barcode FROM tblBarcode WHERE barcode = '8931234567895' AND goods_id = '" + goods.Rows[0]["goods_id"] + "'").Rows);
        }
    }
}
