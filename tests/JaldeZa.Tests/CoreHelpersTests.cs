/*
 * Tests the shared static helpers against a new SQL Server Compact file for each test. The
 * constructor creates the database, points cSystemLib.strSQLCeconn at it and switches MyVariable
 * to offline, so every helper the tests call works on that file; Dispose deletes it. The helpers
 * read these statics, so each test relies on the constructor having run first and on xUnit
 * building a fresh instance per test. Message boxes the helpers raise are answered by a WinForms
 * timer from Answer, which lets the modal wait return.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The shared helpers the sale, stock and licence code rests on.
    /// </summary>
    public class CoreHelpersTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name gives each test instance its own file, so no test sees another's
        /// tables, since xUnit creates a new instance for every test.
        /// </summary>
        private readonly string dbFile = Path.Combine(Path.GetTempPath(), "core-" + Guid.NewGuid().ToString("N") + ".sdf");

        public CoreHelpersTests()
        {
            string conn = "Data Source=" + dbFile;
            // Creates an empty database: each test creates only the tables it uses, as the CREATE
            // TABLE statements below show.
            new SqlCeEngine(conn).CreateDatabase();
            // These are static settings: later helper calls open their connections with this
            // string and take the offline path, and nothing here resets them after the test.
            cSystemLib.strSQLCeconn = conn;
            MyVariable.m_globle_offline = true;
        }

        public void Dispose()
        {
            if (File.Exists(dbFile)) File.Delete(dbFile);
        }

        /// <summary>
        /// Answers the next message box with the given button: a timer on the test thread finds the
        /// box among the open forms while it waits.
        /// </summary>
        private static Timer Answer(DialogResult result)
        {
            // A WinForms Timer ticks on the thread running the message loop, so it still fires
            // while a message box runs its modal loop on that same thread; it polls every 100 ms.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // InvokeRequired being false means the box belongs to this thread, so its
                    // DialogResult can be set directly; setting it on a modal form ends the modal
                    // loop and the box returns that value.
                    if (f is XtraMessageBoxForm && !f.InvokeRequired)
                    {
                        // Stopping first means one timer answers only one box; a call that raises
                        // two boxes needs two timers.
                        t.Stop();
                        f.DialogResult = result;
                        return;
                    }
                }
            };
            // Callers wrap the timer in using, and disposing it also stops it when no box ever
            // appeared.
            t.Start();
            return t;
        }

        [Fact]
        public void VoucherNumbersFollowEachOtherWithinTheDay()
        {
            DataAccess.MyExecuteNonQuery("CREATE TABLE tblTransnum (trans_type nchar(10), last_num numeric(18,0), last_date datetime)");
            MyVariable.m_global_cur_date = new DateTime(2026, 12, 14);

            // Gen_TransNum only proposes the next number; the repeated call returns the same value
            // until UpdTransNum records it, so a voucher must be saved before the next one is
            // generated.
            string first = cStockLib.Gen_TransNum("P");
            Assert.Equal(first, cStockLib.Gen_TransNum("P"));
            cStockLib.UpdTransNum("P");
            string second = cStockLib.Gen_TransNum("P");

            // The format traced from these asserts is the type letter, then the two-digit year,
            // month and day of m_global_cur_date, then a four-digit counter starting at 0001.
            Assert.Equal("P2612140001", first);
            Assert.Equal("P2612140002", second);
            // Counters are kept per transaction type, so K starts at 0001 although P has already
            // reached 0002.
            Assert.Equal("K2612140001", cStockLib.Gen_TransNum("K"));

            // A new current date restarts the P counter at 0001.
            MyVariable.m_global_cur_date = new DateTime(2026, 12, 15);
            Assert.Equal("P2612150001", cStockLib.Gen_TransNum("P"));
        }

        [Fact]
        public void TrialRefusesVouchersPastItsLimit()
        {
            // With Keys_lic false, the asserts expect 999 rows to pass and the thousandth to be
            // refused.
            LicKeys.Keys_lic = false;
            DataAccess.MyExecuteNonQuery("CREATE TABLE tblTransaction (trans_num nvarchar(12), goods_id nvarchar(20))");
            // No timer is running for this first check, so CheckTrial must return true without
            // showing any box, or the test would block.
            for (int i = 0; i < 999; i++)
                DataAccess.MyExecuteNonQuery("INSERT INTO tblTransaction (trans_num, goods_id) VALUES ('P" + i + "', '000001')");
            Assert.True(cSystemLib.CheckTrial());

            DataAccess.MyExecuteNonQuery("INSERT INTO tblTransaction (trans_num, goods_id) VALUES ('P999', '000001')");
            // At 1000 rows CheckTrial shows a box, which the timer answers, before returning
            // false; CheckTrial1000 then returns false with no box, since nothing answers it.
            using (Timer t = Answer(DialogResult.OK))
                Assert.False(cSystemLib.CheckTrial());
            Assert.False(cSystemLib.CheckTrial1000());
        }

        [Fact]
        public void NumberedMessageBoxGivesOneForOkAndMinusOneForCancel()
        {
            // With 2 as the second argument, OK comes back as 1, the value of DialogResult.OK, and
            // Cancel comes back as -1 rather than DialogResult.Cancel (2); the third call relies
            // on this by testing only for != OK.
            using (Timer t = Answer(DialogResult.OK))
                Assert.Equal(1, (int)cSystemLib.NewMsgBox("Bạn chắc chắn muốn khóa sổ không ?", 2));
            using (Timer t = Answer(DialogResult.Cancel))
                Assert.Equal(-1, (int)cSystemLib.NewMsgBox("Bạn chắc chắn muốn khóa sổ không ?", 2));
            using (Timer t = Answer(DialogResult.Cancel))
                Assert.True(cSystemLib.NewMsgBox("Bạn chắc chắn đóng nhập hàng không ?", 2) != DialogResult.OK);
            // The overload taking MessageBoxButtons passes the pressed button's result through
            // unchanged.
            using (Timer t = Answer(DialogResult.OK))
                Assert.Equal(DialogResult.OK, cSystemLib.NewMsgBox("Bạn muốn xóa ?", MessageBoxButtons.AbortRetryIgnore));
        }

        [Fact]
        public void ChildFormOfAnOpenTypeIsActivatedNotOpenedTwice()
        {
            using (Form main = new Form { IsMdiContainer = true })
            {
                main.Show();
                // LoadChidForm keeps one child per form type: a second instance of a type already
                // open is disposed and the open one is kept, while LoadMulChidForm below adds a
                // second child regardless.
                cSystemLib.LoadChidForm(new FrmChild(), main);
                FrmChild second = new FrmChild();
                cSystemLib.LoadChidForm(second, main);

                Assert.Single(main.MdiChildren);
                Assert.NotSame(second, main.MdiChildren[0]);
                Assert.True(second.IsDisposed);

                cSystemLib.LoadMulChidForm(new FrmChild(), main);
                Assert.Equal(2, main.MdiChildren.Length);
            }
        }

        /// <summary>
        /// An empty Form subclass gives the MDI helpers a type that nothing else in the test opens.
        /// </summary>
        private class FrmChild : Form
        {
        }

        [Fact]
        public void ConfigIniIsReadBackThroughTheProgramsOwnDecryption()
        {
            string ini = Path.Combine(Application.StartupPath, "config.ini");
            // The real config.ini beside the test binaries is overwritten, so its text is kept
            // here and put back, or the file removed, in finally.
            string saved = File.Exists(ini) ? File.ReadAllText(ini) : null;
            Type security = typeof(cSystemLib).Assembly.GetType("JaldeZa.cSecurity");
            MethodInfo encrypt = security.GetMethod("EncryptMd5");
            string pass = (string)security.GetField("passEncrypt").GetValue(null);
            try
            {
                // Written line by line as FrmOfflineToOnline writes it, without a server, so the
                // program stays offline on the file named here.
                File.WriteAllLines(ini, new[]
                {
                    (string)encrypt.Invoke(null, new object[] { "NAMEDB=ShopDb", pass }),
                    (string)encrypt.Invoke(null, new object[] { "FILEDB=" + dbFile, pass }),
                });
                // The lines are encrypted with the program's own EncryptMd5 and passEncrypt, so
                // this read back proves ReadIni decrypts each line and returns the text after its
                // key.
                Assert.Equal("ShopDb", cSystemLib.ReadIni("NAMEDB"));
                // A key absent from the file reads as an empty string, not null.
                Assert.Equal("", cSystemLib.ReadIni("USERDB"));
                // ReadSystem takes the FILEDB line to build the connection string that sqlCeConn
                // then returns.
                Assert.True(cSystemLib.ReadSystem());
                Assert.Equal("Data Source=" + dbFile, cSystemLib.sqlCeConn());
                // The file holds only encrypted text, so the plain database name never appears in
                // it.
                Assert.DoesNotContain("ShopDb", File.ReadAllText(ini));
            }
            finally
            {
                if (saved == null) File.Delete(ini); else File.WriteAllText(ini, saved);
            }
        }
    }
}
