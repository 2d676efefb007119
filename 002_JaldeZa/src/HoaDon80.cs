/*
 * Prints a sales receipt on 80 mm roll paper. The constructor builds the layout. The report's
 * BeforePrint handler then loads the transaction named by MyVariable.m_trnum and merges it into
 * dataSet1, so the designer bindings on Table1 fill in. It also sets the company, customer,
 * amount-in-words and points cells.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    /// <summary>
    /// Report hóa đơn khổ 80mm
    /// </summary>
    public partial class HoaDon80 : XtraReport
    {
        private string sSql = "";

        public HoaDon80()
        {
            InitializeComponent();

            BOObject.FormatControlQty(col_qtys);
            // The check-in/check-out row shows only when the cafe flag is set.
            xr_checminout.Visible = MyVariable.m_lorvevik_isCafe;
        }

        private void Invoice_BeforePrint(object sender, PrintEventArgs e)
        {
            DataTable dt = null;
            cSystemLib.Watermark(this);

            try
            {
                BOObject.BindCompany(Lbl_CompName, Lbl_CompAddress, Lbl_CompPhone,lbl_web, lbl_remark);

                dt = BOtblTransaction.GetTransInfo(MyVariable.m_trnum, "");
                // With no rows it returns before merging, so bound cells stay empty.
                if ((dt == null) || dt.Rows.Count == 0) return;
                // The merge puts the rows into Table1, the report's DataMember, which drives the
                // Detail band and the footer totals.
                dataSet1.Merge(dt);

                BOObject.BildTextOrderCustomer(dt.Rows[0]["imp_id"].ToString().Trim(), Lbl_CusName, Lbl_Phone);

                // Sums pay_amt over all rows. For example, rows of 50000 and 25000 give "75000",
                // which goes to ReadMoney and is wrapped in parentheses.
                xr_text_amt.Text = "(" + cSystemLib.ReadMoney(dt.Compute("sum(pay_amt)", "").ToString()) + ")";
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "View print");
            }

            try
            {
                string trans = dt.Rows[0]["imp_id"].ToString().Trim();
                if (!string.IsNullOrEmpty(trans))
                {
                    // Points are accnum + point − bank_place from the tblStore row whose id equals
                    // imp_id.
                    double point = MyConvert.CVDouble(cSystemLib.GetInfofromId("(CAST(accnum AS DECIMAL(10,2)) + [point] - CAST(bank_place AS DECIMAL(10,2))) as point",
                            "tblStore", "id", dt.Rows[0]["imp_id"].ToString().Trim(), ""));

                    xrTableCell24.Text = string.Format("{0:n1}", point);
                }
            }
            catch
            {
            }
        }

        private void xrTableCell11_BeforePrint(object sender, PrintEventArgs e)
        {
            // Math.Round uses banker's rounding, so 12.5 prints as 12 and 13.5 as 14.
            double sum = MyConvert.CVDouble(xrTableCell11.Text);            
            xrTableCell11.Text = Math.Round(sum).ToString();
        }

        private void xr_tol_amt_BeforePrint(object sender, PrintEventArgs e)
        {
            double sum = MyConvert.CVDouble(xr_tol_amt.Text);            
            xr_tol_amt.Text = Math.Round(sum).ToString();
        }        
    }
}
