/*
 * Each test starts the SQL Server process from stubs/SqlServer under mono on port 0. It reads the
 * chosen port from the process's first output line and points cSystemLib.strSQLconn at the
 * ShopOnline catalog with both offline flags off, so DataAccess calls go through SqlClient to that
 * process. Dispose switches back offline, clears pools, kills and waits for the process, and
 * removes its data folder. Messages answers message boxes and also closes other new forms, reading
 * a private msgbox_text field where one exists, while leaving wait dialogs and the forms in keep
 * alone. Some tests point csSQL at a second catalog and restore it in finally; the last two also
 * build a local database, for sync and for the offline-to-online copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Diagnostics;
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
    /// Online mode: DataAccess through System.Data.SqlClient to the SQL Server stand-in
    /// (stubs/SqlServer), which each test starts on a free port of 127.0.0.1 with a new database
    /// made from Data/schema.sql and Data/seed.sql.
    /// </summary>
    public class OnlineTests : IDisposable
    {
        /// <summary>
        /// A folder unique to this test, where the server keeps its files.
        /// </summary>
        readonly string data = Path.Combine(Path.GetTempPath(), "jaldeza-online-" + Guid.NewGuid().ToString("N"));
        readonly Process server;
        readonly string port;

        public OnlineTests()
        {
            // Climbs from the output folder to the first parent that holds stubs/SqlServer.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "SqlServer"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string exe = Path.Combine(dir, "stubs", "SqlServer", "bin", "Debug", "net48", "SqlServerStandIn.exe");
            // Fails early with the expected path if the server was not built.
            Assert.True(File.Exists(exe), exe + " is missing: JaldeZa.sln builds stubs/SqlServer/SqlServerStandIn.csproj");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port 0 --stdin --data \"" + data + "\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = true
            });
            string line = server.StandardOutput.ReadLine();        // "listening on 127.0.0.1:PORT"
            Assert.StartsWith("listening on 127.0.0.1:", line);
            // The text after the last colon is the port chosen through --port 0.
            port = line.Substring(line.LastIndexOf(':') + 1);
            cSystemLib.strSQLconn = "Data Source=127.0.0.1," + port
                + ";Initial Catalog=ShopOnline;Persist Security Info=True;User ID=sa;Password=shop";
            // Both flags are cleared so DataAccess uses the SQL Server connection instead of the
            // local file.
            MyVariable.m_globle_offline = false;
            MyVariable.m_globle_offline_of_online = false;
        }

        public void Dispose()
        {
            MyVariable.m_globle_offline = true;
            SqlConnection.ClearAllPools();
            // The process is killed only if still running, then waited for, so its files are
            // released before the folder is deleted.
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            server.Dispose();
            if (Directory.Exists(data)) Directory.Delete(data, true);
        }

        /// <summary>
        /// Runs action while a timer answers every message box it opens (the first button: OK or
        /// Yes); gives their texts. The forms in keep and the wait dialogs are left alone.
        /// </summary>
        static List<string> Messages(Action action, params Form[] keep)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Wait dialogs and the forms in keep, such as a form still under test, are
                    // never closed.
                    if (keep.Contains(f) || f is DevExpress.Utils.WaitDialogForm) continue;
                    if (f is DevExpress.XtraEditors.XtraMessageBoxForm box)
                    {
                        // Single throws if a message box has more than one label.
                        texts.Add(box.Controls.OfType<Label>().Single().Text);
                        box.AcceptButton.PerformClick();
                        continue;
                    }
                    // For other forms, the text of a private msgbox_text field is recorded if the
                    // type has one, otherwise the window title, and the form is then closed.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text == null ? f.Text : (string)text.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        [Fact]
        public void QueriesGoToTheShopServerWhenOnline()
        {
            DataSet ds = DataAccess.MyExecuteDataset("SELECT branch_id, fullname, status FROM tblBranch", "Table1");
            DataRow row = ds.Tables["Table1"].Rows.Cast<DataRow>().Single();
            Assert.Equal("S00001", row["branch_id"]);
            Assert.Equal("Cửa hàng chính", row["fullname"]);
            // The bit status column comes back as a bool.
            Assert.Equal(true, row["status"]);
        }

        [Fact]
        public void ParameterisedCommandWritesOneRowOnTheServer()
        {
            // The command is built without a connection, and MyExcuteCommand runs it.
            var cmd = new SqlCommand("INSERT INTO tblBranch(id, branch_id, fullname, status) VALUES(@id, @branch_id, @fullname, @status)");
            cmd.Parameters.AddWithValue("@id", "S00002");
            cmd.Parameters.AddWithValue("@branch_id", "S00002");
            cmd.Parameters.AddWithValue("@fullname", "Chi nhánh Hà Nội");
            cmd.Parameters.AddWithValue("@status", true);
            Assert.True(DataAccess.MyExcuteCommand(cmd, "Chi nhánh"));
            Assert.Equal("Chi nhánh Hà Nội", DataAccess.MyExecuteScalar("SELECT fullname FROM tblBranch WHERE branch_id = 'S00002' AND status = 1"));
        }

        [Fact]
        public void StockOnHandIsReadFromTheShopServer()
        {
            // With 5 imported, 2 sold and the other columns 0, the expected stock on hand is 5 - 2
            // = 3.
            Assert.True(DataAccess.MyExecuteNonQuery("INSERT INTO tblStockInfo(id, goods_id, sizes, timeout, imp_qty, resale_qty, exp_qty, sale_qty) VALUES('S00001', '000001', '', '', 5, 0, 0, 2)"));
            double end = 0;
            // Reading the stock must show no messages.
            Assert.Empty(Messages(() => end = BOtblStockInfo.endqty("000001", "S00001", "")));
            Assert.Equal(3, end);
        }

        [Fact]
        public void ServerErrorIsShownThroughNotConnectAndKeepsOnlineMode()
        {
            bool result = true;
            // An update on a table the server lacks must return false.
            List<string> texts = Messages(() => result = DataAccess.MyExecuteNonQuery("UPDATE tblNoSuchTable SET status = 1"));
            Assert.False(result);
            // Two messages are expected: the first has no space after the error prefix and the
            // second has one.
            Assert.Equal(2, texts.Count);
            Assert.StartsWith("LỗiInvalid object name 'tblNoSuchTable'.", texts[0]);
            Assert.StartsWith("Lỗi Invalid object name 'tblNoSuchTable'.", texts[1]);
            // The error must not switch the program to offline mode.
            Assert.False(MyVariable.m_globle_offline);
        }

        [Fact]
        public void CustomerSaveOnTheVendorServerReportsAFailedLookup()
        {
            // The vendor's database here has no tblCustomer, so the lookup before the save fails.
            string vendor = csSQL.strSQLconn;
            // csSQL is pointed at another catalog on the same server, and the original string is
            // put back in finally.
            csSQL.strSQLconn = "Data Source=127.0.0.1," + port + ";Initial Catalog=SampleCompanyDb;User ID=sa;Password=shop";
            try
            {
                // The last two arguments are the success and failure texts; only the failure text
                // is expected.
                List<string> texts = Messages(() => csSQL.InUpdCustomer("1", "Cửa hàng Hoa", "12 Lê Lợi", "0901234567", "VCB", "", "", "0011", "", "2026-12-14", "Đã lưu", "Không lưu được"));
                Assert.Equal(new[] { "Không lưu được" }, texts);
            }
            finally { csSQL.strSQLconn = vendor; }
        }

        [Fact]
        public void CustomerSaveOnTheVendorServerChangesOnlyTheRowOfItsTypeAndPaymentName()
        {
            // Same catalog switch as above, this time with a tblCustomer table created first.
            string vendor = csSQL.strSQLconn;
            csSQL.strSQLconn = "Data Source=127.0.0.1," + port + ";Initial Catalog=SampleCompanyDb;User ID=sa;Password=shop";
            try
            {
                using (var c = new SqlConnection(csSQL.strSQLconn))
                {
                    c.Open();
                    new SqlCommand("CREATE TABLE tblCustomer(type nvarchar(10), sName nvarchar(100), fullname nvarchar(100), address nvarchar(100), phone nvarchar(20), fax nvarchar(20), bankname nvarchar(50), "
                        + "accnum nvarchar(50), Vatnum nvarchar(50), contactps nvarchar(100), remark nvarchar(100), open_date datetime, Status bit, tran_time nvarchar(10))", c).ExecuteNonQuery();
                    // Two rows share bank and account number and differ only in type, 1 and 2.
                    new SqlCommand("INSERT INTO tblCustomer(type, sName, bankname, accnum, Status) VALUES('1', N'Cửa hàng Hoa', 'VCB', '0011', 1), ('2', N'Cửa hàng Lan', 'VCB', '0011', 1)", c).ExecuteNonQuery();
                }
                List<string> texts = Messages(() => csSQL.InUpdCustomer("1", "Cửa hàng Hoa Mới", "12 Lê Lợi", "0901234567", "VCB", "", "", "0011", "", "2026-12-14", "Đã lưu", "Không lưu được"));
                // Updating type 1 must report success once.
                Assert.Equal(new[] { "Đã lưu" }, texts);
                // The type 2 row keeps its name, so the update touched only the matching row.
                Assert.Equal("Cửa hàng Lan", csSQL.MyExecuteDataset("SELECT sName FROM tblCustomer WHERE type = '2'", "Table1").Tables[0].Rows[0][0]);
            }
            finally { csSQL.strSQLconn = vendor; }
        }
    
        static object Field(object form, string name)
        {
            // Finds only non-public fields declared on the form's own type.
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(object form, string handler)
        {
            // Calls a private click handler directly, with the form as sender.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void BranchSyncBringsTheServerBranchBalancesToTheLocalDatabase()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // en-US makes the local database read dates month-first, as LocalDbTest does; the
            // culture is restored in finally.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            // The local database is made inside the server's data folder, so Dispose removes it
            // too.
            cSystemLib.strSQLCeconn = "Data Source=" + Path.Combine(data, "MellaVex.sdf");
            new SqlCeEngine(cSystemLib.strSQLCeconn).CreateDatabase();
            foreach (string script in new[] { "schema.sql", "seed.sql" })
                cSystemLib.RunScript(cSystemLib.strSQLCeconn, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", script));
            MyVariable.m_global_branchID = "S00001";
            try
            {
                // Balances are set on the server only.
                Assert.True(DataAccess.MyExecuteNonQuery("UPDATE tblBranch SET credit_amt = 500000, debit_amt = 200000"));
                // After the sync, the test switches offline and must read the same balances from
                // the local file.
                synchro.systblBranch();
                MyVariable.m_globle_offline = true;
                DataRow row = DataAccess.MyExecuteDataset("SELECT credit_amt, debit_amt FROM tblBranch", "T").Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { 500000.0, 200000.0 }, new[] { Convert.ToDouble(row[0]), Convert.ToDouble(row[1]) });
            }
            finally { CultureInfo.CurrentCulture = culture; }
        }

        [Fact]
        public void OfflineDatabaseIsCopiedToTheTestedServer()
        {
            // The local database as the program makes it, with one article of its own.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            string sdf = Path.Combine(data, "MellaVex.sdf");
            cSystemLib.strSQLCeconn = "Data Source=" + sdf;
            new SqlCeEngine(cSystemLib.strSQLCeconn).CreateDatabase();
            using (var c = new SqlCeConnection(cSystemLib.strSQLCeconn))
            {
                c.Open();
                // Here the scripts are split on lines holding only GO and each non-empty part is
                // run on one open connection, instead of calling RunScript.
                foreach (string script in new[] { "schema.sql", "seed.sql" })
                    foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", script)), @"^\s*GO\s*$", RegexOptions.Multiline))
                        if (sql.Trim().Length > 0) new SqlCeCommand(sql, c).ExecuteNonQuery();
            }
            MyVariable.m_globle_offline = true;
            // The goods dates are month-first strings in the local file.
            Assert.True(DataAccess.MyExecuteNonQuery("INSERT INTO tblGoods(goods_id, full_name, rtprice, open_date, dis_frmdate, dis_todate, status) "
                + "VALUES('000001', N'Sữa tươi', 12000, '12/01/2026', '12/01/2026', '12/31/2026', 1)"));
            // The seed branch is replaced with S00009, so the copy must carry the new branch.
            Assert.True(DataAccess.MyExecuteNonQuery("DELETE FROM tblBranch"));
            Assert.True(DataAccess.MyExecuteNonQuery("INSERT INTO tblBranch(id, branch_id, fullname, status) VALUES('S00009', 'S00009', N'Cửa hàng mới', 1)"));

            string config = Path.Combine(Application.StartupPath, "config.ini");
            string backup = Path.Combine(Application.StartupPath, "backup");
            bool hadBackup = Directory.Exists(backup);
            // config.ini must not exist beforehand, because the finally block deletes it.
            Assert.False(File.Exists(config));
            var form = new FrmOfflineToOnline();
            try
            {
                form.Show();
                ((Control)Field(form, "Txt_ServerName")).Text = "127.0.0.1," + port;
                ((Control)Field(form, "Txt_DbName")).Text = "ShopOnline";
                ((Control)Field(form, "Txt_UserName")).Text = "sa";
                ((Control)Field(form, "Txt_DbPass")).Text = "shop";
                ((Control)Field(form, "txt_conoff")).Text = sdf;

                // The connection test saves the settings that the program starts online with.
                Assert.Equal(new[] { "Kết nối thành công" }, Messages(() => Click(form, "btn_ConnectOn_Click"), form));
                // After the connection test, ReadSystem returns false, and the server and catalog
                // typed in are stored in the ini.
                Assert.False(cSystemLib.ReadSystem());
                Assert.Equal("127.0.0.1," + port, cSystemLib.ReadIni("SERVER"));
                Assert.Equal("ShopOnline", cSystemLib.ReadIni("NAMEDB"));

                // OFF --> ON, confirmed twice: the server's tables are emptied and refilled from the file.
                List<string> asked = Messages(() => Click(form, "btn_Confirm_Click"), form);
                Assert.True(asked.Count == 2, string.Join(" | ", asked));
            }
            finally
            {
                form.Close();
                File.Delete(config);
                if (!hadBackup && Directory.Exists(backup)) Directory.Delete(backup, true);
                CultureInfo.CurrentCulture = culture;
            }
            MyVariable.m_globle_offline = false;
            // Read online again, from the server the copy filled.
            DataTable goods = DataAccess.MyExecuteDataset("SELECT goods_id, full_name, rtprice, dis_todate FROM tblGoods", "Table1").Tables["Table1"];
            Assert.Equal("Sữa tươi", goods.Rows.Cast<DataRow>().Single()["full_name"]);
            // The month-first string from the local file comes back as a DateTime.
            Assert.Equal(new DateTime(2026, 12, 31), goods.Rows[0]["dis_todate"]);
            Assert.Equal("Cửa hàng mới", DataAccess.MyExecuteScalar("SELECT fullname FROM tblBranch"));
            // The seed supplier N00001 reached the server as well.
            Assert.Equal("Nhà cung cấp chung", DataAccess.MyExecuteScalar("SELECT fullname FROM tblStore WHERE id = 'N00001'"));
        }
    }
}
