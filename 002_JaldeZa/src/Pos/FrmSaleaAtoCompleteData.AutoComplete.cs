/*
 * Runs the sale form's helper actions: a per-item discount, payment entry with change, a
 * loyalty-point discount and a type-ahead product search in the goods code box. Both discount
 * paths end in CalDiscount1, which recomputes the totals. The per-item path passes Table4 to a
 * dialog, and the point path writes a row to Table5. For the search, LoadAutoCompleteData fills
 * autoCompleteData with "name | code" entries. Each edit of Txt_GoodsId restarts inputTimer, and
 * InputTimer_Tick judges whether the input looked like a scan before PerformSearch filters the
 * entries and shows the popup. isBarcodeScan is shared by the tick and the search, and
 * PerformSearch resets it.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using JaldeZa.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Linq;

namespace JaldeZa.Pos
{
    public partial class FrmSaleaAtoCompleteData : XtraForm
    {
        #region //giam gia tung mon
        /// <summary>
        /// Sums pay_amt over every Table1 row with the selected goods_id and refuses the discount
        /// below MyVariable.m_per_dis_amt_one; with a 100000 threshold, two lines of 40000 give
        /// 80000, so the dialog never opens.
        /// </summary>
        private void btn_disOne()
        {
            // A null goods_id becomes an empty filter value, and single quotes are doubled so the
            // filter expression still parses.
            var currentTotal = MyConvert.CVDouble(dataSet1.Tables["Table1"].Compute("sum(pay_amt)", " goods_id ='" + (BOObject.GetRowCellValueString(TransDetail, "goods_id") ?? "").Trim().Replace("'", "''") + "'"));
            if (currentTotal < MyVariable.m_per_dis_amt_one)
            {
                XtraMessageBox.Show("Tiền hàng nhỏ hơn quy định được chiết khấu");
                return;
            }
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) { return; };
            try
            {
                string code = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (string.IsNullOrEmpty(code))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mặt hàng");
                    return;
                }
                string stT = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string st1 = BOObject.GetRowCellValueString(TransDetail, "sizes");
                frmDisgoods frm = new frmDisgoods(dataSet1.Tables["Table4"], "Giảm giá theo măt hàng: ", code, st1, stT);
                frm.ShowDialog();
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
            // Runs after the dialog closes and also after a caught exception, so totals pick up
            // whatever the dialog changed.
            CalDiscount1();
            BOObject.Focus(Txt_GoodsId);
        }
        private void btn_RowDis_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            btn_disOne();
        }
        #endregion
        private void btn_changePrice_Click(object sender, EventArgs e)
        {
            ChangePrice();
        }

        private void btn_changeUnit_Click(object sender, EventArgs e)
        {
            ChangeUnit();
        }
        //tong chiet khau
        private void btn_ckone_Click(object sender, EventArgs e)
        {
            btn_disOne();
        }

        private void btn_ckall_Click(object sender, EventArgs e)
        {
            // Reuses the all-items discount handler, passing this form as sender.
            btn_DisAll_Click(this, new EventArgs());
        }

        private void btn_up_Click(object sender, EventArgs e)
        {
            UpQty();
        }

        private void btn_down_Click(object sender, EventArgs e)
        {
            DownQty();
        }

        private void btn_nhan_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
            // The total is read before the dialog opens, so change is computed against the amount
            // shown at that moment.
            double tongpay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            frmPaygoods frm = new frmPaygoods(tongpay);
            frm.txt_paycus.Text = Txt_TotalPay.EditValue.ToString();
            frm.ShowDialog();
            try
            {
                double tiennhan = MyConvert.CVDouble(frm.txt_paycus.EditValue);
                // A received amount of zero leaves both labels as they were.
                if (tiennhan == 0) return;
                Lbl_tiennhan.Text = tiennhan.ToString();
                // Change goes negative when less is received than owed; 50000 received on 80000
                // shows -30000.
                Lbl_tralai.Text = (tiennhan - tongpay).ToString();
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand); }

        }

        private void ck_iskit_CheckedChanged(object sender, EventArgs e)
        {
            // While ck_iskit is checked the cashier can type over the total to pay; unchecking
            // locks it again.
            if (ck_iskit.Checked)
            {
                Txt_TotalPay.ReadOnly = false;
            }
            else
            {
                Txt_TotalPay.ReadOnly = true;
            }
        }

        
        private void txt_usespoint_KeyDown(object sender, KeyEventArgs e)
        {
            double disAmt = 0, disPercent = 0;
            // This runs on every key, not only Enter, so any keystroke drops an applied point
            // discount until Enter is pressed again.
            dataSet1.Tables["Table5"].Clear();
            CalDiscount1();
            if (e.KeyCode == Keys.Enter)
            {
                // Discount is points used times the per-point amount; 50 points at 1000 each gives
                // 50000. disPercent stays 0, so point discounts are amount-only.
                disAmt = MyConvert.CVDouble(txt_usespoint.Text) * MyConvert.CVDouble(txt_cus_disAmt.Text);
                // Using more points than the balance adds no row, so Table5 stays empty, and the
                // points box is emptied so that the sale records none.
                if (MyConvert.CVDouble(txt_usespoint.Text) > MyConvert.CVDouble(lbl_point.Text))
                {
                    XtraMessageBox.Show("Số điểm ck lớn hơn số điểm đang có, đề nghị bạn kiểm tra lại");
                    txt_usespoint.Text = "";
                }
                else
                {
                    DataRow drn = dataSet1.Tables["Table5"].NewRow();
                    drn["dis_amt"] = disAmt;
                    drn["dis_percent"] = disPercent;
                    dataSet1.Tables["Table5"].Rows.Add(drn);
                    CalDiscount1();
                }
            }
        }
        private void SendSms()
        {
        }

        private void Txt_GoodsId_TextChanged(object sender, EventArgs e)
        {

        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // The store id picked in cmb_store is trimmed and handed to the QR code dialog.
            string stS = cControlUI.getcomboboxid(this.cmb_store);
            FrmGetQRcode frm = new FrmGetQRcode(stS.Trim());
            frm.ShowDialog();
        }

        private void listBoxControl1_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItem != null)
            {
                // The whole "name | code" entry goes into the box, not only the code.
                Txt_GoodsId.Text = listBoxControl1.SelectedItem.ToString();
                popupControlContainer1.Visible = false; // Ẩn listBoxControl1 sau khi chọn

                // Đặt lại vị trí con trỏ và cắt bỏ phần đã chọn
                Txt_GoodsId.SelectionStart = Txt_GoodsId.Text.Length;
                // Puts the caret after the text with nothing selected, so further typing appends.
                Txt_GoodsId.SelectionLength = 0;
                Txt_GoodsId.Focus();
            }
        }
        /// <summary>
        /// Rebuilds the search list from a table with full_name and goods_id columns; DBNull cells
        /// turn into empty strings, and such rows are skipped.
        /// </summary>
        private void LoadAutoCompleteData(DataTable dataTable)
        {
            // Xóa dữ liệu cũ nếu có
            autoCompleteData.Clear();

            foreach (DataRow row in dataTable.Rows)
            {
                // Lấy giá trị từ hai cột trong DataRow
                string fullName = row["full_name"] != null ? row["full_name"].ToString() : "";
                // Only the code is trimmed; the name is kept as stored.
                string barcode = row["goods_id"] != null ? row["goods_id"].ToString().Trim() : "";

                // Tạo chuỗi kết hợp từ tên và mã
                if (!string.IsNullOrEmpty(fullName) && !string.IsNullOrEmpty(barcode))
                {
                    // Gộp lại theo định dạng: TenHang | MaHang
                    autoCompleteData.Add($"{fullName} | {barcode}");
                }
            }
        }
        /// <summary>
        /// Loads goods with status 1 together with code, barcode, name and retail price. When
        /// nothing comes back it warns but still returns the same null or empty table.
        /// </summary>
        private DataTable GetSampleData()
        {
            DataTable data = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.rtprice  FROM tblGoods as A  where A.status = 1");
            if (data != null && data.Rows.Count > 0)
            {
                return data;
            }
            else
            {
                MessageBox.Show("Chưa có danh sách mặt hàng");
                return data;
            }

        }

     
        private void Txt_GoodsId_EditValueChanged(object sender, EventArgs e)
        {
            var txt = Txt_GoodsId.Text.Trim();
            // Clearing the box hides the popup at once and starts no timer.
            if (string.IsNullOrWhiteSpace(txt))
            {
                popupControlContainer1.Visible = false;
                return;
            }
            // Reset và bắt đầu lại timer mỗi khi người dùng nhập
            inputStartTime = DateTime.Now;
            inputTimer.Stop();
            // Stop then Start restarts the interval, so the tick fires only once typing pauses.
            inputTimer.Start();
        }

        private void InputTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each tick fire once per burst of edits.
            inputTimer.Stop();

            // Lowercased because PerformSearch lowercases the entries before comparing.
            string input = Txt_GoodsId.Text.Trim().ToLower();

            if (string.IsNullOrWhiteSpace(input))
            {
                popupControlContainer1.Visible = false;
                return;
            }

            TimeSpan timeSinceFirstChar = DateTime.Now - inputStartTime;

            // Nghĩ là mã vạch nếu: Ngắn hơn 300ms + Đủ độ dài mã vạch
            isBarcodeScan = input.Length >= 10 && timeSinceFirstChar.TotalMilliseconds < 300;

            PerformSearch(input);
        }

        private void PerformSearch(string input)
        {
            List<string> filteredData;

            // Exact mode compares the input with the whole trimmed entry text.
            if (isBarcodeScan)
            {
                // Barcode: chính xác bằng (full match)
                filteredData = autoCompleteData
                    .Where(x => x.Trim().ToLower() == input)
                    .ToList();
            }
            else
            {
                // Nhập tay: tìm contain
                filteredData = autoCompleteData
                    .Where(x => x.Trim().ToLower().Contains(input))
                    .ToList();
            }

            if (filteredData.Count > 0)
            {
                // The list box is bound to the filtered copy, so autoCompleteData itself is not
                // changed.
                listBoxControl1.DataSource = filteredData;

                // Tính toạ độ
                Point screenPos = Txt_GoodsId.PointToScreen(new Point(0, Txt_GoodsId.Height));
                // The point just below the box is converted from screen to form client
                // coordinates, because the popup is placed relative to the form; it matches the
                // box's width and is 100 pixels tall.
                popupControlContainer1.Location = Txt_GoodsId.FindForm().PointToClient(screenPos);
                popupControlContainer1.Size = new Size(Txt_GoodsId.Width, 100);
                popupControlContainer1.Visible = true;
                popupControlContainer1.BringToFront();
            }
            else
            {
                popupControlContainer1.Visible = false;
            }

            // Reset here so the next search uses substring mode unless the tick sets it again.
            isBarcodeScan = false;
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // A form click outside both the popup and the goods box hides the popup.
            base.OnMouseClick(e);

            // Kiểm tra nếu click ngoài listBoxControl1
            if (!popupControlContainer1.Bounds.Contains(this.PointToClient(MousePosition)) &&
                !Txt_GoodsId.Bounds.Contains(this.PointToClient(MousePosition)))
            {
                popupControlContainer1.Visible = false; // Ẩn listBoxControl1
            }
        }
        //chong nhay cua up/down arrow
        private void Txt_GoodsId_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                isArrowKey = true;
                // Marking Up and Down as input keys keeps them in the box instead of moving focus;
                // isArrowKey records that one was pressed.
                e.IsInputKey = true; // Ngăn chặn hành vi mặc định của phím (ngăn nhảy khi nhấn phím up/down)
            }
        }
        private void Txt_GoodsId_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
