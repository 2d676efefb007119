using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// Thống kê: for the period, the number of vouchers, quantity and amount of each kind of sale
    /// (with the gross profit), of stock movement, and of receipts and payments.
    /// </summary>
    public class frmThongke : FrmReportList
    {
        public frmThongke()
        {
            Text = "Thống kê";
            captions["full_name"] = "Nội dung";
            AddReport("Bán hàng", "branch_id", Sales);
            AddReport("Nhập xuất kho", "branch_id", Stock);
            AddReport("Thu chi", "branch_id", FrmReports.SumCash);
        }

        /// <summary>One row per sale kind, then the gross profit (surplus) of sales less returns.</summary>
        internal static DataTable Sales()
        {
            string[,] kinds = { { "00", "Bán lẻ" }, { "01", "Khách lẻ trả hàng" }, { "12", "Bán sỉ" }, { "14", "Khách sỉ trả hàng" } };
            DataTable result = new DataTable("Table1");
            for (int i = 0; i < kinds.GetLength(0); i++)
                Append(result, BOtblTransaction.SumThongke(kinds[i, 0], kinds[i, 1], ""));
            DataTable surplus = BOtblTransaction.SumSurplus("");
            if (surplus != null && surplus.Rows.Count > 0 && result.Columns.Contains("surplus"))
            {
                DataRow row = result.NewRow();
                row["full_name"] = "Lãi gộp";
                row["surplus"] = surplus.Rows[0]["surplus"];
                result.Rows.Add(row);
            }
            return result;
        }

        internal static DataTable Stock()
        {
            string[,] kinds = { { "13", "Nhập hàng" }, { "11", "Xuất trả nhà cung cấp" }, { "51", "Xuất cân đối" } };
            DataTable result = new DataTable("Table1");
            for (int i = 0; i < kinds.GetLength(0); i++)
                Append(result, BOtblTransaction.SumThongkeNhapKho(kinds[i, 0], kinds[i, 1], ""));
            return result;
        }
    }
}
