/*
 * Drives the cash and debt forms through their save handlers and checks the balances those
 * handlers post to tblStore, tblBranch and tblAccTrans in the temporary local database. The
 * constructor fixes the current date and branch S00001; Dispose turns off the static m_ncc_stock
 * flag that one test turns on. Click and Field reach private handlers and fields through the base
 * classes. ClosingMessages runs a save inside a timer that closes and counts message boxes, so a
 * refused save shows up as a count of 1 with the form's ok flag left false.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The cash and debt forms (funds, income/expense items, receipt and payment vouchers, period
    /// dialog) on a temporary local database made from Data/schema.sql and Data/seed.sql.
    /// </summary>
    public class CashFormsTests : LocalDbTest
    {
        public CashFormsTests()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
        }

        public override void Dispose()
        {
            // The flag is static, so resetting it here keeps the supplier-payment test from
            // changing the tests that run after it.
            MyVariable.m_ncc_stock = false;
            base.Dispose();
        }

        static void Click(Form form, string handler)
        {
            // DeclaredOnly limits each lookup to one class, so the loop climbs to the class that
            // declares the handler. The handler always receives the form as sender and
            // EventArgs.Empty as its arguments.
            Type t = form.GetType();
            while (t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
            t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Runs the action and closes (and counts) every message box it opens.</summary>
        static int ClosingMessages(Action action)
        {
            int count = 0;
            // A Windows Forms timer ticks only while the action pumps messages, which a modal
            // message box does while it waits, so each box is closed from inside that box's own
            // wait.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only the library's message box forms are counted and closed; any other dialog
                // stays open.
                foreach (Form f in Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().ToList()) { count++; f.Close(); }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); }
            return count;
        }

        static double Number(string sql)
        {
            return MyConvert.CVDouble(cSystemLib.ExecuteScalar(sql));
        }

        [Fact]
        public void KhoanIsSavedAndAnEmptyNameIsRefused()
        {
            var empty = new FrmKhoan("", false);
            // Saving with no description shows one message, and _isOk stays false.
            Assert.Equal(1, ClosingMessages(() => Click(empty, "btn_Save_Click")));
            Assert.False(empty._isOk);

            var frm = new FrmKhoan("", false);
            frm.Txt_Description.Text = "Tiền điện";
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOk);
            // The id the form assigned is looked up again to read the stored description.
            Assert.Equal("Tiền điện", cSystemLib.GetInfofromId("description", "tblKhoan", "id", frm._id));
        }

        [Fact]
        public void NewFundBelongsToTheBranchAndIsNotAStore()
        {
            var frm = new FrmCash("", false);
            frm.Txt_FullName.Text = "Tài khoản ngân hàng";
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOk);
            // A new fund is stored as a tblBranch row under the current branch, with iscash false
            // and status true.
            DataTable dt = cSystemLib.ExecuteQuery("select branch_id, iscash, status from tblBranch where id = @id", "@id", frm._id);
            Assert.Equal("S00001", MyConvert.CVString(dt.Rows[0]["branch_id"]).Trim());
            Assert.False(MyConvert.CVBoolean(dt.Rows[0]["iscash"]));
            Assert.True(MyConvert.CVBoolean(dt.Rows[0]["status"]));
        }

        [Fact]
        public void PaymentToSupplierPostsTheSupplierAndTheFundAndCancelTakesThemBack()
        {
            MyVariable.m_ncc_stock = true;
            var frm = new FrmInOutCashNCC("61", "Trả nhà cung cấp");
            frm.Txt_ImpID.Text = "N00001";
            // setcomboboxid returns the combo item that holds the given id, and that item becomes
            // the selected fund.
            frm.cmb_fund.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fund, "S00001");
            frm.txt_amount.EditValue = 150000;
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOK);
            // The 150,000 paid shows once on the supplier's credit and once on the fund's debit.
            Assert.Equal(150000, Number("select amount from tblAccTrans where trans_code = '61' and status = 1"));
            Assert.Equal(150000, Number("select credit_amt from tblStore where id = 'N00001'"));
            Assert.Equal(150000, Number("select debit_amt from tblBranch where id = 'S00001'"));

            // Cancel is static and takes the voucher number that the save stored in _trnum.
            Assert.True(FrmInOutCashNCC.Cancel(frm._trnum));
            // After the cancel, no active accounting rows are left and both balances are back at
            // 0.
            Assert.Equal(0, Number("select count(*) from tblAccTrans where status = 1"));
            Assert.Equal(0, Number("select credit_amt from tblStore where id = 'N00001'"));
            Assert.Equal(0, Number("select debit_amt from tblBranch where id = 'S00001'"));
        }

        [Fact]
        public void VoucherWithoutAmountIsRefused()
        {
            var frm = new FrmInOutCashNCC("63", "Thu nhà cung cấp");
            frm.Txt_ImpID.Text = "N00001";
            frm.cmb_fund.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fund, "S00001");
            // With no amount entered, the save shows one message and writes nothing to
            // tblAccTrans.
            Assert.Equal(1, ClosingMessages(() => Click(frm, "btn_Save_Click")));
            Assert.False(frm._isOK);
            Assert.Equal(0, Number("select count(*) from tblAccTrans"));
        }

        [Fact]
        public void TransferMovesMoneyBetweenFunds()
        {
            // A second fund is made through its own form to provide the destination id.
            var fund = new FrmCash("", false);
            fund.Txt_FullName.Text = "Két phụ";
            Click(fund, "btn_Save_Click");
            var frm = new FrmInOutCashNCC("10", "Chuyển quỹ");
            frm.cmb_fund.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fund, "S00001");
            frm.cmb_fundTo.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fundTo, fund._id);
            frm.txt_amount.EditValue = 50000;
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOK);
            // The 50,000 moved shows as debit on S00001 and as credit on the new fund.
            Assert.Equal(50000, Number("select debit_amt from tblBranch where id = 'S00001'"));
            Assert.Equal(50000, Number("select credit_amt from tblBranch where id = '" + fund._id + "'"));
            // The transfer writes two active rows among codes '10' and '01'.
            Assert.Equal(2, Number("select count(*) from tblAccTrans where trans_code in ('10', '01') and status = 1"));
        }

        [Fact]
        public void OpeningDebtAndDeductionPostTheSupplierButNoFund()
        {
            var start = new FrmInStartAcc("N00001", "05", "14", "Nợ đầu kỳ");
            start.txt_amount.EditValue = 500000;
            Click(start, "btn_Save_Click");
            var deduction = new FrmInOutCashDep("62", "Giảm trừ tiền nhà cung cấp");
            deduction.Txt_ImpID.Text = "N00001";
            deduction.txt_amount.EditValue = 20000;
            Click(deduction, "btn_Save_Click");
            // The 500,000 opening amount lands on the supplier's debit and the 20,000 deduction on
            // its credit.
            Assert.True(start._isOK && deduction._isOK);
            Assert.Equal(500000, Number("select debit_amt from tblStore where id = 'N00001'"));
            Assert.Equal(20000, Number("select credit_amt from tblStore where id = 'N00001'"));
            // Neither form touches the fund, so the fund's two balances add up to 0.
            Assert.Equal(0, Number("select credit_amt + debit_amt from tblBranch where id = 'S00001'"));
        }

        [Fact]
        public void OpeningCashBalanceIsAReceiptIntoTheFundItIsFor()
        {
            var frm = new FrmInStartCash("S00001", "11", "Số dư đầu kỳ");
            frm.txt_amount.EditValue = 2000000;
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOK);
            // The 2,000,000 opening balance is credited to S00001, and the accounting row points
            // back to that fund through corracc_id.
            Assert.Equal(2000000, Number("select credit_amt from tblBranch where id = 'S00001'"));
            Assert.Equal("S00001", MyConvert.CVString(cSystemLib.ExecuteScalar("select corracc_id from tblAccTrans where trans_code = '11'")).Trim());
        }

        [Fact]
        public void GetDatesSetsThePeriodAndRefusesAReversedOne()
        {
            var frm = new FrmGetDates();
            frm.Txt_FrDate.EditValue = new DateTime(2026, 12, 20);
            frm.Txt_ToDate.EditValue = new DateTime(2026, 12, 1);
            // A to-date earlier than the from-date is refused with one message.
            Assert.Equal(1, ClosingMessages(() => Click(frm, "btn_Save_Click")));
            Assert.False(frm.ok);

            frm.Txt_ToDate.EditValue = new DateTime(2026, 12, 31);
            Click(frm, "btn_Save_Click");
            Assert.True(frm.ok);
            // A valid period sets the form's ok flag and also publishes the dates and _isOK in
            // MyVariable.
            Assert.True(MyVariable._isOK);
            Assert.Equal(new DateTime(2026, 12, 20), MyVariable.m_frdate);
            Assert.Equal(new DateTime(2026, 12, 31), MyVariable.m_todate);
        }

        [Fact]
        public void QuarterPeriodFiltersTheDatesItShows()
        {
            // The working date of 16 November 2026 is what the quarter period is taken around.
            MyVariable.m_global_cur_date = new DateTime(2026, 11, 16);
            var frm = new FrmCashSupp();
            frm.cmb_report.SelectedIndex = 6; // "Quý này"
            string cond = BOObject.GetKyReport(frm.cmb_report, "", null, "corracc_id", frm.Txt_FrDate, frm.Txt_ToDate);
            // The condition must hold a between clause built from the same two dates the method
            // wrote into the date boxes.
            Assert.Contains("between '" + frm.Txt_FrDate.EditValue + "' and '" + frm.Txt_ToDate.EditValue + "'", cond);
        }
        static object Field(object form, string name)
        {
            // Without DeclaredOnly, the first lookup already finds public fields of base classes.
            // The loop ends when t is null, returning null if no class has the field.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(form);
            }
            return null;
        }

        [Fact]
        public void CustomerLedgerListsRetailCustomersWithTheirReceipts()
        {
            // Retail customer C00001 starts with zero credit and debit.
            cSystemLib.ExecuteCommand("insert into tblStore(id,cha,types,fullname,branch_id,status,credit_amt,debit_amt) values('C00001','C','09',N'Chị Lan','S00001',1,0,0)", "");
            var receipt = new FrmInOutCashNCC("83", "Thu của khách");
            receipt.Txt_ImpID.Text = "C00001";
            receipt.cmb_fund.SelectedItem = cControlUI.setcomboboxid(receipt.cmb_fund, "S00001");
            receipt.txt_amount.EditValue = 70000;
            Click(receipt, "btn_Save_Click");
            Assert.True(receipt._isOK);
            // The 70,000 receipt is credited to fund S00001.
            Assert.Equal(70000, Number("select credit_amt from tblBranch where id = 'S00001'"));

            // The ledger fills its list when the form is constructed, without being shown.
            var frm = new FrmCashCus();
            DataTable list = ((DataSet)Field(frm, "dataSet2")).Tables["Table1"];
            DataRow row = list.Rows.Cast<DataRow>().Single();
            Assert.Equal("C00001", row["id"].ToString().Trim());
            Assert.Equal(70000, MyConvert.CVDouble(row["credit_amt"]));
            // The 70,000 received gives this customer an end amount of −70,000.
            Assert.Equal(-70000, MyConvert.CVDouble(row["end_amt"]));
        }

        [Fact]
        public void OtherPaymentNeedsAnItemAndIsListed()
        {
            cSystemLib.ExecuteCommand("insert into tblKhoan(id,description,status) values('0001',N'Tiền điện',1)", "");
            var frm = new FrmInOutCashNCC("21", "Chi khác");
            frm.cmb_fund.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fund, "S00001");
            frm.txt_fullname.Text = "Điện lực";
            frm.txt_amount.EditValue = 30000;
            // Without an item chosen, the save is refused with one message.
            Assert.Equal(1, ClosingMessages(() => Click(frm, "btn_Save_Click")));
            Assert.False(frm._isOK);

            frm.cmb_khoan.SelectedItem = cControlUI.setcomboboxid(frm.cmb_khoan, "0001");
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOK);
            // The 30,000 payment is debited to fund S00001.
            Assert.Equal(30000, Number("select debit_amt from tblBranch where id = 'S00001'"));

            var list = new FrmListInOutOtherCash();
            // The load handler is called directly, because the list form is never shown.
            Click(list, "FrmList_Load");
            DataRow row = ((DataTable)((DevExpress.XtraGrid.GridControl)Field(list, "gridControl1")).DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(frm._trnum, row["trans_num"].ToString().Trim());
            Assert.Equal("Tiền điện", row["khoan_name"].ToString().Trim());
        }

        [Fact]
        public void ImportAddsNewSuppliersAndSkipsKnownPhones()
        {
            // Giving N00001 phone 0901 makes the file's Công ty B line a duplicate of a known
            // phone.
            cSystemLib.ExecuteCommand("update tblStore set phone = '0901' where id = 'N00001'", "");
            string text = Path.GetTempFileName();
            // The file mixes tab, semicolon and comma separators and has one blank line.
            File.WriteAllLines(text, new[] { "Công ty A\t0902\tHà Nội", "Công ty B;0901;Huế", "", "Công ty C,0903,Đà Nẵng" });
            var frm = new FrmImportCus("N", "05");
            frm.ReadFile(text);
            File.Delete(text);
            ClosingMessages(() => Click(frm, "btn_Save_Click"));
            DataTable dt = cSystemLib.ExecuteQuery("select id, fullname, types from tblStore where cha = 'N' order by id");
            // A and C become N00002 and N00003; B is skipped for its known phone, and the blank
            // line adds nothing.
            Assert.Equal(new[] { "N00001", "N00002", "N00003" }, dt.Rows.Cast<DataRow>().Select(r => r["id"].ToString().Trim()));
            Assert.Equal("Công ty A", dt.Rows[1]["fullname"].ToString().Trim());
            Assert.Equal("Công ty C", dt.Rows[2]["fullname"].ToString().Trim());
            // New suppliers take the type passed to the form, here '05'.
            Assert.Equal("05", dt.Rows[2]["types"].ToString().Trim());
        }
    }
}
