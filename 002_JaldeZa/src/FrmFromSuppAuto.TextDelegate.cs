/*
 * Gives the partial form class a private delegate type for void methods that take one string.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using JaldeZa;
using System.Data.SqlClient;

namespace JaldeZa
{
    public partial class FrmFromSuppAuto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Nested and private, so only code inside this form's partial class can use it.
        /// </summary>
        private delegate void SetTextDeleg(string text);
    }
}
