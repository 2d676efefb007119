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
            captions["full_name"] = "Nội dung";
            AddReport("Tổng hợp", "branch_id", Total);
        }

        private static DataTable Total()
        {
            DataTable result = frmThongke.Sales();
            Append(result, frmThongke.Stock());
            Append(result, FrmReports.SumCash());
            return result;
        }
    }
}
