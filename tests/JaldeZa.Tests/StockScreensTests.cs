/*
 * Drives the purchase, supplier-return, balancing stock-out, stock-on-hand, cost, cash-ledger and
 * web dashboard screens without a user, and checks what they leave in the database. Helpers open a
 * form on a throwaway MDI parent, fill its private controls through Field and run its private
 * handlers through Call, while OnDialog and Answer handle the modal windows and message boxes a
 * save raises. Purchase, SaveReturn and SaveBalancingOut each dispose the form and then any MDI
 * children it left on the parent. Several tests add a SQLite trigger that aborts one chosen
 * insert, and then check that the failed save left the slip, the stock and the supplier debt
 * unchanged.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The purchase, return, stock-on-hand and cost screens, on the same database as the lists
    /// (goods 000001 with 10 in stock at 9000).
    /// </summary>
    public partial class StockListFormsTests
    {
        /// <summary>
        /// Runs the given action on the first modal form of type T that opens while the test runs.
        /// </summary>
        private sealed class OnDialog<T> : IDisposable where T : Form
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so the handler can run while a modal
            /// dialog's own message loop is running. It does not fire while the test thread is busy
            /// outside such a loop.
            /// </summary>
            readonly Timer t = new Timer { Interval = 100 };

            /// <summary>
            /// The watching starts in the constructor, so the helper must be created before the
            /// call that opens the dialog. That is why every use sits in a using block around the
            /// code that opens it.
            /// </summary>
            public OnDialog(Action<T> act)
            {
                // Only visible modal forms of type T are matched, so forms that are shown
                // modelessly, such as the screens under test, are ignored. The timer is stopped
                // before act runs, so later ticks cannot handle the same dialog again.
                t.Tick += (s, e) =>
                {
                    // OpenForms is copied first because act usually closes or saves the dialog,
                    // and that changes Application.OpenForms while it is being enumerated.
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                        if (f is T && f.Modal && f.Visible) { t.Stop(); act((T)f); }
                };
                t.Start();
            }

            /// <summary>
            /// Stopping the timer on dispose keeps a dialog that nobody handled from being picked
            /// up in a later test.
            /// </summary>
            public void Dispose() { t.Stop(); t.Dispose(); }
        }

        /// <summary>
        /// This is a linear scan over the visible rows. The cell value is trimmed before the
        /// comparison, so padded ids still match. It returns -1 when the goods are not shown, and
        /// the caller's next GetRowCellValue then reads from that row index.
        /// </summary>
        private static int RowOf(GridView view, string goodsId)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (MyConvert.CVString(view.GetRowCellValue(i, "goods_id")).Trim() == goodsId) return i;
            return -1;
        }

        /// <summary>
        /// Saves a new supplier through FrmSupply with only the full name filled in, asserts the
        /// save succeeded and returns the id the form gave it. Tests use that id as the supplier on
        /// the purchase and return slips.
        /// </summary>
        private static string NewSupplier(string name)
        {
            using (var frm = new FrmSupply("", false))
            {
                Field<TextEdit>(frm, "Txt_FullName").Text = name;
                Call(frm, "btn_Save_Click");
                Assert.True(frm.isOK);
                return frm._id;
            }
        }

        /// <summary>Buys goods 000001 through FrmFromSupp, paying the given amount in FrmPayNCC when asked; with saved false, the save is to fail.</summary>
        private static void Purchase(string supplier, double qty, double price, double pay, bool saved = true)
        {
            // The MDI parent exists only so the form can be constructed with a main window. Its
            // children are disposed after the inner using block ends.
            using (var main = new Form { IsMdiContainer = true })
            {
                // The using blocks nest so that the dialog watcher and Answer are already in place
                // when the save opens FrmPayNCC. The payment dialog gets the amount pay, and its
                // private save handler is invoked by reflection.
                using (var frm = new FrmFromSupp("", false, main))
                using (var answer = new Answer(DialogResult.Yes))
                using (new OnDialog<FrmPayNCC>(p => { p.txt_PayCusAmt.Text = pay.ToString(); p.GetType().GetMethod("btn_Save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { p, EventArgs.Empty }); }))
                {
                    // The load handler runs first because the fields filled below, including the
                    // supplier and goods boxes, are used by BindGoods and btnAdd_Click.
                    Call(frm, "FrmFromSupp_Load");
                    Field<TextEdit>(frm, "txt_cs_id").Text = supplier;
                    Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                    // BindGoods must return true, meaning the goods id was found, before a price
                    // and quantity are entered. Otherwise btnAdd_Click would have no goods to add.
                    Assert.True((bool)frm.GetType().GetMethod("BindGoods", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                    Field<TextEdit>(frm, "txt_lastimpprice").EditValue = price;
                    Field<TextEdit>(frm, "Txt_Qty").Text = qty.ToString();
                    Call(frm, "btnAdd_Click");
                    // Whether the save succeeded is read from isOK. When it differs from what the
                    // caller expected, the assert reports the last message text the Answer
                    // captured.
                    Call(frm, "btn_SaveNoprint_Click");
                    Assert.True(frm.isOK == saved, answer.Text);
                }
                // Forms the screen opened as MDI children of main are disposed here. They are not
                // covered by the using blocks above.
                foreach (Form child in main.MdiChildren) child.Dispose();
            }
        }

        /// <summary>
        /// Saves a return slip through FrmExportSupp (a new one for an empty number, else the stored one opened
        /// for editing), the supplier paying back 1000 in FrmRePayNCC; with saved false, the save is to fail.
        /// </summary>
        private static void SaveReturn(string trnum, Action<FrmExportSupp> fill, bool saved = true)
        {
            using (var main = new Form { IsMdiContainer = true })
            {
                // A non-empty number opens the stored slip in edit mode, because the second
                // argument is trnum != "". The fill action then changes only what that test needs
                // before the save.
                using (var frm = new FrmExportSupp(trnum, trnum != "", main))
                using (var answer = new Answer(DialogResult.Yes))
                using (new OnDialog<FrmRePayNCC>(p => { p.txt_PayCusAmt.Text = "1000"; Call(p, "btn_Save_Click"); }))
                {
                    fill(frm);
                    Call(frm, "btn_SaveNoprint_Click");
                    Assert.True(frm.isOK == saved, answer.Text);
                }
                foreach (Form child in main.MdiChildren) child.Dispose();
            }
        }

        /// <summary>
        /// Saves a balancing stock-out slip through FrmExportBal: a new one of the given quantity of
        /// 000001 for an empty number, else the stored one opened for editing with its line set to
        /// that quantity. Whatever is given as meanwhile runs while the form is open. Returns whether
        /// the form saved.
        /// </summary>
        private static bool SaveBalancingOut(string trnum, double qty, Action meanwhile = null)
        {
            using (var main = new Form { IsMdiContainer = true })
            {
                // ok is read inside the using block, because frm is disposed when that block ends.
                bool ok;
                using (var frm = new FrmExportBal(trnum, trnum != "", main))
                using (new Answer(DialogResult.Yes))
                {
                    // A remark is always filled in, for both new and edited slips.
                    Field<TextEdit>(frm, "Txt_Remark").Text = "Đếm lại";
                    if (trnum == "")
                    {
                        Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                        Assert.True((bool)frm.GetType().GetMethod("BindGoods", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                        Field<TextEdit>(frm, "Txt_Qty").Text = qty.ToString();
                        Call(frm, "btnAdd_Click");
                    }
                    else frm.dataSet1.Tables["Table1"].Rows[0]["qty"] = qty;
                    // meanwhile runs after the form has been filled but before it saves. This lets
                    // a test save another slip while this one is still open.
                    if (meanwhile != null) meanwhile();
                    Call(frm, "btn_SaveNoprint_Click");
                    ok = frm.isOK;
                }
                foreach (Form child in main.MdiChildren) child.Dispose();
                return ok;
            }
        }

        /// <summary>
        /// The first save takes 3 from the 10 in stock, leaving 7. The slip then has to survive a
        /// refused edit, and two later edits must replace its quantity rather than add to it.
        /// </summary>
        [Fact]
        public void BalancingStockOutEditedKeepsItsSlipWhenALineIsRefusedAndTakesTheStockOnce()
        {
            Assert.True(SaveBalancingOut("", 3));
            // This reads the number of the only slip with trans_code '51', which the first save
            // created.
            string trnum = MyConvert.CVString(DataAccess.MyExecuteScalar("select trans_num from tblTransaction where trans_code = '51'"));
            Assert.Equal(7, BOtblStockInfo.endqty("000001", "S00001", ""));

            // The database refuses the edited line: the slip and its stock stay as they were.
            cSystemLib.ExecuteCommand("CREATE TRIGGER refuse BEFORE INSERT ON tblTransaction WHEN NEW.qty = 5 BEGIN SELECT RAISE(ABORT, 'refused'); END", "");
            // The trigger matches only inserts with qty 5, so just the edit to 5 is aborted. The
            // sum over status 1 rows still shows the original 3.
            Assert.False(SaveBalancingOut(trnum, 5));
            Assert.Equal(3, MyConvert.CVDouble(DataAccess.MyExecuteScalar("select sum(qty) from tblTransaction where trans_num = '" + trnum + "' and status = 1")));
            Assert.Equal(7, BOtblStockInfo.endqty("000001", "S00001", ""));

            // Edited twice, it takes out only what it holds.
            Assert.True(SaveBalancingOut(trnum, 2));
            // After the edits to 2 and then 4, stock is 10 - 4 = 6. Had each save taken its own
            // quantity again, it would be 10 - 3 - 2 - 4 = 1.
            Assert.True(SaveBalancingOut(trnum, 4));
            Assert.Equal(6, BOtblStockInfo.endqty("000001", "S00001", ""));
        }

        /// <summary>
        /// The outer slip for 3 is opened first, the inner slip for 1 is saved from meanwhile, and
        /// then the outer slip saves. The two rows with code '51' must carry two different numbers.
        /// </summary>
        [Fact]
        public void BalancingStockOutOpenedBeforeAnotherSlipIsSavedTakesANumberOfItsOwn()
        {
            Assert.True(SaveBalancingOut("", 3, () => Assert.True(SaveBalancingOut("", 1))));
            Assert.Equal(2, MyConvert.CVDouble(DataAccess.MyExecuteScalar("select count(distinct trans_num) from tblTransaction where trans_code = '51'")));
        }

        /// <summary>
        /// 5 are bought at 10000, so the total is 50000. 20000 is paid, so 30000 stays owed, and
        /// stock goes from 10 to 15.
        /// </summary>
        [Fact]
        public void PurchaseRaisesTheStockAndLeavesTheUnpaidPartAsSupplierDebt()
        {
            // The flag is switched on only for this test, and the finally block turns it off again
            // so later tests run without it even when an assert fails.
            MyVariable.m_posws_stock = true;
            try
            {
                string supplier = NewSupplier("Công ty Sữa");
                Purchase(supplier, 5, 10000, 20000);
                Assert.Equal(15, BOtblStockInfo.endqty("000001", "S00001", ""));
                Assert.Equal(30000, cAccount.EndAmountTraccNCC(supplier));
            }
            finally { MyVariable.m_posws_stock = false; }
        }

        /// <summary>
        /// The trigger aborts only account rows with trans_code '61'. Stock stays at 10 and the
        /// supplier balance at 0, so the goods lines already written for the receipt must not
        /// remain.
        /// </summary>
        [Fact]
        public void PurchaseWhoseAccountEntryIsRefusedRaisesNoStockAndNoDebt()
        {
            MyVariable.m_posws_stock = true;
            try
            {
                string supplier = NewSupplier("Công ty Sữa");
                // The database refuses the payment to the supplier, written after the receipt's total.
                cSystemLib.ExecuteCommand("CREATE TRIGGER refuse BEFORE INSERT ON tblAccTrans WHEN NEW.trans_code = '61' BEGIN SELECT RAISE(ABORT, 'refused'); END", "");
                Purchase(supplier, 5, 10000, 20000, false);
                Assert.Equal(10, BOtblStockInfo.endqty("000001", "S00001", ""));
                Assert.Equal(0, cAccount.EndAmountTraccNCC(supplier));
            }
            finally { MyVariable.m_posws_stock = false; }
        }

        /// <summary>
        /// The discount and VAT rates are entered as fractions, 0.1 each, not as percentages. The
        /// last argument to Assert.Equal compares the doubles after rounding to six decimal places.
        /// </summary>
        [Fact]
        public void PurchaseDiscountAfterVatIsTakenOnceOnTheTotalWithVat()
        {
            using (var main = new Form { IsMdiContainer = true })
            using (var frm = new FrmFromSupp("", false, main))
            {
                Call(frm, "FrmFromSupp_Load");
                Field<TextEdit>(frm, "txt_cs_id").Text = NewSupplier("Công ty Sữa");
                Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                Assert.True((bool)frm.GetType().GetMethod("BindGoods", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                Field<TextEdit>(frm, "txt_lastimpprice").EditValue = 100;
                Field<TextEdit>(frm, "Txt_Qty").Text = "2";
                Call(frm, "btnAdd_Click");
                Field<CheckEdit>(frm, "ck_ckafterVat").Checked = true;
                Field<TextEdit>(frm, "Txt_DiscPc").EditValue = 0.1;
                Field<TextEdit>(frm, "txt_vat_pc").EditValue = 0.1;
                // CalDiscount1 is called directly because setting the check box and the rate
                // fields here does not by itself recompute the totals.
                frm.CalDiscount1();
                // 200 plus VAT 20 is 220, less the discount of 22 taken on it.
                Assert.Equal(198, MyConvert.CVDouble(Field<TextEdit>(frm, "Txt_TotalAmt").EditValue), 6);
                Assert.Equal(22, MyConvert.CVDouble(Field<TextEdit>(frm, "Txt_DiscAmt").EditValue), 6);
            }
        }

        /// <summary>
        /// The purchase of 5 at 10000 with 40000 paid leaves a debt of 10000. Returning 3 at 9000
        /// each gives 27000. Stock goes 15 - 3 = 12, and the balance is 10000 - 27000 + 1000 for
        /// the refund, which is -16000.
        /// </summary>
        [Fact]
        public void ReturnToTheSupplierTakesTheStockOutAndLowersTheDebt()
        {
            MyVariable.m_posws_stock = true;
            try
            {
                string supplier = NewSupplier("Công ty Sữa");
                Purchase(supplier, 5, 10000, 40000);
                double total = 0;
                // The action fills the store combo with the supplier, adds 3 of 000001 and copies
                // the slip total out of the form before it is disposed.
                SaveReturn("", frm =>
                {
                    BOtblStore.SelectedItem(Field<ComboBoxEdit>(frm, "cmb_imp_id"), supplier);
                    Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                    Assert.True((bool)frm.GetType().GetMethod("BindGoods", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                    Field<TextEdit>(frm, "Txt_Qty").Text = "3";
                    Call(frm, "btnAdd_Click");
                    total = MyConvert.CVDouble(Field<TextEdit>(frm, "Txt_TotalAmt").Text);
                });
                Assert.Equal(27000, total);
                Assert.Equal(12, BOtblStockInfo.endqty("000001", "S00001", ""));
                Assert.Equal(10000 - 27000 + 1000, cAccount.EndAmountTraccNCC(supplier));

                // Saved again from the edit screen, the slip keeps its store and supplier and its figures.
                string trnum = MyConvert.CVString(DataAccess.MyExecuteScalar("select trans_num from tblTransaction where trans_code = '11'"));
                SaveReturn(trnum, frm => Field<TextEdit>(frm, "Txt_Remark").Text = "sửa");
                // Only rows with status 1 are read, so the row is one of the lines that are
                // currently live for the return.
                DataRow saved = DataAccess.MyExecuteDataTable("select exp_id, imp_id, begin_amt, end_amt from tblTransaction where trans_code = '11' and status = 1").Rows[0];
                Assert.Equal("S00001", MyConvert.CVString(saved["exp_id"]).Trim());
                Assert.Equal(supplier, MyConvert.CVString(saved["imp_id"]).Trim());
                // begin_amt holds the 10000 debt from before the return. end_amt minus begin_amt
                // is -26000, which is the 27000 returned less the 1000 refunded.
                Assert.Equal(-27000 + 1000, MyConvert.CVDouble(saved["end_amt"]) - MyConvert.CVDouble(saved["begin_amt"]));
                Assert.Equal(10000, MyConvert.CVDouble(saved["begin_amt"]));
                Assert.Equal(12, BOtblStockInfo.endqty("000001", "S00001", ""));
                Assert.Equal(10000 - 27000 + 1000, cAccount.EndAmountTraccNCC(supplier));

                // An edit whose line the database refuses leaves the slip, its stock and the debt as they were.
                cSystemLib.ExecuteCommand("CREATE TRIGGER refuse BEFORE INSERT ON tblTransaction WHEN NEW.remark = 'lỗi' BEGIN SELECT RAISE(ABORT, 'refused'); END", "");
                SaveReturn(trnum, frm => Field<TextEdit>(frm, "Txt_Remark").Text = "lỗi", false);
                Assert.Equal(3, MyConvert.CVDouble(DataAccess.MyExecuteScalar("select sum(qty) from tblTransaction where trans_num = '" + trnum + "' and status = 1")));
                Assert.Equal(12, BOtblStockInfo.endqty("000001", "S00001", ""));
                Assert.Equal(10000 - 27000 + 1000, cAccount.EndAmountTraccNCC(supplier));

                // Edited a second time, it takes out only what it holds.
                SaveReturn(trnum, frm => Field<TextEdit>(frm, "Txt_Remark").Text = "sửa");
                Assert.Equal(12, BOtblStockInfo.endqty("000001", "S00001", ""));
                Assert.Equal(10000 - 27000 + 1000, cAccount.EndAmountTraccNCC(supplier));
            }
            finally { MyVariable.m_posws_stock = false; }
        }

        /// <summary>
        /// Two failures are checked here. A new return whose refund row is refused must not be
        /// stored at all. An edit whose account row is refused must leave the first slip untouched.
        /// </summary>
        [Fact]
        public void ReturnToTheSupplierWhoseAccountEntryIsRefusedKeepsTheStockAndTheDebtInStep()
        {
            MyVariable.m_posws_stock = true;
            try
            {
                string supplier = NewSupplier("Công ty Sữa");
                Purchase(supplier, 5, 10000, 40000);
                // The same fill is reused so that the second new slip is identical to the first
                // one. The only difference is that its refund is refused.
                Action<FrmExportSupp> three = frm =>
                {
                    BOtblStore.SelectedItem(Field<ComboBoxEdit>(frm, "cmb_imp_id"), supplier);
                    Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                    Assert.True((bool)frm.GetType().GetMethod("BindGoods", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                    Field<TextEdit>(frm, "Txt_Qty").Text = "3";
                    Call(frm, "btnAdd_Click");
                };
                SaveReturn("", three);
                string trnum = MyConvert.CVString(DataAccess.MyExecuteScalar("select trans_num from tblTransaction where trans_code = '11'"));

                // The database refuses the money the supplier pays back: the new slip is not saved and takes no stock out.
                cSystemLib.ExecuteCommand("CREATE TRIGGER refuse BEFORE INSERT ON tblAccTrans WHEN NEW.trans_code = '63' BEGIN SELECT RAISE(ABORT, 'refused'); END", "");
                SaveReturn("", three, false);
                // The trigger is dropped before the next one is created because both use the name
                // refuse.
                cSystemLib.ExecuteCommand("DROP TRIGGER refuse", "");
                // The sum is over all status 1 rows with code '11' and stays 3, so the refused
                // second slip left no lines behind.
                Assert.Equal(3, MyConvert.CVDouble(DataAccess.MyExecuteScalar("select sum(qty) from tblTransaction where trans_code = '11' and status = 1")));
                Assert.Equal(12, BOtblStockInfo.endqty("000001", "S00001", ""));
                Assert.Equal(10000 - 27000 + 1000, cAccount.EndAmountTraccNCC(supplier));

                // An edit to 2 whose account entry the database refuses leaves the slip, its stock and the debt as they were.
                cSystemLib.ExecuteCommand("CREATE TRIGGER refuse BEFORE INSERT ON tblAccTrans WHEN NEW.amount = 18000 BEGIN SELECT RAISE(ABORT, 'refused'); END", "");
                // Editing the line to 2 gives 2 × 9000 = 18000 after CalDiscount1. The trigger
                // refuses the account row with exactly that amount.
                SaveReturn(trnum, frm => { Field<TextEdit>(frm, "Txt_Remark").Text = "sửa"; frm.dataSet1.Tables["Table1"].Rows[0]["qty"] = 2; frm.CalDiscount1(); }, false);
                Assert.Equal(3, MyConvert.CVDouble(DataAccess.MyExecuteScalar("select sum(qty) from tblTransaction where trans_num = '" + trnum + "' and status = 1")));
                Assert.Equal(12, BOtblStockInfo.endqty("000001", "S00001", ""));
                Assert.Equal(10000 - 27000 + 1000, cAccount.EndAmountTraccNCC(supplier));
            }
            finally { MyVariable.m_posws_stock = false; }
        }

        /// <summary>
        /// The stock-on-hand screen is expected to show 3 for 000001, which is the 5 bought less
        /// the 2 sold.
        /// </summary>
        [Fact]
        public void StockOnHandShowsPurchasesLessSalesAndSumsThemInTheFooter()
        {
            string supplier = NewSupplier("Công ty Sữa");
            Purchase(supplier, 5, 10000, 50000);
            Sale("B0003", "00", 2);
            using (var frm = new FrmTonByTransaction(null))
            {
                frm.Show();                            // the footer is worked out when the grid is drawn
                Application.DoEvents();
                GridView view = Field<GridView>(frm, "gridView1");
                int row = RowOf(view, "000001");
                Assert.Equal(3.0, MyConvert.CVDouble(view.GetRowCellValue(row, "end_qty")));
                var sum = Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "colend_qty").SummaryItem;
                // SummaryText is not public, so it is read by reflection from the GridSummaryItem
                // type. The expected text "3.00" has two decimal places.
                Assert.Equal("3.00", typeof(DevExpress.XtraGrid.GridSummaryItem).GetProperty("SummaryText", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sum));
            }
        }

        /// <summary>
        /// Both purchases are 5 units, at 10000 and 12000. The average is (50000 + 60000) / 10 =
        /// 11000, and the imported quantity is 10.
        /// </summary>
        [Fact]
        public void CostScreenShowsTheAverageOfTwoPurchasesOnceTheStockIsRebuilt()
        {
            string supplier = NewSupplier("Công ty Sữa");
            Purchase(supplier, 5, 10000, 50000);
            Purchase(supplier, 5, 12000, 60000);
            using (var stock = new FrmTonByTransaction(null))
            {
                // The stock screen is loaded and its rebuild button is clicked before the cost
                // screen opens. The cost screen then shows the figures from the rebuilt stock.
                Call(stock, "FrmTonByDatetime_Load");
                Call(stock, "simpleButton1_Click");     // Cập nhật tồn
            }
            using (var frm = new FrmStoreAvg())
            {
                Call(frm, "FrmStoreExits_Load");
                GridView view = Field<GridView>(frm, "TransView");
                int row = RowOf(view, "000001");
                Assert.Equal(11000, MyConvert.CVDouble(view.GetRowCellValue(row, "averimppr")));
                Assert.Equal(10, MyConvert.CVDouble(view.GetRowCellValue(row, "imp_qty")));
            }
        }

        /// <summary>
        /// The receipt of 50000 was paid 20000 when it was bought. Reopened for that receipt, the
        /// payment dialog shows an opening debt of 0 because it leaves the receipt's own 30000 out.
        /// It refuses 60000 because that is more than the 50000 total.
        /// </summary>
        [Fact]
        public void PaymentForAnEditedReceiptStartsFromTheDebtWithoutItAndAsksBeforeOverpaying()
        {
            MyVariable.m_posws_stock = true;
            try
            {
                string supplier = NewSupplier("Công ty Sữa");
                Purchase(supplier, 5, 10000, 20000);
                string trnum = MyConvert.CVString(DataAccess.MyExecuteScalar("select trans_num from tblTransaction where trans_code = '13'"));
                using (var pay = new FrmPayNCC(supplier, "Công ty Sữa", 50000, true, trnum))
                {
                    Assert.Equal(0, MyConvert.CVDouble(pay.lbl_begin.Text));
                    pay.txt_PayCusAmt.Text = "60000";
                    // Answering Cancel to the warning keeps the payment from being saved. Answer
                    // captures the message text, which the next line checks word for word.
                    using (var answer = new Answer(DialogResult.Cancel))
                    {
                        Call(pay, "btn_Save_Click");
                        Assert.Equal("Số tiền thanh toán lớn hơn tổng đơn hàng", answer.Text);
                    }
                    Assert.False(pay.OK);
                }
            }
            finally { MyVariable.m_posws_stock = false; }
        }

        /// <summary>
        /// Any modal form counts here, so shown stays null only if loading and filtering the ledger
        /// for store S00001 raised no dialog at all.
        /// </summary>
        [Fact]
        public void FundLedgerWithoutVouchersLoadsWithoutAnError()
        {
            string shown = null;
            using (var frm = new FrmCashStatus())
            using (new OnDialog<Form>(f => { shown = f.GetType().Name; f.Close(); }))
            {
                Call(frm, "FrmStrList_Load");
                Field<TextEdit>(frm, "txt_impid").Text = "S00001";
                Call(frm, "btn_OK_Click");
                Assert.Empty(Field<DataSet>(frm, "dataSet1").Tables["Table1"].Rows);
            }
            Assert.Null(shown);
        }

        [Fact]
        public void CashVouchersOfAnEarlierDayAreNotCancelled()
        {
            // The voucher is dated yesterday by moving the global current date back before the
            // save. The date is set to today again before the ledger opens.
            MyVariable.m_global_cur_date = DateTime.Today.AddDays(-1);
            var start = new FrmInStartCash("S00001", "11", "Số dư đầu kỳ");
            start.txt_amount.EditValue = 2000000;
            // The private save handler is looked up on FrmInOutCashNCC rather than on start's own
            // type. GetMethod with NonPublic does not return private methods declared on a base
            // class, and the invoke requires start to be an instance of that type.
            typeof(FrmInOutCashNCC).GetMethod("btn_Save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, new object[] { start, EventArgs.Empty });
            MyVariable.m_global_cur_date = DateTime.Today;
            using (var frm = new FrmCashStatus())
            using (var answer = new Answer(DialogResult.OK))
            using (new OnDialog<FrmLyDo>(f => { f.txt_remark.Text = "nhầm"; Call(f, "btn_Save_Click"); }))
            {
                Call(frm, "FrmStrList_Load");
                Field<TextEdit>(frm, "txt_impid").Text = "S00001";
                Field<ComboBoxEdit>(frm, "cmb_report").SelectedIndex = 1;   // "Hôm qua"
                Call(frm, "btn_OK_Click");
                Call(frm, "GrdTransList_Click");
                Call(frm, "simpleButton1_Click");
                Assert.Equal("Giao dịch qua ngày ,không thể  xóa được", answer.Text);
            }
            Assert.Equal(1, MyConvert.CVDouble(DataAccess.MyExecuteScalar("select count(*) from tblAccTrans where trans_code = '11' and status = 1")));
            // The branch's credit amount still holds the 2,000,000 from the voucher, so the
            // refused cancel did not undo it.
            Assert.Equal(2000000, MyConvert.CVDouble(DataAccess.MyExecuteScalar("select credit_amt from tblBranch where id = 'S00001'")));

            // A payment to a supplier made on an earlier day is not cancelled from the supplier ledger either.
            string supplier = NewSupplier("NCC cũ");
            // Here the supplier payment is dated yesterday the same way, by moving the global
            // current date back before the save.
            MyVariable.m_global_cur_date = DateTime.Today.AddDays(-1);
            var pay = new FrmInOutCashNCC(MyConstant.CSACCOUNT.CHI_TIEN_NCC, MyConstant.CSACCOUNT.CHI_TIEN_NCC_TEXT);
            pay.Txt_ImpID.Text = supplier;
            pay.cmb_fund.SelectedItem = cControlUI.setcomboboxid(pay.cmb_fund, "S00001");
            pay.txt_amount.EditValue = 30000;
            Call(pay, "btn_Save_Click");
            Assert.True(pay._isOK);
            MyVariable.m_global_cur_date = DateTime.Today;
            using (var frm = new FrmCashSupp())
            using (var answer = new Answer(DialogResult.OK))
            using (new OnDialog<FrmLyDo>(f => { f.txt_remark.Text = "nhầm"; Call(f, "btn_Save_Click"); }))
            {
                Call(frm, "FrmStrList_Load");
                frm.Cmb_cash.SelectedItem = cControlUI.setcomboboxid(frm.Cmb_cash, MyConstant.STORE.NCC);
                Field<TextEdit>(frm, "txt_impid").Text = supplier;
                frm.cmb_report.SelectedIndex = 1;   // "Hôm qua"
                Call(frm, "btn_OK_Click");
                Call(frm, "GrdTransList_Click");
                Call(frm, "btn_Delete_Click");
                Assert.Equal("Giao dịch qua ngày ,không thể  xóa được", answer.Text);
            }
            // Exactly one live row with trans_code '61' remains, the payment that was refused a
            // cancel.
            Assert.Equal(1, MyConvert.CVDouble(DataAccess.MyExecuteScalar("select count(*) from tblAccTrans where trans_code = '61' and status = 1")));
        }

        [Fact]
        public void StockOnHandExportedToExcelHoldsItsRows()
        {
            // A GUID in the file name keeps parallel or repeated runs from clashing. The file is
            // deleted as soon as it has been read.
            string xls = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jaldeza-" + Guid.NewGuid().ToString("N") + ".xls");
            Sale("B0004", "00", 2);
            using (var frm = new FrmTonByTransaction(null))
            using (new Answer(DialogResult.OK))
            using (new OnDialog<Form>(d =>
            {
                // The save dialog: its file name box takes the path and its first button saves.
                foreach (Control c in Descendants(d)) if (c is ComboBox) c.Text = xls;
                foreach (Control c in Descendants(d)) if (c is Button b && b.Text.Contains("Save")) { b.PerformClick(); break; }
            }))
            {
                frm.Show();
                frm.ExportExcel(frm, EventArgs.Empty);
            }
            // The export is read as text and searched for fragments of its XML spreadsheet markup.
            string sheet = System.IO.File.ReadAllText(xls);
            System.IO.File.Delete(xls);
            // The header row names each column, those without a caption of their own by the table's caption.
            Assert.Contains("<Data ss:Type=\"String\">Tên hàng</Data></Cell><Cell><Data ss:Type=\"String\">Đ. Vị</Data>", sheet);
            Assert.Contains("<Data ss:Type=\"String\">Sữa tươi</Data></Cell><Cell><Data ss:Type=\"String\">CHA</Data>", sheet);
            Assert.Contains("<Data ss:Type=\"Number\">2</Data>", sheet);
        }

        /// <summary>
        /// vi-VN uses a comma as its decimal separator. The rebuild must still store 1.5 for the
        /// sale instead of losing the fraction.
        /// </summary>
        [Fact]
        public void RebuildingTheStockUnderTheShopsDecimalCommaKeepsAFractionalSale()
        {
            Sale("B0005", "00", 1.5);
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            using (var stock = new FrmTonByTransaction(null))
            using (new OnDialog<Form>(box => box.Close()))
            {
                Call(stock, "FrmTonByDatetime_Load");
                Call(stock, "simpleButton1_Click");     // Cập nhật tồn
            }
            Assert.Equal(1.5, MyConvert.CVDouble(DataAccess.MyExecuteScalar("select sale_qty from tblStockInfo where id = 'S00001' and goods_id = '000001'")));
        }

        /// <summary>
        /// Both sales use the receipt number B0006. The home data is expected to count one
        /// transaction, and the sales data's third field is expected to be "1".
        /// </summary>
        [Fact]
        public void WebDashboardsCountAReceiptOfTwoLinesOnceAndValueTheStockByItsSales()
        {
            Sale("B0006", "00", 1);
            Sale("B0006", "00", 1);
            string home = new off_home().getGeneralData("False[/]_all[/]today")[1];
            Assert.Contains("1 <span class='unit'>(Giao dịch)</span>", home);
            Assert.Contains("[/]66,000 (VNĐ)", home);       // 90,000 bought less 24,000 sold
            // The sales data comes back as one string joined with "[/]". Index 2 of the split is
            // the field being checked.
            Assert.Equal("1", new off_sales().getGeneralData("00[/]_all[/]today")[1].Split(new[] { "[/]" }, StringSplitOptions.None)[2]);
        }

        /// <summary>
        /// This walks the control tree depth first, yielding each control before its children. It
        /// is lazy, so the dialog's controls are read at the time they are enumerated.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Descendants(x)) yield return y;
            }
        }
    }
}
