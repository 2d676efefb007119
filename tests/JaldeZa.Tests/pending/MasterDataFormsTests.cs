using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The master-data editors and lists (jobs M01-M13, M53, M68, F27, F30) on a temporary local
    /// database made from the shipped Data/schema.sql and Data/seed.sql, offline as at a till.
    /// </summary>
    public class MasterDataFormsTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), "jaldeza-" + Guid.NewGuid().ToString("N") + ".sdf");
        readonly CultureInfo culture = CultureInfo.CurrentCulture;

        public MasterDataFormsTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            string conn = "Data Source=" + file;
            new SqlCeEngine(conn).CreateDatabase();
            using (var c = new SqlCeConnection(conn))
            {
                c.Open();
                foreach (string script in new[] { "schema.sql", "seed.sql" })
                    foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", script)), @"^\s*GO\s*$", RegexOptions.Multiline))
                        if (sql.Trim().Length > 0) new SqlCeCommand(sql, c).ExecuteNonQuery();
            }
            cSystemLib.strSQLCeconn = conn;
            MyVariable.m_globle_offline = true;
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = culture;
            File.Delete(file);
        }

        static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Clicks the button while a timer answers each message box that opens with the given
        /// button (Yes/OK) and records its text; anything else left open is closed.
        /// </summary>
        static List<string> Press(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            int ticks = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!(open is XtraMessageBoxForm box)) { if (++ticks > 50 && open != form) open.Close(); continue; }
                    texts.Add(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                    Button b = box.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == answer)
                               ?? box.Controls.OfType<Button>().First();
                    b.PerformClick();
                }
            };
            timer.Start();
            try { Field<Button>(form, button).PerformClick(); }
            finally { timer.Stop(); }
            return texts;
        }

        static void Focus(DevExpress.XtraGrid.Views.Grid.GridView view, string field, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToString(view.GetRowCellValue(i, field)).Trim() == value) { view.FocusedRowHandle = i; return; }
            throw new InvalidOperationException(value + " is not listed");
        }

        static tblGoods Milk(string grp_id)
        {
            return new tblGoods
            {
                Goods_id = "000001", Full_name = "Sữa tươi", Barcode = "8930001", Sizes = "", Grp_id = grp_id, Grp_name = "Đồ uống",
                Piceunit = "CHA", Piceunit_name = "Chai", Rtprice = 12000, Wsprice = 11000, Lastimpprice = 9000,
                Open_date = "12/14/2026", Dis_frmdate = "", Dis_todate = "", Image = new byte[] { 1 }, Status = true
            };
        }

        [Fact]
        public void GoodsGroupEditorSavesANewGroupUnderTheNextCode()
        {
            var frm = new FrmGoodsGrp("", false);
            frm.Show();
            Field<TextEdit>(frm, "Txt_Description").Text = "Đồ uống";
            Assert.Empty(Press(frm, "btn_Save"));
            Assert.True(frm._isOk);
            Assert.Equal("Đồ uống", cSystemLib.GetInfofromId("description", "tblGoodsGrp", "id", frm._id));

            var second = new FrmGoodsGrp("", false);
            Assert.Equal((int.Parse(frm._id) + 1).ToString("0000"), second.Txt_Id.Text);
        }

        [Fact]
        public void OriginEditorRefusesAnEmptyName()
        {
            var frm = new FrmMadeIn("", false);
            frm.Show();
            List<string> texts = Press(frm, "btn_Save");
            Assert.Equal(new[] { "Bạn chưa nhập tên xuất xứ" }, texts);
            Assert.False(frm._isOk);
            Assert.Equal(0, DataAccess.MyExecuteDataTable("select id from tblMadein").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void RetailCustomerIsSavedAsType09WithACCode()
        {
            var frm = new FrmCustomer("", false, "09");
            frm.Show();
            Field<TextEdit>(frm, "Txt_FullName").Text = "Trần Văn An";
            Field<TextEdit>(frm, "Txt_Phone").Text = "0900000000";
            Assert.Empty(Press(frm, "btn_Save"));
            Assert.True(frm.isOK);
            Assert.StartsWith("C", frm.Txt_Id.Text);
            tblStore saved = BOtblStore.SelectByID(frm._id);
            Assert.Equal("09", saved.Types.Trim());
            Assert.Equal("Trần Văn An", saved.Fullname);
        }

        [Fact]
        public void WholesaleGroupRefusesADiscountAbove100()
        {
            var frm = new FrmCusWsGrp("", false);
            frm.Show();
            Field<TextEdit>(frm, "Txt_FullName").Text = "Đại lý";
            Field<TextEdit>(frm, "txt_dispercent").EditValue = 120;
            Assert.Equal(new[] { "Phần trăm giảm giá phải từ 0 đến 100" }, Press(frm, "btn_Save"));
            Assert.False(frm.isOK);

            Field<TextEdit>(frm, "txt_dispercent").EditValue = 10;
            Press(frm, "btn_Save");
            Assert.True(frm.isOK);
            Assert.Equal("08", cSystemLib.GetInfofromId("types", "tblCusGrp", "id", frm._id));
            Assert.Equal(10, MyConvert.CVDouble(cSystemLib.GetInfofromId("dis_percent", "tblCusGrp", "id", frm._id)));
        }

        [Fact]
        public void GroupListKeepsAGroupThatGoodsBelongTo()
        {
            var grp = new FrmGoodsGrp("", false);
            grp.Show();
            Field<TextEdit>(grp, "Txt_Description").Text = "Đồ uống";
            Press(grp, "btn_Save");
            Assert.True(BOtblGoods.InsertOrUpdate(Milk(grp._id), false));

            var list = new FrmListGoodsGrp();
            list.Show();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            Focus(view, "id", grp._id);
            List<string> texts = Press(list, "btn_Del", DialogResult.Yes);
            Assert.Contains("Đã có mặt hàng thuộc nhóm này, không thể xóa", texts);
            Assert.True(cSystemLib.isExists("tblGoodsGrp", "id", grp._id));
            list.Close();
        }

        [Fact]
        public void StationListNeverRemovesThisComputer()
        {
            Assert.True(BOListData.Exec("INSERT INTO tblStations(id,name) VALUES(1,@name)", "@name", SystemInformation.ComputerName));
            var list = new FrmListStation();
            list.Show();
            Focus(Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1"), "name", SystemInformation.ComputerName);
            Assert.Equal(new[] { "Không xóa được trạm của máy đang dùng" }, Press(list, "btn_Del", DialogResult.Yes));
            Assert.True(cSystemLib.isExists("tblStations", "name", SystemInformation.ComputerName));
            list.Close();
        }

        [Fact]
        public void PriceLevelsAreWrittenIntoTheCopyOnSave()
        {
            var caller = new DataSet();
            DataTable t = caller.Tables.Add("Table1");
            foreach (string u in new[] { "wsprice", "medwsprice", "packwsprice" })
                for (int i = 1; i <= 5; i++) t.Columns.Add(u + i, typeof(decimal)).DefaultValue = 0m;

            var frm = new FrmLevelWsPrice(caller, true, true, true);
            frm.Show();
            DataTable levels = Field<DataTable>(frm, "dataTable1");
            Assert.Equal(5, levels.Rows.Count);
            levels.Rows[1]["wsprice"] = 15000m;
            levels.Rows[4]["packwsprice"] = 300000m;
            Press(frm, "btn_Save");

            Assert.Equal(15000m, frm.dataSet2.Tables["Table1"].Rows[0]["wsprice2"]);
            Assert.Equal(300000m, frm.dataSet2.Tables["Table1"].Rows[0]["packwsprice5"]);
            Assert.Equal(0, caller.Tables["Table1"].Rows.Count);
        }

        [Fact]
        public void StockTakeAddsRepeatedCountsAndShowsTheDifference()
        {
            Assert.True(BOtblGoods.InsertOrUpdate(Milk("0001"), false));
            var frm = new FrmGoodsUtil(null);
            frm.Show();
            Assert.Equal("S00001", cControlUI.getcomboboxid(Field<ComboBoxEdit>(frm, "cmb_store")));
            foreach (int qty in new[] { 2, 3 })
            {
                Field<TextEdit>(frm, "txt_goods").Text = "8930001";
                Field<TextEdit>(frm, "txt_qty").EditValue = qty;
                Assert.Empty(Press(frm, "btn_Add"));
            }
            DataTable counts = BOGoodsUtil.GetGroup("S00001");
            Assert.Equal(1, counts.Rows.Count);
            Assert.Equal(5, MyConvert.CVDouble(counts.Rows[0]["qty"]));
            Assert.Equal(5, MyConvert.CVDouble(counts.Rows[0]["thuathieu"]));
            frm.Close();
        }
    }
}
