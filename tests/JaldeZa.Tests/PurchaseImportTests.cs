/*
 * Tests that drive the purchase receipt, purchase order, customer return and auto-receipt forms by
 * calling their private handlers and fields through the Call and Field helpers, then check the
 * saved database rows or the form's total box. Dialogs the forms open are handled by OnDialog
 * handlers and by Answer, which replies Yes. These must be in place before the handler that opens
 * the dialog runs. Shared state is global: MyVariable.m_posws_stock, the current culture and the
 * logged-in user all carry over between calls. For that reason, the login test logs in before it
 * opens each form.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// Lines brought into the purchase receipt (FrmFromSupp) from a spreadsheet and from the goods
    /// list, through the receipt's own menu items.
    /// </summary>
    public partial class StockListFormsTests
    {
        /// <summary>
        /// The new line is 5 at 15,000 on top of 10 at 12,000, so the average cost is (120,000 +
        /// 75,000) / 15 = 13,000.
        /// </summary>
        [Fact]
        public void ExcelImportKeepsTheStockOnHandAndTheAverageCostOfAllReceipts()
        {
            // The flag is global, so the finally block turns it off again for the other tests.
            MyVariable.m_posws_stock = true;
            // A fresh GUID name keeps runs from sharing or overwriting one sheet.
            string xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            // A header row followed by one line: goods 000001, quantity 5, import price 15,000.
            WriteSheet(xlsx, new[] { new[] { "Mã hàng", "Số lượng", "Giá nhập" }, new[] { "000001", "5", "15000" } });
            try
            {
                string supplier = NewSupplier("Công ty Sữa");
                // A prior receipt of ten units at 12,000 gives the average something to blend
                // with.
                Purchase(supplier, 10, 12000, 120000);
                // FrmFromSupp takes this MDI container as its parent; any children it opens are
                // disposed at the end of the block.
                using (var main = new Form { IsMdiContainer = true })
                {
                    // The handlers are registered before the menu item and the save run. The
                    // import dialog reads the sheet and confirms. The payment dialog gets 75,000
                    // (5 × 15,000) and saves.
                    using (var frm = new FrmFromSupp("", false, main))
                    using (var answer = new Answer(DialogResult.Yes))
                    using (new OnDialog<FrmImExcel>(f => { f.ReadFile(xlsx); Call(f, "btn_ok_Click"); }))
                    using (new OnDialog<FrmPayNCC>(p => { p.txt_PayCusAmt.Text = "75000"; p.GetType().GetMethod("btn_Save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { p, EventArgs.Empty }); }))
                    {
                        // Load runs first so the form's controls and data are set up before the
                        // supplier and lines are filled in.
                        Call(frm, "FrmFromSupp_Load");
                        Field<TextEdit>(frm, "txt_cs_id").Text = supplier;
                        Call(frm, "importExcel_ItemClick");
                        Call(frm, "btn_SaveNoprint_Click");
                        // answer.Text is passed as the failure message, so a failed save shows
                        // what the form said.
                        Assert.True(frm.isOK, answer.Text);
                    }
                    foreach (Form child in main.MdiChildren) child.Dispose();
                }
                // Code '13' with price 15,000 picks out the line that came from the sheet.
                DataTable line = cSystemLib.ExecuteQuery("select invoice from tblTransaction where trans_code = '13' and impprice = 15000");
                Assert.Equal(25, MyConvert.CVDouble(line.Rows[0]["invoice"]));
                // Both the computed average and the value stored in tblGoods must be 13,000.
                Assert.Equal(13000, BOtblTransaction.CalAvg("000001"));
                Assert.Equal(13000, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select averimppr from tblGoods where goods_id = @id", "@id", "000001")));
            }
            finally { MyVariable.m_posws_stock = false; File.Delete(xlsx); }
        }

        [Fact]
        public void GoodsListImportShowsTheReceiptTotal()
        {
            using (var main = new Form { IsMdiContainer = true })
            {
                // The picker's handler sets quantity 3 on goods 000001 in its own Table1 before
                // pressing OK.
                using (var frm = new FrmFromSupp("", false, main))
                using (new OnDialog<FrmListGoodImpSupp>(f => { f.dataSet1.Tables["Table1"].Select("goods_id = '000001'")[0]["qty"] = 3m; Call(f, "btn_ok_Click"); }))
                {
                    Call(frm, "FrmFromSupp_Load");
                    Call(frm, "importListGoods_ItemClick");
                    // The receipt's total box is read straight after the import, with no save.
                    Assert.Equal(27000, MyConvert.CVDouble(Field<TextEdit>(frm, "Txt_TotalAmt").EditValue));
                }
                foreach (Form child in main.MdiChildren) child.Dispose();
            }
        }

        /// <summary>
        /// Fills the login form's user and password boxes, then runs its login click through
        /// TabMenuTests.Unanswered.
        /// </summary>
        static void LogIn(string user, string password)
        {
            var login = new FrmLogIn();
            Field<Control>(login, "txt_user").Text = user;
            Field<Control>(login, "txt_pass").Text = password;
            TabMenuTests.Unanswered(() => Call(login, "btn_Login_Click"));
        }

        [Fact]
        public void SeededAdminEntersThePurchaseOrderPriceAndAUserMadeWithoutPricesSeesNone()
        {
            try
            {
                LogIn("ADMIN", "admin");
                // The save asks to confirm (Yes) and then previews the order, which is closed.
                var previews = new Timer { Interval = 100 };
                previews.Tick += (s, e) =>
                {
                    // OpenForms is copied first because closing a form during the loop would
                    // change the collection being enumerated.
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                        if (f.GetType().Name == "DocumentPreviewForm") f.Close();
                };
                // The timer sits in the using block so it is stopped and disposed with the form.
                using (var frm = new FrmFromSuppOrder("", false))
                using (var answer = new Answer(DialogResult.Yes))
                using (previews)
                {
                    previews.Start();
                    frm.Show();
                    Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                    // BindGoods returns whether the typed code was bound; the test needs true
                    // before it enters a quantity.
                    Assert.True((bool)frm.GetType().GetMethod("BindGoods", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                    Field<TextEdit>(frm, "Txt_Qty").Text = "3";
                    // Logged in as ADMIN, the price box is shown and can take 11,000.
                    Assert.True(Field<TextEdit>(frm, "Txt_Price").Visible);
                    Field<TextEdit>(frm, "Txt_Price").Text = "11000";
                    Call(frm, "btnAdd_Click");
                    Call(frm, "btn_Save_Click");
                    Assert.True(frm.isOK, answer.Text);
                }
                Assert.Equal(11000, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select impprice from tblTransactionOrder where goods_id = '000001'")));

                // A cashier made in the user form, its price box left unticked.
                cSystemLib.ExecuteScalar("INSERT INTO tblUserGrp(id,name,descript,menuper,status) VALUES('02',N'Thu ngân','','',1)");
                // The new user goes into group '02', inserted just above with an empty menuper.
                var user = new FrmUser("", false);
                user.Show();
                Field<TextEdit>(user, "txt_name").Text = "KHO";
                Field<TextEdit>(user, "txt_fullname").Text = "Thủ kho";
                Field<TextEdit>(user, "txt_pass").Text = "1";
                Field<TextEdit>(user, "txt_repass").Text = "1";
                Field<ComboBox>(user, "cmb_group").SelectedValue = "02";
                Field<ComboBox>(user, "cmb_branch").SelectedValue = "S00001";
                Call(user, "btn_Save_Click");
                Assert.True(user._isOk);

                // Later forms read the rights of this user, not the admin.
                LogIn("KHO", "1");
                using (var frm = new FrmFromSuppOrder("", false))
                {
                    frm.Show();
                    // Without price rights, both the price box and the grid's impprice column are
                    // hidden.
                    Assert.False(Field<TextEdit>(frm, "Txt_Price").Visible);
                    Assert.False(Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "TransDetail").Columns["impprice"].Visible);
                }
            }
            finally { TabMenuTests.CloseAll(); }
        }

        [Fact]
        public void PurchaseOrderPriceUpdatedUnderTheShopsDecimalCommaKeepsItsFraction()
        {
            // An order line with quantity 2, so the new amount is 2 × price.
            DataAccess.MyExecuteNonQuery("INSERT INTO tblTransactionOrder (trans_num, trans_code, goods_id, qty, qtych, sizes, timeout, status) VALUES ('H000001', '90', '000001', 2, 2, '', '', 1)");
            // vi-VN writes the decimal separator as a comma. 9,000.5 must still reach the table as
            // 9000.5, giving 2 × 9000.5 = 18,001; losing the fraction would give 18,000.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            // Any message box the update shows is closed at once.
            using (new OnDialog<Form>(box => box.Close()))
                Assert.True(BOtblTransactionOrder.UpdateImppriceOldStkTran("H000001", "000001", "", "", 9000.5));
            Assert.Equal(18001, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select amount from tblTransactionOrder where trans_num = 'H000001'")));
        }

        [Fact]
        public void PurchaseOrderPriceTypedInTheGridMakesTheTotal()
        {
            using (var frm = new FrmFromSuppOrder("", false))
            {
                frm.Show();
                Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                Assert.True((bool)frm.GetType().GetMethod("BindGoods", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                Field<TextEdit>(frm, "Txt_Qty").Text = "3";
                Call(frm, "btnAdd_Click");
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "TransDetail");
                // As the cashier types into the price cell.
                typeof(DevExpress.XtraGrid.Views.Base.ColumnView).GetMethod("SetCellValue", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { 0, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "collastimpprice"), 11000.0 });
                // One line of 3 at the 11,000 typed into the cell gives a total of 33,000.
                Assert.Equal(33000, MyConvert.CVDouble(Field<TextEdit>(frm, "Txt_TotalAmt").Text));
            }
        }

        /// <summary>A purchase order of 3 × 000001 at 10,000, 0.1 discount and 0.1 VAT, saved with the given boxes.</summary>
        static void SavedOrder(string trnum, int inclDis, int inclVat, int afterVat)
        {
            // 3 × 10,000 = 30,000, with 0.1 discount and 0.1 VAT. The three flags fill incl_dis,
            // incl_vat and ck_afvat.
            cSystemLib.ExecuteCommand("INSERT INTO tblTransactionOrder(trans_num,trans_code,tran_date,goods_id,piceunit,qty,packqty,impprice,amount,pay_amt,dis_percent,vat_percent,"
                + "recnum,status,imp_id,exp_id,incl_dis,incl_vat,ck_afvat) VALUES(@n,'13',@d,'000001','CHA',3,0,10000,30000,30000,0.1,0.1,'1',1,'S00001','N00001',@dis,@vat,@af)", "",
                "@n", trnum, "@d", DateTime.Today, "@dis", inclDis, "@vat", inclVat, "@af", afterVat);
        }

        [Fact]
        public void PurchaseOrderWithTheDiscountAfterVatAddsTheVatOnceAndTakesNoIncludedDiscount()
        {
            // Both orders have ck_afvat set; they differ only in which amount the price includes.
            SavedOrder("H0001", 1, 0, 1);
            SavedOrder("H0002", 0, 1, 1);
            // The price includes the discount: 30,000 and 3,000 VAT.
            using (var frm = new FrmFromSuppOrder("H0001", true))
                Assert.Equal(33000, MyConvert.CVDouble(frm.Txt_TotalAmt.Text));
            // The price includes the VAT: 30,000 less the 3,000 discount.
            using (var frm = new FrmFromSuppOrder("H0002", true))
                Assert.Equal(27000, MyConvert.CVDouble(frm.Txt_TotalAmt.Text));
        }

        /// <summary>Total of one line of 3 × 000001 at 10,000, 0.1 discount and 0.1 VAT, worked out with the discount after VAT and the given boxes.</summary>
        static double AfterVatTotal(Form frm, bool inclDis, bool inclVat)
        {
            // dataSet1 is read as a public field, since GetField is called with no binding flags.
            DataTable lines = ((DataSet)frm.GetType().GetField("dataSet1").GetValue(frm)).Tables["Table1"];
            DataRow line = lines.NewRow();
            line["goods_id"] = "000001"; line["qty"] = 3; line["impprice"] = line["expprice"] = 10000; line["dis_percent"] = line["vat_percent"] = 0.1;
            lines.Rows.Add(line);
            // The discount-after-VAT box is always ticked; only the two "included" boxes vary.
            Field<CheckEdit>(frm, "ck_ckafterVat").Checked = true;
            Field<CheckEdit>(frm, "Chk_includedisc").Checked = inclDis;
            Field<CheckEdit>(frm, "chk_inclVat").Checked = inclVat;
            // CalDiscount1 is public and recomputes Txt_TotalAmt from the lines and the boxes.
            frm.GetType().GetMethod("CalDiscount1").Invoke(frm, null);
            // Rounding removes floating-point residue before the exact comparison.
            return Math.Round(MyConvert.CVDouble(Field<TextEdit>(frm, "Txt_TotalAmt").EditValue));
        }

        /// <summary>
        /// Neither included: (30,000 + 3,000) × 0.9 = 29,700.
        /// </summary>
        [Fact]
        public void ReturnAndAutoReceiptTakeTheDiscountAfterVatOnceAndNoneThatThePriceIncludes()
        {
            // Neither included: the discount is taken once, on 33,000. The price includes the
            // discount: 30,000 and 3,000 VAT. The price includes VAT: 30,000 less the 3,000 discount.
            foreach (var c in new[] { Tuple.Create(false, false, 29700.0), Tuple.Create(true, false, 33000.0), Tuple.Create(false, true, 27000.0) })
            {
                // Each case is checked on both FrmExportCus and FrmFromSuppAuto, each with a fresh
                // form.
                using (var frm = new FrmExportCus(""))
                    Assert.Equal(c.Item3, AfterVatTotal(frm, c.Item1, c.Item2));
                using (var frm = new FrmFromSuppAuto("", false, null))
                    Assert.Equal(c.Item3, AfterVatTotal(frm, c.Item1, c.Item2));
            }
        }

        /// <summary>
        /// The saved order holds one line of quantity 3; the edit changes it to 5.
        /// </summary>
        [Fact]
        public void PurchaseOrderEditWhoseLineIsRefusedKeepsTheOldLines()
        {
            SavedOrder("H0001", 0, 0, 0);
            // The database refuses the edited line.
            cSystemLib.ExecuteCommand("CREATE TRIGGER refuse BEFORE INSERT ON tblTransactionOrder WHEN NEW.qty = 5 BEGIN SELECT RAISE(ABORT, 'refused'); END", "");
            using (var frm = new FrmFromSuppOrder("H0001", true))
            using (var answer = new Answer(DialogResult.Yes))
            {
                frm.Show();
                // Quantity 5 is the value the trigger refuses, so the save's insert fails.
                frm.dataSet1.Tables["Table1"].Rows[0]["qty"] = 5;
                Call(frm, "btn_Save_Click");
                Assert.False(frm.isOK, answer.Text);
            }
            // The LIKE pattern counts every row whose number starts with H0001, so any extra row
            // left by the failed save would change the sum.
            Assert.Equal(3, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select sum(qty) from tblTransactionOrder where trans_num like 'H0001%'")));
            Assert.Equal(1, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select count(*) from tblTransactionOrder where trans_num = 'H0001'")));
        }
    }
}
