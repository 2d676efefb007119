using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// Báo cáo bán hàng: sales of the period (retail, wholesale or both) summed by day, counter,
    /// employee (the mercpos_User report), customer, supplier, goods group or goods.
    /// </summary>
    public class FrmReportsSale : FrmReportList
    {
        public FrmReportsSale()
        {
            Text = "Báo cáo bán hàng";
            cmb_kind.Properties.Items.AddRange(new object[] { "Bán lẻ", "Bán sỉ", "Tất cả" });
            cmb_kind.SelectedIndex = 0;
            cmb_kind.Visible = true;
            AddReport("Theo ngày", "exp_id", () => BOtblTransaction.SumTotalGoodsBy("A.tran_date", SaleCond()).Tables["Table1"]);
            AddReport("Theo quầy", "exp_id", () => Sum("A.station_name", "A.station_id"));
            AddReport("Theo nhân viên", "exp_id", ShowUserReport);
            AddReport("Theo khách hàng", "exp_id", () => Sum("A.imp_name", "A.imp_id"));
            AddReport("Theo nhà cung cấp", "exp_id", () => Sum("B.supp_name", "B.supp_id"));
            AddReport("Theo nhóm hàng", "exp_id", () => Sum("B.grp_name", "B.grp_id"));
            AddReport("Theo mặt hàng", "exp_id", () => BOtblTransaction.SumGroupGoodsId(SaleCond()).Tables["Table1"]);
        }

        /// <summary>
        /// Puts the sale and return codes of the chosen kind, quoted, into MyVariable (the queries
        /// and mercpos_User read them there) and gives the condition on the sale codes.
        /// </summary>
        private string SaleCond()
        {
            switch (cmb_kind.SelectedIndex)
            {
                case 1:
                    MyVariable.m_cond_report_sale = "'12'";
                    MyVariable.m_cond_report_resale = "'14'";
                    MyVariable.m_title = "BÁN SỈ";
                    break;
                case 2:
                    MyVariable.m_cond_report_sale = "'00','12'";
                    MyVariable.m_cond_report_resale = "'01','14'";
                    MyVariable.m_title = "BÁN HÀNG";
                    break;
                default:
                    MyVariable.m_cond_report_sale = "'00'";
                    MyVariable.m_cond_report_resale = "'01'";
                    MyVariable.m_title = "BÁN LẺ";
                    break;
            }
            MyVariable.m_cond_report_branch_name = MyBranch.sName;
            return " and A.trans_code in (" + MyVariable.m_cond_report_sale + ")";
        }

        private DataTable Sum(string _groupByName, string _groupByid)
        {
            return BOtblTransaction.SumTotalGoodsBy(_groupByName, _groupByid, SaleCond()).Tables["Table1"];
        }

        private DataTable ShowUserReport()
        {
            SaleCond();
            new mercpos_User().ShowPreviewDialog();
            return null;
        }
    }
}
