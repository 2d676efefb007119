namespace JaldeZa
{
    /// <summary>
    /// Opening debt (nợ đầu kỳ) of a partner under the code its caller gives (14): it adds to what
    /// the partner's ledger owes and moves no money.
    /// </summary>
    public class FrmInStartAcc : FrmInOutCashNCC
    {
        public FrmInStartAcc(string accID, string account, string type, string opint)
            : base(type, opint)
        {
            HideFund();
            Txt_ImpID.Text = accID;
            Txt_ImpID.Properties.ReadOnly = true;
        }
    }
}
