/*
 * Adds to the form class a private delegate type for void methods taking one string.
 */
namespace JaldeZa.Pos
{
    public partial class FrmSaleAuto : DevExpress.XtraEditors.XtraForm
    {
        private delegate void SetTextDeleg(string text);
    }
}
