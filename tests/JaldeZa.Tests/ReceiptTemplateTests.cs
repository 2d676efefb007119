/*
 * Checks that each of 20 receipt template names (five papers, each plain, Logo, Order and
 * LogoOrder) resolves to a report that prints a two-line sale. Execute writes the rows straight
 * into the local SQL CE file, and m_trnum selects the voucher. GetXtraReportByName builds each
 * report, which is exported to one temp PDF and searched for the goods names and the total.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>The receipt template names that the branch settings and FrmChoiseTmp store, as BOPrint looks them up.</summary>
    public class ReceiptTemplateTests : LocalDbTest
    {
        /// <summary>
        /// One unique PDF path per test instance; each export overwrites it, and Dispose deletes
        /// it.
        /// </summary>
        readonly string pdf = Path.Combine(Path.GetTempPath(), "jaldeza-" + Guid.NewGuid().ToString("N") + ".pdf");

        public override void Dispose()
        {
            File.Delete(pdf);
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

        [Fact]
        public void EveryTemplateNamePrintsTheSaleLinesAndTotal()
        {
            Execute("INSERT INTO tblGoods (goods_id, full_name, rtprice, status) VALUES ('000001', 'Coffee', 20000, 1)");
            Execute("INSERT INTO tblGoods (goods_id, full_name, rtprice, status) VALUES ('000002', 'Tea', 15000, 1)");
            Execute("INSERT INTO tblTransaction (trans_num, trans_code, goods_id, qty, expprice, amount, pay_amt, recnum, status) VALUES ('HD000001', '02', '000001', 2, 20000, 40000, 40000, 1, 1)");
            Execute("INSERT INTO tblTransaction (trans_num, trans_code, goods_id, qty, expprice, amount, pay_amt, recnum, status) VALUES ('HD000001', '02', '000002', 1, 15000, 15000, 15000, 2, 1)");
            MyVariable.m_trnum = "HD000001";

            // A report that fails to load the sale shows a message box: the timer closes it.
            using (var timer = new Timer { Interval = 200, Enabled = true })
            {
                // Each tick closes the first open form, so a message box raised by a failed report
                // load cannot block the export.
                timer.Tick += (s, e) => { if (Application.OpenForms.Count > 0) Application.OpenForms[0].Close(); };
                foreach (string paper in new[] { "HoaDon80", "HoaDon58", "HoaDon48", "HoaDonA5", "HoaDonA4" })
                    foreach (string name in new[] { paper, paper + "Logo", paper + "Order", paper + "LogoOrder" })
                    {
                        cSystemLib.GetXtraReportByName(name).ExportToPdf(pdf);
                        // Code page 1252 keeps each byte as one character, so the checks can match
                        // the PDF's parenthesised text strings.
                        string text = File.ReadAllText(pdf, Encoding.GetEncoding(1252));
                        // The template name is the failure message; the total is 40000 + 15000 =
                        // 55,000.
                        Assert.True(text.Contains("(Coffee)") && text.Contains("(Tea)") && text.Contains("(55,000)"), name);
                    }
            }
        }
    }
}
