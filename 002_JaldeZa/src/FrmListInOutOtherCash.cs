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
            _inType = "23";
            _inName = "Thu khác";
            _outType = "21";
            _outName = "Chi khác";
        }
    }
}
