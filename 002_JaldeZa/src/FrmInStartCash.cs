namespace JaldeZa
{
    /// <summary>
    /// Opening balance (số dư đầu kỳ, code 11) of the fund its caller gives: a receipt into that
    /// fund with no partner.
    /// </summary>
    public class FrmInStartCash : FrmInOutCashNCC
    {
        public FrmInStartCash(string fundID, string type, string opint)
            : base(type, opint)
        {
            cmb_fund.SelectedItem = cControlUI.setcomboboxid(cmb_fund, fundID);
            cmb_fund.Properties.ReadOnly = true;
        }
    }
}
