/*
 * Declares a private void delegate type taking one string, nested in the partial form class.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using JaldeZa.Properties;

namespace JaldeZa.Pos
{
    public partial class FrmSaleaAtoCompleteData : XtraForm
    {
        private delegate void SetTextDeleg(string text);
    }
}
