namespace JaldeZa
{
    /// <summary>
    /// Refund from a supplier for goods returned to it: FrmPayCus with the supplier's balance, the
    /// return taking off it and the refund adding back. The caller reads OK and, when it is true, the
    /// amount refunded from txt_PayCusAmt.EditValue; e.g. 5,000,000 - 1,200,000 + 200,000 = 4,000,000.
    /// </summary>
    public class FrmRePayNCC : FrmPayCus
    {
        public FrmRePayNCC(string _impid, string _impname, double total, bool isEdit, string trnum)
            : base(-1, _impid, _impname, total, cAccount.EndAmountTraccNCC(_impid), isEdit ? trnum : null,
                  new string[] { "60", "63", "14" }, new string[] { "61", "62", "69" },
                  "Nhà CC trả lại 0 đồng, Bạn chắc chắn không", "Số tiền trả lại lớn hơn tổng tiền hàng trả")
        {
            SetCaptions("NHÀ CC TRẢ TIỀN HÀNG TRẢ LẠI", "Nhà CC", "Nợ cũ NCC", "Tổng tiền hàng trả lại",
                "Còn nợ NCC sau khi trừ hàng trả", "Nhà CC trả lại", "Nợ NCC còn lại");
            Name = "FrmRePayNCC";
        }
    }
}
