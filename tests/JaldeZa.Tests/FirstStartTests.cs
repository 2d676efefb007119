/*
 * Covers a first login on a fresh database, the business-line choice it leads to, and a wholesale
 * return started from the sales list. Field finds a field on the form's type or any base type,
 * Call invokes an event handler with empty arguments, and Click raises a ribbon item found by its
 * Tag. Answering runs an action while a timer hands every modal form to a callback; LogIn uses it
 * to sign in and fetch the newest main window. Dispose closes every form opened during the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The first start on a fresh database: the business line (FrmSoftware) that the admin's login
    /// asks for, and the customer return opened from the wholesale sales list.
    /// </summary>
    public class FirstStartTests : LocalDbTest
    {
        /// <summary>
        /// Snapshot of the forms open when the test object is built; Dispose closes only those
        /// opened later.
        /// </summary>
        readonly List<Form> before = Application.OpenForms.Cast<Form>().ToList();

        public FirstStartTests()
        {
            // These globals are static and xUnit builds a new instance for each test, so every
            // test starts from the same date and branch.
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
        }

        public override void Dispose()
        {
            // Closing inside Answering lets any dialog a form raises while closing be closed too
            // instead of blocking.
            Answering(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).ToList())
                {
                    f.Close();
                    f.Dispose();
                }
            }, f => f.Close());
            // Reset so a cafe value left by a test does not carry over through the static field.
            MyVariable.m_lorvevik_isCafe = false;
            base.Dispose();
        }

        static object Field(object form, string name)
        {
            FieldInfo f = null;
            // DeclaredOnly with a walk up BaseType reaches private fields declared on base
            // classes, which a plain GetField on the derived type does not return.
            for (Type t = form.GetType(); f == null; t = t.BaseType)
                f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return f.GetValue(form);
        }

        static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Runs the action while a timer hands each modal dialog it opens to the answer; returns their types.</summary>
        static List<Type> Answering(Action action, Action<Form> answer)
        {
            var shown = new List<Type>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // A form is added on every tick it is still open and modal, so an answer that does
                // not close it records the type again.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { shown.Add(f.GetType()); answer(f); }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); }
            return shown;
        }

        /// <summary>Logs ADMIN in; the dialogs the login opens are closed unanswered. Returns them and the main window.</summary>
        static List<Type> LogIn(out FrmMain main)
        {
            var login = new FrmLogIn();
            ((Control)Field(login, "txt_user")).Text = "ADMIN";
            ((Control)Field(login, "txt_pass")).Text = "admin";
            List<Type> shown = Answering(() => Call(login, "btn_Login_Click"), f => f.Close());
            main = Application.OpenForms.OfType<FrmMain>().Last();
            return shown;
        }

        static void Click(FrmMain main, string key)
        {
            var ribbon = (RibbonControl)Field(main, "ribbon");
            // Single throws if no link, or more than one, across all pages and groups carries the
            // key.
            BarItem item = ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).Single(i => (string)i.Tag == key);
            typeof(BarItem).GetMethod("OnItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);
        }

        [Fact]
        public void FirstStartAsksTheBusinessLineAndTheCafeLineGivesTheCafeSaleScreen()
        {
            FrmMain main;
            // Equal on sequences means exactly one dialog, of type FrmSoftware, was seen during
            // the first login.
            Assert.Equal(new[] { typeof(FrmSoftware) }, LogIn(out main));
            main.Dispose();

            // The admin chooses the cafe line and saves, which the start then reads.
            var software = new FrmSoftware();
            // Show raises Load, so anything the form fills on load is ready before the combo is
            // read.
            software.Show();
            var lines = (ComboBoxEdit)Field(software, "cmb_ncc");
            // FindIndex gives -1 when no item starts with the prefix, which leaves nothing
            // selected.
            lines.SelectedIndex = lines.Properties.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("02 |"));
            Answering(() => Call(software, "btn_Save_Click"), f => f.Close());
            Assert.Equal("0", cSystemLib.SysVarValue("m_software"));
            // Reloads the saved choice so the second login opens no dialog, as the next assert
            // requires.
            BOObject.ConfigSoftware();

            Assert.Empty(LogIn(out main));
            Click(main, "FrmPosSale");
            Assert.IsType<FrmSaleCafe>(Assert.Single(main.MdiChildren));
        }

        [Fact]
        public void SerialTrackingTickedForTheBusinessLineIsSaved()
        {
            var software = new FrmSoftware();
            software.Show();
            var lines = (ComboBoxEdit)Field(software, "cmb_ncc");
            lines.SelectedIndex = lines.Properties.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("01 |"));
            ((CheckEdit)Field(software, "ck_dinhluong")).Checked = false;
            ((CheckEdit)Field(software, "ck_isseri")).Checked = true;
            Answering(() => Call(software, "btn_Save_Click"), f => f.Close());
            Assert.True(MyConvert.CVBoolean(cSystemLib.ExecuteScalar("select isSeri from tblSoftware where id = '01'")));
        }

        [Fact]
        public void WholesaleSaleIsReturnedFromItsListWithItsRefund()
        {
            cSystemLib.ExecuteScalar("INSERT INTO tblGoods(goods_id, full_name, piceunit, piceunit_name, rtprice, wsprice, status) VALUES('CF001', N'Cà phê', 'LY', N'Ly', 25000, 20000, 1)");
            cSystemLib.ExecuteScalar("INSERT INTO tblStore(id, types, fullname, branch_id, status) VALUES('K00001', '08', N'Quán Hoa', 'S00001', 1)");
            // The date goes in as a parameter, not as text. The row sells 3 at 20000, so amount
            // and pay_amt are both 60000 and reqty starts at 0.
            cSystemLib.ExecuteScalar("INSERT INTO tblTransaction(trans_num, trans_code, exp_id, imp_id, goods_id, piceunit, sizes, timeout, qty, reqty, expprice, amount, pay_amt, tran_date, tran_time, recnum, status) "
                + "VALUES('W0000001', '12', 'S00001', 'K00001', 'CF001', 'LY', '', '', 3, 0, 20000, 60000, 60000, @d, '08:00', 1, 1)", "@d", DateTime.Today);
            var main = new Form { IsMdiContainer = true };
            main.Show();
            cSystemLib.LoadChidForm(new FrmTransListsWs(main), main);

            // The list form is the only MDI child, and its return handler opens FrmPtrRetWs as a
            // second child.
            Call(main.MdiChildren.Single(), "btn_return_Click");
            var ret = main.MdiChildren.OfType<FrmPtrRetWs>().Single();
            Call(ret, "btn_reqtyAll_Click");
            ((TextEdit)Field(ret, "Txt_Remark")).Text = "Hỏng";
            Answering(() => Call(ret, "btn_Save_Click"), f =>
            {
                // The payment dialog gets the full 60000 and is saved; any other modal form is
                // taken as a message box and accepted, and the cast throws if it is not one.
                if (f is FrmPayCusRe pay) { pay.txt_PayCusAmt.EditValue = 60000; Call(pay, "btn_Save_Click"); }
                else ((XtraMessageBoxForm)f).AcceptButton.PerformClick();
            });

            // The return rows point back to the sale through voucher and together hold all 3 sold,
            // while the sale's own reqty rises from 0 to 3.
            Assert.Equal(3.0, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select sum(qty) from tblTransaction where trans_code = '14' and voucher = 'W0000001'")));
            Assert.Equal(3.0, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select reqty from tblTransaction where trans_num = 'W0000001'")));
            Assert.Equal(60000.0, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select amount from tblAccTrans where trans_code = '79' and id = 'K00001'")));
            Assert.Equal(60000.0, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select amount from tblAccTrans where trans_code = '71' and id = 'K00001'")));
        }
    }
}
