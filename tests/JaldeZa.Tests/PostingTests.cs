/*
 * Drives the program's screens and business classes on a temporary local database and checks the
 * stock, debt and fund figures they post. The constructor sets the static session values (today,
 * branch S00001, admin) and adds goods 000001 with 5 units imported for 25,000. It also adds
 * wholesale customer K00001 with a zero balance. Forms run without a user: Field and Call reach
 * their non-public fields and handlers by reflection, and Answering runs an action while a timer
 * answers its dialogs. Results are read back through Number's SQL or from the forms' own datasets.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// Stock and money posting across screens: sales and stock, the wholesale debt
    /// ledger, fund transfers, cancelled customer receipts, wholesale price levels and web orders,
    /// on a temporary local database made from Data/schema.sql and Data/seed.sql.
    /// </summary>
    public partial class PostingTests : LocalDbTest
    {
        /// <summary>
        /// The figures the tests assert come from here: retail price 10,000, wholesale price
        /// 130,000, and 5 units imported for 25,000 (5,000 each, the same as Lastimpprice).
        /// </summary>
        public PostingTests()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
            MyVariable.m_global_username = "ADMIN";
            MyVariable.m_isAdministrator = true;
            MyVariable.m_pos_only_stock = true;
            MyBranch.m_pos_Print_lien = false;
            Assert.True(BOtblGoods.InsertOrUpdate(new tblGoods
            {
                Goods_id = "000001", Full_name = "Nước suối", Barcode = "", Sizes = "", Grp_id = "0001", Grp_name = "Đồ uống",
                Piceunit = "CHA", Piceunit_name = "Chai", Rtprice = 10000, Wsprice = 130000, Lastimpprice = 5000,
                Open_date = DateTime.Today.ToString("MM/dd/yyyy"), Dis_frmdate = "", Dis_todate = "", Image = new byte[] { 1 }, Status = true
            }, false));
            Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "", "imp_qty", "imp_amt", 5, 25000, ""));
            cSystemLib.ExecuteCommand("insert into tblStore(id,cha,types,fullname,branch_id,status,credit_amt,debit_amt) values('K00001','C','08',N'Quán Hoa','S00001',1,0,0)", "");
        }

        /// <summary>
        /// MyVariable's flags are static and outlive this instance, so the ones set here or by
        /// single tests, m_posws_stock and m_lorvevik_mutilUnit among them, are turned off before
        /// the database is disposed.
        /// </summary>
        public override void Dispose()
        {
            MyVariable.m_pos_only_stock = false;
            MyVariable.m_isAdministrator = false;
            MyVariable.m_posws_stock = false;
            MyVariable.m_lorvevik_mutilUnit = false;
            base.Dispose();
        }

        static double Number(string sql)
        {
            return MyConvert.CVDouble(cSystemLib.ExecuteScalar(sql));
        }

        /// <summary>
        /// DeclaredOnly finds only members declared on the exact type, so the loop climbs through
        /// base types until it finds a field with that name, and returns null if none has one.
        /// </summary>
        static object Field(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(form);
            }
            return null;
        }

        /// <summary>
        /// Walks base types the same way. Methods that take parameters get (sender, args), which
        /// default to the form and EventArgs.Empty; parameterless methods get no arguments.
        /// </summary>
        static void Call(object form, string method, object sender = null, EventArgs args = null)
        {
            MethodInfo m = null;
            for (Type t = form.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { sender ?? form, args ?? EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while a timer presses OK (with <paramref name="yes"/>, OK or Yes) on message
        /// boxes, pays the given amount (or the whole bill) in the payment dialog, closes the reason
        /// dialog and previews, and hands any other dialog to <paramref name="other"/>.
        /// </summary>
        static void Answering(Action action, double? paid = null, Action<Form> other = null, bool yes = false)
        {
            // The WinForms timer ticks on the UI thread even while the action sits in a modal
            // dialog's loop, so each tick can answer whatever is open. Message boxes get OK, or
            // with yes their accept button's result. OpenForms is copied because closing forms
            // changes it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open is XtraMessageBoxForm box) box.DialogResult = yes ? box.AcceptButton.DialogResult : DialogResult.OK;
                    else if (open is FrmPayCus pay)
                    {
                        // Without paid, the amount the dialog proposes is saved as it is.
                        if (paid != null) pay.txt_PayCusAmt.EditValue = paid;
                        Call(pay, "btn_Save_Click");
                    }
                    else if (open is FrmLyDo || open.GetType().Name == "DocumentPreviewForm") open.Close();
                    else if (open.Modal && other != null) other(open);
            };
            timer.Start();
            // The timer stops even if the action throws, so it cannot answer dialogs from a later
            // step.
            try { action(); } finally { timer.Stop(); }
        }

        /// <summary>A wholesale sale to K00001 of the goods scanned qty times.</summary>
        static void WholesaleSale(int qty, double? paid = null)
        {
            Answering(() =>
            {
                // Each scan puts the code in the goods box and sends Return to its KeyDown
                // handler. Saving without print opens the payment dialog, which Answering fills
                // with paid.
                var frm = new FrmSaleW("", false);
                frm.Show();
                var customer = (SearchLookUpEdit)Field(frm, "search_cs_id");
                customer.Focus();
                customer.EditValue = "K00001";
                var goods = (TextEdit)Field(frm, "Txt_GoodsId");
                for (int i = 0; i < qty; i++)
                {
                    goods.Text = "000001";
                    Call(frm, "Txt_GoodsId_KeyDown", goods, new KeyEventArgs(Keys.Return));
                }
                Call(frm, "btn_SaveNoprint_Click_1");
                frm.Close();
            }, paid);
        }

        [Fact]
        public void RetailAndWholesaleSalesTakeTheStockAndADeletedSaleGivesItBack()
        {
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                var goods = (TextEdit)Field(sale, "Txt_GoodsId");
                for (int i = 0; i < 3; i++)
                {
                    goods.Text = "000001";
                    Call(sale, "Txt_GoodsId_KeyDown", sale, new KeyEventArgs(Keys.Return));
                }
                Answering(() => Call(sale, "btn_SaveNoprint_Click"));
            }
            // The retail sale of 3 out of the 5 imported leaves 2, both in the transaction-based
            // count and in tblStockInfo's end_qty.
            Assert.Equal(2, cSystemLib.GetExistsByTran("S00001", "000001"));
            Assert.Equal(2, MyConvert.CVDouble(BOtblStockInfo.GetExistsStore(" and A.id = 'S00001'").Rows[0]["end_qty"]));

            // The wholesale sale of 1 leaves 1. Deleting it from the wholesale list gives it back,
            // so sale_qty counts only the 3 sold at retail.
            WholesaleSale(1);
            Assert.Equal(1, cSystemLib.GetExistsByTran("S00001", "000001"));
            using (var list = new FrmTransListsWs(null))
            {
                Call(list, "FrmTransListsWs_Load");
                Answering(() => Call(list, "btn_del_Click"));
            }
            Assert.Equal(3, Number("select sale_qty from tblStockInfo where id = 'S00001' and goods_id = '000001'"));
        }

        [Fact]
        public void WholesaleSalePartlyPaidShowsTheRestOwedInCustomerDebts()
        {
            // 2 at the wholesale price of 130,000 is 260,000; after 100,000 paid, 160,000 is left,
            // which should be the end_amt of the single wholesale customer.
            WholesaleSale(2, 100000);
            var frm = new FrmCashCus();
            ((ComboBoxEdit)Field(frm, "Cmb_cash")).EditValue = "08 | Khách sỉ";
            // Setting type 08 and raising the combo's SelectedIndexChanged handler loads the
            // wholesale customers into dataSet2.
            Call(frm, "Cmb_cash_SelectedIndexChanged");
            DataRow row = ((DataSet)Field(frm, "dataSet2")).Tables["Table1"].Rows.Cast<DataRow>().Single();
            Assert.Equal("K00001", row["id"].ToString().Trim());
            Assert.Equal(160000, MyConvert.CVDouble(row["end_amt"]));
        }

        [Fact]
        public void WholesaleReturnsFromTheListLowerTheCustomerInCustomerDebts()
        {
            // Worked figures: 3 × 130,000 = 390,000, less 100,000 paid, leaves 290,000 owed. Each
            // return of 1 lowers the debt by 130,000, and the 30,000 refunded raises it again. So
            // 290,000 − 100,000 − 100,000 = 90,000.
            WholesaleSale(3, 100000);
            using (var main = new Form { IsMdiContainer = true })
            {
                main.Show();
                // The list is an MDI child, so the return screen it opens also joins main's
                // children, and each round expects exactly one there.
                cSystemLib.LoadChidForm(new FrmTransListsWs(main), main);
                for (int i = 0; i < 2; i++)
                {
                    Call(main.MdiChildren.OfType<FrmTransListsWs>().Single(), "btn_return_Click");
                    var ret = main.MdiChildren.OfType<FrmPtrRetWs>().Single();
                    // Returns 1 unit of the first line; CalDiscount1 recomputes the return's
                    // amounts after this direct edit.
                    ret.dataSet1.Tables["Table1"].Rows[0]["qty_re"] = 1;
                    ret.CalDiscount1();
                    ((TextEdit)Field(ret, "Txt_Remark")).Text = "Hỏng";
                    // With yes, confirmation boxes get their accept button. The refund dialog is
                    // the other modal form: it is filled with 30,000 and saved.
                    Answering(() => Call(ret, "btn_Save_Click"), other: f =>
                    {
                        ((FrmPayCusRe)f).txt_PayCusAmt.EditValue = 30000;
                        Call(f, "btn_Save_Click");
                    }, yes: true);
                }
            }
            var frm = new FrmCashCus();
            ((ComboBoxEdit)Field(frm, "Cmb_cash")).EditValue = "08 | Khách sỉ";
            Call(frm, "Cmb_cash_SelectedIndexChanged");
            DataRow row = ((DataSet)Field(frm, "dataSet2")).Tables["Table1"].Rows.Cast<DataRow>().Single();
            Assert.Equal(90000, MyConvert.CVDouble(row["end_amt"]));
            Assert.Equal(90000, Number("select debit_amt - credit_amt from tblStore where id = 'K00001'"));
        }

        [Fact]
        public void TransferMovesBothFundBalancesInTheFundStatus()
        {
            // The new fund is saved first, and _id then holds the id it was given.
            var fund = new FrmCash("", false);
            fund.Txt_FullName.Text = "Két phụ";
            Call(fund, "btn_Save_Click");
            // Voucher type 10 moves 1,000,000 from the new fund to branch fund S00001; _isOK shows
            // whether the save went through.
            var frm = new FrmInOutCashNCC("10", "Chuyển quỹ");
            frm.cmb_fund.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fund, fund._id);
            frm.cmb_fundTo.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fundTo, "S00001");
            frm.txt_amount.EditValue = 1000000;
            Call(frm, "btn_Save_Click");
            Assert.True(frm._isOK);

            var status = new FrmCashStatus();
            Call(status, "btn_refesh_Click");
            DataTable funds = ((DataSet)Field(status, "dataSet2")).Tables["Table1"];
            Func<string, double> end = id => MyConvert.CVDouble(funds.Rows.Cast<DataRow>().Single(r => r["id"].ToString().Trim() == id)["end_amt"]);
            // Both funds start at zero, so the source fund ends at −1,000,000 and the branch fund
            // at +1,000,000.
            Assert.Equal(-1000000, end(fund._id));
            Assert.Equal(1000000, end("S00001"));
        }

        [Fact]
        public void CancelledCustomerReceiptLeavesTheCustomerAndTheFund()
        {
            // Receipt type 73 records 50,000 from customer K00001 into fund S00001.
            var receipt = new FrmInOutCashNCC("73", "Thu tiền sỉ");
            receipt.Txt_ImpID.Text = "K00001";
            receipt.cmb_fund.SelectedItem = cControlUI.setcomboboxid(receipt.cmb_fund, "S00001");
            receipt.txt_amount.EditValue = 50000;
            Call(receipt, "btn_Save_Click");
            Assert.True(receipt._isOK);

            using (var frm = new FrmCashCus())
            {
                frm.Show();
                ((ComboBoxEdit)Field(frm, "Cmb_cash")).EditValue = "08 | Khách sỉ";
                Call(frm, "Cmb_cash_SelectedIndexChanged");
                Call(frm, "FOcusRowStatus");
                Call(frm, "FocusRowTrans");
                Answering(() => Call(frm, "btn_Delete_Click"));
            }
            // After the cancel, no accounting entry is active, and both the customer's and the
            // branch's credit are 0.
            Assert.Equal(0, Number("select count(*) from tblAccTrans where status = 1"));
            Assert.Equal(0, Number("select credit_amt from tblStore where id = 'K00001'"));
            Assert.Equal(0, Number("select credit_amt from tblBranch where id = 'S00001'"));
        }

        [Fact]
        public void PriceLevelsSavedInTheGoodsEditorShowWhenItIsReopened()
        {
            MyVariable.m_posws_stock = true;
            using (var editor = new FrmGoods("000001", true))
            {
                editor.Show();
                // The price-level dialog is the other modal form. Its first two rows get 120,000
                // and 110,000 as decimals and are saved; the goods themselves are saved after
                // that.
                Answering(() => Call(editor, "btn_LevelPrice_Click"), other: f =>
                {
                    DataTable levels = (DataTable)Field(f, "dataTable1");
                    levels.Rows[0]["wsprice"] = 120000m;
                    levels.Rows[1]["wsprice"] = 110000m;
                    Call(f, "btn_Save_Click");
                });
                Answering(() => Call(editor, "btn_Save_Click"));
            }
            using (var editor = new FrmGoods("000001", true))
            {
                // When the goods are reopened, the levels come back as one row, with the first
                // level in wsprice1 and the second in wsprice2.
                DataRow levels = ((DataSet)Field(editor, "dataSet2")).Tables["Table1"].Rows.Cast<DataRow>().Single();
                Assert.Equal(120000, MyConvert.CVDouble(levels["wsprice1"]));
                Assert.Equal(110000, MyConvert.CVDouble(levels["wsprice2"]));
            }
        }

        [Fact]
        public void DiscountPercentTypedInTheGoodsEditorIsSaved()
        {
            using (var editor = new FrmGoods("000001", true))
            {
                editor.Show();
                ((SpinEdit)Field(editor, "txt_disamt")).EditValue = 5000m;
                ((SpinEdit)Field(editor, "txt_dispercent")).EditValue = 10m;
                Answering(() => Call(editor, "btn_Save_Click"));
            }
            Assert.Equal(10, Number("select dis_percent from tblGoods where goods_id = '000001'"));
            Assert.Equal(0, Number("select dis_amt from tblGoods where goods_id = '000001'"));
        }

        [Fact]
        public void WebOrderRowsCarryTheCustomerInTheCustomerColumns()
        {
            // Header fields are joined by [/]: branch, customer id, name, phone, address, total
            // 260,000 and deposit 0. Each goods line's fields are joined by [,].
            string[] result = new off_order_ws().addWsOrder("S00001[/]K00001[/]Quán Hoa[/]0909000111[/]12 Lê Lợi[/]260000[/]0[/]"
                + "000001[,][,]CHA[,]2[,]130000[,]260000[,]2[,]0[,]0[,]260000[,]Nước suối");
            Assert.Equal(new[] { "finishOrder", "" }, result);
            // The web order is saved under trans_code 90, with the customer in imp_id and imp_name
            // and the branch in exp_id.
            DataRow row = DataAccess.MyExecuteDataTable("select imp_id, imp_name, exp_id from tblTransaction where trans_code = '90'").Rows.Cast<DataRow>().Single();
            Assert.Equal("K00001", row["imp_id"].ToString().Trim());
            Assert.Equal("Quán Hoa", row["imp_name"].ToString().Trim());
            Assert.Equal("S00001", row["exp_id"].ToString().Trim());
        }

        [Fact]
        public void TwoLineWebOrderIsOneVoucherPostedOnceWithItsDeposit()
        {
            // Two lines joined by [|], 2 × 10,000 = 20,000 and 1 × 18,000, make the 38,000 total;
            // the deposit is 10,000.
            string[] result = new off_order_ws().addWsOrder("S00001[/]K00001[/]Quán Hoa[/]0909000111[/]12 Lê Lợi[/]38000[/]10000[/]"
                + "000001[,][,]CHA[,]2[,]10000[,]20000[,]2[,]0[,]0[,]20000[,]Nước suối[|]"
                + "000001[,][,]CHA[,]1[,]18000[,]18000[,]1[,]0[,]0[,]18000[,]Nước suối");
            Assert.Equal(new[] { "finishOrder", "" }, result);
            DataRow[] lines = DataAccess.MyExecuteDataTable("select trans_num, incus_amt, outcus_amt from tblTransaction where trans_code = '90'").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(2, lines.Length);
            Assert.Single(lines.Select(r => r["trans_num"].ToString().Trim()).Distinct());
            // Every line row carries the whole order's figures: the 10,000 deposit in incus_amt
            // and 38,000 − 10,000 = 28,000 in outcus_amt.
            Assert.All(lines, r => Assert.Equal(new[] { 10000.0, 28000.0 }, new[] { MyConvert.CVDouble(r["incus_amt"]), MyConvert.CVDouble(r["outcus_amt"]) }));
            // The accounting entry points to the same voucher number through stk_trannum.
            Assert.Equal(lines[0]["trans_num"].ToString().Trim(), cSystemLib.ExecuteScalar("select stk_trannum from tblAccTrans where trans_code = '90'").ToString().Trim());
            // Only the deposit reaches the customer, as a 10,000 credit; no debit is posted.
            Assert.Equal(0, Number("select debit_amt from tblStore where id = 'K00001'"));
            Assert.Equal(10000, Number("select credit_amt from tblStore where id = 'K00001'"));
        }

        [Fact]
        public void KitSaleTakesEachComponentAtItsCostOnceAndTheReportKeepsTheProfit()
        {
            // Kit KIT001 holds 2 of goods 000001. Selling 1 kit returns their cost and posts it
            // once as sale_amt: 2 × 5,000 = 10,000.
            cSystemLib.ExecuteCommand("insert into tblKit(goodskit_id,goods_id,full_name,piceunit,qty,rtprice,status) values('KIT001','000001',N'Nước suối','CHA',2,10000,1)", "");
            Assert.Equal(10000, BOtblTransaction.UpdateSaleQtyKit("B0001", "S00001", "Cửa hàng chính", "KIT001", "", "", 1, true));
            Assert.Equal(10000, Number("select sale_amt from tblStockInfo where id = 'S00001' and goods_id = '000001'"));

            // The sale row of 20,000 carries surplus 10,000, the margin over that cost. The report
            // conditions then list sale codes 00 and 12 and resale codes 01 and 14, with no other
            // filter.
            cSystemLib.ExecuteCommand("insert into tblTransaction(trans_num,trans_code,goods_id,user_id,user_name,qtych,amount,pay_amt,surplus,status) values('B0001','00','000001',1,'ADMIN',2,20000,20000,10000,1)", "");
            MyVariable.m_cond_report_sale = "'00','12'";
            MyVariable.m_cond_report_resale = "'01','14'";
            MyVariable.m_cond_report = "";
            DataRow row = BOtblTransaction.SumGroupGoodsBy("A.user_id,B.grp_id", "A.user_name,B.grp_name", " ").Tables["Table1"].Rows[0];
            Assert.Equal(10000, MyConvert.CVDouble(row["surplus"]));
        }
    }
}
