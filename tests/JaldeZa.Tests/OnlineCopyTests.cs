/*
 * Builds a local database through the program's forms or by direct inserts, runs the
 * offline-to-online copy form against the SQL Server process from the stubs folder, and then reads
 * the copied rows back through DataAccess in online mode. Start launches a stubs executable under
 * mono and waits up to 20 seconds for its first output line. CopyToServer leaves
 * cSystemLib.strSQLconn set and the offline flag off, so every query after it goes to that server.
 * Dispose switches back offline, drops pooled connections and kills the process before the base
 * class deletes the local file. The last test calls the e-invoice SOAP client against a service
 * from the same folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// Online mode with the vendor stand-ins: the copy of a local database made through the program's editors
    /// to the SQL Server stand-in (started on a free port), and the e-invoice SOAP client of the README.
    /// </summary>
    public class OnlineCopyTests : LocalDbTest
    {
        /// <summary>
        /// A per-test folder for the server's files, removed in Dispose.
        /// </summary>
        readonly string data = Path.Combine(Path.GetTempPath(), "jaldeza-copy-" + Guid.NewGuid().ToString("N"));
        readonly string root;
        /// <summary>
        /// The last process started by Start, killed in Dispose.
        /// </summary>
        Process standIn;

        public OnlineCopyTests()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
            // Walks up from the output folder until a parent contains stubs. If none does,
            // GetDirectoryName eventually returns null and Path.Combine throws.
            root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
        }

        public override void Dispose()
        {
            // Switches back offline first, so nothing left in the test reaches the server that is
            // about to be killed.
            MyVariable.m_globle_offline = true;
            // Clears pooled SqlClient connections, so no later test reuses a connection to the
            // killed process.
            SqlConnection.ClearAllPools();
            if (standIn != null && !standIn.HasExited) standIn.Kill();
            if (Directory.Exists(data)) Directory.Delete(data, true);
            base.Dispose();
        }

        /// <summary>Starts a stand-in of stubs/ (mono exe args) and gives the first line it prints.</summary>
        string Start(string exe, string args)
        {
            // The executable path is quoted, so folders with spaces still work. Standard input is
            // redirected so that the --stdin option has a stream to use.
            standIn = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(root, "stubs", exe) + "\" " + args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = true
            });
            // ReadLineAsync with Wait bounds the startup wait at 20 seconds, where a plain
            // ReadLine could block forever.
            var ready = standIn.StandardOutput.ReadLineAsync();
            Assert.True(ready.Wait(20000), exe + " did not start");
            return ready.Result;
        }

        static T Field<T>(object form, string name)
        {
            // Looks only at the runtime type's own fields. A missing name gives a
            // NullReferenceException here.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string handler)
        {
            // Invokes the private click handler directly with the form as sender, so the button
            // does not need to be visible or enabled. Exceptions arrive wrapped in
            // TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Runs action while a timer answers every message box with its first button (Yes/OK); gives their texts.</summary>
        static List<string> Messages(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (XtraMessageBoxForm box in Application.OpenForms.OfType<XtraMessageBoxForm>().ToList())
                {
                    // Single throws if a box has more than one label.
                    texts.Add(box.Controls.OfType<Label>().Single().Text);
                    // Clicks the box's accept button: OK, or Yes on a question.
                    box.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        [Fact]
        public void DatabaseMadeInTheEditorsIsCopiedToTheServerWithoutErrors()
        {
            foreach (string name in new[] { "Sữa tươi", "Bánh mì" })
                using (var goods = new FrmGoods("", false))
                {
                    goods.Show();
                    Field<TextEdit>(goods, "txt_fullname").Text = name;
                    foreach (string combo in new[] { "cmb_grp", "cmb_unit" })
                    {
                        var c = Field<ComboBoxEdit>(goods, combo);
                        // The last group and the last unit are chosen, so each item gets a group
                        // and a unit from the seeded or saved lists.
                        c.SelectedIndex = c.Properties.Items.Count - 1;
                    }
                    Messages(() => Call(goods, "btn_Save_Click"));
                }
            // The supplier save runs without the message-box timer, so any box it opened would
            // block the test.
            using (var supplier = new FrmSupply("", false))
            {
                Field<TextEdit>(supplier, "Txt_FullName").Text = "Công ty Sữa";
                Call(supplier, "btn_Save_Click");
            }
            using (var customer = new FrmCustomer("", false, "09"))
            {
                customer.Show();
                Field<TextEdit>(customer, "Txt_FullName").Text = "Trần Văn An";
                Messages(() => Call(customer, "btn_Save_Click"));
            }
            List<string> texts = CopyToServer();
            // The copy must show exactly two messages; all of them are joined into the failure
            // text.
            Assert.True(texts.Count == 2, string.Join(" | ", texts));
            Assert.Equal(new[] { "Bánh mì", "Sữa tươi" }, DataAccess.MyExecuteDataset("SELECT full_name FROM tblGoods ORDER BY full_name", "T").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // The seed supplier is copied along with the two saved partners.
            Assert.Equal(new[] { "Công ty Sữa", "Nhà cung cấp chung", "Trần Văn An" }, DataAccess.MyExecuteDataset("SELECT fullname FROM tblStore ORDER BY fullname", "T").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r[0]));
        }

        /// <summary>Moves the local database to a new database on the SQL Server stand-in through FrmOfflineToOnline,
        /// answering Yes, and then reads the server as the program does online; gives the messages shown.</summary>
        List<string> CopyToServer()
        {
            // Port 0 lets the server choose a free port, which it prints after the last colon of
            // its first line.
            string line = Start("SqlServer/bin/Debug/net48/SqlServerStandIn.exe", "--port 0 --stdin --data \"" + data + "\"");
            string server = "127.0.0.1," + line.Substring(line.LastIndexOf(':') + 1);
            string backup = Path.Combine(Application.StartupPath, "backup");
            // The copy may create a backup folder under StartupPath; it is deleted afterwards only
            // if it did not exist before.
            bool hadBackup = Directory.Exists(backup);
            var form = new FrmOfflineToOnline();
            List<string> texts;
            try
            {
                form.Show();
                Field<Control>(form, "Txt_ServerName").Text = server;
                Field<Control>(form, "Txt_DbName").Text = "ShopOnline";
                Field<Control>(form, "Txt_UserName").Text = "sa";
                Field<Control>(form, "Txt_DbPass").Text = "shop";
                // The form is pointed at this test's local database file.
                Field<Control>(form, "txt_conoff").Text = file;
                texts = Messages(() => Call(form, "btn_Confirm_Click"));
            }
            finally
            {
                form.Close();
                if (!hadBackup && Directory.Exists(backup)) Directory.Delete(backup, true);
            }
            // From here on, DataAccess reads the ShopOnline catalog that the copy filled.
            cSystemLib.strSQLconn = "Data Source=" + server + ";Initial Catalog=ShopOnline;User ID=sa;Password=shop";
            MyVariable.m_globle_offline = false;
            return texts;
        }

        [Fact]
        public void TablesWithoutAMethodOfTheirOwnAreCopiedToTheServerToo()
        {
            // Inserts straight into tables the forms here do not fill, to check that they are
            // copied as well.
            DataAccess.MyExecuteNonQuery("insert into tblMadein(id, description, status) values ('VN', N'Việt Nam', 1)");
            DataAccess.MyExecuteNonQuery("insert into tblStations(id, name) values (1, 'QUAY1')");
            Assert.Equal(2, CopyToServer().Count);
            Assert.Equal("Việt Nam", DataAccess.MyExecuteDataset("SELECT description FROM tblMadein", "T").Tables[0].Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("QUAY1", DataAccess.MyExecuteDataset("SELECT name FROM tblStations", "T").Tables[0].Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void BranchBalancesAreCopiedToTheServer()
        {
            // Sets nonzero balances on every local branch row before the copy.
            DataAccess.MyExecuteNonQuery("update tblBranch set credit_amt = 500000, debit_amt = 200000");
            Assert.Equal(2, CopyToServer().Count);
            DataRow row = DataAccess.MyExecuteDataset("SELECT credit_amt, debit_amt FROM tblBranch", "T").Tables[0].Rows.Cast<DataRow>().Single();
            // Both balances arrive as numbers equal to the local ones.
            Assert.Equal(new[] { 500000.0, 200000.0 }, new[] { Convert.ToDouble(row[0]), Convert.ToDouble(row[1]) });
        }

        [Fact]
        public void PublishServiceStoresTheInvoiceDataAndAnswersImportInv()
        {
            // Binds a listener on loopback port 0 to learn a free port number, then releases it
            // for the service to use.
            int port = FreePort();
            Assert.StartsWith("listening", Start("EInvoice/bin/Debug/net48/einvoice.exe", port + " \"" + data + "\""));
            var client = new JaldeZa.ServiceReference1.PublishServiceSoapClient(new System.ServiceModel.BasicHttpBinding(),
                new System.ServiceModel.EndpointAddress("http://127.0.0.1:" + port + "/PublishService.asmx"));
            string xml = "<Invoices><Inv><key>HD01</key><Invoice><CusName>Trần Văn An</CusName><Total>66000</Total></Invoice></Inv></Invoices>";

            // The service answers with OK and the name of the file it wrote, and the file holds
            // the XML unchanged.
            Assert.Equal("OK:00001.xml", client.ImportInv(xml, "shop01", "secret", 0));
            Assert.Equal(xml, File.ReadAllText(Path.Combine(data, "00001.xml")));
        }

        static int FreePort()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
