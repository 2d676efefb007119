using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using BarcodeLib;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraReports.UI;
using LORVEVIKMenu;
using JaldeZa.Classes;
using JaldeZa.Classes.Internal;
using JaldeZa.Forms.Base;
using JaldeZa.Forms.Tool;
using JaldeZa.Hotel.ReportHotel;
using JaldeZa.Report;
using JaldeZa.Resources;
using DataTable = System.Data.DataTable;
using Image = System.Drawing.Image;
using LORVEVIK_RestService;

namespace JaldeZa
{
    public partial class FrmSaleCafe : XtraForm
    {
        /// <summary>
        /// Lets a text update be handed to Control.Invoke or BeginInvoke, since WinForms controls
        /// may only be changed on the thread that created them.
        /// </summary>
        private delegate void SetTextDeleg(string text);
    }
}
