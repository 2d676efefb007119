/*
 * Drives the goods label form, the fast sale's label printing and the sales report screen against
 * a temporary local database. It checks the rows they write or show and, for labels, reads the bar
 * code back from an exported image. Each test seeds tables through Execute, shows a form and fires
 * a private handler through Click, which runs it while a timer closes any preview or message box
 * it opens. Field reaches private controls by walking the same base-type chain. The exported image
 * goes to a per-instance temp file that Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The label form and the sales report screen over a temporary local database.
    /// </summary>
    public class ReportsLabelFormsTests : LocalDbTest
    {
        /// <summary>
        /// A new GUID in its 32-digit "N" form makes the image path differ between test instances,
        /// so two runs do not overwrite each other's exported label.
        /// </summary>
        readonly string png = Path.Combine(Path.GetTempPath(), "jaldeza-" + Guid.NewGuid().ToString("N") + ".png");

        public ReportsLabelFormsTests()
        {
            // Rows in these tests are dated today, so the global current date is pinned to match
            // them before any form is built.
            MyVariable.m_global_cur_date = DateTime.Today;
        }

        public override void Dispose()
        {
            // File.Delete does not throw when the file is absent, so a test that never exported an
            // image still disposes cleanly.
            File.Delete(png);
            base.Dispose();
        }

        /// <summary>
        /// Opens a fresh connection on the test database for each statement; the seed rows here are
        /// written as literal SQL with no parameters.
        /// </summary>
        static void Execute(string sql)
        {
            using (var c = new SqlCeConnection(cSystemLib.strSQLCeconn))
            {
                c.Open();
                new SqlCeCommand(sql, c).ExecuteNonQuery();
            }
        }

        static object Field(object form, string name)
        {
            FieldInfo f = null;
            // A private field declared on a base form is not returned by GetField on the derived
            // type, so the search climbs BaseType until it finds one with that name.
            for (Type t = form.GetType(); f == null; t = t.BaseType)
                f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            return f.GetValue(form);
        }

        /// <summary>
        /// Runs a handler (or another method, given its arguments) while a timer closes every other window
        /// it opens (previews, message boxes); returns the kinds of the windows closed.
        /// </summary>
        static List<string> Click(Form form, string handler, params object[] args)
        {
            var closed = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                // Each tick closes at most one other visible window on this thread and records its
                // type name; the break is needed because closing a form changes
                // Application.OpenForms while it is being enumerated.
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open != form && open.Visible && !open.InvokeRequired)
                        {
                            closed.Add(open.GetType().Name);
                            open.Close();
                            break;
                        }
                };
                // The timer starts before the handler is invoked, so its ticks are served by the
                // message loop of any modal preview or message box the handler shows, which would
                // otherwise block the call.
                timer.Start();
                MethodInfo m = null;
                // DeclaredOnly together with the walk up the base types finds the method on
                // whichever class in the chain declares it.
                for (Type t = form.GetType(); m == null; t = t.BaseType)
                    m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                // With no extra arguments the handler gets the usual (sender, EventArgs) pair with
                // the form as sender; Click(form, "PrintTem", "P1") instead passes just "P1".
                m.Invoke(form, args.Length > 0 ? args : new object[] { form, EventArgs.Empty });
            }
            return closed;
        }

        [Fact]
        public void LabelFormWritesOneRowPerLabelAndTheSheetCarriesTheBarCode()
        {
            using (var form = new FrmGoodsLabelPrn())
            {
                // As BOPrint.PrintTemFromListGoods fills it: qty is the number of labels.
                DataTable table = form.dataSet1.Tables["Table1"];
                // The fifth value is the label count, so Coffee asks for 2 labels and Tea for 1,
                // and 3 rows are expected in tblLabelPrn.
                table.Rows.Add("893012", "Coffee", "", 25000m, 2m, "CHA");
                table.Rows.Add("893013", "Tea", "", 15000m, 1m, "CHA");
                form.Show();
                Click(form, "btn_print_Click");
            }

            // Ordering by pos_id shows each goods repeated once per label, in table order: 893012,
            // 893012, then 893013.
            DataTable labels = cSystemLib.ExecuteQuery("select goods_id from tblLabelPrn order by pos_id");
            Assert.Equal(new[] { "893012", "893012", "893013" }, new[] { labels.Rows[0][0], labels.Rows[1][0], labels.Rows[2][0] });
            Assert.Equal(3, labels.Rows.Count);

            // The label report is exported to the temp image, and the first bar code ZXing finds
            // on it must be the first goods' code.
            new Tem4().ExportToImage(png);
            using (var image = new Bitmap(png))
            {
                var result = new ZXing.BarcodeReader().Decode(image);
                Assert.NotNull(result);
                Assert.Equal("893012", result.Text);
            }
        }

        [Fact]
        public void FastSaleOfADomesticGoodsPrintsOneLabelPerUnit()
        {
            // domestic = 1 marks the goods; the sale line below sells 2 of it under bill P1, which
            // should give 2 labels.
            Execute("INSERT INTO tblGoods (goods_id, full_name, rtprice, domestic, status) VALUES ('893012', 'Milk tea', 25000, 1, 1)");
            Execute("INSERT INTO tblTransaction (trans_num, trans_code, goods_id, fullname, qty, expprice, pay_amt, recnum, status) VALUES ('P1', '00', '893012', 'Milk tea', 2, 25000, 50000, 1, 1)");
            // Bill number and branch settings are set before the form is created, alongside the P1
            // that PrintTem is given.
            MyVariable.m_trnum = "P1";
            MyBranch.m_pos_view = "0";
            MyBranch.m_pos_design = false;

            using (var form = new FrmSaleFasts())
            {
                form.Show();
                // As the fast sale's save prints them: the labels' preview, and no message box.
                Assert.Equal(new[] { "DocumentPreviewForm" }, Click(form, "PrintTem", "P1"));
            }

            // Two units sold give two label rows for the goods.
            Assert.Equal(2, cSystemLib.ExecuteQuery("select goods_id from tblLabelPrn where goods_id = '893012'").Rows.Count);
            // The label report is fetched by its name and exported, and the bar code read from it
            // must carry the goods' code.
            cSystemLib.GetXtraReportByName("Tem1BigTraSua").ExportToImage(png);
            using (var image = new Bitmap(png))
                Assert.Equal("893012", new ZXing.BarcodeReader().Decode(image).Text);
        }

        [Fact]
        public void SalesReportByGoodsSumsTodaysRetailSales()
        {
            Execute("INSERT INTO tblGoods (goods_id, full_name, rtprice, status) VALUES ('000001', 'Coffee', 20000, 1)");
            string today = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // Four rows: two of today's retail sales (code 00, qty 2 and 1, 40000 and 20000), one
            // of yesterday's (5, 100000) and one of today's under code 12 (9, 180000); only the
            // first two belong in the sum, giving 3 and 60000.
            foreach (string row in new[] { "'00', '" + today + "', 2, 40000", "'00', '" + today + "', 1, 20000", "'00', '" + yesterday + "', 5, 100000", "'12', '" + today + "', 9, 180000" })
                Execute("INSERT INTO tblTransaction (trans_num, goods_id, trans_code, tran_date, qtych, pay_amt, amount, user_id, status) VALUES ('HD1', '000001', " + row + ", " + row.Split(',')[3] + ", 0, 1)");
            MyVariable.m_isAdministrator = true;
            cControlUI.FLAG = "P";

            using (var form = new FrmReportsSale())
            {
                form.Show();
                ((ListBox)Field(form, "list_report")).SelectedItem = "Theo mặt hàng";
                // Selecting the list item chooses the by-goods report before the view button runs.
                Click(form, "btn_view_Click");
                // The grid's DataSource is a DataTable with one row per goods, holding summed qty
                // and pay_amt.
                var rows = (DataTable)((GridControl)Field(form, "gridControl1")).DataSource;
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(3.0, MyConvert.CVDouble(rows.Rows[0]["qty"]));
                Assert.Equal(60000.0, MyConvert.CVDouble(rows.Rows[0]["pay_amt"]));
            }
        }
    }
}
