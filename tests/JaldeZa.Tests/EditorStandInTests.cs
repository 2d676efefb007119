using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// Editors as the program's forms expect of them: a cleared lookup and a date typed into a date mask
    /// (goods 000001 with 10 in stock).
    /// </summary>
    public partial class StockListFormsTests
    {
        [Fact]
        public void QuickSaleOpensWithNoLineAndNoBox()
        {
            // Goods saved without a barcode: a cleared goods lookup taken as the value '' would add it.
            Assert.True(BOtblGoods.InsertOrUpdate(new tblGoods
            {
                Goods_id = "000002", Full_name = "Bánh mì", Barcode = "", Sizes = "", Grp_id = "0001", Grp_name = "Đồ uống",
                Piceunit = "CAI", Piceunit_name = "Cái", Rtprice = 5000, Wsprice = 4000, Lastimpprice = 3000,
                Open_date = DateTime.Today.ToString("MM/dd/yyyy"), Dis_frmdate = "", Dis_todate = "", Image = new byte[] { 1 }, Status = true
            }, false));
            using (var main = new Form { IsMdiContainer = true })
            using (var answer = new Answer(DialogResult.OK))
            {
                var frm = new FrmSaleFasts();
                cSystemLib.LoadMulChidForm(frm, main);
                Application.DoEvents();
                Assert.Null(answer.Text);
                Assert.Empty(frm.dataSet1.Tables["Table1"].Rows);
                frm.Dispose();
            }
        }

        [Fact]
        public void BirthdayTypedDayFirstIsSavedAndKeptThroughAnEdit()
        {
            string id;
            using (var frm = new FrmCustomer("", false, "09"))
            {
                Field<TextEdit>(frm, "Txt_FullName").Text = "Nguyễn Văn An";
                Field<TextEdit>(frm, "Txt_birthday").MaskBox.Text = "05/11/1990";   // typed as the mask shows it
                Call(frm, "btn_Save_Click");
                Assert.True(frm.isOK);
                id = frm._id;
            }
            Assert.Equal(new DateTime(1990, 11, 5), MyConvert.CVDateTime(BOtblStore.SelectByID(id).Birthday));
            using (var frm = new FrmCustomer(id, true, "09"))
            {
                Assert.Equal("05/11/1990", Field<TextEdit>(frm, "Txt_birthday").Text);
                Call(frm, "btn_Save_Click");
                Assert.True(frm.isOK);
            }
            Assert.Equal(new DateTime(1990, 11, 5), MyConvert.CVDateTime(BOtblStore.SelectByID(id).Birthday));
        }
    }
}
