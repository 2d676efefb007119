/*
 * Adds a private nested delegate type to the form's partial class.
 */
using System.Windows.Forms;

namespace JaldeZa
{
    public partial class FrmSaleTimeout : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fits any method taking one string and returning nothing.
        /// </summary>
        private delegate void SetTextDeleg(string text);
    }
}
