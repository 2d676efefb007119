namespace JaldeZa
{
    /// <summary>
    /// Transfers between funds (10); each shows as a row for the fund it leaves and one for the
    /// fund it enters.
    /// </summary>
    public class FrmListInOutMoreCash : FrmListInOutCash
    {
        public FrmListInOutMoreCash()
        {
            this.Text = "Xuất chuyển quỹ";
            _codes = "10','01";
            _inType = MyConstant.CSACCOUNT.MORE_QUY_FRM;
            _inName = "Chuyển quỹ";
        }
    }
}
