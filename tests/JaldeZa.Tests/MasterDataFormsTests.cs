/*
 * Drives the master-data forms against the temporary local database that LocalDbTest builds. It
 * sets the forms' private editor controls through reflection and clicks their buttons. Press runs
 * a 100 ms timer on the UI thread that answers each XtraMessageBox the click opens and collects
 * its label text, so a test can assert exactly which messages an action produced; an empty list
 * means the action showed none. Focus selects a grid row by cell value before a list form's delete
 * button is pressed. Each test then checks the result in the database through the program's data
 * layer, or in the form's public result fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The master-data editors and lists on a temporary local
    /// database made from the shipped Data/schema.sql and Data/seed.sql, offline as at a till.
    /// </summary>
    public class MasterDataFormsTests : LocalDbTest
    {
        /// <summary>
        /// Runs after the LocalDbTest constructor, so the database, connection string and offline
        /// flag already exist before the date and branch globals are set. Branch S00001 is the one
        /// the stock-take and shop-settings tests look up.
        /// </summary>
        public MasterDataFormsTests()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
        }

        /// <summary>
        /// Only the base cleanup runs: culture restored and database file deleted. The date and
        /// branch globals keep their values, and the next test's constructor sets them again.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with Instance
        /// does not return a private field declared on a base class. Throws MissingFieldException
        /// with the name if no type declares it, and InvalidCastException if T does not match the
        /// field's value.
        /// </summary>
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
            // Message texts in the order the boxes were answered; a box may be counted on the tick
            // it opens, before its controls are filled.
            var texts = new List<string>();
            // Counts visits to non-message-box forms across ticks. The pressed form alone adds one
            // per tick, so other windows become closable after about 51 ticks, roughly 5 seconds.
            int ticks = 0;
            // A Windows Forms timer ticks on the UI thread. While the clicked handler waits on a
            // modal box, that box's message loop keeps dispatching ticks, so the box can be
            // answered from inside the click.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList because clicking a box's button or closing a
                // form changes the collection during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms that are not message boxes are only counted until the limit, then
                    // closed, except the form under test, which stays open for the assertions.
                    if (!(open is XtraMessageBoxForm box)) { if (++ticks > 50 && open != form) open.Close(); continue; }
                    // Joins every Label on the box with spaces, so a box with several labels still
                    // gives one string per box.
                    texts.Add(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                    // Prefers the button whose DialogResult equals answer. Otherwise it falls back
                    // to the first button, so a box with only OK is still closed when Yes was
                    // asked for.
                    Button b = box.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == answer)
                               ?? box.Controls.OfType<Button>().First();
                    b.PerformClick();
                }
            };
            // The timer must be running before the click, because the click does not return until
            // every box it opens has been closed.
            timer.Start();
            // The button is found by field name, so a renamed field fails with
            // MissingFieldException. The timer is stopped even if the handler throws.
            try { Field<Button>(form, button).PerformClick(); }
            finally { timer.Stop(); }
            return texts;
        }

        /// <summary>
        /// Compares trimmed text, so padded values from fixed-width columns still match. The loop
        /// index is used as the row handle, and the first match wins; if no row matches, the method
        /// throws.
        /// </summary>
        static void Focus(DevExpress.XtraGrid.Views.Grid.GridView view, string field, string value)
        {
            for (int i = 0; i < view.RowCount; i++)
                if (Convert.ToString(view.GetRowCellValue(i, field)).Trim() == value) { view.FocusedRowHandle = i; return; }
            throw new InvalidOperationException(value + " is not listed");
        }

        /// <summary>
        /// A complete goods record in the given group with barcode 8930001, the barcode the
        /// stock-take test types. Its open date is month-first, as the en-US culture set by
        /// LocalDbTest reads it.
        /// </summary>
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
            // An empty id with false opens the editor for a new group.
            var frm = new FrmGoodsGrp("", false);
            frm.Show();
            Field<TextEdit>(frm, "Txt_Description").Text = "Đồ uống";
            // An empty message list means the save showed no error.
            Assert.Empty(Press(frm, "btn_Save"));
            Assert.True(frm._isOk);
            Assert.Equal("Đồ uống", cSystemLib.GetInfofromId("description", "tblGoodsGrp", "id", frm._id));

            var second = new FrmGoodsGrp("", false);
            // A second new-group form must propose the next code: for example, a saved id "0001"
            // parses to 1, and 1 + 1 formats with "0000" to "0002".
            Assert.Equal((int.Parse(frm._id) + 1).ToString("0000"), second.Txt_Id.Text);
        }

        [Fact]
        public void OriginEditorRefusesAnEmptyName()
        {
            var frm = new FrmMadeIn("", false);
            frm.Show();
            // Saving with no name filled in must give exactly one message.
            List<string> texts = Press(frm, "btn_Save");
            Assert.Equal(new[] { "Bạn chưa nhập tên xuất xứ" }, texts);
            Assert.False(frm._isOk);
            // The refused save must leave the origin table empty.
            Assert.Equal(0, DataAccess.MyExecuteDataTable("select id from tblMadein").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void RetailCustomerIsSavedAsType09WithACCode()
        {
            // The third argument "09" is the customer type the record is expected to carry.
            var frm = new FrmCustomer("", false, "09");
            frm.Show();
            Field<TextEdit>(frm, "Txt_FullName").Text = "Trần Văn An";
            Field<TextEdit>(frm, "Txt_Phone").Text = "0900000000";
            Assert.Empty(Press(frm, "btn_Save"));
            Assert.True(frm.isOK);
            Assert.StartsWith("C", frm.Txt_Id.Text);
            tblStore saved = BOtblStore.SelectByID(frm._id);
            // Trim allows for a fixed-width type column padded with spaces.
            Assert.Equal("09", saved.Types.Trim());
            Assert.Equal("Trần Văn An", saved.Fullname);
        }

        [Fact]
        public void WholesaleCustomerRefusesACardThatAnotherWholesaleCustomerHolds()
        {
            // Group 0001 of type 08 and customer K00001 holding card TH001 are inserted directly,
            // so the form's card check has a row to find.
            Assert.True(cSystemLib.ExecuteCommand("INSERT INTO tblCusGrp(id, types, fullname, status) VALUES('0001', '08', @name, 1)", "", "@name", "Đại lý"));
            Assert.True(cSystemLib.ExecuteCommand("INSERT INTO tblStore(id, cha, types, fullname, card_id, branch_id, status) VALUES('K00001', 'K', '08', @name, 'TH001', 'S00001', 1)", "", "@name", "Quán Hoa"));
            var frm = new FrmCustomerWs("", false, "");
            frm.Show();
            frm.Txt_FullName.Text = "Quán Lan";
            frm.txt_cardid.Text = "TH001";
            Assert.Equal(new[] { "Mã số thẻ này đã được sử dụng" }, Press(frm, "btn_Save"));
            Assert.False(frm.isOK);
            // The refused save must add no second row with the same card.
            Assert.Equal(1, DataAccess.MyExecuteDataTable("select id from tblStore where card_id = 'TH001'").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void WholesaleGroupRefusesADiscountAbove100()
        {
            var frm = new FrmCusWsGrp("", false);
            frm.Show();
            Field<TextEdit>(frm, "Txt_FullName").Text = "Đại lý";
            // A value of 120 is out of range and must be refused with one message.
            Field<TextEdit>(frm, "txt_dispercent").EditValue = 120;
            Assert.Equal(new[] { "Phần trăm giảm giá phải từ 0 đến 100" }, Press(frm, "btn_Save"));
            Assert.False(frm.isOK);

            // The same form is saved again with 10, which shows the refusal left it open and
            // usable.
            Field<TextEdit>(frm, "txt_dispercent").EditValue = 10;
            Press(frm, "btn_Save");
            Assert.True(frm.isOK);
            Assert.Equal("08", cSystemLib.GetInfofromId("types", "tblCusGrp", "id", frm._id));
            // The stored discount is read back as text and converted, so 10 must survive the round
            // trip as the number 10.
            Assert.Equal(10, MyConvert.CVDouble(cSystemLib.GetInfofromId("dis_percent", "tblCusGrp", "id", frm._id)));
        }

        [Fact]
        public void GroupListKeepsAGroupThatGoodsBelongTo()
        {
            var grp = new FrmGoodsGrp("", false);
            grp.Show();
            Field<TextEdit>(grp, "Txt_Description").Text = "Đồ uống";
            Press(grp, "btn_Save");
            // A goods row in the new group makes the group referenced.
            Assert.True(BOtblGoods.InsertOrUpdate(Milk(grp._id), false));

            var list = new FrmListGoodsGrp();
            list.Show();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            Focus(view, "id", grp._id);
            // Yes answers the delete confirmation. Contains is used because that confirmation's
            // text is also collected.
            List<string> texts = Press(list, "btn_Del", DialogResult.Yes);
            Assert.Contains("Đã có mặt hàng thuộc nhóm này, không thể xóa", texts);
            Assert.True(cSystemLib.isExists("tblGoodsGrp", "id", grp._id));
            list.Close();
        }

        [Fact]
        public void StationListNeverRemovesThisComputer()
        {
            // A station row named after this machine is what the list must refuse to delete.
            Assert.True(cSystemLib.ExecuteCommand("INSERT INTO tblStations(id,name) VALUES(1,@name)", "", "@name", SystemInformation.ComputerName));
            var list = new FrmListStation();
            list.Show();
            Focus(Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1"), "name", SystemInformation.ComputerName);
            Assert.Equal(new[] { "Không xóa được trạm của máy đang dùng" }, Press(list, "btn_Del", DialogResult.Yes));
            Assert.True(cSystemLib.isExists("tblStations", "name", SystemInformation.ComputerName));
            list.Close();
        }

        [Fact]
        public void StockTakeAddsRepeatedCountsAndShowsTheDifference()
        {
            // The goods row lets the typed barcode 8930001 resolve to item 000001.
            Assert.True(BOtblGoods.InsertOrUpdate(Milk("0001"), false));
            var frm = new FrmGoodsUtil(null);
            frm.Show();
            // The store combo must default to the branch set in the constructor.
            Assert.Equal("S00001", cControlUI.getcomboboxid(Field<ComboBoxEdit>(frm, "cmb_store")));
            foreach (int qty in new[] { 2, 3 })
            {
                Field<TextEdit>(frm, "txt_goods").Text = "8930001";
                Field<TextEdit>(frm, "txt_qty").EditValue = qty;
                // Each add must complete without any message box.
                Assert.Empty(Press(frm, "btn_Add"));
            }
            DataTable counts = BOGoodsUtil.GetGroup("S00001");
            Assert.Equal(1, counts.Rows.Count);
            // Two counts of the same barcode go into one row: 2 + 3 = 5.
            Assert.Equal(5, MyConvert.CVDouble(counts.Rows[0]["qty"]));
            // No stock is recorded for the item, so the difference column equals the count, 5.
            Assert.Equal(5, MyConvert.CVDouble(counts.Rows[0]["thuathieu"]));
            frm.Close();
        }

        [Fact]
        public void StockTakeLineSavedOfflineKeepsItsPricesAndTimeout()
        {
            // Writes a count line directly with import price 9000 and sale price 12000, without
            // opening the form.
            Assert.True(BOGoodsUtil.inupdGoodsUtil("S00001", "Cửa hàng chính", "8930001", "Sữa tươi", "000001", "CHA", "12/2026", "", "", 2, 1, 9000, 12000));
            DataRow line = BOGoodsUtil.GetGroup("S00001").Rows[0];
            // All three values are compared as one array, so a failure shows each of them.
            Assert.Equal(new object[] { 9000.0, 12000.0, "12/2026" }, new object[] { MyConvert.CVDouble(line["impprice"]), MyConvert.CVDouble(line["expprice"]), MyConvert.CVString(line["timeout"]).Trim() });
        }
        [Fact]
        public void UnitListShowsActiveUnitsAndDeleteSetsOneInactive()
        {
            // Two active units are inserted, so the list starts with 2 rows.
            Assert.True(BOtblUnit.InsUpd(new tblUnit { Id = "CHA", Description = "Chai", Status = true }, false));
            Assert.True(BOtblUnit.InsUpd(new tblUnit { Id = "HOP", Description = "Hộp", Status = true }, false));
            var list = new FrmListUnits();
            list.Show();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            Assert.Equal(2, view.RowCount);
            Focus(view, "id", "HOP");
            Press(list, "btn_Del", DialogResult.Yes);
            // The grid refreshes to one row after the delete.
            Assert.Equal(1, view.RowCount);
            // The deleted unit's row still exists with status false, so the delete only
            // deactivates it.
            Assert.False(MyConvert.CVBoolean(DataAccess.MyExecuteDataTable("select status from tblUnit where id = 'HOP'").Rows[0][0]));
            list.Close();
        }

        [Fact]
        public void UnitEditorSavesANewUnitUnderItsFirstLettersAndRenamesIt()
        {
            var frm = new FrmUnits("", false);
            frm.Show();
            Field<TextEdit>(frm, "txt_sName").Text = "Thùng";
            Assert.Empty(Press(frm, "btn_Save"));
            // The new unit is looked up under id Thu.
            Assert.Equal("Thùng", DataAccess.MyExecuteScalar("select description from tblUnit where id = 'Thu'"));

            // true opens the editor on the existing unit Thu; its name must load into the text box
            // before it is changed.
            var edit = new FrmUnits("Thu", true);
            edit.Show();
            Assert.Equal("Thùng", Field<TextEdit>(edit, "txt_sName").Text);
            Field<TextEdit>(edit, "txt_sName").Text = "Thùng lớn";
            Press(edit, "btn_Save");
            Assert.Equal("Thùng lớn", DataAccess.MyExecuteScalar("select description from tblUnit where id = 'Thu'"));
        }

        [Fact]
        public void RestoreReplacesTheDatabaseFileAndKeepsTheOldOneInBackup()
        {
            // Paths under the runner's StartupPath, which the restore form works on.
            string data = Path.Combine(Application.StartupPath, "Data", "MellaVex.sdf");
            string backup = Path.Combine(Application.StartupPath, "backup", "MellaVex.sdf");
            string chosen = Path.Combine(Path.GetTempPath(), "jaldeza-" + Guid.NewGuid().ToString("N") + ".sdf");
            // Records which folders and file existed, so the finally block can return the folder
            // to its earlier state.
            bool hadData = Directory.Exists(Path.GetDirectoryName(data)), hadBackup = Directory.Exists(Path.GetDirectoryName(backup));
            byte[] live = File.Exists(data) ? File.ReadAllBytes(data) : null;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(data));
                // Files holding the texts old and chosen make it visible which file ended up
                // where.
                File.WriteAllText(data, "old");
                File.WriteAllText(chosen, "chosen");
                var frm = new FrmRestoreData();
                frm.Show();
                Field<ButtonEdit>(frm, "buttonEdit1").Text = chosen;
                Assert.Contains("Khôi phục dữ liệu thành công", Press(frm, "btn_Save"));
                Assert.Equal("chosen", File.ReadAllText(data));
                Assert.Equal("old", File.ReadAllText(backup));
            }
            finally
            {
                File.Delete(chosen);
                // Puts the earlier database bytes back, or removes the file if there was none.
                if (live != null) File.WriteAllBytes(data, live); else File.Delete(data);
                // Folders are deleted recursively only if this test created them.
                if (!hadData) Directory.Delete(Path.GetDirectoryName(data), true);
                if (!hadBackup) Directory.Delete(Path.GetDirectoryName(backup), true);
            }
        }

        [Fact]
        public void PartnerListsShowOnlyTheirKind()
        {
            var suppliers = new FrmListFrmSupply();
            suppliers.Show();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(suppliers, "gridView1");
            // Seed supplier N00001 must be listed by the supplier list.
            Focus(view, "id", "N00001");
            var customers = new FrmListCustomer();
            customers.Show();
            // The customer list shows none of the seeded partners.
            Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(customers, "gridView1").RowCount);

            Press(suppliers, "btn_Del", DialogResult.Yes);
            // After the delete, the supplier grid is empty.
            Assert.Equal(0, view.RowCount);
            // The supplier row remains with status 0, so the delete only marks it inactive.
            Assert.True(cSystemLib.isExists("tblStore", "id", "N00001", " and status = 0"));
            suppliers.Close();
            customers.Close();
        }

        [Fact]
        public void GoodsEditorDeletesNoBarcodeSizeOrColourWhenNoneIsSelected()
        {
            // The size global is switched on here and reset in finally, so later tests see it
            // false.
            MyVariable.m_lorvevik_size = true;
            var frm = new FrmGoods("", false);
            try
            {
                frm.Show();
                // Each triple names a tab, a list box on it and that list's delete button.
                foreach (var set in new[] { new[] { "tab_chung", "list_barcode", "txt_delbarcode" }, new[] { "tab_size", "list_sizes", "btn_delSize" }, new[] { "tab_size", "list_color", "btn_delColor" } })
                {
                    Field<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(frm, set[0]);
                    var list = Field<ListBox>(frm, set[1]);
                    list.Items.Add("XL");
                    // An added item with nothing selected; the delete must leave every item in
                    // place.
                    list.SelectedIndex = -1;
                    List<object> before = list.Items.Cast<object>().ToList();
                    Field<Button>(frm, set[2]).PerformClick();
                    Assert.Equal(before, list.Items.Cast<object>());
                }
            }
            finally
            {
                frm.Close();
                MyVariable.m_lorvevik_size = false;
            }
        }

        [Fact]
        public void GoodsListDeletesTheItem()
        {
            // The list's delete is answered with the default OK.
            Assert.True(BOtblGoods.InsertOrUpdate(Milk("0001"), false));
            var list = new FrmListGood(null);
            list.Show();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            Focus(view, "goods_id", "000001");
            Press(list, "btn_Del");
            // Unlike the unit and supplier lists, here the goods row is gone from the table.
            Assert.Null(BOtblGoods.SelectByID("000001"));
            Assert.Equal(0, view.RowCount);
            list.Close();
        }

        [Fact]
        public void DiscountListTakesTheDiscountOff()
        {
            tblGoods milk = Milk("0001");
            milk.Dis_percent = 10;
            // Only the first item has a discount. The second is a copy with its own id and
            // barcode, and no discount.
            Assert.True(BOtblGoods.InsertOrUpdate(milk, false));
            tblGoods tea = Milk("0001");
            tea.Goods_id = "000002"; tea.Barcode = "8930002"; tea.Full_name = "Trà";
            Assert.True(BOtblGoods.InsertOrUpdate(tea, false));

            var list = new FrmListDiscount();
            list.Show();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            // The discount list shows only the discounted item.
            Assert.Equal(1, view.RowCount);
            Focus(view, "goods_id", "000001");
            Press(list, "btn_Del", DialogResult.Yes);
            Assert.Equal(0, view.RowCount);
            // Deleting from this list keeps the goods row and sets its discount to 0.
            Assert.Equal(0, BOtblGoods.SelectByID("000001").Dis_percent);
            list.Close();
        }

        [Fact]
        public void TableIsSavedOnItsFloorAndTheFloorIsKept()
        {
            // Floor 01 is inserted directly as active.
            Assert.True(cSystemLib.ExecuteCommand("INSERT INTO tblFloor(id,description,status) VALUES('01',@description,1)", "", "@description", "Tầng 1"));
            var frm = new FrmTables("", false);
            frm.Show();
            Field<TextEdit>(frm, "Txt_Description").Text = "Bàn 1";
            // Combo items take the form "id | name".
            Field<ComboBoxEdit>(frm, "cmb_floor").SelectedItem = "01 | Tầng 1";
            Assert.Empty(Press(frm, "btn_Save"));
            Assert.True(frm._isOk);
            // The table row stores the floor's name next to its id.
            Assert.Equal("Tầng 1", cSystemLib.GetInfofromId("floor_name", "tblTable", "id", frm._id));

            var floors = new FrmListFloor();
            floors.Show();
            Focus(Field<DevExpress.XtraGrid.Views.Grid.GridView>(floors, "gridView1"), "id", "01");
            // A floor with a table on it must not be deleted, and it stays active.
            Assert.Contains("Tầng này còn bàn, không thể xóa", Press(floors, "btn_Del", DialogResult.Yes));
            Assert.True(cSystemLib.isExists("tblFloor", "id", "01", " and status = 1"));
            floors.Close();
        }

        [Fact]
        public void ExchangeRateIsSavedOnceUnderItsCode()
        {
            var frm = new FrmExchange("", false);
            frm.Show();
            // The code is typed in lower case.
            Field<TextEdit>(frm, "Txt_Id").Text = "usd";
            Field<TextEdit>(frm, "Txt_Description").Text = "Đô la Mỹ";
            Field<TextEdit>(frm, "txt_exchange").EditValue = 25000;
            Assert.Empty(Press(frm, "btn_Save"));
            // The saved id is in upper case, and the rate is stored under it.
            Assert.Equal("USD", frm._id);
            Assert.Equal(25000, MyConvert.CVDouble(cSystemLib.GetInfofromId("exchange", "tblExchanges", "id", "USD")));

            var again = new FrmExchange("", false);
            again.Show();
            Field<TextEdit>(again, "Txt_Id").Text = "USD";
            Field<TextEdit>(again, "Txt_Description").Text = "USD";
            Field<TextEdit>(again, "txt_exchange").EditValue = 1;
            // A second save under the same code is refused with one message.
            Assert.Equal(new[] { "Mã tiền tệ này đã được đăng ký" }, Press(again, "btn_Save"));
            Assert.False(again._isOk);
            again.Close();
        }

        [Fact]
        public void ShopSettingsOfThisShopApplyAtOnce()
        {
            // true opens the existing seed branch S00001 for editing.
            var frm = new FrmBranch("S00001", true);
            frm.Show();
            Assert.Equal("Cửa hàng chính", Field<TextEdit>(frm, "txt_fullname").Text);
            Field<ComboBoxEdit>(frm, "cmb_pos_print_name").Text = "Máy in quầy";
            Assert.Empty(Press(frm, "btn_Save"));
            Assert.True(frm.isOK);
            Assert.Equal("Máy in quầy", cSystemLib.GetInfofromId("m_pos_print_name", "tblBranch", "id", "S00001"));
            // The saved printer name is also held in the MyBranch static right after saving.
            Assert.Equal("Máy in quầy", MyBranch.m_pos_print_name);
        }
    }
}
