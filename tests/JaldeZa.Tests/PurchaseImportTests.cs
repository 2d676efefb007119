using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// Lines brought into the purchase receipt (FrmFromSupp) from a spreadsheet and from the goods
    /// list, through the receipt's own menu items.
    /// </summary>
    public partial class StockListFormsTests
    {
        [Fact]
        public void ExcelImportKeepsTheStockOnHandAndTheAverageCostOfAllReceipts()
        {
            MyVariable.m_posws_stock = true;
            string xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            WriteSheet(xlsx, new[] { new[] { "Mã hàng", "Số lượng", "Giá nhập" }, new[] { "000001", "5", "15000" } });
            try
            {
                string supplier = NewSupplier("Công ty Sữa");
                Purchase(supplier, 10, 12000, 120000);
                using (var main = new Form { IsMdiContainer = true })
                {
                    using (var frm = new FrmFromSupp("", false, main))
                    using (var answer = new Answer(DialogResult.Yes))
                    using (new OnDialog<FrmImExcel>(f => { f.ReadFile(xlsx); Call(f, "btn_ok_Click"); }))
                    using (new OnDialog<FrmPayNCC>(p => { p.txt_PayCusAmt.Text = "75000"; p.GetType().GetMethod("btn_Save_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { p, EventArgs.Empty }); }))
                    {
                        Call(frm, "FrmFromSupp_Load");
                        Field<TextEdit>(frm, "txt_cs_id").Text = supplier;
                        Call(frm, "importExcel_ItemClick");
                        Call(frm, "btn_SaveNoprint_Click");
                        Assert.True(frm.isOK, answer.Text);
                    }
                    foreach (Form child in main.MdiChildren) child.Dispose();
                }
                DataTable line = cSystemLib.ExecuteQuery("select invoice from tblTransaction where trans_code = '13' and impprice = 15000");
                Assert.Equal(25, MyConvert.CVDouble(line.Rows[0]["invoice"]));
                Assert.Equal(13000, BOtblTransaction.CalAvg("000001"));
                Assert.Equal(13000, MyConvert.CVDouble(cSystemLib.ExecuteScalar("select averimppr from tblGoods where goods_id = @id", "@id", "000001")));
            }
            finally { MyVariable.m_posws_stock = false; File.Delete(xlsx); }
        }

        [Fact]
        public void GoodsListImportShowsTheReceiptTotal()
        {
            using (var main = new Form { IsMdiContainer = true })
            {
                using (var frm = new FrmFromSupp("", false, main))
                using (new OnDialog<FrmListGoodImpSupp>(f => { f.dataSet1.Tables["Table1"].Select("goods_id = '000001'")[0]["qty"] = 3m; Call(f, "btn_ok_Click"); }))
                {
                    Call(frm, "FrmFromSupp_Load");
                    Call(frm, "importListGoods_ItemClick");
                    Assert.Equal(27000, MyConvert.CVDouble(Field<TextEdit>(frm, "Txt_TotalAmt").EditValue));
                }
                foreach (Form child in main.MdiChildren) child.Dispose();
            }
        }

        [Fact]
        public void PurchaseOrderPriceTypedInTheGridMakesTheTotal()
        {
            using (var frm = new FrmFromSuppOrder("", false))
            {
                frm.Show();
                Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                Assert.True((bool)frm.GetType().GetMethod("BindGoods", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                Field<TextEdit>(frm, "Txt_Qty").Text = "3";
                Call(frm, "btnAdd_Click");
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "TransDetail");
                // As the cashier types into the price cell.
                typeof(DevExpress.XtraGrid.Views.Base.ColumnView).GetMethod("SetCellValue", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { 0, Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "collastimpprice"), 11000.0 });
                Assert.Equal(33000, MyConvert.CVDouble(Field<TextEdit>(frm, "Txt_TotalAmt").Text));
            }
        }
    }
}
