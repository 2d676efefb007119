namespace JaldeZa
{
    /// <summary>
    /// Chi tiết công nợ nhà cung cấp: the ledger of ChiTietQuy over the supplier's rows
    /// (tblAccTrans.id); exp_report codes add to the debt, imp_report codes (payments) pay it off.
    /// </summary>
    public class ChiTietCongNo_NCC : ChiTietQuy
    {
        public ChiTietCongNo_NCC(string txt_impid, string begin_report, string imp_report, string exp_report)
            : base(txt_impid, "id", "fullname", begin_report, exp_report, imp_report)
        {
            Lbl_Title.Text = "CHI TIẾT CÔNG NỢ NHÀ CUNG CẤP";
            Lbl_Head3.Text = "Phát sinh nợ";
            Lbl_Head4.Text = "Đã trả";
            Lbl_Head5.Text = "Còn nợ";
        }
    }
}
