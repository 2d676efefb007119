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
    }
}
