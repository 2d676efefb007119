/*
 * Tests the sales, purchase, transfer and stock-balance lists and their voucher forms against the
 * business objects. The constructor saves goods 000001 and records 10 imported into S00001, so
 * stock starts at 10. Helpers write purchases and sales as transactions plus stock-info updates. A
 * test then opens a form, invokes its load, add, save or delete handlers through reflection, and
 * checks stock left with BOtblStockInfo.endqty. Message boxes are answered by an Answer timer that
 * lives for the using block.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The sales, purchase and stock lists and their voucher forms, on a temporary local database
    /// made from the shipped Data/schema.sql and Data/seed.sql (store S00001, user ADMIN).
    /// </summary>
    public partial class StockListFormsTests : LocalDbTest
    {
        public StockListFormsTests()
        {
            MyVariable.m_global_cur_date = DateTime.Today;
            // Deleting vouchers needs administrator rights; one test turns this off to check the
            // refusal.
            MyVariable.m_isAdministrator = true;
            MyVariable.m_global_branchID = "S00001";
            Assert.True(BOtblGoods.InsertOrUpdate(new tblGoods
            {
                Goods_id = "000001", Full_name = "Sữa tươi", Barcode = "8930001", Sizes = "", Grp_id = "0001", Grp_name = "Đồ uống",
                Piceunit = "CHA", Piceunit_name = "Chai", Rtprice = 12000, Wsprice = 11000, Lastimpprice = 9000,
                Open_date = DateTime.Today.ToString("MM/dd/yyyy"), Dis_frmdate = "", Dis_todate = "", Image = new byte[] { 1 }, Status = true
            }, false));
            // Adds 10 to imp_qty and 90,000 to imp_amt at S00001, so endqty starts at 10.
            Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "", "imp_qty", "imp_amt", 10, 90000, ""));
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Looks only at the form's own type, without walking base types, and casts the value to T.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Invokes an event handler by name with (form, EventArgs.Empty).
        /// </summary>
        private static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Answers every message box with the given button while the test runs; the text of the
        /// last one is kept.
        /// </summary>
        private sealed class Answer : IDisposable
        {
            /// <summary>
            /// Ticks every 100 ms on the UI thread, so it runs while a modal box waits.
            /// </summary>
            readonly Timer t = new Timer { Interval = 100 };
            /// <summary>
            /// The last box's label text, or null if no box appeared.
            /// </summary>
            public string Text = null;

            /// <summary>
            /// Setting DialogResult on a modal form closes it with that result, so the waiting code
            /// continues as if the user had pressed the button.
            /// </summary>
            public Answer(DialogResult result)
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                        if (f is XtraMessageBoxForm && f.Modal)
                        {
                            // Only Labels are read; if a box has several, the last one in control
                            // order wins.
                            foreach (Control c in f.Controls) if (c is Label) Text = c.Text;
                            f.DialogResult = result;
                        }
                };
                t.Start();
            }

            /// <summary>
            /// Stops the timer so later code is not answered.
            /// </summary>
            public void Dispose() { t.Stop(); t.Dispose(); }
        }

        /// <summary>Purchase K0001: 10 of 000001 into S00001 at 9000.</summary>
        private static void Purchase()
        {
            // Purchase code 13 brings 10 at 9,000 into S00001. It adds no stock of its own: the 10
            // recorded by the constructor stand for it.
            Assert.True(BOtblTransaction.Insert(new tblTransaction
            {
                Tran_date = MyConvert.CVDateString(DateTime.Today), Tran_time = "09:00:00", Trans_num = "K0001", Trans_code = "13",
                Goods_id = "000001", Fullname = "Sữa tươi", Sizes = "", Timeout = "", Piceunit = "CHA", Piceunit_name = "Chai",
                Qty = 10, Qtych = 10, Impprice = 9000, Amount = 90000, Pay_amt = 90000, Imp_id = "S00001", Imp_name = "Cửa hàng chính",
                Exp_id = "", Exp_name = "", Voucher = "", Invoice = "", Ref = "", Kit_id = "", Tax_code = "", Phone = "", Table_id = "",
                Packunit = "", Packunit_name = "", Httt = "", Remark = "", Status = true, User_name = "ADMIN", Station_name = "", Recnum = "1", Branch_id = "S00001"
            }));
        }

        private static void Sale(string trnum, string code, double qty)
        {
            // A sale line out of S00001 at 12,000 each.
            Assert.True(BOtblTransaction.Insert(new tblTransaction
            {
                Tran_date = MyConvert.CVDateString(DateTime.Today), Tran_time = "10:00:00", Trans_num = trnum, Trans_code = code,
                Goods_id = "000001", Fullname = "Sữa tươi", Sizes = "", Timeout = "", Piceunit = "CHA", Piceunit_name = "Chai",
                Qty = qty, Qtych = qty, Expprice = 12000, Amount = 12000 * qty, Pay_amt = 12000 * qty, Exp_id = "S00001", Exp_name = "Cửa hàng chính",
                Imp_id = "", Imp_name = "", Voucher = "", Invoice = "", Ref = "", Kit_id = "", Tax_code = "", Phone = "", Table_id = "",
                Packunit = "", Packunit_name = "", Httt = "", Remark = "", Status = true, User_name = "ADMIN", Station_name = "", Recnum = "1", Branch_id = "S00001"
            }));
            // Adds to sale_qty, which lowers endqty: 10 − 3 = 7.
            Assert.True(BOtblTransaction.UpdateStockinfo("S00001", "Cửa hàng chính", "000001", "", "", "sale_qty", "sale_amt", qty, 12000 * qty, ""));
        }

        [Fact]
        public void DeletingARetailSaleFromTheListPutsItsStockBack()
        {
            Sale("B0001", "00", 3);
            Assert.Equal(7, BOtblStockInfo.endqty("000001", "S00001", ""));
            // The OK answer confirms the delete question.
            using (var list = new FrmTransLists(null))
            using (new Answer(DialogResult.OK))
            {
                Call(list, "FrmTransLists_Load");
                // The list's current row is the sale, so the delete acts on B0001.
                Assert.Equal("B0001", BOObject.GetRowCellValueString(Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "TransView"), "trans_num"));
                Call(list, "btn_del_Click");
            }
            Assert.Equal(10, BOtblStockInfo.endqty("000001", "S00001", ""));
            // The line is kept with status 0, not removed.
            Assert.True(cSystemLib.isExists("tblTransaction", "trans_num", "B0001", " and status = 0 "));
        }

        [Fact]
        public void OnlyAnAdministratorDeletesASale()
        {
            // Sale code 12, listed on the FrmTransListsWs list.
            Sale("B0002", "12", 2);
            MyVariable.m_isAdministrator = false;
            using (var list = new FrmTransListsWs(null))
            using (var answer = new Answer(DialogResult.OK))
            {
                Call(list, "FrmTransListsWs_Load");
                Call(list, "btn_del_Click");
                Assert.Equal("Bạn không có quyền xóa phiếu", answer.Text);
            }
            // The refused delete leaves 10 − 2 = 8.
            Assert.Equal(8, BOtblStockInfo.endqty("000001", "S00001", ""));
        }

        [Fact]
        public void DeletingAPurchaseFromItsListTakesItsStockOut()
        {
            Purchase();
            using (var list = new FrmListFromSupps(null))
            using (new Answer(DialogResult.OK))
            {
                Call(list, "FrmListFromSupps_Load");
                Call(list, "btn_del_Click");
            }
            // Deleting the purchase takes its 10 out again, leaving 0.
            Assert.Equal(0, BOtblStockInfo.endqty("000001", "S00001", ""));
            Assert.True(cSystemLib.isExists("tblTransaction", "trans_num", "K0001", " and status = 0 "));
        }

        [Fact]
        public void PurchaseLineLoweredWithinTheStockLeftMayBeEditedAndBeyondItNot()
        {
            // 10 bought and 3 sold leaves 7; the check asks whether the purchase line can be
            // lowered to a new quantity.
            Purchase();
            Sale("B0001", "00", 3);
            using (new Answer(DialogResult.OK))
            {
                Assert.True(BOAddEditDel.CheckEditExists("K0001", "S00001", "000001", "CHA", "", "", 4));   // 6 taken out of 7 left
                Assert.False(BOAddEditDel.CheckEditExists("K0001", "S00001", "000001", "CHA", "", "", 2));  // 8 of 7
            }
        }

        [Fact]
        public void TransferMovesStockAndDeletingItFromTheListMovesItBack()
        {
            // A second branch S00002 is added to receive the transfer.
            DataAccess.MyExecuteNonQuery("INSERT INTO tblBranch(id,branch_id,fullname,sname,cha,address,phone,fax,status,iscash) VALUES(N'S00002',N'S00002',N'Kho phụ',N'KP',N'S',N'',N'',N'',1,1)");
            // Export from S00001 and import into S00002, 4 of 000001, then save.
            using (var frm = new FrmMoreStore("", false))
            {
                BOtblBranch.SelectedItem(Field<ComboBoxEdit>(frm, "cmb_exp_id"), "S00001");
                BOtblBranch.SelectedItem(Field<ComboBoxEdit>(frm, "cmb_imp_id"), "S00002");
                Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                Field<TextEdit>(frm, "Txt_Qty").Text = "4";
                Call(frm, "btnAdd_Click");
                Assert.True(frm.save());
                Assert.True(frm.isOK);
            }
            Assert.Equal(6, BOtblStockInfo.endqty("000001", "S00001", ""));
            Assert.Equal(4, BOtblStockInfo.endqty("000001", "S00002", ""));

            using (var list = new FrmListMoreStore())
            using (new Answer(DialogResult.OK))
            {
                Call(list, "FrmListMoreStore_Load");
                // Deleting the transfer puts the 4 back: S00001 returns to 10 and S00002 to 0.
                Call(list, "btn_del_Click");
            }
            Assert.Equal(10, BOtblStockInfo.endqty("000001", "S00001", ""));
            Assert.Equal(0, BOtblStockInfo.endqty("000001", "S00002", ""));
        }

        /// <summary>
        /// A new balance voucher brings 5 in: 10 + 5 = 15. Reopening it to edit and setting the
        /// line to 2 replaces the 5, so stock becomes 10 + 2 = 12.
        /// </summary>
        [Fact]
        public void BalancingStockInRaisesTheStoreStockAndItsEditReplacesTheLines()
        {
            string trnum;
            using (var frm = new FrmFromBal("", false, null))
            {
                // The voucher number is read before saving so the edit can reopen it.
                trnum = Field<TextEdit>(frm, "Txt_TransNum").Text;
                Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                Field<TextEdit>(frm, "Txt_Qty").Text = "5";
                Call(frm, "btnAdd_Click");
                Assert.True(frm.save());
            }
            Assert.Equal(15, BOtblStockInfo.endqty("000001", "S00001", ""));

            using (var frm = new FrmFromBal(trnum, true, null))
            {
                DataTable lines = frm.dataSet1.Tables["Table1"];
                Assert.Equal(5.0, (double)lines.Rows[0]["qty"]);
                lines.Rows[0]["qty"] = 2.0;
                using (new Answer(DialogResult.OK))
                    Assert.False(frm.save());          // an edit needs a reason
                Field<TextEdit>(frm, "Txt_Remark").Text = "Đếm lại";
                Assert.True(frm.save());
            }
            Assert.Equal(12, BOtblStockInfo.endqty("000001", "S00001", ""));
        }

        /// <summary>
        /// With an average cost of 9,000 on 10 units, 5 in at 12,000 gives (90,000 + 60,000) / 15 =
        /// 10,000. Saving the voucher again unchanged must not count those 5 a second time.
        /// </summary>
        [Fact]
        public void BalancingStockInSavedAgainUnchangedKeepsTheAverageCost()
        {
            DataAccess.MyExecuteNonQuery("update tblStockInfo set averimppr = 9000");
            string trnum;
            using (var frm = new FrmFromBal("", false, null))
            {
                trnum = Field<TextEdit>(frm, "Txt_TransNum").Text;
                Field<TextEdit>(frm, "Txt_GoodsId").Text = "000001";
                Field<TextEdit>(frm, "Txt_Qty").Text = "5";
                Call(frm, "btnAdd_Click");
                frm.dataSet1.Tables["Table1"].Rows[0]["impprice"] = 12000.0;
                Assert.True(frm.save());
            }
            Assert.Equal(10000, BOtblStockInfo.averimppr("S00001", "000001"));
            using (var frm = new FrmFromBal(trnum, true, null))
            {
                Field<TextEdit>(frm, "Txt_Remark").Text = "Đếm lại";
                Assert.True(frm.save());
            }
            Assert.Equal(10000, BOtblStockInfo.averimppr("S00001", "000001"));
        }

        /// <summary>
        /// The list offers goods at their last import price of 9,000. OK keeps only the rows given
        /// a quantity, each with amount = qty × price: 3 × 9,000 = 27,000. The columns are decimal.
        /// </summary>
        [Fact]
        public void GoodsPickedFromTheListAreTheOnesWithAQuantity()
        {
            using (var frm = new FrmListGoodImpSupp())
            {
                Call(frm, "FrmListGoodImpSupp_Load");
                DataTable tb = frm.dataSet1.Tables["Table1"];
                Assert.Equal(9000m, (decimal)tb.Select("goods_id = '000001'")[0]["impprice"]);
                tb.Select("goods_id = '000001'")[0]["qty"] = 3m;
                Call(frm, "btn_ok_Click");
                Assert.Single(tb.Select(" qty > 0"));
                Assert.Equal(27000m, (decimal)tb.Rows[0]["amount"]);
            }
        }

        [Fact]
        public void ExcelLinesOfKnownGoodsAreReadAndUnknownOnesNamed()
        {
            // A unique temporary file so runs do not collide; it is deleted in the finally.
            string xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            // A header row followed by a known line, 6 at 9,500, and an unknown goods 999999.
            WriteSheet(xlsx, new[] { new[] { "Mã hàng", "Số lượng", "Giá nhập" }, new[] { "000001", "6", "9500" }, new[] { "999999", "1", "1" } });
            try
            {
                using (var frm = new FrmImExcel())
                {
                    // ReadFile returns the codes it could not find.
                    var missing = frm.ReadFile(xlsx);
                    Assert.Equal(new[] { "999999" }, missing.ToArray());
                    Call(frm, "btn_ok_Click");
                    DataRow r = frm.dataSet1.Tables["Table1"].Rows[0];
                    Assert.Equal("Sữa tươi", r["full_name"]);
                    Assert.Equal(6m, r["qty"]);
                    // The known line's amount is 6 × 9,500 = 57,000.
                    Assert.Equal(57000m, r["amount"]);
                }
            }
            finally { File.Delete(xlsx); }
        }

        [Fact]
        public void GoodsHistoryListsTheGoodsTransactions()
        {
            // The sale must appear as the first row of the goods' history.
            Sale("B0003", "00", 1);
            using (var frm = new FrmGoodsHis("000001"))
            {
                Call(frm, "FrmGoodsHis_Load");
                var grid = Field<DevExpress.XtraGrid.GridControl>(frm, "GrdTran");
                Assert.Equal("B0003", ((DataTable)grid.DataSource).Rows[0]["trans_num"].ToString().Trim());
            }
        }

        /// <summary>A one-sheet .xlsx with the rows as inline strings.</summary>
        private static void WriteSheet(string path, string[][] rows)
        {
            // Inline strings avoid a shared-strings part. Cell text goes in as is, so it must
            // already be valid XML text.
            var sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int i = 0; i < rows.Length; i++)
            {
                // Row numbers in the sheet start at 1.
                sheet.Append("<row r=\"" + (i + 1) + "\">");
                for (int j = 0; j < rows[i].Length; j++)
                    sheet.Append("<c r=\"" + (char)('A' + j) + (i + 1) + "\" t=\"inlineStr\"><is><t>" + rows[i][j] + "</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            // The smallest package a reader accepts: content types, a root link to the workbook,
            // the workbook, its link to the sheet, and the sheet itself.
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Add(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Add(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Add(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Add(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void Add(ZipArchive zip, string name, string xml)
        {
            // Writes UTF-8 without a byte-order mark.
            using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                w.Write(xml);
        }
    }
}
