/*
 * Declares a private delegate type inside the form's partial class, for methods taking one string
 * and returning nothing.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;

namespace JaldeZa
{
    public partial class FrmFromSupp : DevExpress.XtraEditors.XtraForm
    {
        private delegate void SetTextDeleg(string text);
    }
}
