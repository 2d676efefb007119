/*
 * Handles the goods registration form's promotional-goods code field, its unit combo box and the
 * plus and minus buttons on detail rows, and disposes the form. The row buttons read goods_id and
 * piceunit from TransDetail and use them to find the matching row in dataSet1's Table1. They
 * change that row's qty, commit the table with AcceptChanges and then call CalDiscount1 so it
 * works from the new quantity. Any exception, including a lookup that matches no row, is shown in
 * a message box.
 */
using System;
using System.Linq;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using System.Windows.Forms.Layout;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraTreeList.Nodes;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Layout;
using System.Net.Sockets;
using System.Management;
using JaldeZa;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraBars;
namespace JaldeZa
{
    public partial class FrmGoodsRegis : DevExpress.XtraEditors.XtraForm
    {
        private void txt_goods_id_km_Leave(object sender, EventArgs e)
        {
            string str = this.txt_goods_id_km.Text.Trim();
            // A blank field skips the lookup, so the user can leave without choosing a promotional
            // item.
            if (string.IsNullOrEmpty(str))
            {
                return;
            }

            // Only goods rows with status 1 count as existing; otherwise the field is cleared and
            // focus returns so a valid code must be entered.
            if (!cSystemLib.isExists("tblGoods", "goods_id", str, "AND status =1"))
            {
                XtraMessageBox.Show("Mã hàng khuyến mại không tồn tại");
                this.txt_goods_id_km.Text = "";
                this.txt_goods_id_km.Focus();
            }
        }

        private void cmb_unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both unit labels show the combo box's display name, not its value.
            this.lbl_packunit.Text = cControlUI.getcomboboxName(this.cmb_unit);
            this.lbl_medUnit.Text = this.lbl_packunit.Text;
        }
        private void btn_AddRows_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
                // Quotes are doubled for the Select filter syntax and null becomes an empty
                // string, so O'B is matched as 'O''B'.
                DataRow[] rows = dataSet1.Tables["Table1"].Select("goods_id = '" + (goods_id ?? "").Replace("'", "''") + "' and piceunit ='" + (piceunit ?? "").Replace("'", "''") + "'");
                // If no row matches, rows[0] throws and the catch below reports it.
                rows[0]["qty"] = MyConvert.CVDouble(rows[0]["qty"]) + 1d;
                // AcceptChanges commits the edit, so the row no longer reads as Modified.
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();

            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.Message);
            }


        }

        private void btn_ReAddrows_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
                DataRow[] rows = dataSet1.Tables["Table1"].Select("goods_id = '" + (goods_id ?? "").Replace("'", "''") + "' and piceunit ='" + (piceunit ?? "").Replace("'", "''") + "'");
                // The decrement applies only above 1, so 3 becomes 2 but 1 stays 1.
                if (MyConvert.CVDouble(rows[0]["qty"]) > 1)
                {
                    rows[0]["qty"] = MyConvert.CVDouble(rows[0]["qty"]) - 1d;
                }
                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();

            }
            catch (Exception E)
            {
                XtraMessageBox.Show(E.Message);
            }


        }

        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the form's components container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
