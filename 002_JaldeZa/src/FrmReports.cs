using System.Data;

namespace JaldeZa
{
    /// <summary>
    /// Báo cáo kho (cControlUI.FLAG "K": stock on hand, purchases by goods and by supplier,
    /// returns to suppliers) or báo cáo quỹ (FLAG "C": money in and out by kind, and the list of
    /// receipts and payments).
    /// </summary>
    public class FrmReports : FrmReportList
    {
        private const string CashIn = "83','73','23','63";
        private const string CashOut = "81','71','21','61";

        public FrmReports()
        {
            if (cControlUI.FLAG == "C")
            {
                Text = "Báo cáo quỹ";
                captions["full_name"] = "Nội dung";
                AddReport("Tổng hợp thu chi", "corracc_id", SumCash);
                AddReport("Danh sách phiếu thu chi", "corracc_id",
                    () => BOtblAccTrans.GetTransAccById(CashIn, CashOut, MyVariable.m_cond_report + " and A.status = 1"));
            }
            else
            {
                Text = "Báo cáo kho hàng";
                AddReport("Tồn kho", "", () => BOtblStockInfo.GetExistsStore(""));
                AddReport("Nhập hàng theo mặt hàng", "imp_id", () => Goods("'13'", "'11'"));
                AddReport("Nhập hàng theo nhà cung cấp", "imp_id",
                    () => BOtblTransaction.SumTotalGoodsBy("A.exp_name", "A.exp_id", Codes("'13'", "'11'")).Tables["Table1"]);
                AddReport("Xuất trả nhà cung cấp", "exp_id", () => Goods("'11'", "'13'"));
            }
        }

        /// <summary>Sets the counted codes (quoted) for the queries and gives the condition on them.</summary>
        private static string Codes(string _codes, string _recodes)
        {
            MyVariable.m_cond_report_sale = _codes;
            MyVariable.m_cond_report_resale = _recodes;
            return " and A.trans_code in (" + _codes + ")";
        }

        private static DataTable Goods(string _codes, string _recodes)
        {
            return BOtblTransaction.SumGroupGoodsId(Codes(_codes, _recodes)).Tables["Table1"];
        }

        /// <summary>One row per kind of receipt or payment, with its count and amount.</summary>
        internal static DataTable SumCash()
        {
            string[,] kinds = { { "83", "Thu bán lẻ" }, { "73", "Thu bán sỉ" }, { "23", "Thu khác" }, { "63", "Thu nhà cung cấp" },
                { "81", "Chi trả khách lẻ" }, { "71", "Chi trả khách sỉ" }, { "21", "Chi khác" }, { "61", "Chi trả nhà cung cấp" } };
            DataTable result = new DataTable("Table1");
            for (int i = 0; i < kinds.GetLength(0); i++)
                Append(result, BOtblTransaction.SumThongkeStock(kinds[i, 0], "", kinds[i, 1], ""));
            return result;
        }
    }
}
