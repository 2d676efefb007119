/*
 * Handles edits on the focused row of the TransDetail grid and a few header fields. Buttons and
 * the Enter key open dialogs for a per-item discount or a new import price, then call CalDiscount1
 * to recompute and return focus to Txt_GoodsId. Changing the search_cs_id box copies its value
 * into txt_cs_id and calls BindNCC. The selling price is written through BOtblGoods only after the
 * user confirms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
	public partial class FrmFromSupp : DevExpress.XtraEditors.XtraForm
	{
		private void txt_lastimpprice_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the last import price box runs the same path as clicking the Add button.
			if (e.KeyCode == Keys.Return)
			{
				btnAdd_Click(this, new EventArgs());
			}
		}

		private void btn_list_Click(object sender, EventArgs e)
		{
			cSystemLib.LoadChidForm(new FrmListFromSupps(this.parent), this.parent);
		}
		private void btn_dis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			btn_disOne();
		}
		void btn_disOne()
		{
			// Returns without opening the dialog when BOObject.CheckGridNull reports false for the
			// grid and the goods code box.
			if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
			try
			{
				string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
				string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
				string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
				// The dialog is given Table4 together with the focused row's goods_id, sizes and
				// piceunit.
				frmDisgoods frm = new frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", goods_id, sizes, piceunit);
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Sits outside the try block, so totals are recomputed even when the dialog raised an
			// error.
			CalDiscount1();
			BOObject.Focus(Txt_GoodsId);
		}

		private void btn_changePrice_Click(object sender, EventArgs e)
		{
			ChangePrice();
		}

		private void btn_changeUnit_Click(object sender, EventArgs e)
		{
			ChangeUnit();
		}
		/// <summary>
		/// Fuction ChangePrice
		/// </summary>
		void ChangePrice()
		{
			try
			{
				string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
				if (string.IsNullOrEmpty(goods_id))
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
					return;
				}
				string full_name = BOObject.GetRowCellValueString(TransDetail, "full_name");
				string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
				string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
				double expprice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
				frmChoisePrice frm = new frmChoisePrice(full_name, expprice);
				frm.ShowDialog();
				// Finds the Table1 rows matching goods_id, piceunit and sizes; only the first
				// match is updated.
				DataRow[] r = BOObject.AddGridCheckParam(dataSet1.Tables["Table1"], goods_id, piceunit, sizes);
				if (r != null && r.Length > 0 && frm.DialogResult == DialogResult.OK)
				{
					// Writes the dialog's value only when it was confirmed with OK.
					r[0]["impprice"] = frm.txt_rtprice.EditValue;
				}
				// Recomputes after the price change, whether or not the dialog was confirmed.
				CalDiscount1();
				BOObject.Focus(Txt_GoodsId);
			}
			catch { }

		}


		private void labelControl7_Click(object sender, EventArgs e)
		{

		}

		private void txt_lastimpprice_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void txt_rtprice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				string goods_id = Txt_GoodsId.Text;
				// NewMsgBox with mode 2 asks for confirmation; any answer other than 1 ends the
				// method without updating.
				if (!(cSystemLib.NewMsgBox("Bạn có chắc chắn cập nhật giá bán cho mã hàng " + goods_id, 2) == 1)) return;
				double price = MyConvert.CVDouble(txt_rtprice.EditValue);
				if (BOtblGoods.updrtprice(MyConvert.CVString(goods_id), price)) cSystemLib.NewMsgBox("Cập nhật giá bán cho mã hàng( " + goods_id + " ) thành công", 1);
				else cSystemLib.NewMsgBox("Không Cập nhật được giá bán cho mã hàng " + goods_id + " ", 1);
			}
			catch { }

		}

		private void txt_cs_id_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void search_cs_id_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Copies only while the search editor is active, so values set from code do not
				// trigger a rebind here.
				if (search_cs_id.IsEditorActive)
				{
					txt_cs_id.Text = search_cs_id.EditValue.ToString();
					BindNCC();
				}
			}
			catch
			{ }
		}

		private void txt_cs_id_EditValueChanged_1(object sender, EventArgs e)
		{
			try
			{
				BindNCC();
			}
			catch
			{ }
		}

		private void txt_cs_id_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void txt_dispercent_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter in the discount percent box recomputes the discount at once.
				CalDiscount1();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container before the base form cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
