using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JaldeZa;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The outside services through their local stand-ins, each started on a free port of 127.0.0.1 and
    /// named in config.ini as the program reads it: the realtime hub (web requests answered by the off_*
    /// classes through RealTimeMsg) and the e-invoice endpoint (MyConnectAPI.SendThue's draft).
    /// </summary>
    public class OutsideServicesTests : LocalDbTest
    {
        readonly string drafts = Path.Combine(Path.GetTempPath(), "jaldeza-drafts-" + Guid.NewGuid().ToString("N"));
        readonly string ini = Path.Combine(Application.StartupPath, "config.ini");
        /// <summary>
        /// Holds config.ini's text from before the test, or null when there was no file; Dispose
        /// writes it back or deletes the file to match.
        /// </summary>
        readonly string savedIni;
        Process standIn;

        public OutsideServicesTests()
        {
            savedIni = File.Exists(ini) ? File.ReadAllText(ini) : null;
        }

        public override void Dispose()
        {
            if (standIn != null && !standIn.HasExited) standIn.Kill();
            if (savedIni == null) File.Delete(ini); else File.WriteAllText(ini, savedIni);
            if (Directory.Exists(drafts)) Directory.Delete(drafts, true);
            base.Dispose();
        }

        /// <summary>Writes config.ini's lines encrypted as FrmOfflineToOnline writes them.</summary>
        static void WriteIni(string path, params string[] lines)
        {
            // cSecurity is looked up by name in the program's assembly, and EncryptMd5 and
            // passEncrypt are reached by reflection. Each line is encrypted separately with the
            // program's own key and written as its own line.
            Type security = typeof(cSystemLib).Assembly.GetType("JaldeZa.cSecurity");
            MethodInfo encrypt = security.GetMethod("EncryptMd5");
            string pass = (string)security.GetField("passEncrypt").GetValue(null);
            File.WriteAllLines(path, lines.Select(l => (string)encrypt.Invoke(null, new object[] { l, pass })).ToArray());
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts a stand-in built under stubs/ (mono exe args) and waits for its "listening" line.</summary>
        Process Start(string project, string exe, string args)
        {
            // The folder five levels above the test binaries' folder is taken as the root that
            // holds stubs/.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
            string bin = Path.Combine(root, "stubs", project, "bin");
            // Takes the first file with the exe's name anywhere under the project's bin folder,
            // whatever build configuration produced it. A missing bin folder or file fails the
            // test with a readable message.
            string path = Directory.Exists(bin) ? Directory.GetFiles(bin, exe, SearchOption.AllDirectories).FirstOrDefault() : null;
            Assert.True(path != null, "stubs/" + project + " is not built");
            standIn = Process.Start(new ProcessStartInfo("mono", "\"" + path + "\" " + args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
            });
            var ready = standIn.StandardOutput.ReadLineAsync();
            Assert.True(ready.Wait(20000), exe + " did not start");
            Assert.StartsWith("listening", ready.Result);
            return standIn;
        }

        /// <summary>
        /// Starts the hub and the program's realtime client for shop "shop7", then sends the request as the
        /// web page of browser "b1" does (again until the program's client has subscribed) and gives the
        /// reply that comes on that browser's app channel.
        /// </summary>
        string AskThroughTheHub(string request)
        {
            int port = FreePort();
            // The hub is running and config.ini names its address before the program's realtime
            // client for shop7 is started.
            Start("Ortc/Hub", "hub.exe", port.ToString());
            WriteIni(ini, "REALTIMESERVER=http://127.0.0.1:" + port);
            new RealTimeMsg("shop7", "key7").start();

            string reply = null;
            var got = new ManualResetEventSlim();
            // This second client plays the web page. When it connects, it subscribes to browser
            // b1's app channel, where the program replies, and it records the first message that
            // arrives there.
            var web = new Ibt.Ortc.Api.Ortc().LoadOrtcFactory("IbtRealTimeSJ").CreateClient();
            web.ClusterUrl = "http://127.0.0.1:" + port;
            web.OnConnected += s => web.Subscribe("app_channel_shop7" + "b1", true, (o, channel, message) => { reply = message; got.Set(); });
            web.Connect("key7", "anonymousToken");
            // Runs up to 50 rounds of 300 ms, about 15 seconds. The request is resent each round
            // while connected, because one sent before the program's client has subscribed is not
            // answered. The "b1[.]" prefix names the browser whose channel gets the reply. Returns
            // null if no reply came.
            for (int i = 0; i < 50 && !got.IsSet; i++)
            {
                if (web.IsConnected) web.Send("web_channel_shop7", "b1[.]" + request);
                got.Wait(300);
            }
            return reply;
        }

        [Fact]
        public void WebLoginIsAnsweredOnTheAppChannelFromTheLocalDatabase()
        {
            // A request is class, method and parameters joined by [.], with parameters joined by
            // [/]. The reply is built from the seeded admin user of branch S00001.
            Assert.Equal("setAppUser[.]1[/]Quản trị[/]S00001[/]admin", AskThroughTheHub("off_order[.]appUserLogin[.]ADMIN[/]admin"));
        }

        [Fact]
        public void WebRequestWithoutParameterCallsTheMethodWithNone()
        {
            // The web page sends "undefined" for a method that takes no parameter (the branch list of the dashboard).
            string reply = AskThroughTheHub("off_home[.]getListBranch[.]undefined");
            // The reply's HTML is encoded, so it is decoded before looking for the branch link.
            Assert.StartsWith("setListBranch[.]", reply);
            Assert.Contains("changeBranch('S00001')\">Cửa hàng chính</a>", WebUtility.HtmlDecode(reply));
        }

        [Fact]
        public void WebDebtPageShowsTheAmountDueThenTheAmountCollectedThenWhatIsLeft()
        {
            // A wholesale customer owes 1,000,000 (debit) and has paid 400,000 of it (credit).
            Assert.True(DataAccess.MyExecuteNonQuery("INSERT INTO tblStore(id, cha, types, fullname, status, credit_amt, debit_amt) VALUES('K00001', 'K', '08', N'Cửa hàng Hoa', 1, 400000, 1000000)"));
            // The table cells come in this order: name, debit, credit, then what is left
            // (1,000,000 − 400,000 = 600,000), with comma thousands. getGeneralData gives the same
            // three totals joined by [/].
            string reply = WebUtility.HtmlDecode(AskThroughTheHub("off_cash[.]getDataList[.]cus"));
            Assert.Equal(new[] { "Cửa hàng Hoa", "1,000,000", "400,000", "600,000" },
                System.Text.RegularExpressions.Regex.Matches(reply, @"<td>(.*?)</td>").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
            Assert.Equal("1,000,000[/]400,000[/]600,000", new off_cash().getGeneralData("cus")[1]);
        }

        /// <summary>Starts the e-invoice server stand-in and returns an empty line table as the sale screens hold it (dataSet1's Table1).</summary>
        DataSet EInvoiceSale()
        {
            int port = FreePort();
            Start("EInvoice", "einvoice.exe", port + " \"" + drafts + "\"");
            WriteIni(ini, "EINVOICESERVER=http://127.0.0.1:" + port);
            var sale = new DataSet();
            DataTable lines = sale.Tables.Add("Table1");
            foreach (string column in new[] { "goods_id", "full_name", "piceunit_name" })
                lines.Columns.Add(column, typeof(string));
            foreach (string column in new[] { "expprice", "qty", "amount", "pay_amt", "dis_percent", "dis_amt" })
                lines.Columns.Add(column, typeof(double));
            return sale;
        }

        [Fact]
        public void EInvoiceDraftHoldsTheSaleLinesAndTotals()
        {
            DataSet sale = EInvoiceSale();
            DataTable lines = sale.Tables["Table1"];
            // 3 at 12,000 is 36,000; 5% off is 1,800, leaving 34,200 to pay. The second line has
            // no discount: 2 at 15,000 is 30,000.
            lines.Rows.Add("000001", "Sữa tươi", "Chai", 12000, 3, 36000, 34200, 5, 1800);
            lines.Rows.Add("000002", "Bánh mì", "Cái", 15000, 2, 30000, 30000, 0, 0);

            // All five buyer arguments are empty here, unlike the call in the next test, so the
            // draft carries the buyer name checked below.
            MyConnectAPI.SendThue(sale, "", "", "", "", "", "shop01", "secret", "1/001", "C26TAA");

            string[] stored = Directory.GetFiles(drafts, "*.json");
            Assert.Single(stored);
            JObject invoice = JObject.Parse(File.ReadAllText(stored[0]));
            Assert.Equal("1/001", (string)invoice["generalInvoiceInfo"]["templateCode"]);
            Assert.Equal("C26TAA", (string)invoice["generalInvoiceInfo"]["invoiceSeries"]);
            Assert.Equal("Người mua không lấy hóa đơn", (string)invoice["buyerInfo"]["buyerName"]);
            var items = (JArray)invoice["itemInfo"];
            Assert.Equal(new[] { "000001", "000002" }, items.Select(i => (string)i["itemCode"]).ToArray());
            Assert.Equal(new[] { 3.0, 2.0 }, items.Select(i => (double)i["quantity"]).ToArray());
            Assert.Equal(34200, (double)items[0]["itemTotalAmountAfterDiscount"]);
            Assert.Equal(1800, (double)items[0]["itemDiscount"]);
            // The totals add up the lines: 36,000 + 30,000 = 66,000 before discount, 34,200 +
            // 30,000 = 64,200 after it, and the first line's 1,800 discount.
            Assert.Equal(66000, (double)invoice["summarizeInfo"]["totalAmountWithoutTax"]);
            Assert.Equal(64200, (double)invoice["summarizeInfo"]["totalAmountWithTax"]);
            Assert.Equal(1800, (double)invoice["summarizeInfo"]["discountAmount"]);
        }

        [Fact]
        public void EInvoiceDraftKeepsQuotesInTheBuyerAndGoodsNames()
        {
            DataSet sale = EInvoiceSale();
            DataTable lines = sale.Tables["Table1"];
            lines.Rows.Add("000003", "Tivi 32\"", "Cái", 5000000, 1, 5000000, 5000000, 0, 0);
            // A refused draft is reported in a message box: close it so that the case ends.
            var close = new System.Windows.Forms.Timer { Interval = 200 };
            close.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
            close.Start();
            MyConnectAPI.SendThue(sale, "KH01", "Công ty \"Hoa Mai\"", "0901234567", "12 Lê Lợi", "", "shop01", "secret", "1/001", "C26TAA");
            close.Dispose();

            string[] stored = Directory.GetFiles(drafts, "*.json");
            Assert.Single(stored);
            JObject invoice = JObject.Parse(File.ReadAllText(stored[0]));
            Assert.Equal("Công ty \"Hoa Mai\"", (string)invoice["buyerInfo"]["buyerName"]);
            // Quotes come through JSON parsing unchanged, and the item name is the goods name
            // followed directly by its code.
            Assert.Equal("Tivi 32\"000003", (string)invoice["itemInfo"][0]["itemName"]);
        }
    }
}
