namespace JaldeZa
{
    /// <summary>The list of suppliers (tblStore, types 05).</summary>
    public class FrmListFrmSupply : FrmListCustomer
    {
        public FrmListFrmSupply() : base("05", "Danh sách nhà cung cấp")
        {
        }
    }
}
