using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The purchase, return, stock-on-hand and cost screens, on the same database as the lists
    /// (goods 000001 with 10 in stock at 9000).
    /// </summary>
    public partial class StockListFormsTests
    {
        /// <summary>
        /// Runs the given action on the first modal form of type T that opens while the test runs.
        /// </summary>
        private sealed class OnDialog<T> : IDisposable where T : Form
        {
            readonly Timer t = new Timer { Interval = 100 };

            public OnDialog(Action<T> act)
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                        if (f is T && f.Modal && f.Visible) { t.Stop(); act((T)f); }
                };
                t.Start();
            }

            public void Dispose() { t.Stop(); t.Dispose(); }
        }

        private static string NewSupplier(string name)
        {
            using (var frm = new FrmSupply("", false))
            {
                Field<TextEdit>(frm, "Txt_FullName").Text = name;
                Call(frm, "btn_Save_Click");
                Assert.True(frm.isOK);
                return frm._id;
            }
        }

        /// <summary>Buys goods 000001 through FrmFromSupp, paying the given amount in FrmPayNCC when asked.</summary>
        private static void Purchase(string supplier, double qty, double price, double pay)
        {
            using (var main = new Form { IsMdiContainer = true })
            {
                using (var frm = new FrmFromSupp("", false, main))
                using (var answer = new Answer(DialogResult.Yes))
                using (new OnDialog<FrmPayNCC>(p => { p.txt_PayCusAmt.Text = pay.ToString(); p.GetType().GetMethod("btn_Save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { p, EventArgs.Empty }); }))
                {
                    Call(frm, "FrmFromSupp_Load");
                    Field<TextEdit>(frm, "txt_cs_id").Text = supplier;
                    Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                    Assert.True((bool)frm.GetType().GetMethod("BindGoods", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                    Field<TextEdit>(frm, "txt_lastimpprice").EditValue = price;
                    Field<TextEdit>(frm, "Txt_Qty").Text = qty.ToString();
                    Call(frm, "btnAdd_Click");
                    Call(frm, "btn_SaveNoprint_Click");
                    Assert.True(frm.isOK, answer.Text);
                }
                foreach (Form child in main.MdiChildren) child.Dispose();
            }
        }

        [Fact]
        public void PurchaseRaisesTheStockAndLeavesTheUnpaidPartAsSupplierDebt()
        {
            MyVariable.m_posws_stock = true;
            try
            {
                string supplier = NewSupplier("Công ty Sữa");
                Purchase(supplier, 5, 10000, 20000);
                Assert.Equal(15, BOtblStockInfo.endqty("000001", "S00001", ""));
                Assert.Equal(30000, cAccount.EndAmountTraccNCC(supplier));
            }
            finally { MyVariable.m_posws_stock = false; }
        }
    }
}
