/*
 * Adds to the form a private delegate type for void methods taking one string.
 */
using BarcodeLib;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace JaldeZa
{
    public partial class FrmSaleWsOrder : DevExpress.XtraEditors.XtraForm
    {
        private delegate void SetTextDeleg(string text);
    }
}
