/*
 * Checks that the menu rows of a logged-in main window match the string case labels of that
 * window's click-handler source, in both directions, and that two report items open two MDI
 * children in click order. LogIn fills FrmLogIn's private user and password boxes by reflection,
 * runs its login handler and returns the one main window then open. Both tests start from that
 * window, and Dispose closes the open forms before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;
using static JaldeZa.Tests.TabMenuTests;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The seeded menu rows of both main windows against the cases of their click handlers, and two
    /// screens of one form opened from them.
    /// </summary>
    public class MenuRowsTests : LocalDbTest
    {
        // Keys whose screen the button of another key opens, and keys that are bar buttons.
        static readonly Dictionary<string, string> sameScreen = new Dictionary<string, string>
        {
            { "FrmSaleCafe", "FrmPosSale" }, { "FrmExpportWs", "FrmPosSaleCus" }, { "frmCharPosSale", "FrmTongQuan" },
            { "FrmPosSaleWsOrder", "FrmExpportWsBaoGia" }, { "FrmTransListWsOrder", "FrmTransListWsBaoGia" }, { "FrmTransListwsOrder", "FrmTransListWsBaoGia" },
        };
        /// <summary>
        /// Case labels that have no menu row of their own, so the first test excuses them.
        /// </summary>
        static readonly string[] barButtons = { "FrmEndDay", "FrmChangePass", "FrmAbout", "FrmHelp" };

        public MenuRowsTests()
        {
            // xUnit builds a new instance for each test, so every test sets the program's current
            // date afresh.
            MyVariable.m_global_cur_date = DateTime.Today;
        }

        public override void Dispose()
        {
            CloseAll();
            base.Dispose();
        }

        static Form LogIn()
        {
            var login = new FrmLogIn();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            ((Control)typeof(FrmLogIn).GetField("txt_user", flags).GetValue(login)).Text = "ADMIN";
            ((Control)typeof(FrmLogIn).GetField("txt_pass", flags).GetValue(login)).Text = "admin";
            Unanswered(() => typeof(FrmLogIn).GetMethod("btn_Login_Click", flags).Invoke(login, new object[] { login, EventArgs.Empty }));
            // Single fails when no main window is open, or when both are, so a refused login fails
            // here.
            return Application.OpenForms.Cast<Form>().Single(f => f is FrmMain || f is FrmMainTab);
        }

        [Theory]
        [InlineData("FrmMain.cs", false)]
        [InlineData("FrmMainTab.cs", true)]
        public void EveryCaseHasAButtonAndEveryButtonACase(string source, bool dropTblMenu)
        {
            if (dropTblMenu)
            {
                DataAccess.MyExecuteNonQuery("DROP TABLE tblMenu");
                // The business lines that FrmSoftware saves switch the typed rows on.
                DataAccess.MyExecuteNonQuery("update tblMenusTab set status = 1 where types in('W','S','C','T')");
            }
            // Climbs five folders from the build output to the program's src folder, so this path
            // changes if the test output moves.
            string code = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "002_JaldeZa", "src", source));
            // Only labels written as case "word": are collected, from every switch in the file.
            string[] cases = Regex.Matches(code, "case \"(\\w+)\":").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();

            string[] keys = Items(LogIn()).Select(i => (string)i.Tag).ToArray();

            // A case label passes if it is a menu key, a bar button, or a sameScreen key whose
            // target is on the menu; for example, case FrmSaleCafe passes when FrmPosSale is a
            // key.
            Assert.Empty(cases.Except(keys).Except(barButtons).Where(k => !(sameScreen.ContainsKey(k) && keys.Contains(sameScreen[k]))));
            Assert.Empty(keys.Except(cases));
        }

        [Fact]
        public void CashReportOpensBesideTheStockReport()
        {
            Form main = LogIn();
            foreach (string key in new[] { "FrmReports", "FrmReportsCash" })
            {
                BarItem item = Items(main).Single(i => (string)i.Tag == key);
                Unanswered(() => typeof(BarItem).GetMethod("OnItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null));
            }

            // MdiChildren is compared in click order, so the cash report must open as a second
            // child and not replace the first.
            Assert.Equal(new[] { "Báo cáo kho hàng", "Báo cáo quỹ" }, main.MdiChildren.Select(f => f.Text));
        }
    }
}
