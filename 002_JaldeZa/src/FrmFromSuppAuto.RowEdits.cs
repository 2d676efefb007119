/*
 * Event handlers for this form's detail grid TransDetail and its header editors. Row actions read
 * the focused line through BOObject helpers, open a discount or price dialog, write the result
 * into the matching Table1 row, then call CalDiscount1 and return focus to Txt_GoodsId. Choosing a
 * supplier in search_cs_id copies it into txt_cs_id before BindNCC runs. Choosing a goods code in
 * txt_gs copies it into Txt_GoodsId before goodsEnter runs. The retail-price button saves through
 * BOtblGoods.updrtprice.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using JaldeZa;

namespace JaldeZa
{
    public partial class FrmFromSuppAuto : DevExpress.XtraEditors.XtraForm
    {
        private void btn_disOne()
        {
            // Returns before any dialog opens when CheckGridNull returns false for the grid and
            // the goods-code box.
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            try
            {
                string goodid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizenamne = BOObject.GetRowCellValueString(TransDetail, "sizes");
                // frmDisgoods gets Table4 and the focused line's goods id, size and unit.
                frmDisgoods frm = new frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", goodid, sizenamne, piceunit);
                frm.ShowDialog();
            }
            catch (System.Exception w)
            {
                XtraMessageBox.Show(w.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs after the try/catch, so CalDiscount1 is called even when opening the
            // dialog threw.
            CalDiscount1();
            Txt_GoodsId.Focus();
        }

        private void btn_changePrice_Click(object sender, EventArgs e)
        {
            ChangePrice();
        }

        private void btn_changeUnit_Click(object sender, EventArgs e)
        {
            ChangeUnit();
        }
        private void ChangePrice()
        {
            try
            {
                string goodsid = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                // An empty goods_id stops here with a message, before the dialog opens.
                if (string.IsNullOrEmpty(goodsid)) { XtraMessageBox.Show("Bạn chưa chọn mặt hàng"); return; }
                string fullname = BOObject.GetRowCellValueString(TransDetail, "full_name");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                Double expprice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                // The dialog is seeded with the line's expprice; txt_rtprice is used only when
                // the dialog is confirmed.
                frmChoisePrice frm = new frmChoisePrice(fullname, expprice);
                if (frm.ShowDialog() != DialogResult.OK) return;
                // Table1 rows are found by goods id, unit and size together. Only row[0] gets the
                // new price, so if several rows match, the rest keep their old impprice. If none
                // match, the table is left unchanged.
                var row = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goodsid, piceunit, sizes);
                if (row != null && row.Length>0)
                {
                    // The stored impprice is the value the user confirmed in txt_rtprice, not the
                    // expprice the dialog was seeded with.
                    row[0]["impprice"] = frm.txt_rtprice.EditValue;
                }
                CalDiscount1();
                Txt_GoodsId.Focus();
            }
            catch
            {

            }
        }

        private void labelControl7_Click(object sender, EventArgs e)
        {



        }

        private void txt_lastimpprice_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txt_rtprice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                String sku = Txt_GoodsId.Text;
                // The update continues only when the confirmation returns 1.
                if (cSystemLib.NewMsgBox("Bạn có chắc chắn cập nhật giá bán cho mã hàng " + sku, 2) != 1)
                    return;
                // The code comes from the text in Txt_GoodsId, not from the grid row, so the price
                // is saved for whatever code is in that box.
                double price = MyConvert.CVDouble(txt_rtprice.EditValue);
                // The message shown depends on the bool returned by updrtprice.
                if (BOtblGoods.updrtprice(MyConvert.CVString(sku), price))
                    cSystemLib.NewMsgBox("Cập nhật giá bán cho mã hàng( " + sku + " ) thành công", 1);
                else
                    cSystemLib.NewMsgBox("Không Cập nhật được giá bán cho mã hàng " + sku + " ", 1);
            }
            catch
            {

            }
        }

        private void txt_cs_id_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void search_cs_id_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // IsEditorActive is true only while the user is editing, so values set from code
                // do not copy or rebind.
                if (search_cs_id.IsEditorActive)
                {
                    txt_cs_id.Text = search_cs_id.EditValue.ToString();
                    BindNCC();
                }
            }
            catch
            {
            }
        }

        private void txt_cs_id_EditValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                BindNCC();
            }
            catch
            {
            }
        }

        private void txt_cs_id_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void txt_gs_EditValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                // A code is only copied when the user is editing and the value is non-empty.
                if (txt_gs.IsEditorActive && !string.IsNullOrEmpty(txt_gs.EditValue.ToString()))
                {
                    Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                    goodsEnter();
                }
            }
            catch
            {
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on the disposing path; the base form
            // then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
