namespace JaldeZa
{
    /// <summary>The list of wholesale customers (tblStore, types 08).</summary>
    public class FrmListCustomerWs : FrmListCustomer
    {
        public FrmListCustomerWs() : base("08", "Danh sách khách sỉ")
        {
        }
    }
}
