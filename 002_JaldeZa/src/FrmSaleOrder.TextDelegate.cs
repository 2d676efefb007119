using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    /// <summary>
    /// Form Bán hàng.
    /// </summary>
    public partial class FrmSaleOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Delegate cục bộ để đưa text vào form.
        /// </summary>
        /// <param name="text">Nội dung cần đưa vào</param>
        private delegate void SetTextDeleg(string text);
    }
}
