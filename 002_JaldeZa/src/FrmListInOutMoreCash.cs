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
            _inType = "10";
            _inName = "Chuyển quỹ";
        }
    }
}
