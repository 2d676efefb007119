/*
 * Handles paying for a table's order. A key press on the received-cash label opens a payment
 * dialog, then shows the amount received and the change. The pay button reloads the table's stored
 * items, runs checks and a confirmation, then writes a transaction and its account entry while a
 * wait dialog is open. Afterwards, paid lines are deleted from the table's stored items. If any
 * lines remain, the table is reloaded; otherwise the table is freed and the screen is reset.
 * Changing the VAT field rewrites every line's VAT percent and recomputes discounts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using System.Media;
using Microsoft.VisualBasic;

namespace JaldeZa
{
    public partial class FrmSaleCafeWs : DevExpress.XtraEditors.XtraForm
    {
        private void Lbl_tiennhan_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing happens unless the grid holds items. The dialog is seeded with the total
            // due, and its entered value becomes the received amount.
            if (!BOObject.CheckGridNull(TransDetail, txt_goodid)) return;

            var tien_phai = MyConvert.CVDouble(Lbl_TotalPay.EditValue);

            frmPaygoods frm = new frmPaygoods(tien_phai);
            frm.txt_paycus.Text = Lbl_TotalPay.EditValue.ToString();

            frm.ShowDialog();

            try
            {
                var tien_khach_tra = MyConvert.CVDouble(frm.txt_paycus.EditValue);
                // A zero result leaves both labels as they were. Conversion errors are swallowed
                // by the empty catch.
                if (tien_khach_tra == 0) return;

                Lbl_tiennhan.Text = tien_khach_tra.ToString();
                // Change is received minus due: 200000 received on 150000 due shows 50000.
                // Underpaying gives a negative value.
                Lbl_tralai.Text = (tien_khach_tra - tien_phai).ToString();
            }
            catch (Exception)
            {
            }
        }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Reloading first makes the checks below run against the stored state of the table
            // rather than stale grid rows.
            LoadGoodsFromtableInfo(lbl_table_id.Text.Trim());


            if (!cSystemLib.CheckTrial()) return;

            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;


            if (cSystemLib.NewMsgBox("Bạn chắc chắn thanh toán " + lbl_table_id.Text + " ?", MsgBoxStyle.OkCancel) != MsgBoxResult.Ok)
                return;

            // Only rows with a positive quantity and the ok flag set count as chosen for payment.
            if (dataSet_table.Tables["Table1"].Select("qty > 0 and ok = true").Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Không có mặt hàng nào được chọn thanh toán");
                return;
            }

            if (dataSet_table.Tables["Table1"].Rows.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Không có mặt hàng nào được chọn");
                txt_goodid.Focus();
                txt_goodid.SelectAll();
                return;
            }

            string globalid = MyVariable.m_global_username;
            int userid = cSystemLib.GetUserID(ref globalid);

            double total_pay = MyConvert.CVDouble(Lbl_TotalPay.Text);
            // By default the customer pays the whole total, so the balance below does not move.
            double cus_pay_amt = total_pay;
            double Old_End = 0;
            double New_End = 0;
            string store_id = cControlUI.getcomboboxid(cmb_store);
            string store_name = cControlUI.getcomboboxName(cmb_store);
            string cs_id = txt_cs_id.Text.Trim();
            string cs_fullname = lbl_fullname.Text.Trim();

            if (MyVariable.m_pos_only_stock)
            {
                // In stock-only mode the store's end amount is read, and a named customer may pay
                // less than the total.
                Old_End = cAccount.EndAmount(store_id);
                New_End = Old_End;

                if (!string.IsNullOrEmpty(cs_id))
                {
                    FrmPayCus frm = new FrmPayCus(cs_id, cs_fullname, total_pay, false, "");
                    frm.ShowDialog();

                    // Leaving the customer dialog without OK aborts before anything is written.
                    if (!frm.OK) return;

                    cus_pay_amt = MyConvert.CVDouble(frm.txt_PayCusAmt.EditValue);
                    // The unpaid part is added to the balance. For example, Old_End 1000, total
                    // 500 and a payment of 300 give New_End 1200.
                    New_End = Old_End + (total_pay - cus_pay_amt);
                }
            }

            var table_id = lbl_table_id.Text.Trim();

            using (DevExpress.Utils.WaitDialogForm fDialog = new DevExpress.Utils.WaitDialogForm())
            {
                fDialog.Caption = MyVariable.m_waitdlg;
                double discount_amt = Convert.ToDouble(Lbl_totalDisAmt.Text);
                string status = "00";
                string trans_num = cStockLib.Gen_TransNum("P");
                string description = "Giao dịch bán hàng";
                string sendemail = "";
                double cancash = MyConvert.CVDouble(Lbl_tiennhan.Text);
                double cashback = MyConvert.CVDouble(Lbl_tralai.Text);
                try
                {
                    // A received amount below 1, such as one never entered, is replaced by the
                    // total due.
                    if (Convert.ToDouble(cancash) < 1)
                    {
                        cancash = MyConvert.CVDouble(Lbl_TotalPay.Text);
                    }
                }
                catch { }



                // Both times default to now. Each is replaced by its editor's value when that
                // converts to a date; otherwise the default is kept.
                var timein = DateTime.Now.ToString("HH:mm");
                try
                {
                    timein = Convert.ToDateTime(txt_timein.EditValue).ToString("HH:mm");
                }
                catch { }
                var timeout = DateTime.Now.ToString("HH:mm");
                try
                {
                    timeout = Convert.ToDateTime(txt_timeout.EditValue).ToString("HH:mm");
                }
                catch { }
                var voucher_amt = 0d;
                var trans_date = MyConvert.CVDateString(MyVariable.m_global_cur_date);
                var trans_time = cSystemLib.gettime();

                // Insert trans
                bool check = InsTransaction(trans_num, status, trans_date, trans_time, cs_id,
                    store_id, cs_fullname, store_name, total_pay, cus_pay_amt,
                    Old_End, New_End, description, userid, globalid, sendemail);

                // Check-in/out times and the account entry are written only after the transaction
                // insert succeeds. On failure the method returns, and the using block still
                // disposes the wait dialog.
                if (check)
                {

                    DataAccess.MyExecuteNonQuery("update tblTransaction set checkin = '" + SqlQuote(txt_timein.EditValue) + "',checkout = '" + SqlQuote(txt_timeout.EditValue) + "'  where trans_num ='" + SqlQuote(trans_num) + "'");

                    // Insert tblAccTran
                    InsTblAcctrans(trans_num, status, trans_date, trans_time, cs_id,
                        store_id, total_pay, cus_pay_amt, description, userid, globalid,
                        store_id, store_name);
                }
                else
                    return;


                fDialog.Close();
                // The saved transaction is loaded only after the wait dialog is closed.
                LoadTrans(trans_num);
            }// waiting

            btn_thanhtoan.Enabled = false;

            // Fully paid items are deleted; while unpaid items remain the table stays open and is
            // reloaded. Otherwise the table is freed.
            DataAccess.MyExecuteNonQuery("delete from tblTableInfo  where id ='" + SqlQuote(lbl_table_id.Text.Trim()) + "' and (IsPay = 1 or qty - qtypay <= 0)");
            // Rows still stored for this table mean part of the order is unpaid. The table is
            // reloaded and stays occupied.
            if (BOtblTableInfo.SelectByID(lbl_table_id.Text.Trim(), "").Rows.Count > 0)
            {
                LoadGoodsFromtableInfo(lbl_table_id.Text.Trim());
                return;
            }
            // Freeing the table involves several steps: mark it checked out, clear the grid, and
            // reset time-in to now. The table's button font and colour are restored, the table is
            // marked not busy, the customer search is emptied, and the first tab is selected.
            BOFloorTable.UpdateStatusTableCheckOut(lbl_table_id.Text.Trim(), "");

            dataSet_table.Tables["Table1"].Clear();
            txt_timein.Text = DateTime.Now.ToString("MM/dd/yyyy HH:mm");
            buttomArray[btn_index].Appearance.Font = new Font("Arial", 10.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttomArray[btn_index].Appearance.ForeColor = Color.Black;
            BOtblTable.UpdateBuzy(lbl_table_id.Text.Trim(), 0);
            search_cs_id.EditValue = string.Empty;
            xtraTabControl1.SelectedTabPageIndex = 0;
            clearCus();
        }

        private static string SqlQuote(object value)
        {
            // Doubles each apostrophe so the value can sit inside a quoted SQL literal, turning
            // a'b into a''b. Null becomes an empty string.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        private void txt_vat_pc_EditValueChanged(object sender, EventArgs e)
        {
            // Every line gets the same VAT percent. CalDiscount then recomputes the amounts, and
            // any exception is swallowed.
            if (!BOObject.CheckGridNull(TransDetail, "Không có món nào trong bàn/phòng")) return;

            try
            {
                foreach (DataRow row in dataSet_table.Tables["Table1"].Rows)
                {
                    row["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);
                }

                CalDiscount();
            }
            catch { }
        }

        private void xtraTabPage1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, before the
            // base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
