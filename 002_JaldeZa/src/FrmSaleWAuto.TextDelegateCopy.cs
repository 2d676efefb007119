/*
 * Adds a delegate type for void methods taking one string to the form's partial class.
 */
namespace JaldeZa
{
    public partial class FrmSaleWAuto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Its signature is one string parameter with no return value.
        /// </summary>
        private delegate void SetTextDeleg(string text);
    }
}
