using System;
using System.Data;
using System.Globalization;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    public partial class PostingTests
    {
        /// <summary>
        /// A web order posts its deposit, not its total, so a wholesale customer owing
        /// 20,000 who orders 38,000 and pays 10,000 owes 10,000 in tblStore and in the next sale's
        /// "Nợ cũ" alike; deleting the order from the wholesale orders' list takes the deposit back.
        /// </summary>
        [Fact]
        public void WebOrderPostsOnlyItsDepositToTheCustomer()
        {
            WholesaleSale(1, 110000);
            Assert.Equal(new[] { "finishOrder", "" }, new off_order_ws().addWsOrder("S00001[/]K00001[/]Quán Hoa[/]0909000111[/]12 Lê Lợi[/]38000[/]10000[/]"
                + "000001[,][,]CHA[,]2[,]19000[,]38000[,]2[,]0[,]0[,]38000[,]Nước suối"));
            Assert.Equal(10000, Number("select debit_amt - credit_amt from tblStore where id = 'K00001'"));
            Assert.Equal(10000, cAccount.EndAmountTracc("K00001"));

            using (var list = new FrmTransListsWsOrder(null))
            {
                Call(list, "FrmTransListsWsOrder_Load");
                Answering(() => Call(list, "btn_del_Click"), yes: true);
            }
            Assert.Equal(20000, Number("select debit_amt - credit_amt from tblStore where id = 'K00001'"));
            Assert.Equal(20000, cAccount.EndAmountTracc("K00001"));
        }

        /// <summary>
        /// An order line of 5 bottles of goods sold "buy 2, get 1 cup free" gets a line of 2 free cups beside it,
        /// also under the shop's culture (decimal comma, day first).
        /// </summary>
        [Fact]
        public void OrderBonusGivesWholeFreeGoodsUnderTheShopsDecimalComma()
        {
            cSystemLib.ExecuteCommand("insert into tblGoods(goods_id, full_name, piceunit, status) values('000002', N'Ly', 'CAI', 1)", "");
            cSystemLib.ExecuteCommand("update tblGoods set goods_id_km = '000002', qty_buy = 2, qty_km = 1, dis_frmdate = @frm, dis_todate = @to where goods_id = '000001'", "",
                "@frm", DateTime.Today.AddDays(-1), "@to", DateTime.Today.AddDays(1));
            CultureInfo.CurrentCulture = new CultureInfo("vi-VN");
            var lines = new DataTable();
            foreach (string c in "goods_id full_name piceunit sizes timeout barcode timespan".Split(' ')) lines.Columns.Add(c);
            foreach (string c in "qty impprice expprice rtprice dis_percent amount pay_amt vat_percent".Split(' ')) lines.Columns.Add(c, typeof(double));
            lines.Rows.Add("000001", "Nước suối", "CHA", "", "", "", "", 5, 0, 10000, 10000, 0, 50000, 50000, 0);
            BOtblTransactionOrder.GetHaveBonus(lines, "S00001", "000001");
            Assert.Equal(2, MyConvert.CVDouble(lines.Select("goods_id = '000002'")[0]["qty"]));
            // Down to 1 bottle, under the 2 to buy: the free cups go and the bottle stays.
            lines.Select("goods_id = '000001'")[0]["qty"] = 1;
            BOtblTransactionOrder.GetHaveBonus(lines, "S00001", "000001");
            Assert.Empty(lines.Select("goods_id = '000002'"));
            Assert.Single(lines.Select("goods_id = '000001'"));

            // The sale screens' lines (BOtblTransaction) get the same whole number of free cups.
            var sale = new DataSet();
            DataTable saleLines = sale.Tables.Add("Table1"), goods = sale.Tables.Add("Table3");
            saleLines.Merge(lines);
            saleLines.Rows[0]["qty"] = 5;
            foreach (string c in "goods_id goods_id_km piceunit qty_buy qty_km".Split(' ')) goods.Columns.Add(c);
            goods.Rows.Add("000001", "000002", "CHA", 2, 1);
            BOtblTransaction.GetHaveBonus(sale, "S00001", "000001");
            Assert.Equal(2, MyConvert.CVDouble(saleLines.Select("goods_id = '000002'")[0]["qty"]));
        }

        /// <summary>
        /// An order line of 1 crate of 12 bottles, under "buy 2 bottles, get 1 free", counts as its 12 bottles: 6 free bottles,
        /// still 6 when the bonus is worked out again (the free line is not counted as bought).
        /// </summary>
        [Fact]
        public void OrderBonusCountsALineInCratesByItsBottles()
        {
            MyVariable.m_lorvevik_mutilUnit = true;
            cSystemLib.ExecuteCommand("update tblGoods set packunit = 'THU', packqty = 12, goods_id_km = '000001', qty_buy = 2, qty_km = 1, dis_frmdate = @frm, dis_todate = @to where goods_id = '000001'", "",
                "@frm", DateTime.Today.AddDays(-1), "@to", DateTime.Today.AddDays(1));
            var lines = new DataTable();
            foreach (string c in "goods_id full_name piceunit sizes timeout barcode timespan".Split(' ')) lines.Columns.Add(c);
            foreach (string c in "qty impprice expprice rtprice dis_percent amount pay_amt vat_percent".Split(' ')) lines.Columns.Add(c, typeof(double));
            lines.Rows.Add("000001", "Nước suối", "THU", "", "", "", "", 1, 0, 120000, 120000, 0, 120000, 120000, 0);
            for (int i = 0; i < 2; i++)
            {
                BOtblTransactionOrder.GetHaveBonus(lines, "S00001", "000001");
                Assert.Equal(6, MyConvert.CVDouble(lines.Select("piceunit = 'CHA.'")[0]["qty"]));
            }
        }
    }
}
