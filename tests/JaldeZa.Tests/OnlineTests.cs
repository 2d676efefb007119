using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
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
        readonly string data = Path.Combine(Path.GetTempPath(), "jaldeza-online-" + Guid.NewGuid().ToString("N"));
        readonly Process server;

        public OnlineTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "SqlServer"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string exe = Path.Combine(dir, "stubs", "SqlServer", "bin", "Debug", "net48", "SqlServerStandIn.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port 0 --data \"" + data + "\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true
            });
            string line = server.StandardOutput.ReadLine();        // "listening on 127.0.0.1:PORT"
            Assert.StartsWith("listening on 127.0.0.1:", line);
            cSystemLib.strSQLconn = "Data Source=127.0.0.1," + line.Substring(line.LastIndexOf(':') + 1)
                + ";Initial Catalog=ShopOnline;Persist Security Info=True;User ID=sa;Password=shop";
            MyVariable.m_globle_offline = false;
            MyVariable.m_globle_offline_of_online = false;
        }

        public void Dispose()
        {
            MyVariable.m_globle_offline = true;
            SqlConnection.ClearAllPools();
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            server.Dispose();
            if (Directory.Exists(data)) Directory.Delete(data, true);
        }

        /// <summary>Runs action while a timer closes every message box it opens; gives their texts.</summary>
        static List<string> Messages(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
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
            Assert.Equal(true, row["status"]);
        }

        [Fact]
        public void ParameterisedCommandWritesOneRowOnTheServer()
        {
            var cmd = new SqlCommand("INSERT INTO tblBranch(id, branch_id, fullname, status) VALUES(@id, @branch_id, @fullname, @status)");
            cmd.Parameters.AddWithValue("@id", "S00002");
            cmd.Parameters.AddWithValue("@branch_id", "S00002");
            cmd.Parameters.AddWithValue("@fullname", "Chi nhánh Hà Nội");
            cmd.Parameters.AddWithValue("@status", true);
            Assert.True(DataAccess.MyExcuteCommand(cmd, "Chi nhánh"));
            Assert.Equal("Chi nhánh Hà Nội", DataAccess.MyExecuteScalar("SELECT fullname FROM tblBranch WHERE branch_id = 'S00002' AND status = 1"));
        }

        [Fact]
        public void ServerErrorIsShownThroughNotConnectAndKeepsOnlineMode()
        {
            bool result = true;
            List<string> texts = Messages(() => result = DataAccess.MyExecuteNonQuery("UPDATE tblNoSuchTable SET status = 1"));
            Assert.False(result);
            Assert.Equal(2, texts.Count);
            Assert.StartsWith("LỗiInvalid object name 'tblNoSuchTable'.", texts[0]);
            Assert.StartsWith("Lỗi Invalid object name 'tblNoSuchTable'.", texts[1]);
            Assert.False(MyVariable.m_globle_offline);
        }
    }
}
