/*
 * Adds to the partial DevExpress form class a private nested delegate type for methods that take
 * one string and return nothing.
 */
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraReports.UI;
using JaldeZa.Classes;
using DataTable = System.Data.DataTable;
using Image = System.Drawing.Image;

namespace JaldeZa
{
    public partial class FrmSaleCafe : XtraForm
    {
        /// <summary>
        /// Only code inside this form class can name this type, since it is declared private and
        /// nested.
        /// </summary>
        private delegate void SetTextDeleg(string text);
    }
}
