/*
 * Runs the sale screen and the stock report on the grid the program shows, whose GridControl
 * contains a WinForms DataGridView that the tests reach through its Controls to edit and draw
 * cells. The first case types an over-stock quantity into a bill row and checks for the single
 * warning and the line that is left. The second switches reports after scrolling to the last
 * column and checks that drawing raises no thread exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The grid stand-in as the sale screen and the stock report use it: a value typed into a bill row and
    /// a report shown after another (goods 000001 and 000002 with 50 in stock).
    /// </summary>
    public partial class SaleTests
    {
        [Fact]
        public void AQuantityOverTheStockTypedIntoABillRowGivesOneBoxAndLeavesTheOtherLine()
        {
            using (var sale = new Pos.FrmSale())
            {
                sale.Show();
                Scan(sale, "000001");
                Scan(sale, "000002");
                Application.DoEvents();
                DataGridView table = ((GridView)Field(sale, "TransDetail")).GridControl.Controls.OfType<DataGridView>().Single();
                // Each table column carries its GridColumn in Tag, which is how a column is
                // matched to a field name.
                int qty = table.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == "qty").Index;
                table.Focus();
                table.CurrentCell = table[qty, 0];
                table.BeginEdit(true);
                // Row 0 is 000001, and 60 exceeds its stock of 50.
                table.EditingControl.Text = "60";

                // TransDetail_CellValueChanged shows the stock box and takes the line of 000001 off the bill.
                int boxes = Answering<Form>(f => { }, () => { table.EndEdit(); Application.DoEvents(); });

                Assert.Equal(1, boxes);
                DataRow line = Assert.Single(Lines(sale).Rows.Cast<DataRow>());
                Assert.Equal("000002", line["goods_id"]);
                // Only 000002 remains, with quantity 1, and the total falls to that line's 15000.
                Assert.Equal(1.0, MyConvert.CVDouble(line["qty"]));
                Assert.Equal(1, table.RowCount);
                Assert.Equal(15000.0, Money(sale, "Txt_TotalPay"));
            }
        }

        [Fact]
        public void StockReportWithFewerColumnsIsDrawnAfterTheLastReportWasScrolledToItsLastColumn()
        {
            // FLAG is static, so its old value is kept and restored in finally, leaving other
            // tests unaffected.
            string flag = cControlUI.FLAG;
            cControlUI.FLAG = "K";
            var errors = new List<Exception>();
            // Exceptions thrown in paint or event handlers go to Application.ThreadException
            // rather than the test, so they are collected and asserted empty at the end.
            System.Threading.ThreadExceptionEventHandler failed = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += failed;
            try
            {
                using (var report = new FrmReports { Width = 600 })
                {
                    report.Show();
                    Call(report, "btn_view_Click");
                    Application.DoEvents();
                    DataGridView table = ((GridControl)Field(report, "gridControl1")).Controls.OfType<DataGridView>().Single();
                    int stockColumns = table.ColumnCount;
                    // Selecting the last column scrolls the table as far right as it goes before
                    // the narrower report replaces it.
                    table.CurrentCell = table[stockColumns - 1, 0];

                    ((ListBoxControl)Field(report, "list_report")).SelectedIndex = 1;
                    Call(report, "btn_view_Click");
                    Application.DoEvents();
                    // Drawing to a bitmap forces a paint with the new, smaller column set while
                    // the old scroll position could still apply.
                    using (var bmp = new Bitmap(table.Width, table.Height))
                        table.DrawToBitmap(bmp, new Rectangle(0, 0, table.Width, table.Height));

                    Assert.True(table.ColumnCount < stockColumns);
                    // Column 0 must still have a visible width, so the view is not left scrolled
                    // past the new columns.
                    Assert.True(table.GetColumnDisplayRectangle(0, false).Width > 0);
                }
            }
            finally
            {
                Application.ThreadException -= failed;
                cControlUI.FLAG = flag;
            }
            Assert.Empty(errors);
        }
    }
}
