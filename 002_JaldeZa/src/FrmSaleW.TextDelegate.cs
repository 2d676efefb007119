/*
 * Adds a private delegate type to the sale form for methods taking one string and returning
 * nothing.
 */
namespace JaldeZa
{
    using DevExpress.XtraEditors;

    public partial class FrmSaleW : XtraForm
    {
        private delegate void SetTextDeleg(string text);
    }
}
