using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    /// <summary>
    /// The weighing scale in the retail sale screen (FrmSaleOff) on a temporary local database: the
    /// weight line the scale sends and the weighed label's bar code, each reaching the quantity.
    /// (Pending until FrmSaleOff builds. Under mono the serial port itself can't be fed: SerialPort
    /// fails to open a pseudo-terminal and never raises DataReceived, so the line is handed on as
    /// sp_DataReceived hands it.)
    /// </summary>
    public class ScaleTests : LocalDbTest
    {
        public ScaleTests()
        {
            using (var c = new SqlCeConnection(conn))
            {
                c.Open();
                new SqlCeCommand("INSERT INTO tblGoods(goods_id,full_name,barcode,piceunit,piceunit_name,rtprice,status) VALUES('012345',N'Thịt heo','012345','KG',N'Kg',150000,1)", c).ExecuteNonQuery();
            }
            MyVariable.m_global_cur_date = DateTime.Today;
            MyVariable.m_global_branchID = "S00001";
            MyVariable.m_lorvevik_FormatNum = "3";
            MyBranch.m_is_can_ws = false;
            MyBranch.m_can_ws_code = "kg";
            MyBranch.m_is_can_tem = true;
            MyBranch.m_can_tem_code = "28";
            MyBranch.m_can_tem_num = 5;
        }

        public override void Dispose()
        {
            MyVariable.m_lorvevik_FormatNum = "0";
            MyBranch.m_can_ws_code = MyBranch.m_can_tem_code = string.Empty;
            MyBranch.m_is_can_tem = false;
            MyBranch.m_can_tem_num = 0;
            base.Dispose();
        }

        static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        [Fact]
        public void ScaleLineGivesTheQuantity()
        {
            using (var form = new FrmSaleOff())
            {
                Call(form, "si_DataReceived", "ST,GS:   1.250kg\r");
                Assert.Equal(1.25, MyConvert.CVDouble(((DevExpress.XtraEditors.SpinEdit)Field(form, "Txt_Qty")).EditValue));
            }
        }

        [Fact]
        public void WeighedLabelGivesTheGoodsAndItsWeight()
        {
            using (var form = new FrmSaleOff())
            {
                form.Txt_GoodsId.Text = "2812345012500";
                Assert.True((bool)Call(form, "BindGoods"));
                Assert.Equal("012345", form.Txt_GoodsId.Text);
                Assert.Equal("Thịt heo", form.Txt_FullName.Text);
                Assert.Equal(1.25, MyConvert.CVDouble(((DevExpress.XtraEditors.SpinEdit)Field(form, "Txt_Qty")).EditValue));
            }
        }
    }
}
