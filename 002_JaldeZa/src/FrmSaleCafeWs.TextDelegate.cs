/*
 * Declares, inside the partial form class, a private delegate type for methods that take one
 * string and return nothing.
 */
using DevExpress.XtraBars;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;
using JaldeZa.Properties;
using DevExpress.XtraEditors.Controls;

namespace JaldeZa
{
    public partial class FrmSaleCafeWs : DevExpress.XtraEditors.XtraForm
    {
        #region Fields
        /// <summary>
        /// Any method with a void return and one string parameter matches this type.
        /// </summary>
        private delegate void SetTextDeleg(string text);
        #endregion
    }
}
