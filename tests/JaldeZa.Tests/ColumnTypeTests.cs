/*
 * Drives two forms through reflection against the local database and checks that query results
 * land in their DataSets as decimals. Field reads a private field of a form. Boxes runs an action
 * while a WinForms timer closes every modal dialog, recording its caption and label texts. Each
 * test seeds rows with SQL, opens or saves a form through its handlers, asserts that no dialog
 * appeared, then reads the single row of a DataSet table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// Result columns typed as SQL Server types their expressions, so that the forms' typed tables
    /// take them in by Merge.
    /// </summary>
    public class ColumnTypeTests : LocalDbTest
    {
        /// <summary>
        /// Searches only the form's runtime type; GetField gives null for an unknown name, so a
        /// renamed field ends in a NullReferenceException here.
        /// </summary>
        static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs action while a timer closes every modal window it opens; gives their texts.</summary>
        static List<string> Boxes(Action action)
        {
            var texts = new List<string>();
            // A WinForms timer ticks through the message loop, and a modal dialog runs its own
            // loop, so the tick fires while action is blocked in ShowDialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the list first because closing a form removes it from OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f.Visible)
                    {
                        texts.Add(f.Text + " " + string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                        f.Close();
                    }
            };
            timer.Start();
            // The finally stops the timer even when action throws, so it cannot close dialogs of
            // later tests.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        [Fact]
        public void GoodsWithoutKitLinesOpensWithItsFieldsAndPriceLevels()
        {
            using (var add = new FrmGoods("", false))
            {
                ((TextEdit)Field(add, "txt_fullname")).Text = "Sữa tươi";
                // Takes the last item of each combo, so the test works with whatever groups and
                // units the seed holds.
                foreach (string combo in new[] { "cmb_grp", "cmb_unit" })
                    ((ComboBoxEdit)Field(add, combo)).SelectedIndex = ((ComboBoxEdit)Field(add, combo)).Properties.Items.Count - 1;
                ((SpinEdit)Field(add, "txt_rtprice")).EditValue = 12000;
                Boxes(() => add.GetType().GetMethod("btn_Save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(add, new object[] { add, EventArgs.Empty }));
            }
            string id = DataAccess.MyExecuteScalar("SELECT goods_id FROM tblGoods WHERE full_name = N'Sữa tươi'").ToString();
            // The level prices 11000 and 10500 must come back unchanged in the editor's level
            // table.
            DataAccess.MyExecuteNonQuery("INSERT INTO tblPrice (goods_id, wsprice1, wsprice2) VALUES ('" + id + "', 11000, 10500)");
            MyVariable.m_posws_stock = true;
            FrmGoods editor = null;
            try
            {
                // The constructor runs inside Boxes because loading the goods may itself raise a
                // dialog; an empty list means none did.
                List<string> boxes = Boxes(() => editor = new FrmGoods(id, true));
                Assert.Empty(boxes);
                Assert.Equal("Sữa tươi", ((TextEdit)Field(editor, "txt_fullname")).Text);
                Assert.Equal(12000.0, MyConvert.CVDouble(((SpinEdit)Field(editor, "txt_rtprice")).EditValue));
                DataRow levels = ((DataSet)Field(editor, "dataSet2")).Tables["Table1"].Rows.Cast<DataRow>().Single();
                // The cell is boxed and equals 11000m only if the column holds a decimal, so a
                // double column would fail here.
                Assert.Equal(11000m, levels["wsprice1"]);
                Assert.Equal(10500m, levels["wsprice2"]);
            }
            finally
            {
                MyVariable.m_posws_stock = false;
                if (editor != null) editor.Dispose();
            }
        }

        [Fact]
        public void CashFundWithAVoucherLoadsItsPeriodSums()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            DataAccess.MyExecuteNonQuery("INSERT INTO tblAccTrans (trans_num, trans_code, trans_name, corracc_id, id, amount, tran_date, status) VALUES ('A80', '80', N'Thu tiền bán hàng', 'S00001', '', 50000, '"
                + DateTime.Today.ToString("MM/dd/yyyy") + "', 1)");
            using (var frm = new FrmCashStatus())
            {
                List<string> boxes = Boxes(() =>
                {
                    // Load is called by hand since the form is never shown.
                    frm.GetType().GetMethod("FrmStrList_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });
                    ((TextEdit)Field(frm, "txt_impid")).Text = "S00001";
                    frm.GetType().GetMethod("btn_OK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, EventArgs.Empty });
                });
                Assert.Empty(boxes);
                DataRow day = ((DataSet)Field(frm, "dataSet3")).Tables["Table1"].Rows.Cast<DataRow>().Single();
                Assert.Equal(50000m, day["amt"]);
                Assert.Equal(0m, day["amt_re_salews"]);
            }
        }
    }
}
