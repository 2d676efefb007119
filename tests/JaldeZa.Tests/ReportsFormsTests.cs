/*
 * Builds printed reports and checks their text. Each test fills the temporary SQL CE database
 * through Execute or AccTrans and sets the MyVariable globals the report reads. It then gets the
 * report by class name or constructor and exports it to a PDF. The PDF is read back as single-byte
 * text, and the checks look for parenthesised strings, the form PDF uses for text literals. The
 * same instance's pdf file is deleted in Dispose before the base cleanup. Two tests drive forms
 * instead: the stock cost list filter and the layout designer.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The printed tickets, vouchers and ledgers as BOPrint and the cash screens get them (by class
    /// name or constructor), exported to PDF over a temporary local database; the layout designer.
    /// </summary>
    public class ReportsFormsTests : LocalDbTest
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test exports to its own file.
        /// </summary>
        readonly string pdf = Path.Combine(Path.GetTempPath(), "jaldeza-" + Guid.NewGuid().ToString("N") + ".pdf");

        public ReportsFormsTests()
        {
            MyBranch.title = "SHOP ONE";
        }

        public override void Dispose()
        {
            File.Delete(pdf);
            base.Dispose();
        }

        /// <summary>
        /// Each statement opens and disposes its own connection on cSystemLib.strSQLCeconn.
        /// </summary>
        static void Execute(string sql)
        {
            using (var c = new SqlCeConnection(cSystemLib.strSQLCeconn))
            {
                c.Open();
                new SqlCeCommand(sql, c).ExecuteNonQuery();
            }
        }

        string Export(XtraReport report)
        {
            report.ExportToPdf(pdf);
            // Code page 1252 maps each byte to one character, so literal text in the PDF can be
            // searched as a string.
            return File.ReadAllText(pdf, Encoding.GetEncoding(1252));
        }

        static string Day(int offset)
        {
            // An invariant, fixed format keeps the SQL date literal independent of the machine
            // culture; the time is always midnight.
            return DateTime.Today.AddDays(offset).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        [Fact]
        public void CallTicketOnA58RollListsBothGoodsAndTheTotal()
        {
            // The table is named Table1 because DataSet.Merge matches tables by name, which puts
            // these rows into the report's Table1.
            var lines = new DataTable("Table1");
            lines.Columns.Add("full_name");
            foreach (string column in new[] { "qty", "expprice", "amount", "dis_amt", "pay_amt" })
                lines.Columns.Add(column, typeof(decimal));
            lines.Rows.Add("Milk tea", 2m, 20000m, 40000m, 0m, 40000m);
            lines.Rows.Add("Coffee", 1m, 25000m, 25000m, 0m, 25000m);
            MyVariable.m_title = "PHIEU GOI MON";

            // The 58 mm name returns a HoaDon80_Call, so the cast relies on that class.
            var ticket = (HoaDon80_Call)cSystemLib.GetXtraReportByName("HoaDon58_Call");
            ticket.dataSet1.Merge(lines);
            string text = Export(ticket);

            Assert.Contains("(PHIEU GOI MON)", text);
            Assert.Contains("(Milk tea)", text);
            Assert.Contains("(Coffee)", text);
            // 40,000 + 25,000 = 65,000, printed with a thousands separator.
            Assert.Contains("(65,000)", text);
        }

        [Fact]
        public void PurchaseVoucherListsItsLinesTheTotalAndBothSides()
        {
            Execute("INSERT INTO tblGoods (goods_id, full_name, rtprice, status) VALUES ('000001', 'Coffee', 20000, 1)");
            Execute("INSERT INTO tblGoods (goods_id, full_name, rtprice, status) VALUES ('000002', 'Tea', 15000, 1)");
            // Two lines of voucher K000001: 40,000 and 15,000, totalling 55,000. exp_name is the
            // supplier and imp_name is the store.
            foreach (string line in new[] { "'000001', 2, 20000, 40000, 1", "'000002', 1, 15000, 15000, 2" })
                Execute("INSERT INTO tblTransaction (trans_num, trans_code, tran_date, exp_name, imp_name, goods_id, qty, impprice, pay_amt, recnum, status) "
                    + "VALUES ('K000001', '13', '" + Day(0) + "', 'ACME SUPPLY', 'MAIN STORE', " + line + ", 1)");
            // The voucher report selects its rows by this number.
            MyVariable.m_trnum = "K000001";

            string text = Export(cSystemLib.GetXtraReportByName("NhapHang"));

            Assert.Contains("(ACME SUPPLY)", text);
            Assert.Contains("(MAIN STORE)", text);
            Assert.Contains("(Coffee)", text);
            Assert.Contains("(Tea)", text);
            Assert.Contains("(55,000)", text);
        }

        [Fact]
        public void PurchaseOrderVoucherReadsTheOrderTable()
        {
            Execute("INSERT INTO tblGoods (goods_id, full_name, rtprice, status) VALUES ('000001', 'Coffee', 20000, 1)");
            // Trans code '90' writes to the order table; 3 × 20,000 = 60,000.
            Execute("INSERT INTO tblTransactionOrder (trans_num, trans_code, tran_date, goods_id, qty, impprice, pay_amt, recnum, status) "
                + "VALUES ('H000001', '90', '" + Day(0) + "', '000001', 3, 20000, 60000, 1, 1)");
            MyVariable.m_trnum = "H000001";

            string text = Export(cSystemLib.GetXtraReportByName("NhapHangOrder"));

            Assert.Contains("(Coffee)", text);
            Assert.Contains("(60,000)", text);
        }

        /// <summary>
        /// The voucher number is 'A' + code + day, for example "A73-10". fund goes into corracc_id
        /// and partner into id.
        /// </summary>
        static void AccTrans(string fund, string partner, string code, double amount, int day)
        {
            Execute("INSERT INTO tblAccTrans (trans_num, trans_code, trans_name, corracc_id, id, amount, tran_date, status) VALUES ('A" + code + day
                + "', '" + code + "', 'Voucher " + code + "', '" + fund + "', '" + partner + "', " + amount + ", '" + Day(day) + "', 1)");
        }

        [Fact]
        public void FundLedgerCarriesTheOpeningBalanceThroughThePeriod()
        {
            // Dated ten days back, before the period starting yesterday, so it forms the opening
            // balance of 100,000.
            AccTrans("Q01", "", "73", 100000, -10);
            AccTrans("Q01", "", "83", 50000, 0);
            AccTrans("Q01", "", "61", 20000, 0);
            AccTrans("Q02", "", "83", 999000, 0);
            MyVariable.m_frdate = DateTime.Today.AddDays(-1);
            MyVariable.m_todate = DateTime.Today.AddDays(1);

            // The code lists of FrmCashStatus.
            string text = Export(new ChiTietQuy("Q01", "71','21','81','10', '73','23','83','11','85','75','01','61",
                "73','23','83','11','85','75','01", "71','21','81','10','61"));

            // Matches a literal ending in ": 100,000", the labelled opening line.
            Assert.Matches(@"\([^)]*: 100,000\)", text);
            Assert.Contains("(50,000)", text);
            Assert.Contains("(20,000)", text);
            // 100,000 + 50,000 (code 83, in the third list) − 20,000 (code 61, in the fourth) =
            // 130,000. The Q02 row does not count.
            Assert.Matches(@"\([^)]*: 130,000\)", text);
            Assert.DoesNotContain("999,000", text);
        }

        [Fact]
        public void CashStatisticsTakeTheRefundsOffTheReceipts()
        {
            AccTrans("Q01", "", "83", 50000, 0);
            AccTrans("Q01", "", "81", 20000, 0);
            // m_cond_report is global and is cleared so no condition from another test filters the
            // sum.
            MyVariable.m_cond_report = "";

            DataTable sum = BOtblTransaction.SumThongkeStock("83", "81", "Retail receipts", "");

            // Receipts of 50,000 under code 83, less refunds of 20,000 under code 81, give one row
            // of 30,000.
            Assert.Equal(30000, MyConvert.CVDouble(sum.Rows.Cast<DataRow>().Single()["amount"]));
        }

        [Fact]
        public void SupplierDebtGrowsWithPurchasesAndShrinksWithPayments()
        {
            // The purchase is dated before the period, so the debt opens at 300,000.
            AccTrans("", "N00001", "14", 300000, -10);
            AccTrans("", "N00001", "60", 200000, 0);
            AccTrans("", "N00001", "61", 150000, 0);
            MyVariable.m_frdate = DateTime.Today.AddDays(-1);
            MyVariable.m_todate = DateTime.Today.AddDays(1);

            // The code lists of FrmCashSupp for suppliers (account 05).
            string text = Export(new ChiTietCongNo_NCC("N00001", "61' , '60' , '63','69','14", "61','69','62", "60','63','14"));

            Assert.Matches(@"\([^)]*: 300,000\)", text);
            // 300,000 + 200,000 (code 60, in the fourth list) − 150,000 (code 61, in the third) =
            // 350,000.
            Assert.Matches(@"\([^)]*: 350,000\)", text);
        }

        [Fact]
        public void StockCostListKeepsOnlyTheSupplierPickedInItsFilter()
        {
            // A second supplier N00002 of type '05', so each goods item has a different supplier.
            Execute("INSERT INTO tblStore (id, cha, types, fullname, branch_id, status) VALUES ('N00002', 'N', '05', 'ACME SUPPLY', 'S00001', 1)");
            foreach (string goods in new[] { "'000001', '8930001', 'Coffee', 'N00001'", "'000002', '8930002', 'Tea', 'N00002'" })
                Execute("INSERT INTO tblGoods (goods_id, barcode, full_name, supp_id, status) VALUES (" + goods + ", 1)");
            // Both goods hold 5 units in store S00001, so only the supplier filter can drop one.
            foreach (string goods in new[] { "000001", "000002" })
                Execute("INSERT INTO tblStockInfo (id, goods_id, imp_qty) VALUES ('S00001', '" + goods + "', 5)");
            using (var frm = new FrmStoreAvg())
            {
                frm.Show();
                var ncc = (DevExpress.XtraEditors.ComboBoxEdit)typeof(FrmStoreAvg).GetField("cmb_ncc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // The combo is focused before the pick, as it would be for a user's selection.
                ncc.Focus();
                // Items take the form "id | name".
                ncc.SelectedItem = "N00002 | ACME SUPPLY";
                DataTable shown = ((DataSet)typeof(FrmStoreAvg).GetField("dataSet1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Tables["Table1"];
                // Trim drops any padding on the stored code before the comparison.
                Assert.Equal(new[] { "000002" }, shown.Rows.Cast<DataRow>().Select(r => r["goods_id"].ToString().Trim()));
            }
        }

        [Fact]
        public void DesignerSavesAnEditedLayoutWhereThePrintPathLoadsIt()
        {
            // The path where the designer writes this report's layout; the finally block deletes
            // it so later tests use the default layout.
            string layout = FrmRepDesign.LayoutFile("HoaDon80_Call");
            var form = new FrmRepDesign();
            try
            {
                var list = (ListBox)form.GetType().GetField("list_report", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Selecting the name loads that report into the form's report field, which is read
                // straight after.
                list.SelectedItem = "HoaDon80_Call";
                var report = (XtraReport)form.GetType().GetField("report", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                XRControl title = Find(report, "Lbl_Title");
                title.Text = "PHIEU BEP";

                // The 200 ms timer closes the first visible form other than the designer, which
                // lets the save return.
                using (var timer = new Timer { Interval = 200 })
                {
                    // The "saved" message box is closed so the test goes on.
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                            if (open != form && open.Visible)
                            {
                                open.Close();
                                // The loop stops after one Close because closing changes OpenForms
                                // while it is being enumerated.
                                break;
                            }
                    };
                    timer.Start();
                    form.GetType().GetMethod("btn_save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                }

                // The layout is read back from disk, not from the designer's object, so it proves
                // the edit was written to the file.
                XtraReport saved = XtraReport.FromFile(layout, true);
                Assert.Equal("PHIEU BEP", Find(saved, "Lbl_Title").Text);
            }
            finally
            {
                form.Dispose();
                File.Delete(layout);
            }
        }

        /// <summary>
        /// Depth-first search by control name. A report's bands are searched before its own
        /// Controls, and the first match wins; null means no match.
        /// </summary>
        static XRControl Find(XRControl parent, string name)
        {
            var report = parent as XtraReport;
            if (report != null)
                foreach (Band band in report.Bands)
                {
                    XRControl found = Find(band, name);
                    if (found != null) return found;
                }
            foreach (XRControl c in parent.Controls)
            {
                if (c.Name == name) return c;
                XRControl found = Find(c, name);
                if (found != null) return found;
            }
            return null;
        }
    }
}
