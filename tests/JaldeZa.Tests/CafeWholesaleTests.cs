/*
 * Drives the cafe, cafe-wholesale, wholesale and order forms through their private event handlers
 * on the temporary local database, then checks the rows those handlers wrote. The constructor
 * fixes the current date and branch and inserts one goods group and one item, CF001, which every
 * test uses; Dispose turns off the static old-price flag that two tests turn on. Field and Call
 * reach private fields and handlers by walking up the base classes. Answering runs a form's steps
 * inside a timer that answers the message boxes, payment dialogs and receipt previews the form
 * opens, so a modal window cannot hold the test thread.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The cafe, wholesale and customer-order screens on a temporary local
    /// database made from Data/schema.sql and Data/seed.sql.
    /// </summary>
    public class CafeWholesaleTests : LocalDbTest
    {
        public CafeWholesaleTests()
        {
            // The forms read the working date and branch from these static globals; S00001 is also
            // the branch id the tests' own inserts use for stock, stores and transactions.
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
            Exec("INSERT INTO tblGoodsGrp(id, description, status) VALUES('0001', N'Đồ uống', 1)");
            // CF001 sells at 25,000 retail and 20,000 wholesale. The cafe tests below count 25,000
            // a cup, and the wholesale ones 20,000: three cups are 60,000, and paying 20,000
            // leaves 40,000 of debt. The one-byte array is bound to @p0 through Exec's parameter
            // list and fills the image column.
            Exec("INSERT INTO tblGoods(goods_id, full_name, grp_id, piceunit, piceunit_name, rtprice, wsprice, image, status) VALUES('CF001', N'Cà phê sữa', '0001', 'LY', N'Ly', 25000, 20000, @p0, 1)", new byte[] { 1 });
        }

        public override void Dispose()
        {
            // m_old_wsprice is static, so if it were not reset here, a test that turns it on would
            // leave it on for every test that runs after it in the same process.
            MyBranch.m_old_wsprice = false;
            base.Dispose();
        }

        static void Exec(string sql, params object[] values)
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

        static double Number(string sql)
        {
            // Reads the first column of the first row and converts it to double, so counts, sums
            // and single values all compare against numeric literals in the asserts.
            return MyConvert.CVDouble(cSystemLib.ExecuteScalar(sql));
        }

        static object Field(object form, string name)
        {
            FieldInfo f = null;
            // DeclaredOnly limits each lookup to one class, so the loop climbs from the form's own
            // type through each base type until one declares the field. If no class declares the
            // name, t becomes null and the next GetField call throws a NullReferenceException.
            for (Type t = form.GetType(); f == null; t = t.BaseType)
                f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return f.GetValue(form);
        }

        static void Call(object form, string handler, object sender = null, EventArgs args = null)
        {
            MethodInfo m = null;
            for (Type t = form.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            // Methods that take no parameters, such as BindGoods, are invoked with none. Event
            // handlers receive the given sender, or the form itself when none is given, and the
            // given arguments or EventArgs.Empty.
            m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { sender ?? form, args ?? EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while a timer accepts each message box, presses Save (with cancel, Exit)
        /// on each payment dialog it opens, paying the given amount or the whole bill, and closes
        /// receipt previews; returns how many plain (database error) boxes it closed.
        /// </summary>
        static int Answering(Action action, double? paid = null, bool cancel = false)
        {
            int errors = 0;
            // A Windows Forms timer raises Tick through this thread's message loop. It therefore
            // fires only while the action is pumping messages, which is what a modal dialog or
            // message box does while it waits.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because clicking or closing a form changes
                // Application.OpenForms while the loop is still running over it.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open is XtraMessageBoxForm box) box.AcceptButton.PerformClick();
                    else if (open is FrmPayCus pay)
                    {
                        // When paid is null the amount is left alone, so the dialog keeps whatever
                        // total it filled in itself. The part-credit test passes 20000 here.
                        if (paid != null) pay.txt_PayCusAmt.EditValue = paid;
                        // With cancel set, the exit handler is called instead of Save. The
                        // edited-slip test uses this to leave the payment undone.
                        Call(pay, cancel ? "btn_thoat_Click" : "btn_Save_Click");
                    }
                    else if (open.GetType().Name == "MessageBoxForm") { errors++; open.Close(); }
                    else if (open.GetType().Name == "DocumentPreviewForm") open.Close();
            };
            timer.Start();
            // Stopping the timer in finally keeps a test that throws from leaving a timer running,
            // which would go on clicking the next test's forms.
            try { action(); } finally { timer.Stop(); }
            // Tests that wrap a run in Assert.Equal(0, …) use this count to fail whenever a plain
            // error box appeared.
            return errors;
        }

        [Fact]
        public void CafeBillOnATableIsPaidAndTheTableIsFreedAgain()
        {
            // The table is made through the floor and table forms, so the cafe screen lists it as
            // a button whose text is the table id.
            string tableId = NewTable();

            Assert.Equal(0, Answering(() =>
            {
                var frm = new FrmSaleCafe();
                frm.Show();
                // The first tab page holds the table buttons. Single fails the test if no button,
                // or more than one, carries the id.
                Control tables = ((DevExpress.XtraTab.XtraTabControl)Field(frm, "xtraTabControl1")).TabPages[0];
                Call(frm, "btnAddTable_Click", tables.Controls.OfType<SimpleButton>().Single(b => b.Text == tableId));
                // Goods buttons sit on panel2, and each carries its goods id in Tag.
                SimpleButton coffee = ((Control)Field(frm, "panel2")).Controls.OfType<SimpleButton>().Single(b => (string)b.Tag == "CF001");
                Call(frm, "btnAddGoods_Click", coffee);
                // Adding the same item twice is expected to bring the quantity stored for this
                // table in tblTableInfo to 2.
                Call(frm, "btnAddGoods_Click", coffee);
                Assert.Equal(2, Number("select qty from tblTableInfo where id = '" + tableId + "'"));
                // While the table has lines on it, tblTable marks it busy.
                Assert.True(MyConvert.CVBoolean(cSystemLib.ExecuteScalar("select isbusy from tblTable where id = '" + tableId + "'")));

                // Paying opens the payment dialog, which Answering saves for the whole bill.
                Call(frm, "btn_thanhtoan_Click");
                frm.Close();
            }));
            // Two cups at the 25,000 retail price make 50,000.
            Assert.Equal(50000, Number("select sum(pay_amt) from tblTransaction where trans_code = '00' and goods_id = 'CF001'"));
            // Once the bill is paid, the table's lines are removed and the table is no longer
            // busy.
            Assert.Equal(0, Number("select count(*) from tblTableInfo"));
            Assert.False(MyConvert.CVBoolean(cSystemLib.ExecuteScalar("select isbusy from tblTable where id = '" + tableId + "'")));
        }

        /// <summary>Saves floor "Tầng trệt" and table "Bàn 1" on it through their forms; returns the table id.</summary>
        private static string NewTable()
        {
            var floor = new FrmFloors("", false);
            ((TextEdit)Field(floor, "Txt_Description")).Text = "Tầng trệt";
            Call(floor, "btn_Save_Click");
            var table = new FrmTables("", false);
            ((TextEdit)Field(table, "Txt_Description")).Text = "Bàn 1";
            ((ComboBoxEdit)Field(table, "cmb_floor")).SelectedIndex = 0;
            Call(table, "btn_Save_Click");
            Assert.True(floor._isOk && table._isOk);
            return ((TextEdit)Field(table, "Txt_Id")).Text.Trim();
        }

        [Fact]
        public void PayingTheTickedItemsKeepsTheUntickedOnTheTable()
        {
            // A second item at 5,000 lets the test tell the paid line apart from the one that
            // stays on the table.
            Exec("INSERT INTO tblGoods(goods_id, full_name, grp_id, piceunit, piceunit_name, rtprice, wsprice, image, status) VALUES('CF002', N'Trà đá', '0001', 'LY', N'Ly', 5000, 5000, @p0, 1)", new byte[] { 1 });
            string tableId = NewTable();

            Assert.Equal(0, Answering(() =>
            {
                var frm = new FrmSaleCafe();
                frm.Show();
                Control tables = ((DevExpress.XtraTab.XtraTabControl)Field(frm, "xtraTabControl1")).TabPages[0];
                Call(frm, "btnAddTable_Click", tables.Controls.OfType<SimpleButton>().Single(b => b.Text == tableId));
                foreach (string id in new[] { "CF001", "CF002" })
                    Call(frm, "btnAddGoods_Click", ((Control)Field(frm, "panel2")).Controls.OfType<SimpleButton>().Single(b => (string)b.Tag == id));
                DataTable lines = ((DataSet)Field(frm, "dataSet_table")).Tables["Table1"];
                // Clearing the ok column of CF002's line in the form's own data table leaves only
                // CF001 marked for payment.
                lines.Rows.Cast<DataRow>().Single(r => MyConvert.CVString(r["goods_id"]).Trim() == "CF002")["ok"] = false;

                Call(frm, "btn_thanhtoan_Click");
                frm.Close();
            }));
            // Only CF001 is paid, so the total is 25,000 rather than 25,000 + 5,000 = 30,000.
            Assert.Equal(25000, Number("select sum(pay_amt) from tblTransaction where trans_code = '00'"));
            // The unpaid CF002 line stays on the table, so the table remains busy.
            Assert.Equal("CF002", MyConvert.CVString(cSystemLib.ExecuteScalar("select goods_id from tblTableInfo where id = '" + tableId + "'")).Trim());
            Assert.True(MyConvert.CVBoolean(cSystemLib.ExecuteScalar("select isbusy from tblTable where id = '" + tableId + "'")));
        }
    
        [Fact]
        public void PointsUsedOnACafeBillComeOffThePayableAndRefusedPointsAreEmptied()
        {
            // Group G1 carries dis_amt 1,000, and customer K00001 belongs to G1 with 10 points on
            // file.
            Exec("INSERT INTO tblCusGrp(id, fullname, dis_percent, dis_amt, amount, status) VALUES('G1', 'G1', 0, 1000, 0, 1)");
            Exec("INSERT INTO tblStore(id, types, fullname, grp, point, accnum, bank_place, branch_id, status) VALUES('K00001', '09', 'K00001', 'G1', 10, '0', '0', 'S00001', 1)");
            string tableId = NewTable();
            // The error count is not asserted here; this test checks only the totals shown on the
            // form.
            Answering(() =>
            {
                var frm = new FrmSaleCafe();
                frm.Show();
                Control tables = ((DevExpress.XtraTab.XtraTabControl)Field(frm, "xtraTabControl1")).TabPages[0];
                Call(frm, "btnAddTable_Click", tables.Controls.OfType<SimpleButton>().Single(b => b.Text == tableId));
                Call(frm, "btnAddGoods_Click", ((Control)Field(frm, "panel2")).Controls.OfType<SimpleButton>().Single(b => (string)b.Tag == "CF001"));
                var customer = (TextEdit)Field(frm, "txt_cs_id");
                customer.Text = "K00001";
                // Pressing Return in the customer box loads K00001 and its group onto the bill.
                Call(frm, "lbl_cs_id_KeyDown", customer, new KeyEventArgs(Keys.Return));
                // 25,000 less the customer's 1,000 and 5 points at 1,000 each.
                Enter(frm, "txt_usespoint", "5");
                Assert.Equal(19000, MyConvert.CVDouble(((TextEdit)Field(frm, "Lbl_TotalPay")).Text));
                // Asking for 50 points, more than the 10 held, empties the box to 0. The payable
                // then returns to 25,000 − 1,000 = 24,000.
                Enter(frm, "txt_usespoint", "50");
                Assert.Equal(0, MyConvert.CVDouble(((TextEdit)Field(frm, "txt_usespoint")).Text));
                Assert.Equal(24000, MyConvert.CVDouble(((TextEdit)Field(frm, "Lbl_TotalPay")).Text));
                frm.Close();
            });
        }

        [Fact]
        public void CafeWholesaleScaleReadingWithNoLineForItIsIgnored()
        {
            string tableId = NewTable();
            Answering(() =>
            {
                var frm = new FrmSaleCafeWs();
                frm.Show();
                // The scale handler is private. It is called directly with one reading line, first
                // before any table or line exists on the form.
                MethodInfo weigh = frm.GetType().GetMethod("si_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance);
                weigh.Invoke(frm, new object[] { "ST,GS:   1.250kg\r" });
                Control tables = ((DevExpress.XtraTab.XtraTabControl)Field(frm, "xtraTabControl1")).TabPages[0];
                Call(frm, "btnAddTable_Click", tables.Controls.OfType<SimpleButton>().Single(b => b.Text == tableId));
                Call(frm, "btnAddGoods_Click", ((Control)Field(frm, "panel2")).Controls.OfType<SimpleButton>().Single(b => (string)b.Tag == "CF001"));
                ((TextEdit)Field(frm, "txt_goodid")).Text = "";
                weigh.Invoke(frm, new object[] { "ST,GS:   1.250kg\r" });
                frm.Close();
            });
            // The CF001 line keeps quantity 1, so neither 1.250 kg reading changed it.
            Assert.Equal(1, Number("select qty from tblTableInfo where id = '" + tableId + "'"));
        }

        static void Enter(Form form, string box, string text)
        {
            // Types the text into the box and sends Return to the matching box_KeyDown handler, as
            // a user pressing Enter would. The handler name is built from the box name, so both
            // must follow that pattern.
            var edit = (TextEdit)Field(form, box);
            edit.Text = text;
            Call(form, box + "_KeyDown", edit, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void WholesaleSaleOnPartCreditWritesTheCustomersDebt()
        {
            // Customer K00001 starts with no transactions, and a stock row of 10 CF001 lets three
            // be sold.
            Exec("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00001', '08', N'Quán Hoa', 'S00001', 1)");
            Exec("INSERT INTO tblStockInfo(id, goods_id, sizes, timeout, begin_qty, imp_qty, exp_qty, sale_qty, resale_qty, status) VALUES('S00001', 'CF001', '', '', 0, 10, 0, 0, 0, 1)");
            Assert.Equal(0, Answering(() =>
            {
                var frm = new FrmSaleW("", false);
                frm.Show();
                var customer = (SearchLookUpEdit)Field(frm, "search_cs_id");
                customer.Focus();
                customer.EditValue = "K00001";
                // Entering CF001 three times is expected to give quantity 3 on the sale.
                for (int i = 0; i < 3; i++)
                    Enter(frm, "Txt_GoodsId", "CF001");
                Call(frm, "btn_SaveNoprint_Click_1");
                frm.Close();
            }, 20000));
            Assert.Equal(3, Number("select sum(qty) from tblTransaction where trans_code = '12' and imp_id = 'K00001'"));
            Assert.Equal(40000, cAccount.EndAmountTracc("K00001"));
        }

        [Fact]
        public void CancellingThePaymentOfAnEditedWholesaleSlipKeepsTheSlip()
        {
            Exec("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00001', '08', N'Quán Hoa', 'S00001', 1)");
            // Stock already counts the three on slip W0000001, which holds 3 × CF001 worth 60,000.
            Exec("INSERT INTO tblStockInfo(id, goods_id, sizes, timeout, begin_qty, imp_qty, exp_qty, sale_qty, resale_qty, status) VALUES('S00001', 'CF001', '', '', 0, 10, 0, 3, 0, 1)");
            Exec("INSERT INTO tblTransaction(trans_num, trans_code, imp_id, exp_id, goods_id, sizes, timeout, piceunit, qty, qtych, pay_amt, tran_date, tran_time, status) VALUES('W0000001', '12', 'K00001', 'S00001', 'CF001', '', '', 'LY', 3, 3, 60000, @p0, '08:00', 1)", DateTime.Today);
            Answering(() =>
            {
                var frm = new FrmSaleWAuto("W0000001", true, null);
                frm.Show();
                var customer = (SearchLookUpEdit)Field(frm, "search_cs_id");
                customer.Focus();
                customer.EditValue = "K00001";
                ((Control)Field(frm, "Txt_GoodsId")).Text = "CF001";
                // Passing a null sender makes Call hand the form over as sender.
                Call(frm, "Txt_GoodsId_KeyDown", null, new KeyEventArgs(Keys.Return));
                ((TextEdit)Field(frm, "Txt_Remark")).Text = "Sửa";
                // Saving the edited slip opens the payment dialog, and Answering cancels it
                // through the exit handler.
                Call(frm, "btn_SaveNoprint_Click");
                frm.Close();
            }, cancel: true);
            // After the cancelled payment, the slip's active rows still add up to the original
            // quantity of 3.
            Assert.Equal(3, Number("select sum(qty) from tblTransaction where trans_num = 'W0000001' and status = 1"));
        }
    
        [Fact]
        public void CustomerOrderIsSavedAndRecalledForEditing()
        {
            Exec("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00002', '09', N'Chị Lan', 'S00001', 1)");
            string trnum = null;
            Assert.Equal(0, Answering(() =>
            {
                var frm = new FrmSaleOrder("", false);
                frm.Show();
                var customer = (SearchLookUpEdit)Field(frm, "search_cs_id");
                customer.Focus();
                customer.EditValue = "K00002";
                Enter(frm, "Txt_GoodsId", "CF001");
                // The number is read from the form before saving, so the saved order can be
                // queried and then reopened by that number.
                trnum = ((TextEdit)Field(frm, "Txt_TransNum")).Text.Trim();
                Call(frm, "btn_SaveNoprint_Click");
                frm.Close();
            }));
            // One CF001 at the 25,000 retail price.
            Assert.Equal(25000, Number("select sum(pay_amt) from tblTransactionOrder where trans_num = '" + trnum + "'"));

            Answering(() =>
            {
                // Opened with the order number and the edit flag set, the form is expected to load
                // the saved lines and customer without being shown.
                var recalled = new FrmSaleOrder(trnum, true);
                DataTable lines = ((DataSet)Field(recalled, "dataSet1")).Tables["Table1"];
                Assert.Equal("CF001", MyConvert.CVString(lines.Rows.Cast<DataRow>().Single()["goods_id"]).Trim());
                Assert.Equal("K00002", ((TextEdit)Field(recalled, "txt_cs_id")).Text.Trim());
                // The form is disposed instead of closed, because it was never shown.
                recalled.Dispose();
            });
        }

        [Fact]
        public void WholesaleOrderStoresItsDepositAndTheRest()
        {
            Exec("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00001', '08', N'Quán Hoa', 'S00001', 1)");
            Assert.Equal(0, Answering(() =>
            {
                var frm = new FrmSaleWsOrder("", false, null);
                frm.Show();
                var customer = (SearchLookUpEdit)Field(frm, "search_cs_id");
                customer.Focus();
                customer.EditValue = "K00001";
                Enter(frm, "Txt_GoodsId", "CF001");
                // A deposit of 5,000 against one CF001 at the 20,000 wholesale price.
                frm.txt_PayCusAmt.EditValue = 5000;
                Call(frm, "btn_SaveNoprint_Click");
                frm.Close();
            }));
            DataRow line = DataAccess.MyExecuteDataTable("select incus_amt, outcus_amt from tblTransaction where trans_code = '90'").Rows.Cast<DataRow>().Single();
            Assert.Equal(5000, MyConvert.CVDouble(line["incus_amt"]));
            // The remainder of the order is 20,000 − 5,000 = 15,000.
            Assert.Equal(15000, MyConvert.CVDouble(line["outcus_amt"]));
        }
    
        [Fact]
        public void WholesaleOrderEditWhoseLineIsRefusedKeepsTheOldLines()
        {
            Exec("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00001', '08', N'Quán Hoa', 'S00001', 1)");
            // Order D0001 starts with one line of quantity 1 at 20,000.
            Exec("INSERT INTO tblTransaction(trans_num, trans_code, imp_id, exp_id, goods_id, piceunit, qty, expprice, amount, pay_amt, tran_date, tran_time, status) VALUES('D0001', '90', 'K00001', 'S00001', 'CF001', 'LY', 1, 20000, 20000, 20000, @p0, '08:00', 1)", DateTime.Today);
            // The database refuses a line of 5.
            Exec("CREATE TRIGGER refuse BEFORE INSERT ON tblTransaction WHEN NEW.qty = 5 BEGIN SELECT RAISE(ABORT, 'refused'); END");
            // The first edit, to quantity 2, saves normally. The second, to quantity 5, is refused
            // by the trigger while its lines are being written.
            foreach (int qty in new[] { 2, 5 })
                Answering(() =>
                {
                    var frm = new FrmSaleWsOrder("D0001", true, null);
                    frm.Show();
                    // The quantity is changed directly in the form's line table, without going
                    // through the grid.
                    frm.dataSet1.Tables["Table1"].Rows[0]["qty"] = qty;
                    ((TextEdit)Field(frm, "Txt_Remark")).Text = "Sửa";
                    Call(frm, "btn_SaveNoprint_Click");
                    frm.Close();
                });
            // The refused edit leaves the order as the first edit saved it.
            Assert.Equal(2, Number("select sum(qty) from tblTransaction where trans_num like 'D0001%'"));
            // After both edits, exactly one row still carries the number D0001 itself.
            Assert.Equal(1, Number("select count(*) from tblTransaction where trans_num = 'D0001'"));
        }

        [Fact]
        public void WithOldPricesAWholesaleCustomerIsOfferedTheLastPriceHePaid()
        {
            // Dispose turns this static flag off again after the test.
            MyBranch.m_old_wsprice = true;
            Exec("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00001', '08', N'Quán Hoa', 'S00001', 1)");
            Exec("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00003', '08', N'Quán Mới', 'S00001', 1)");
            // Yesterday K00001 bought CF001 at 18,000; K00003 has no earlier purchase of it.
            Exec("INSERT INTO tblTransaction(trans_num, trans_code, imp_id, goods_id, piceunit, expprice, tran_date, tran_time, status) VALUES('W0000001', '12', 'K00001', 'CF001', 'LY', 18000, @p0, '08:00', 1)", DateTime.Today.AddDays(-1));
            var frm = new FrmSaleW("", false);
            frm.Show();
            var customer = (SearchLookUpEdit)Field(frm, "search_cs_id");
            var price = (TextEdit)Field(frm, "txt_expprice");
            // K00001 should be offered its last price of 18,000, and K00003 the listed wholesale
            // price of 20,000.
            foreach (var expected in new[] { Tuple.Create("K00001", 18000.0), Tuple.Create("K00003", 20000.0) })
            {
                customer.Focus();
                customer.EditValue = expected.Item1;
                ((TextEdit)Field(frm, "Txt_GoodsId")).Text = "CF001";
                // BindGoods fills the price for the item in the goods box and the customer
                // currently chosen.
                Call(frm, "BindGoods");
                Assert.Equal(expected.Item2, MyConvert.CVDouble(price.EditValue));
            }
            frm.Close();
        }

        [Fact]
        public void WithOldPricesAWholesaleCustomerTypedByIdIsOfferedTheLastPriceHePaid()
        {
            MyBranch.m_old_wsprice = true;
            Exec("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00001', '08', N'Quán Hoa', 'S00001', 1)");
            Exec("INSERT INTO tblTransaction(trans_num, trans_code, imp_id, goods_id, piceunit, expprice, tran_date, tran_time, status) VALUES('W0000001', '12', 'K00001', 'CF001', 'LY', 18000, @p0, '08:00', 1)", DateTime.Today.AddDays(-1));
            var frm = new FrmSaleW("", false);
            frm.Show();
            // Here the customer is chosen by typing the id and pressing Return, instead of through
            // the lookup as in the test above.
            Enter(frm, "txt_cs_id", "K00001");
            ((TextEdit)Field(frm, "Txt_GoodsId")).Text = "CF001";
            Call(frm, "BindGoods");
            Assert.Equal(18000, MyConvert.CVDouble(((TextEdit)Field(frm, "txt_expprice")).EditValue));
            frm.Close();
        }
    }
}
