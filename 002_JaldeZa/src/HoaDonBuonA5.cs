/*
 * Fills an A5 slip for the transaction number in MyVariable.m_trnum: the report's BeforePrint
 * merges that transaction's rows into the bound dataSet1 and fills header and footer labels, and
 * the footer's debt label later reads the customer id that step leaves in Lbl_cs_id.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Data;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;

namespace JaldeZa
{
    public partial class HoaDonBuonA5 : DevExpress.XtraReports.UI.XtraReport
    {
        private string sSql = null;

        public HoaDonBuonA5()
        {
            InitializeComponent();
            BOObject.FormatControlQty(col_qtys);
            BOObject.FormatSumControlQty(col_s_qtys); 
        }

        private void v_frsupp_BeforePrint(object sender, PrintEventArgs e)
        {
            Lbl_TransNum.Text = MyVariable.m_trnum.Trim();
            cSystemLib.Watermark(this);
            System.Data.DataTable dt=BOtblTransaction.GetTransInfo(MyVariable.m_trnum.Trim(), "");
            // With no rows nothing is merged, and the customer, amount-in-words and company labels
            // stay unfilled.
            if (dt.Rows.Count < 1) return;
            dataSet1.Merge(dt);
            Lbl_cs_id.Text = dt.Rows[0]["imp_id"].ToString().Trim();
            xr_text_amt.Text = "(" + cSystemLib.ReadMoney(dt.Compute("sum(pay_amt)","").ToString()) + ")";
            BOObject.BildTextOrderCustomer(dt.Rows[0]["imp_id"].ToString().Trim(), Lbl_CusName, Lbl_Address, Lbl_Phone);
            BOObject.BindCompany(Lbl_CompName, Lbl_CompAddress, Lbl_CompPhone, xrLabel22, Lbl_CompVatNumber);
        }

        private void xrLabel26_BeforePrint(object sender, PrintEventArgs e)
        {
            // Relies on the report-level BeforePrint having already put imp_id into Lbl_cs_id.
            xrLabel26.Text = string.Format("{0:#,##0}", cAccount.EndAmountTracc(Lbl_cs_id.Text.Trim()));
        }
    }
}
