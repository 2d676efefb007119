using System.Data;

namespace JaldeZa
{
    /// <summary>Phiếu đặt hàng nhà cung cấp: the layout of NhapHang over tblTransactionOrder.</summary>
    public class NhapHangOrder : NhapHang
    {
        public NhapHangOrder() : base("PHIẾU ĐẶT HÀNG")
        {
        }

        protected override DataTable GetTrans(string _trnum)
        {
            return BOtblTransactionOrder.GetTransInfo(_trnum, "");
        }
    }
}
