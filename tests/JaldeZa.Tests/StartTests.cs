/*
 * Drives login, the main window and its menu as a user would, but through reflection: private text
 * boxes are filled, private click handlers are invoked and ribbon items are clicked. Modal message
 * boxes are closed by a timer helper that records their types, so a test can assert which dialogs
 * appeared without blocking. Static MyVariable state and every form opened during a test are reset
 * in Dispose, because all tests share the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The start: the login form, the main window it opens (FrmMain, its ribbon from tblMenu), the menu
    /// built from the rows the user's group may see, menu clicks, the licence offer and the exit.
    /// </summary>
    public class StartTests : LocalDbTest
    {
        /// <summary>
        /// Forms built by the tests, kept even if never shown, so Dispose can close them. Login
        /// forms are added here.
        /// </summary>
        readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// Snapshot taken when the test object is built. Dispose leaves these forms alone and
        /// closes only the ones that appeared during the test.
        /// </summary>
        readonly List<Form> before = Application.OpenForms.Cast<Form>().ToList();

        public StartTests()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            // The business line was chosen at the first start (FirstStartTests).
            cSystemLib.UpdSysVar("m_software", "0");
        }

        public override void Dispose()
        {
            // Every form the test opened goes, the login forms too; the main windows ask before they
            // close and the question is answered No.
            ClosingDialogs(() =>
            {
                // A form can be both in forms and in the open-form list, hence Distinct. ToList
                // copies the set first, because closing forms changes Application.OpenForms while
                // it is being walked.
                foreach (Form f in forms.Concat(Application.OpenForms.Cast<Form>().Except(before)).Distinct().ToList())
                {
                    f.Close();
                    f.Dispose();
                }
            });
            // BusinessLineIsReadFromTblSoftware turns this static flag on. Clearing it keeps later
            // tests out of the cafe line.
            MyVariable.m_lorvevik_isCafe = false;
            base.Dispose();
        }

        static object Field(object form, string name)
        {
            // GetField on the runtime type finds only fields declared on that type, not private
            // fields of a base class. A wrong name returns null and fails here with a
            // NullReferenceException.
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Call(object form, string handler, EventArgs e)
        {
            // The form is passed as sender. Passing null for e works only with handlers that never
            // read their arguments.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e });
        }

        /// <summary>Runs the action and closes, unanswered, every modal dialog it opens; returns their types.</summary>
        static List<Type> ClosingDialogs(Action action)
        {
            var closed = new List<Type>();
            // A Windows Forms timer ticks through the message loop, which a modal ShowDialog keeps
            // running. So the tick fires while the action is blocked in the dialog and can close
            // it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Close on a modal form ends its ShowDialog with DialogResult.Cancel, so every
                // dialog counts as not answered.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { closed.Add(f.GetType()); f.Close(); }
            };
            timer.Start();
            // The timer is stopped even when the action throws, so it cannot close dialogs in a
            // later test.
            try { action(); } finally { timer.Stop(); }
            return closed;
        }

        FrmLogIn LogIn(string user, string password, List<Type> dialogs)
        {
            var login = new FrmLogIn();
            forms.Add(login);
            ((Control)Field(login, "txt_user")).Text = user;
            ((Control)Field(login, "txt_pass")).Text = password;
            // Any message box raised by the login lands in dialogs. An empty list means the login
            // went through without a prompt.
            dialogs.AddRange(ClosingDialogs(() => Call(login, "btn_Login_Click", EventArgs.Empty)));
            return login;
        }

        static Form MainWindow()
        {
            // Returns null when the login failed.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FrmMain || f is FrmMainTab);
        }

        static IEnumerable<BarItem> MenuItems(Form main)
        {
            var ribbon = (RibbonControl)Field(main, "ribbon");
            // Only item links placed in ribbon groups are returned. With Tag holding the menu key,
            // this gives the menu the user actually sees.
            return ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks);
        }

        static void Click(BarItem item)
        {
            // Calls BarItem's non-public parameterless OnItemClick, so the item's ItemClick
            // handlers run as they would after a real click.
            typeof(BarItem).GetMethod("OnItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);
        }

        [Fact]
        public void WrongPasswordIsRefusedWithAMessage()
        {
            var dialogs = new List<Type>();
            var login = LogIn("ADMIN", "wrong", dialogs);

            Assert.Equal(new[] { typeof(DevExpress.XtraEditors.XtraMessageBoxForm) }, dialogs);
            Assert.Null(MainWindow());
            Assert.Equal("", ((Control)Field(login, "txt_pass")).Text);
        }

        [Fact]
        public void RightPasswordOpensTheRibbonWindow()
        {
            var dialogs = new List<Type>();
            LogIn("ADMIN", "admin", dialogs);

            Assert.Empty(dialogs);
            Assert.IsType<FrmMain>(MainWindow());
            Assert.Equal("ADMIN", MyVariable.m_global_username);
            Assert.True(MyVariable.m_isAdministrator);
            Assert.Equal("S00001", MyVariable.m_global_branchID);
        }

        [Fact]
        public void BusinessLineIsReadFromTblSoftware()
        {
            cSystemLib.ExecuteScalar("update tblSoftware set isCafe = 1, fullname = N'Cà phê'");

            // The row's fullname comes back upper-cased at the end of the title, and isCafe sets
            // the static flag.
            Assert.Equal("PHẦN MỀM QUẢN LÝ CÀ PHÊ", BOObject.ConfigSoftware());
            Assert.True(MyVariable.m_lorvevik_isCafe);
        }

        [Fact]
        public void UnlicensedCopyOffersTheRegistration()
        {
            LogIn("ADMIN", "admin", new List<Type>());
            Form main = MainWindow();

            Assert.Equal("Đăng ký bản quyền", ((BarItem)Field(main, "bar_lic")).Caption);
            Assert.Equal(new[] { typeof(FrmCheckey) }, ClosingDialogs(() => Call(main, "bar_lic_ItemClick", null)));
        }

        [Fact]
        public void NonAdminSeesOnlyTheMenuRowsOfHisGroup()
        {
            // Rows 1 (page), 2 (group) and 3 (goods) and 19 (the sale, in group 18 which the group lacks).
            cSystemLib.ExecuteScalar("insert into tblUserGrp(id,name,descript,menuper,status) values('02',N'Thu ngân','',@m,1)", "@m", cSecurity.SimpleCrypt("1;2;3;19;"));
            // The password is stored as EncryptMd5 of the plain text with cSecurity.passEncrypt.
            // The login with "1" below must match it.
            cSystemLib.ExecuteScalar("insert into tblUser(id,name,full_name,passw,groups,branch_id,status,adbranch,accting,ishide,mright) values(2,'THUNGAN','',@p,'02','S00001',1,0,0,0,'')",
                "@p", cSecurity.EncryptMd5("1", cSecurity.passEncrypt));
            LogIn("THUNGAN", "1", new List<Type>());

            Form main = MainWindow();
            Assert.IsType<FrmMain>(main);
            Assert.False(MyVariable.m_isAdministrator);
            Assert.Equal(new[] { "FrmGoods" }, MenuItems(main).Select(i => (string)i.Tag));
            // Row 19 is still active in tblMenu, so its absence from the menu comes from the
            // group's permission list, not from the row being switched off.
            Assert.Equal(1L, Convert.ToInt64(cSystemLib.ExecuteScalar("select count(*) from tblMenu where active = 1 and id = 19")));
            Assert.Equal(0L, Convert.ToInt64(cSystemLib.ExecuteScalar("select count(*) from tblMenu where active = 1 and id = 4")));
        }

        [Theory]
        [InlineData("FrmCustomer", typeof(FrmListCustomer))]
        [InlineData("FrmTongQuan", typeof(frmCharPosSale))]
        [InlineData("FrmCashStatus", typeof(FrmCashStatus))]
        public void MenuItemOpensItsFormInTheMainWindow(string menukey, Type form)
        {
            LogIn("ADMIN", "admin", new List<Type>());
            Form main = MainWindow();
            // Single fails the test if no item, or more than one item, carries this menu key in
            // its Tag.
            BarItem item = MenuItems(main).Single(i => (string)i.Tag == menukey);

            // On an empty database; the form loads while the events are let through.
            var errors = new List<Exception>();
            // While a handler is attached, an exception thrown by an event handler during DoEvents
            // is routed to Application.ThreadException. It is collected here instead of being
            // shown in a dialog.
            System.Threading.ThreadExceptionEventHandler failed = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += failed;
            var dialogs = ClosingDialogs(() => { Click(item); Application.DoEvents(); });
            // Detached right away, because the event is static and would otherwise collect errors
            // from later tests.
            Application.ThreadException -= failed;

            Assert.Empty(errors);
            Assert.Empty(dialogs);
            Assert.IsType(form, Assert.Single(main.MdiChildren));
        }

        [Fact]
        public void ExitAsksFirstAndStaysWhenNotConfirmed()
        {
            LogIn("ADMIN", "admin", new List<Type>());
            Form main = MainWindow();

            // A confirmed exit ends the process (cSystemLib.ApplicationExit), so only the refusal is run here.
            var dialogs = ClosingDialogs(() => Call(main, "bar_exit_ItemClick", null));

            // The exit confirmation is the only dialog. Closing it unanswered counts as not
            // confirmed, so the window stays open and is not disposed.
            Assert.Equal(new[] { typeof(DevExpress.XtraEditors.XtraMessageBoxForm) }, dialogs);
            Assert.False(main.IsDisposed);
            Assert.Contains(main, Application.OpenForms.Cast<Form>());
        }
    }
}
