/*
 * Checks that lookups, grid cells and form activation behave as the program's forms use them, by
 * calling the non-public WinForms event methods directly. Raise finds an On method by the exact
 * type of its EventArgs and invokes it, and Table returns the DataGridView hosted inside a
 * GridControl; together they give cell clicks and double-clicks without real mouse input. Forms
 * are shown and DoEvents runs before any cell is measured, so their layout exists.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// Lookups picked from their lists, grid cells and their buttons, and form activation, as the
    /// program's forms expect of the editors (goods 000001 with 10 in stock).
    /// </summary>
    public partial class StockListFormsTests
    {
        static void Raise(Control c, string method, EventArgs e)
        {
            // The parameter types are given, so only an overload taking exactly the runtime type
            // of e is found.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        static DataGridView Table(GridControl grid)
        {
            // Single throws if the grid hosts no table or more than one.
            return grid.Controls.OfType<DataGridView>().Single();
        }

        [Fact]
        public void SupplierPickedFromTheLookupListIsTakenByThePurchase()
        {
            string supplier = NewSupplier("Công ty Sữa");
            using (var main = new Form { IsMdiContainer = true })
            using (var frm = new FrmFromSupp("", false, main))
            {
                Call(frm, "FrmFromSupp_Load");
                SearchLookUpEdit lookup = Field<SearchLookUpEdit>(frm, "search_cs_id");
                // The popup must be open so its drop-down holds the list to pick from.
                lookup.ShowPopup();
                // dropDown is a non-public field of PopupBaseEdit, read by reflection; its first
                // item hosts the control that contains the list table.
                var drop = (ToolStripDropDown)typeof(PopupBaseEdit).GetField("dropDown", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lookup);
                DataGridView list = ((ToolStripControlHost)drop.Items[0]).Control.Controls.OfType<DataGridView>().Single();
                // The row is found by any cell equal to the new supplier id, so the column order
                // does not matter.
                int row = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == supplier)).Index;
                list.CurrentCell = list.Rows[row].Cells[0];
                // A double-click on the row picks it, and the form then shows the supplier's id
                // and name.
                Raise(list, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
                Assert.Equal(supplier, Field<TextEdit>(frm, "txt_cs_id").Text);
                Assert.Equal("Công ty Sữa", Field<LabelControl>(frm, "lbl_cs_name").Text);
            }
        }

        [Fact]
        public void StockOnHandRowsInTheirLargeBoldFontShowTheGoodsName()
        {
            using (var frm = new FrmTonByTransaction(null))
            {
                frm.Show();
                Application.DoEvents();
                GridView view = Field<GridView>(frm, "gridView1");
                DataGridView table = Table(view.GridControl);
                int col = table.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "full_name").Index;
                Rectangle cell = table.GetCellDisplayRectangle(col, 0, false);
                using (var bmp = new Bitmap(table.Width, table.Height))
                {
                    table.DrawToBitmap(bmp, new Rectangle(0, 0, table.Width, table.Height));
                    // The background is sampled just inside the cell's corner, and pixels whose
                    // brightness differs from it by more than 0.3 are counted as text.
                    Color back = bmp.GetPixel(cell.Left + 2, cell.Top + 2);
                    int text = 0;
                    for (int x = cell.Left + 1; x < cell.Right - 1; x++)
                        for (int y = cell.Top + 1; y < cell.Bottom - 1; y++)
                            if (Math.Abs(bmp.GetPixel(x, y).GetBrightness() - back.GetBrightness()) > 0.3) text++;
                    // More than 20 such pixels means the goods name was actually drawn in the
                    // cell.
                    Assert.True(text > 20, "text pixels in the name cell: " + text);
                }
            }
        }

        [Fact]
        public void RetailPriceButtonInACostRowSavesThatRowsPrice()
        {
            using (var frm = new FrmStoreAvg())
            {
                frm.Show();
                Application.DoEvents();
                GridView view = Field<GridView>(frm, "TransView");
                DataGridView table = Table(view.GridControl);
                int col = table.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "rtprice").Index;
                Rectangle cell = table.GetCellDisplayRectangle(col, 0, false);
                using (var answer = new Answer(DialogResult.OK))
                {
                    // The click lands 5 pixels inside the right edge of the rtprice cell in row 0,
                    // where its button sits, given both relative to the cell and relative to the
                    // table.
                    Raise(table, "OnCellMouseClick",
                        new DataGridViewCellMouseEventArgs(col, 0, cell.Width - 5, cell.Height / 2, new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 5, cell.Top + cell.Height / 2, 0)));
                    // The box answered with OK must carry the retail-price success message.
                    Assert.Equal("Cập nhật giá bán lẻ thành công", answer.Text);
                }
            }
        }

        [Fact]
        public void EditingAWholesaleSaleFromItsListOpensItEvenWhenActivatedBeforeLoad()
        {
            // Seeds wholesale sale W0001 with trans_code 12 for the list to show.
            Sale("W0001", "12", 2);
            using (var main = new Form { IsMdiContainer = true })
            {
                main.Show();
                var list = new FrmTransListsWs(main);
                // The list is loaded through cControlUI; the edit must still open the sale even
                // though the list was activated before its Load.
                cControlUI.LoadChidForm(list, main);
                Call(list, "btn_edit_Click");
                // The edit button opens FrmSaleWAuto as an MDI child holding the chosen voucher
                // number.
                Form sale = main.MdiChildren.Single(f => f is FrmSaleWAuto);
                Assert.Equal("W0001", Field<TextEdit>(sale, "Txt_TransNum").Text);
                foreach (Form child in main.MdiChildren) child.Dispose();
            }
        }
    }
}
