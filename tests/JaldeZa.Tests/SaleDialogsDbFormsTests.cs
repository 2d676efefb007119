/*
 * Exercises the sale screens' dialogs against a temporary local database: customer and supplier
 * payment, held bills, group and template choice, low stock, table merging, the quantity keypad
 * and the QR code. Exec binds its values to @p0, @p1 and so on in order, and AccTrans, Goods and
 * Stock wrap the inserts each test needs. Field and Call reach private members by walking up the
 * form's type chain. AnsweringOk keeps pressing OK on message boxes while a handler that may show
 * them runs. Each test builds a form, sets its controls, runs a handler and checks either the
 * form's values or the rows written.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The sale screens' dialogs on a temporary local database made from Data/schema.sql and Data/seed.sql.
    /// </summary>
    public class SaleDialogsDbFormsTests : LocalDbTest
    {
        public SaleDialogsDbFormsTests()
        {
            // Branch S00001 is the one the template test reads back from tblBranch and the store
            // the low-stock forms are given.
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
        }

        public override void Dispose()
        {
            // Nothing of its own to release; the temporary database is left to the base class.
            base.Dispose();
        }

        void Exec(string sql, params object[] values)
        {
            using (var c = new SqlCeConnection(cSystemLib.strSQLCeconn))
            {
                c.Open();
                var cmd = new SqlCeCommand(sql, c);
                // Parameter names follow value positions, so a statement can reuse one value by
                // repeating its name, as AccTrans does with @p0.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        void AccTrans(string trnum, string code, string id, double amount)
        {
            // The account row takes the same number as both trans_num and stk_trannum, with status
            // 1.
            Exec("INSERT INTO tblAccTrans(trans_num, stk_trannum, trans_code, id, amount, status) VALUES(@p0, @p0, @p1, @p2, @p3, 1)", trnum, code, id, amount);
        }

        void Goods(string id, string name, string grp, double minqty, double packqty)
        {
            // BOtblGoods.SelectByID reads the image column as a byte array.
            Exec("INSERT INTO tblGoods(goods_id, full_name, grp_id, piceunit, piceunit_name, packunit, packqty, minqty, rtprice, image, status) VALUES(@p0, @p1, @p2, 'CHA', N'Chai', 'THU', @p3, @p4, 12000, @p5, 1)", id, name, grp, packqty, minqty, new byte[] { 1 });
        }

        void Stock(string store, string goods, double qty)
        {
            // The whole quantity goes into imp_qty with the begin, export, sale and resale counts
            // all zero.
            Exec("INSERT INTO tblStockInfo(id, goods_id, sizes, timeout, begin_qty, imp_qty, exp_qty, sale_qty, resale_qty, status) VALUES(@p0, @p1, '', '', 0, @p2, 0, 0, 0, 1)", store, goods, qty);
        }

        static object Field(object form, string name)
        {
            FieldInfo f = null;
            for (Type t = form.GetType(); f == null; t = t.BaseType)
                f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return f.GetValue(form);
        }

        static void Call(object form, string handler)
        {
            MethodInfo m = null;
            for (Type t = form.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            // Handlers are called as clicks are, with the form as sender and EventArgs.Empty.
            m.Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Runs action while a timer answers OK to each message box it opens.</summary>
        static void AnsweringOk(Action action)
        {
            int ticks = 0;
            var timer = new Timer { Interval = 100 };
            // Copying OpenForms into an ArrayList first lets a box close during the loop without
            // breaking the enumeration.
            timer.Tick += (s, e) =>
            {
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                    if (open is XtraMessageBoxForm box)
                        box.AcceptButton.PerformClick();
                // After 50 ticks of 100 ms, about five seconds, the timer stops answering.
                if (++ticks > 50)
                    timer.Stop();
            };
            timer.Start();
            // The finally stops the timer even when the action throws, so no later test gets boxes
            // clicked for it.
            try { action(); } finally { timer.Stop(); }
        }

        static DataTable Rows(Form form)
        {
            // Showing the form raises its Load event before the grid's DataSource is read as a
            // DataTable.
            form.Show();
            return (DataTable)((DevExpress.XtraGrid.GridControl)Field(form, "gridControl1")).DataSource;
        }

        [Fact]
        public void CreditSalePaymentGivesTheAmountPaidAndTheNewBalance()
        {
            // An earlier code-12 entry of 500000 is the customer's prior balance.
            AccTrans("W0000001", "12", "K00009", 500000);
            // The new sale is 300000 and is not an edit, so no bill number is left out.
            using (var form = new FrmPayCus("K00009", "Khách A", 300000, false, ""))
            {
                Assert.Equal(500000.0, MyConvert.CVDouble(((TextEdit)Field(form, "lbl_begin")).EditValue));
                form.txt_PayCusAmt.EditValue = 200000;
                // New balance: 500000 + 300000 − 200000 paid = 600000.
                Assert.Equal(600000.0, MyConvert.CVDouble(((TextEdit)Field(form, "lbl_end")).EditValue));
                Call(form, "btn_Save_Click");
                Assert.True(form.OK);
                // Saving keeps the amount paid at 200000 for the caller to read.
                Assert.Equal(200000.0, MyConvert.CVDouble(form.txt_PayCusAmt.EditValue));
            }
        }

        [Fact]
        public void EditedSaleIsLeftOutOfTheOldBalance()
        {
            AccTrans("W0000001", "12", "K00009", 500000);
            AccTrans("W0000002", "12", "K00009", 300000);
            // The second sale is the one being edited, so its 300000 is left out and the old
            // balance stays 500000 rather than 800000.
            using (var form = new FrmPayCus("K00009", "Khách A", 350000, true, "W0000002"))
                Assert.Equal(500000.0, MyConvert.CVDouble(((TextEdit)Field(form, "lbl_begin")).EditValue));
        }

        [Fact]
        public void SupplierRefundLowersTheDebtByTheReturnLessTheRefund()
        {
            // A code-60 entry of 5,000,000 is the supplier debt.
            AccTrans("K0000001", "60", "N00001", 5000000);
            using (var form = new FrmRePayNCC("N00001", "Nhà cung cấp chung", 1200000, false, ""))
            {
                form.txt_PayCusAmt.EditValue = 200000;
                // 5,000,000 − (1,200,000 returned − 200,000 refunded) = 4,000,000.
                Assert.Equal(4000000.0, MyConvert.CVDouble(((TextEdit)Field(form, "lbl_end")).EditValue));
                Call(form, "btn_Save_Click");
                Assert.True(form.OK);
            }
        }

        [Fact]
        public void HeldBillIsListedOnceAndRecalledByItsNumber()
        {
            // Two lines of the same held bill at 15000 each should appear as one row totalling
            // 30000.
            foreach (string goods in new[] { "000001", "000002" })
                Exec("INSERT INTO tblTransactionDelay(trans_num, goods_id, tran_date, tran_time, trans_code, imp_name, user_name, amount, status) VALUES('P0000007', @p0, @p1, '10:00:00', '00', N'Khách lẻ', 'ADMIN', 15000, 1)", goods, DateTime.Today);
            using (var form = new FrmTransListDefer())
            {
                DataTable rows = Rows(form);
                Assert.Single(rows.Rows);
                Assert.Equal(30000.0, MyConvert.CVDouble(rows.Rows[0]["amount"]));
                // Choosing the only listed bill sets isok and gives back its number.
                Call(form, "btn_chon_Click");
                Assert.True(form.isok);
                Assert.Equal("P0000007", form._trnum);
            }
        }

        [Fact]
        public void ChosenGroupsFilterTheCafeGoodsButtons()
        {
            Exec("INSERT INTO tblGoodsGrp(id, description, status) VALUES('0001', N'Cà phê', 1)");
            Exec("INSERT INTO tblGoodsGrp(id, description, status) VALUES('0002', N'Trà', 1)");
            using (var form = new frmChoiseGrp())
            {
                form.Show();
                ((CheckedListBox)Field(form, "lst_grp")).SetItemChecked(1, true);
                // Only item 1, group 0002, is ticked before saving.
                Call(form, "btn_Save_Click");
                // The café screen selects each group's goods with "grp_id='…' " + _cond.
                var goods = new DataTable();
                // _cond is appended after "grp_id='…' " and must continue that filter expression,
                // so a DataTable Select over both group ids shows which groups it lets through:
                // 0001 is dropped and 0002 kept.
                goods.Columns.Add("grp_id");
                goods.Rows.Add("0001");
                goods.Rows.Add("0002");
                Assert.Empty(goods.Select("grp_id='0001' " + form._cond));
                Assert.Single(goods.Select("grp_id='0002' " + form._cond));
            }
        }

        [Fact]
        public void LowStockListsTheStoresGoodsAtOrBelowTheirMinimum()
        {
            Goods("000001", "Sữa", "0001", 5, 12);
            Goods("000002", "Bánh", "0001", 5, 12);
            // In store S00001, goods 000001 has 2 against a minimum of 5 and is listed, goods
            // 000002 has 10 and is not; the 1 in store S00002 belongs to another store and must
            // not count.
            Stock("S00001", "000001", 2);
            Stock("S00001", "000002", 10);
            Stock("S00002", "000002", 1);
            using (var form = new FrmStoreExitsEndBre("S00001"))
            {
                DataTable rows = Rows(form);
                Assert.Single(rows.Rows);
                Assert.Equal("000001", rows.Rows[0]["goods_id"].ToString().Trim());
            }
        }

        [Fact]
        public void LowStockByUnitShowsPacksAndPieces()
        {
            // Stock 30 is below the minimum of 40, and with 12 per pack 30 = 2 × 12 + 6, shown as
            // "2 THU   6 CHA".
            Goods("000001", "Sữa", "0001", 40, 12);
            Stock("S00001", "000001", 30);
            using (var form = new FrmStoreExits_UnitEnd("S00001"))
                Assert.Equal("2 THU   6 CHA", Rows(form).Rows[0]["end_unit"]);
        }

        [Fact]
        public void MovingATableMergesItsItemsIntoTheOther()
        {
            Goods("000001", "Cà phê", "0001", 0, 0);
            Goods("000002", "Trà", "0001", 0, 0);
            // Both tables are busy: B001 holds coffee 2 and tea 1, and B002 holds coffee 1.
            Exec("INSERT INTO tblTable(id, description, isbusy, isbooked, status) VALUES('B001', N'Bàn 1', 1, 0, 1)");
            Exec("INSERT INTO tblTable(id, description, isbusy, isbooked, status) VALUES('B002', N'Bàn 2', 1, 0, 1)");
            Exec("INSERT INTO tblTableInfo(id, goods_id, full_name, qty, qtypay, rtprice, timeinput) VALUES('B001', '000001', N'Cà phê', 2, 0, 12000, '10:00:00')");
            Exec("INSERT INTO tblTableInfo(id, goods_id, full_name, qty, qtypay, rtprice, timeinput) VALUES('B001', '000002', N'Trà', 1, 0, 12000, '10:00:01')");
            Exec("INSERT INTO tblTableInfo(id, goods_id, full_name, qty, qtypay, rtprice, timeinput) VALUES('B002', '000001', N'Cà phê', 1, 0, 12000, '10:00:02')");
            using (var form = new FrmDelMoreTable())
            {
                // The form works on B001's rows merged into its dataset and on the label naming
                // the source table.
                form.dataSet_table.Merge(BOtblTableInfo.SelectByID("B001", ""));
                form.Lbl_table.Text = "B001";
                form.Show();
                ((ComboBox)Field(form, "cmb_table")).SelectedIndex = 0;
                // Any confirmation the merge shows is answered OK so the handler finishes.
                AnsweringOk(() => Call(form, "btn_ghep_Click"));
            }
            // B001 ends empty; in B002 coffee adds up to 2 + 1 = 3 and tea arrives as 1.
            Assert.Empty(BOtblTableInfo.SelectByID("B001", "").Rows);
            DataTable b2 = BOtblTableInfo.SelectByID("B002", "");
            Assert.Equal(2, b2.Rows.Count);
            Assert.Equal(3.0, MyConvert.CVDouble(b2.Select("goods_id = '000001'")[0]["qty"]));
            Assert.Equal(1.0, MyConvert.CVDouble(b2.Select("goods_id = '000002'")[0]["qty"]));
        }

        [Fact]
        public void ChosenTemplateIsSavedForTheBranch()
        {
            using (var form = new FrmChoiseTmp())
            {
                form.Show();
                ((ListBox)Field(form, "lst_tmp")).SelectedIndex = 1;
                Call(form, "btn_Save_Click");
            }
            // The choice must reach both the in-memory branch setting and the branch's row in
            // tblBranch.
            Assert.Equal("HoaDon58", MyBranch.m_pos_Print);
            Assert.Equal("HoaDon58", DataAccess.MyExecuteDataTable("select m_pos_print from tblBranch where id = 'S00001'").Rows[0][0].ToString().Trim());
        }

        [Fact]
        public void EscapeInTheCafeQuantityDialogAddsNothing()
        {
            using (var form = new frmAddQtyCafe("000001", "Cà phê"))
            {
                form.Show();
                form.txt_qty.EditValue = 3;
                // The key handler is called directly with Escape, which should reset the quantity
                // to 0 so nothing is added.
                form.GetType().GetMethod("frmAddQtyCafe_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new KeyEventArgs(Keys.Escape) });
                Assert.Equal(0.0, MyConvert.CVDouble(form.txt_qty.EditValue));
            }
        }

        [Fact]
        public void QrDialogShowsTheStoresBankAccount()
        {
            // ExecuteCommand takes name/value pairs after the table name, here setting the bank id
            // and account of branch S00001.
            Assert.True(cSystemLib.ExecuteCommand("update tblBranch set bank_id = @bin, accnum = @acc where id = @id", "tblBranch",
                "@id", "S00001", "@bin", "970436", "@acc", "0123456789"));
            using (var form = new FrmGetQRcode("S00001"))
            {
                // The QR picture is decoded with ZXing, and its text must contain the exact
                // segment below.
                var result = new ZXing.BarcodeReader().Decode(new System.Drawing.Bitmap(((PictureBox)Field(form, "pic_qr")).Image));
                Assert.Contains("38540010A000000727012400069704360110012345678902", result.Text);
                Assert.Contains("970436 - STK 0123456789", ((Control)Field(form, "lbl_text")).Text);
            }
            // S00002 is not given an account here, and its dialog shows no image.
            using (var form = new FrmGetQRcode("S00002"))
                Assert.Null(((PictureBox)Field(form, "pic_qr")).Image);
        }
    }
}
