using System.Data;
using System.Linq;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The customer ledger (FrmCashCus); it waits for FrmCashSupp, its base, to build.
    /// </summary>
    public partial class CashFormsTests
    {
        [Fact]
        public void CustomerLedgerListsRetailCustomersWithTheirReceipts()
        {
            cSystemLib.ExecuteCommand("insert into tblStore(id,cha,types,fullname,branch_id,status,credit_amt,debit_amt) values('C00001','C','09',N'Chị Lan','S00001',1,0,0)", "");
            var receipt = new FrmInOutCashNCC("83", "Thu của khách");
            receipt.Txt_ImpID.Text = "C00001";
            receipt.cmb_fund.SelectedItem = cControlUI.setcomboboxid(receipt.cmb_fund, "S00001");
            receipt.txt_amount.EditValue = 70000;
            Click(receipt, "btn_Save_Click");
            Assert.True(receipt._isOK);
            Assert.Equal(70000, Number("select credit_amt from tblBranch where id = 'S00001'"));

            var frm = new FrmCashCus();
            DataTable list = ((DataSet)Field(frm, "dataSet2")).Tables["Table1"];
            DataRow row = list.Rows.Cast<DataRow>().Single();
            Assert.Equal("C00001", row["id"].ToString().Trim());
            Assert.Equal(70000, MyConvert.CVDouble(row["credit_amt"]));
            Assert.Equal(-70000, MyConvert.CVDouble(row["end_amt"]));
        }
    }
}
