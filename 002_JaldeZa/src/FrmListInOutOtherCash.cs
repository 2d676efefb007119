namespace JaldeZa
{
    /// <summary>
    /// Other receipts (23) and payments (21) under an income/expense item.
    /// </summary>
    public class FrmListInOutOtherCash : FrmListInOutCash
    {
        public FrmListInOutOtherCash()
        {
            this.Text = "Thu chi khác";
            _codes = "23','21";
            _inType = MyConstant.CSACCOUNT.PHIEU_THU;
            _inName = "Thu khác";
            _outType = MyConstant.CSACCOUNT.PHIEU_CHI;
            _outName = "Chi khác";
        }
    }
}
