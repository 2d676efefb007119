/*
 * Adds to the partial FrmSale form a private delegate type that takes one string and returns
 * nothing.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using JaldeZa.Classes;

namespace JaldeZa.Pos
{
    public partial class FrmSale: DevExpress.XtraEditors.XtraForm
	{
	private delegate void SetTextDeleg(string text);

}
}
