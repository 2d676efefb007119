using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The cash and debt forms (funds, income/expense items, receipt and payment vouchers, period
    /// dialog) on a temporary local database made from Data/schema.sql and Data/seed.sql.
    /// </summary>
    public class CashFormsTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), "jaldeza-" + Guid.NewGuid().ToString("N") + ".sdf");
        readonly CultureInfo culture = CultureInfo.CurrentCulture;

        public CashFormsTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            string conn = "Data Source=" + file;
            new SqlCeEngine(conn).CreateDatabase();
            using (var c = new SqlCeConnection(conn))
            {
                c.Open();
                foreach (string script in new[] { "schema.sql", "seed.sql" })
                    foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", script)), @"^\s*GO\s*$", RegexOptions.Multiline))
                        if (sql.Trim().Length > 0) new SqlCeCommand(sql, c).ExecuteNonQuery();
            }
            cSystemLib.strSQLCeconn = conn;
            MyVariable.m_globle_offline = true;
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = culture;
            MyVariable.m_ncc_stock = false;
            File.Delete(file);
        }

        static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.FlattenHierarchy)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Runs the action and closes (and counts) every message box it opens.</summary>
        static int ClosingMessages(Action action)
        {
            int count = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { count++; f.Close(); }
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
            Assert.Equal(1, ClosingMessages(() => Click(empty, "btn_Save_Click")));
            Assert.False(empty._isOk);

            var frm = new FrmKhoan("", false);
            frm.Txt_Description.Text = "Tiền điện";
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOk);
            Assert.Equal("Tiền điện", cSystemLib.GetInfofromId("description", "tblKhoan", "id", frm._id));
        }

        [Fact]
        public void NewFundBelongsToTheBranchAndIsNotAStore()
        {
            var frm = new FrmCash("", false);
            frm.Txt_FullName.Text = "Tài khoản ngân hàng";
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOk);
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
            frm.cmb_fund.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fund, "S00001");
            frm.txt_amount.EditValue = 150000;
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOK);
            Assert.Equal(150000, Number("select amount from tblAccTrans where trans_code = '61' and status = 1"));
            Assert.Equal(150000, Number("select credit_amt from tblStore where id = 'N00001'"));
            Assert.Equal(150000, Number("select debit_amt from tblBranch where id = 'S00001'"));

            Assert.True(FrmInOutCashNCC.Cancel(frm._trnum));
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
            Assert.Equal(1, ClosingMessages(() => Click(frm, "btn_Save_Click")));
            Assert.False(frm._isOK);
            Assert.Equal(0, Number("select count(*) from tblAccTrans"));
        }

        [Fact]
        public void TransferMovesMoneyBetweenFunds()
        {
            var fund = new FrmCash("", false);
            fund.Txt_FullName.Text = "Két phụ";
            Click(fund, "btn_Save_Click");
            var frm = new FrmInOutCashNCC("10", "Chuyển quỹ");
            frm.cmb_fund.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fund, "S00001");
            frm.cmb_fundTo.SelectedItem = cControlUI.setcomboboxid(frm.cmb_fundTo, fund._id);
            frm.txt_amount.EditValue = 50000;
            Click(frm, "btn_Save_Click");
            Assert.True(frm._isOK);
            Assert.Equal(50000, Number("select debit_amt from tblBranch where id = 'S00001'"));
            Assert.Equal(50000, Number("select credit_amt from tblBranch where id = '" + fund._id + "'"));
            Assert.Equal(2, Number("select count(*) from tblAccTrans where trans_code = '10' and status = 1"));
        }

        [Fact]
        public void GetDatesSetsThePeriodAndRefusesAReversedOne()
        {
            var frm = new FrmGetDates();
            frm.Txt_FrDate.EditValue = new DateTime(2026, 12, 20);
            frm.Txt_ToDate.EditValue = new DateTime(2026, 12, 1);
            Assert.Equal(1, ClosingMessages(() => Click(frm, "btn_Save_Click")));
            Assert.False(frm.ok);

            frm.Txt_ToDate.EditValue = new DateTime(2026, 12, 31);
            Click(frm, "btn_Save_Click");
            Assert.True(frm.ok);
            Assert.True(MyVariable._isOK);
            Assert.Equal(new DateTime(2026, 12, 20), MyVariable.m_frdate);
            Assert.Equal(new DateTime(2026, 12, 31), MyVariable.m_todate);
        }
    }
}
