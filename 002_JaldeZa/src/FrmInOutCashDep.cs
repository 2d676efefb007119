namespace JaldeZa
{
    /// <summary>
    /// Deduction voucher (giảm trừ, code 62): lowers what the shop owes a supplier without moving
    /// money, so it is the receipt/payment voucher without a fund.
    /// </summary>
    public class FrmInOutCashDep : FrmInOutCashNCC
    {
        public FrmInOutCashDep(string type, string opint)
            : base(type, opint)
        {
            HideFund();
        }
    }
}
