using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// Thống kê tổng: the sale, stock and cash lines of frmThongke for the period in one table.
    /// </summary>
    public class frmThongKeTotal : FrmReportList
    {
        public frmThongKeTotal()
        {
            Text = "Thống kê tổng";
            AddReport("Tổng hợp", "branch_id", Total);
        }

        private static DataTable Total()
        {
            DataTable result = frmThongke.Sales();
            result.Merge(frmThongke.Stock());
            result.Merge(FrmReports.SumCash());
            return result;
        }
    }
}
