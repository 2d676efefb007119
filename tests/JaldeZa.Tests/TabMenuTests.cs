using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The second main window, FrmMainTab, opened by the login when tblMenu is missing: its ribbon
    /// built from tblMenusTab, a click on one of its own items, and the rows a non-admin group may see.
    /// </summary>
    public class TabMenuTests : LocalDbTest
    {
        public TabMenuTests()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            DataAccess.MyExecuteNonQuery("DROP TABLE tblMenu");
        }

        public override void Dispose()
        {
            CloseAll();
            base.Dispose();
        }

        /// <summary>
        /// Closes every open form. Closing asks whether to leave the program; the question is closed
        /// unanswered. The grids' hidden column choosers go too.
        /// </summary>
        internal static void CloseAll()
        {
            Unanswered(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Close();
            });
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>Runs the action while a timer closes every modal dialog it opens.</summary>
        internal static void Unanswered(Action action)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); }
        }

        static FrmMainTab LogIn(string user, string password)
        {
            var login = new FrmLogIn();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            ((Control)typeof(FrmLogIn).GetField("txt_user", flags).GetValue(login)).Text = user;
            ((Control)typeof(FrmLogIn).GetField("txt_pass", flags).GetValue(login)).Text = password;
            Unanswered(() => typeof(FrmLogIn).GetMethod("btn_Login_Click", flags).Invoke(login, new object[] { login, EventArgs.Empty }));
            return Application.OpenForms.OfType<FrmMainTab>().Single();
        }

        internal static BarItem[] Items(Form main)
        {
            var ribbon = (RibbonControl)main.GetType().GetField("ribbon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            return ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).ToArray();
        }

        static Form Open(FrmMainTab main, string key)
        {
            BarItem item = Items(main).Single(i => (string)i.Tag == key);
            Unanswered(() => typeof(BarItem).GetMethod("OnItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null));
            return Assert.Single(main.MdiChildren);
        }

        [Fact]
        public void WholesaleCustomersItemOpensItsListInTheTabWindow()
        {
            // FrmCustomerWs is a key only FrmMainTab knows; its seeded row is under the first page.
            FrmMainTab main = LogIn("ADMIN", "admin");

            Assert.IsType<FrmListCustomerWs>(Open(main, "FrmCustomerWs"));
        }

        [Fact]
        public void SupplierReturnOpensFromTheTabWindowAfterTheBusinessLineIsSaved()
        {
            // The first start's save, which switches some rows off by id.
            var software = new FrmSoftware();
            software.Show();
            Unanswered(() => typeof(FrmSoftware).GetMethod("btn_Save_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(software, new object[] { software, EventArgs.Empty }));
            Assert.Equal("0", cSystemLib.SysVarValue("m_software"));

            Assert.IsType<FrmListExportSupp>(Open(LogIn("ADMIN", "admin"), "FrmExportSupp"));
        }

        [Fact]
        public void UserListFromTheMenuShowsAUserAddedSinceItOpened()
        {
            FrmMainTab main = LogIn("ADMIN", "admin");
            Form users = Open(main, "FrmUser");
            Application.DoEvents();
            cSystemLib.ExecuteScalar("insert into tblUser(id,name,full_name,passw,groups,branch_id,status,adbranch,accting,ishide,mright) values(2,@n,'','','01','S00001',1,0,0,0,'')", "@n", "KHO");

            // "Nạp lại" reloads the list; the grid redraws it once the messages are handled.
            typeof(FrmListUser).GetMethod("btn_Refresh_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(users, new object[] { users, EventArgs.Empty });
            Application.DoEvents();

            DataGridView table = users.Controls.Find("grd_user", true)[0].Controls.OfType<DataGridView>().First();
            Assert.Equal(2, table.RowCount);
            Assert.Equal(9, table.ColumnCount);
        }

        [Fact]
        public void NonAdminTabWindowShowsOnlyTheRowsOfHisGroup()
        {
            // The group lists page 1 and the goods row 3 (twice); the sale row 19 is not among them.
            cSystemLib.ExecuteScalar("insert into tblUserGrp(id,name,descript,menuper,status) values('02',N'Thu ngân','',@m,1)", "@m", cSecurity.SimpleCrypt("1;3;3;"));
            cSystemLib.ExecuteScalar("insert into tblUser(id,name,full_name,passw,groups,branch_id,status,adbranch,accting,ishide,mright) values(2,'THUNGAN','',@p,'02','S00001',1,0,0,0,'')",
                "@p", cSecurity.EncryptMd5("1", cSecurity.passEncrypt));

            FrmMainTab main = LogIn("THUNGAN", "1");

            Assert.Equal(new[] { "FrmGoods" }, Items(main).Select(i => (string)i.Tag));
            Assert.Equal(0L, Convert.ToInt64(cSystemLib.ExecuteScalar("select count(*) from tblMenusTab where skip = 1 and id = 19")));
        }
    }
}
