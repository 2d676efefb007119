/*
 * Exercises the data layer on a temporary local database. Goods rows are inserted, read, updated
 * and deleted through BOtblGoods, and stock movements written by UpdateStockinfo are summed back
 * by BOtblStockInfo. Further tests check the stock check run before saving, the split of an issue
 * across expiry batches by BindTimeout, and what DataAccess does with a date written day first.
 * Where the code under test shows a window, a WinForms timer closes every open form and records
 * its text while the call blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// Offline mode: DataAccess and the BO classes on a temporary local database made, as the program
    /// makes it, from the shipped Data/schema.sql and Data/seed.sql.
    /// </summary>
    public class LocalDatabaseTests : LocalDbTest
    {
        public LocalDatabaseTests()
        {
            // The program writes dates into SQL as US English text (it asks for an AM/PM Windows setting).
            MyVariable.m_global_cur_date = DateTime.Today;
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Builds one goods row under the fixed id 000001 that differs only in retail price, so an
        /// insert and a later update hit the same row.
        /// </summary>
        static tblGoods Milk(double rtprice)
        {
            return new tblGoods
            {
                Goods_id = "000001", Full_name = "Sữa tươi", Barcode = "8930001", Sizes = "", Grp_id = "0001", Grp_name = "Đồ uống",
                Piceunit = "CHA", Piceunit_name = "Chai", Rtprice = rtprice, Wsprice = 11000, Lastimpprice = 9000,
                Open_date = "12/14/2026", Dis_frmdate = "", Dis_todate = "", Image = new byte[] { 1 }, Status = true
            };
        }

        [Fact]
        public void GoodsAreAddedReadChangedAndDeleted()
        {
            Assert.True(BOtblGoods.InsertOrUpdate(Milk(12000), false));
            tblGoods read = BOtblGoods.SelectByID("000001");
            Assert.Equal("Sữa tươi", read.Full_name);
            Assert.Equal(12000, read.Rtprice);
            Assert.True(read.Status);

            // The second argument is false for the new row and true here, and the read back shows
            // the new price replaced the old.
            Assert.True(BOtblGoods.InsertOrUpdate(Milk(13500), true));
            Assert.Equal(13500, BOtblGoods.SelectByID("000001").Rtprice);

            BOtblGoods.DelAllTableByGoods_id("000001");
            // SelectByID gives null once the row is deleted.
            Assert.Null(BOtblGoods.SelectByID("000001"));
        }

        [Fact]
        public void ImportThenSaleLeavesTheDifferenceInStock()
        {
            Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "", "imp_qty", "imp_amt", 10, 90000, ""));
            Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "", "sale_qty", "sale_amt", 3, 36000, ""));
            // Imports and sales go to separate sums, so the end stock is 10 in minus 3 sold,
            // giving 7.
            Assert.Equal(7, BOtblStockInfo.endqty("000001", "S00001", ""));
        }

        [Fact]
        public void StockOfOneExpiryBatchLeavesOutTheOtherBatches()
        {
            Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "12/2026", "imp_qty", "imp_amt", 10, 90000, ""));
            Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "06/2027", "imp_qty", "imp_amt", 4, 36000, ""));
            // Naming the second batch counts only its 4 of the 14 stocked.
            Assert.Equal(4, BOtblStockInfo.endqty("000001", "S00001", "", "06/2027"));
            // No batch named: the stock of all batches, as the sale screens ask it.
            Assert.Equal(14, BOtblStockInfo.endqty("000001", "S00001", "", ""));
        }

        [Fact]
        public void StockCheckBeforeSavingWeighsASizeWithAQuote()
        {
            // The size text holds an apostrophe, the SQL string quote, so the check must still
            // find this stock row.
            Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "5'6", "", "imp_qty", "imp_amt", 2, 18000, ""));
            var lines = new System.Data.DataTable();
            foreach (string c in new[] { "goods_id", "full_name", "sizes", "piceunit" }) lines.Columns.Add(c);
            lines.Columns.Add("qty", typeof(double));
            lines.Rows.Add("000001", "Sữa tươi", "5'6", "CHA", 3);
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every open form is closed, not only modal ones, and its label texts kept, so the
                // message of a failed check is captured.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { texts.AddRange(f.Controls.OfType<Label>().Select(l => l.Text)); f.Close(); }
            };
            timer.Start();
            bool shortSaved = BOtblStockInfo.CheckExistsSave(lines, "S00001");
            lines.Rows[0]["qty"] = 2;
            // With 3 wanted and 2 in stock the first check fails with one message; with 2 wanted
            // the second passes and adds none, so texts ends with exactly one entry.
            bool enoughSaved = BOtblStockInfo.CheckExistsSave(lines, "S00001");
            timer.Stop();

            Assert.False(shortSaved);
            Assert.True(enoughSaved);
            Assert.Equal(new[] { "Mặt hàng Sữa tươi số tồn: 2, không đủ bán số lượng: 3" }, texts);
        }

        [Fact]
        public void IssueBeyondTheChosenBatchTakesTheExcessFromTheNextBatches()
        {
            bool timeout = MyVariable.m_lorvevik_timeout;
            // The test needs this flag on; it is static, so the old value is restored in finally.
            MyVariable.m_lorvevik_timeout = true;
            try
            {
                // Three batches in date order, holding 4, 3 and 5.
                Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "12/31/2026", "imp_qty", "imp_amt", 4, 36000, ""));
                Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "06/30/2027", "imp_qty", "imp_amt", 3, 27000, ""));
                Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "12/31/2027", "imp_qty", "imp_amt", 5, 45000, ""));
                var set = new System.Data.DataSet();
                System.Data.DataTable lines = set.Tables.Add("Table1");
                foreach (string c in new[] { "goods_id", "full_name", "piceunit", "iskit", "invoice", "barcode", "timeout", "timespan", "sizes" }) lines.Columns.Add(c);
                foreach (string c in new[] { "impprice", "expprice", "dis_percent", "amount", "pay_amt", "vat_percent", "qty", "rtprice" }) lines.Columns.Add(c, typeof(double));
                // The sale line takes 4 from the first batch at 12000 each, so amount is 48000.
                lines.Rows.Add("000001", "Sữa tươi", "CHA", "False", "", "8930001", "12/31/2026", "", "", 9000, 12000, 0, 48000, 48000, 0, 4, 12000);

                // 4 issued from the first batch, which holds 4: nothing to split.
                BOtblStockInfo.BindTimeout(set, "000001", 4, 4, "12/31/2026");
                // Issuing exactly what the chosen batch holds leaves the one line as it is.
                Assert.Equal(1, lines.Rows.Count);
                // 9 issued from the first batch, which holds 4: the other 5 come from the next batches by date.
                BOtblStockInfo.BindTimeout(set, "000001", 9, 4, "12/31/2026");

                // For 9, the first batch gives its 4, the second its 3, and the third the
                // remaining 2 of its 5: 4 + 3 + 2 = 9.
                Assert.Equal(new[] { "12/31/2026 4", "06/30/2027 3", "12/31/2027 2" },
                    lines.Rows.Cast<System.Data.DataRow>().Select(r => r["timeout"] + " " + r["qty"]));
                // The third line's amount follows its own quantity: 2 × 12000 = 24000.
                Assert.Equal(24000.0, lines.Rows[2]["amount"]);
            }
            finally
            {
                MyVariable.m_lorvevik_timeout = timeout;
            }
        }

        [Fact]
        public void DayFirstDateTextTakesTheDateFormatErrorPath()
        {
            Assert.True(BOtblGoods.InsertOrUpdate(Milk(12000), false));
            // The stored value before the failing update, kept to show it stays unchanged.
            string before = BOtblGoods.SelectByID("000001").Dis_frmdate;
            var captions = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { captions.Add(f.Text); f.Close(); }
            };
            timer.Start();
            // After its "AM/PM" message the method opens a help page, which throws where no browser exists.
            Exception ex = Record.Exception(() => DataAccess.MyExecuteNonQuery("update tblGoods set dis_frmdate = '25/12/2026' where goods_id = '000001'"));
            timer.Stop();

            // Either no exception or a Win32Exception passes; any other fails and prints itself.
            Assert.True(ex == null || ex is System.ComponentModel.Win32Exception, ex?.ToString());
            // Exactly one window, captioned Error, was shown.
            Assert.Equal(new[] { "Error" }, captions);
            Assert.Equal(before, BOtblGoods.SelectByID("000001").Dis_frmdate);
        }
    }
}
