namespace JaldeZa
{
    /// <summary>Phiếu xuất trả nhà cung cấp: the voucher of NhapHang under its own title.</summary>
    public class XuatTraNCC : NhapHang
    {
        public XuatTraNCC() : base("PHIẾU XUẤT TRẢ NHÀ CUNG CẤP")
        {
        }
    }
}
