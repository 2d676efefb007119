/*
 * Prints three reports as the program does and inspects the exported files: the receipt and the
 * cash voucher as PDF text, and the goods label as a PNG decoded by ZXing. Each test seeds the
 * temporary database with Execute and sets the globals the report reads, such as m_trnum and
 * MyBranch.title. It then exports inside ClosingMessageBoxes, so a message box from the report
 * cannot stall the run. Dispose deletes both possible outputs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data.SqlServerCe;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The receipt and the goods label as the program prints them: the report classes fill themselves
    /// from a temporary local database in their BeforePrint, and the document is exported to a file.
    /// </summary>
    public class ReportPrintTests : LocalDbTest
    {
        /// <summary>
        /// The base path has no extension; tests append .pdf or .png, and Dispose removes both.
        /// </summary>
        readonly string output = Path.Combine(Path.GetTempPath(), "jaldeza-" + Guid.NewGuid().ToString("N"));

        public ReportPrintTests()
        {
        }

        public override void Dispose()
        {
            foreach (string ext in new[] { ".pdf", ".png" })
                File.Delete(output + ext);
            base.Dispose();
        }

        static void Execute(string sql)
        {
            using (var c = new SqlCeConnection(cSystemLib.strSQLCeconn))
            {
                c.Open();
                new SqlCeCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>Runs the action while a timer closes any message box it opens (they would block the test).</summary>
        static void ClosingMessageBoxes(Action action)
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only the first open form is closed per tick, and the break ends the
                    // enumeration before the closing changes the collection.
                    foreach (Form f in Application.OpenForms)
                    {
                        f.Close();
                        break;
                    }
                };
                timer.Start();
                // The using block disposes the timer once the action returns, so it stops firing.
                action();
            }
        }

        [Fact]
        public void SaleReceiptListsEachLineAndTheTotal()
        {
            Execute("INSERT INTO tblGoods (goods_id, full_name, rtprice, status) VALUES ('000001', 'Coffee', 20000, 1)");
            Execute("INSERT INTO tblGoods (goods_id, full_name, rtprice, status) VALUES ('000002', 'Tea', 15000, 1)");
            Execute("INSERT INTO tblTransaction (trans_num, trans_code, goods_id, qty, expprice, amount, pay_amt, recnum, status) VALUES ('HD000001', '02', '000001', 2, 20000, 40000, 40000, 1, 1)");
            Execute("INSERT INTO tblTransaction (trans_num, trans_code, goods_id, qty, expprice, amount, pay_amt, recnum, status) VALUES ('HD000001', '02', '000002', 1, 15000, 15000, 15000, 2, 1)");
            MyVariable.m_trnum = "HD000001";
            MyBranch.title = "SHOP ONE";

            var receipt = new HoaDon80();
            ClosingMessageBoxes(() => receipt.ExportToPdf(output + ".pdf"));

            string pdf = File.ReadAllText(output + ".pdf", Encoding.GetEncoding(1252));
            Assert.Contains("(SHOP ONE)", pdf);
            Assert.Contains("(Coffee)", pdf);
            Assert.Contains("(Tea)", pdf);
            // 40,000 is the first line's 2 × 20000, and 15,000 is the second line's amount.
            Assert.Contains("(40,000)", pdf);
            Assert.Contains("(15,000)", pdf);
            // The sum of the line amounts under the items.
            Assert.Contains("(55,000)", pdf);
        }

        [Fact]
        public void GoodsLabelBarCodeReadsBackAsTheGoodsId()
        {
            // The label reads tblLabelPrn, and goods id 893012 is the value the printed barcode
            // must encode.
            Execute("INSERT INTO tblLabelPrn (goods_id, full_name, rtprice, qty) VALUES ('893012', 'Coffee', 25000, 1)");

            var label = new Tem4();
            ClosingMessageBoxes(() => label.ExportToImage(output + ".png"));

            using (var image = new Bitmap(output + ".png"))
            {
                // The image is decoded as a scanner would read it; a null result means no barcode
                // could be read.
                var result = new ZXing.BarcodeReader().Decode(image);
                Assert.NotNull(result);
                Assert.Equal("893012", result.Text);
            }
        }

        [Fact]
        public void CashReceiptVoucherPrintsTheAmountInFiguresAndInWords()
        {
            Execute("INSERT INTO tblAccTrans (trans_num, trans_code, trans_name, tran_date, amount, fullname, remark, corracc_id, status) VALUES ('PT000001', '60', 'Thu tien', '2026-12-14', 150000, 'Lan', 'Rent', '111', 1)");

            // The voucher is built from the number and code '60' of the inserted row.
            var voucher = new PhieuThuChi("PT000001", "60");
            ClosingMessageBoxes(() => voucher.ExportToPdf(output + ".pdf"));

            string pdf = File.ReadAllText(output + ".pdf", Encoding.GetEncoding(1252));
            Assert.Contains("(150,000)", pdf);
            Assert.Contains("(Rent)", pdf);
            Assert.Contains("(Lan)", pdf);
            // Both copies carry the amount in words ("Một trăm năm mươi ngàn đồng chẵn", in WinAnsi letters).
            Assert.Equal(2, Regex.Matches(pdf, Regex.Escape(@"(M\364t tram nam muoi ng\340n d\364ng ch\343n)")).Count);
        }
    }
}
