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
    public class LookupGridStandInTests : LocalDbTest
    {
        public LookupGridStandInTests()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_isAdministrator = true;
            MyVariable.m_global_branchID = "S00001";
            Assert.True(BOtblGoods.InsertOrUpdate(new tblGoods
            {
                Goods_id = "000001", Full_name = "Sữa tươi", Barcode = "8930001", Sizes = "", Grp_id = "0001", Grp_name = "Đồ uống",
                Piceunit = "CHA", Piceunit_name = "Chai", Rtprice = 12000, Wsprice = 11000, Lastimpprice = 9000,
                Open_date = DateTime.Today.ToString("MM/dd/yyyy"), Dis_frmdate = "", Dis_todate = "", Image = new byte[] { 1 }, Status = true
            }, false));
            Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "", "imp_qty", "imp_amt", 10, 90000, ""));
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        static DataGridView Table(GridControl grid)
        {
            return grid.Controls.OfType<DataGridView>().Single();
        }

        /// <summary>Runs the action while a timer closes each message box, keeping the last text.</summary>
        static string Answering(Action action)
        {
            string text = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f is XtraMessageBoxForm && f.Modal)
                    {
                        foreach (Control c in f.Controls) if (c is Label) text = c.Text;
                        f.DialogResult = DialogResult.OK;
                    }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return text;
        }

        [Fact]
        public void SupplierPickedFromTheLookupListIsTakenByThePurchase()
        {
            string supplier;
            using (var frm = new FrmSupply("", false))
            {
                Field<TextEdit>(frm, "Txt_FullName").Text = "Công ty Sữa";
                Call(frm, "btn_Save_Click");
                supplier = frm._id;
            }
            using (var main = new Form { IsMdiContainer = true })
            using (var frm = new FrmFromSupp("", false, main))
            {
                Call(frm, "FrmFromSupp_Load");
                SearchLookUpEdit lookup = Field<SearchLookUpEdit>(frm, "search_cs_id");
                lookup.ShowPopup();
                var drop = (ToolStripDropDown)typeof(PopupBaseEdit).GetField("dropDown", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lookup);
                DataGridView list = ((ToolStripControlHost)drop.Items[0]).Control.Controls.OfType<DataGridView>().Single();
                int row = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == supplier)).Index;
                list.CurrentCell = list.Rows[row].Cells[0];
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
                    Color back = bmp.GetPixel(cell.Left + 2, cell.Top + 2);
                    int text = 0;
                    for (int x = cell.Left + 1; x < cell.Right - 1; x++)
                        for (int y = cell.Top + 1; y < cell.Bottom - 1; y++)
                            if (Math.Abs(bmp.GetPixel(x, y).GetBrightness() - back.GetBrightness()) > 0.3) text++;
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
                string said = Answering(() => Raise(table, "OnCellMouseClick",
                    new DataGridViewCellMouseEventArgs(col, 0, cell.Width - 5, cell.Height / 2, new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 5, cell.Top + cell.Height / 2, 0))));
                Assert.Equal("Cập nhật giá bán lẻ thành công", said);
            }
        }

        [Fact]
        public void EditingAWholesaleSaleFromItsListOpensItEvenWhenActivatedBeforeLoad()
        {
            Assert.True(BOtblTransaction.Insert(new tblTransaction
            {
                Tran_date = MyConvert.CVDateString(DateTime.Today), Tran_time = "10:00:00", Trans_num = "W0001", Trans_code = "12",
                Goods_id = "000001", Fullname = "Sữa tươi", Sizes = "", Timeout = "", Piceunit = "CHA", Piceunit_name = "Chai",
                Qty = 2, Qtych = 2, Expprice = 11000, Amount = 22000, Pay_amt = 22000, Exp_id = "S00001", Exp_name = "Cửa hàng chính",
                Imp_id = "", Imp_name = "", Voucher = "", Invoice = "", Ref = "", Kit_id = "", Tax_code = "", Phone = "", Table_id = "",
                Packunit = "", Packunit_name = "", Httt = "", Remark = "", Status = true, User_name = "ADMIN", Station_name = "", Recnum = "1", Branch_id = "S00001"
            }));
            using (var main = new Form { IsMdiContainer = true })
            {
                main.Show();
                var list = new FrmTransListsWs(main);
                cControlUI.LoadChidForm(list, main);
                Call(list, "btn_edit_Click");
                Form sale = main.MdiChildren.Single(f => f is FrmSaleWAuto);
                Assert.Equal("W0001", Field<TextEdit>(sale, "Txt_TransNum").Text);
                foreach (Form child in main.MdiChildren) child.Dispose();
            }
        }
    }
}
