/*
 * Adds to the partial sale form class a nested delegate type for methods that take one string and
 * return nothing.
 */
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Xml.Serialization;
using DevExpress.XtraTabbedMdi;
namespace JaldeZa
{
    public partial class FrmSaleFasts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Nested types default to private, so only code inside FrmSaleFasts can use this delegate
        /// type.
        /// </summary>
        delegate void SetTextDeleg(string text);
    }
}
