/*
 * Runs a retail sale screen that collects items into the Table1 lines of dataSet1, prices them
 * with stacked discounts, then saves and prints them as stock transactions, or parks them and
 * reloads them later. Items arrive through Txt_GoodsId (code, barcode or scale label), the txt_gs
 * search popup, or a serial scale that fills Txt_Qty. BindGoods fills the entry fields,
 * btnAdd_Click merges the item into Table1, and every change ends in CalDiscount1. CalDiscount1
 * rebuilds each line's amount, discount and pay_amt from Table3 (promotions), Table4 (per-item
 * discounts) and Table5 (order discount), then writes the totals. After a save only F2 or
 * btn_New_Click starts the next sale.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.IO.Ports;
using System.Threading;
using JaldeZa.Properties;
using System.Drawing.Printing;
using System.Management;

namespace JaldeZa
{
    public partial class FrmSaleOff : DevExpress.XtraEditors.XtraForm
    {
        private string sSql = null;
      
        string trnum = string.Empty;
        /// <summary>
        /// Set to true by sp_DataReceived when a scale line carrying the configured code arrives.
        /// While it is true, BindGoods keeps the weight already in Txt_Qty instead of resetting it
        /// to 1. btnAdd_Click clears it after each add.
        /// </summary>
        public bool isCanWs = false;

        /// <summary>
        /// Port for the weighing scale. LoadWeight disposes it and assigns a new instance, so the
        /// DataReceived handler that GetWeight attaches belongs only to the instance current at
        /// that moment.
        /// </summary>
        SerialPort comPort = new SerialPort();

        /// <summary>
        /// Builds the controls, loads the lookup and unit data, resets the form to an empty sale
        /// and, when the branch enables a scale, opens its port. Failures inside the try block are
        /// swallowed, so a lookup or data error leaves the form partly prepared rather than
        /// stopping it from opening.
        /// </summary>
        public FrmSaleOff()
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;

            try
            {
                BOtblGoods.AddSearchLookUpEdit(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "", "", Goods_Look_GrdView);

                // DataSet.Merge matches tables by name, so these unit rows land in the designer's
                // Table2 rather than in a new table.
                DataSet ds = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                dataSet1.Merge(ds.Tables["Table2"]);

                   
                BOObject.Visible_Control_SizeTimeout(cmb_sizes, cmb_timeout);
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);

                BOObject.FormatControlQty(Txt_Qty);
                BOObject.FormatGridQty(TransDetail);
                // Clears Table1, Table4 and Table5, fills the totals with 0 and takes the first
                // transaction number, so the form opens ready for a sale.
                btn_New_Click(this, new EventArgs());

            }
            catch { }
          
            if (MyBranch.m_is_can_ws)
            {
                GetWeight();
            }
        }
      
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            // The grid stays disabled until btnAdd_Click or a reloaded parked sale puts a line in
            // Table1.
            GrdTran.Enabled = false;
            try
            {
                // Loads promotions whose dis_frmdate to dis_todate range contains the current
                // global date and whose status is 1. This runs once per form. btn_New_Click does
                // not clear Table3, so the same promotions apply to every sale made in this
                // window. CalDiscount1 uses only the first row that matches a goods_id.
                dataSet1.Tables["Table3"].Merge(
                    DataAccess.MyExecuteDataset("select dis_percent,dis_amt, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '" + MyVariable.m_global_cur_date + "' and dis_todate >='" + MyVariable.m_global_cur_date + "' and status = 1", "Table3").Tables["Table3"]);
            }
            catch { }
        }
        #region Weight
       
        /// <summary>
        /// Closes and disposes the current port, creates a new SerialPort, and calls GetWeight.
        /// Because the new port is closed, GetWeight takes its opening branch and listens again.
        /// </summary>
        private void LoadWeight()
        {
            comPort.Close();
            comPort.Dispose();
            comPort = new SerialPort();
            GetWeight();
        }
        /// <summary>
        /// Works as a toggle: an open port is closed and disposed with nothing reopened, while a
        /// closed port is configured and opened. Any failure, such as a missing or busy COM port,
        /// is swallowed, so the form works without weights.
        /// </summary>
        private void GetWeight()
        {

            try
            {
                if (comPort.IsOpen)
                {
                    comPort.Close();
                    comPort.Dispose();
                    return;
                }
                // Fixed line settings: 9600 baud, 8 data bits, one stop bit, no parity and no
                // handshake. Only the port name comes from the branch settings.
                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (StopBits)System.Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)System.Enum.Parse(typeof(Parity), "None");

                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = Handshake.None;
                comPort.WriteTimeout = 100;
                // The handler is raised on a thread owned by the port, not on the UI thread, which
                // is why sp_DataReceived marshals before touching controls.
                comPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Reads one line from the scale. Lines that do not contain the branch's scale code are
        /// ignored. A matching line sets isCanWs and hands the text to si_DataReceived on the UI
        /// thread. Read errors and timeouts are swallowed.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            try
            {
                // Waits 100 ms before ReadLine. ReadLine then blocks until a full
                // newline-terminated line is in the buffer.
                System.Threading.Thread.Sleep(100);
                string data = comPort.ReadLine();
                if (data.Contains(MyBranch.m_can_ws_code))
                {
                    isCanWs = true;
                    // BeginInvoke queues the update on the form's UI thread without blocking the
                    // port thread.
                    BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { data });
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Extracts the weight and writes it to Txt_Qty. Text after the first colon is kept, the
        /// scale code is removed, and the result is trimmed. For a line "W: 1.250 K" with code "K",
        /// the result is "1.250". A line with no colon is written whole after trimming.
        /// </summary>
        private void si_DataReceived(string data)
        {

            data = data.ToString().Trim();
            if (data.Contains(":"))
            {
                data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Trim();
            }

            Txt_Qty.Text = data;

        }

        /// <summary>
        /// Signature used by BeginInvoke in sp_DataReceived to call si_DataReceived.
        /// </summary>
        private delegate void SetTextDeleg(string text);
        #endregion
        /// <summary>
        /// Numbers the row indicator from 1 (row handle 0 shows "1"). Negative handles, such as the
        /// auto-filter row, keep their default text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        #region keydown event
        /// <summary>
        /// Form-level shortcuts; the form previews keys before the focused control does. F2 always
        /// starts a new sale. After a save has disabled btn_Save, every other shortcut is ignored
        /// until then.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btn_New_Click(this, new EventArgs());
            }
            if (btn_Save.Enabled == false)
                return;
            if (e.KeyCode == Keys.F1)
            {
                FrmHelpView frmhelp = new FrmHelpView(this.Name);
                frmhelp.Show();
            }
            // Ctrl+Space empties the search lookup and opens its popup. Picking a row raises
            // txt_gs_EditValueChanged, which binds and adds the item.
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                txt_gs.EditValue = string.Empty;
                txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();
            }
            if (e.KeyCode == Keys.F12)
            {
                ChangeUnit();
            }
            if (e.KeyCode == Keys.F7)
            {
                btn_Save.Focus();
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F9)
            {
                // F9 opens the payment dialog with the amount due and fills cash received and
                // change. For example, 200,000 received against a total of 185,000 shows 15,000 as
                // change. A negative result is displayed as is.
                if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId))
                    return;
                double AmtPay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
                frmPaygoods objA = new frmPaygoods(AmtPay);
                objA.txt_paycus.Text = Txt_TotalPay.EditValue.ToString();
                objA.ShowDialog();
                try
                {
                    double PayCus = MyConvert.CVDouble(objA.txt_paycus.EditValue);
                    // A zero from the dialog, such as an empty field, leaves both fields
                    // unchanged.
                    if (PayCus == 0)
                        return;
                    Lbl_tiennhan.Text = PayCus.ToString();
                    Lbl_tralai.Text = (PayCus - AmtPay).ToString();
                }
                catch (Exception)
                { }
            }
            if (e.KeyCode == Keys.F3)
            {
                btn_DisAll_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F4)
            {

                btn_DisOne_Click(this, new EventArgs());
            }
        }
        #endregion
        #region GrdTran
        /// <summary>
        /// Copies the clicked grid line back into the entry fields, so F4 and the size and expiry
        /// combos refer to that item.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (TransDetail.RowCount == 0)
                return;
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                Txt_GoodsId.Text = goods_id;
                Txt_FullName.Text = BOObject.GetRowCellValueString(TransDetail, "full_name");
                double amount = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                // The unit price is recovered from the pre-discount amount. An amount of 100,000
                // with qty 2 gives 50,000. A zero qty gives an infinite or NaN double rather than
                // an exception.
                txt_rtprice.Text = (amount / MyConvert.CVDouble(Txt_Qty.Text)).ToString();
                txt_unit.Text = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                //Size,color
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                // An empty GID is passed to both combo builders, here and in BindGoods.
                string GID = "";
                BotblSizes.AddComboBoxEdit(cmb_sizes, GID, goods_id, sizes);
                BOtblStockInfo.SetComboboxTimeout(cmb_timeout, GID, goods_id, timeout);

            }
            catch (Exception)
            { }

        }
        #endregion

        #region Grid
        /// <summary>
        /// Any edit of a grid cell reprices the whole sale. Errors are ignored.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                CalDiscount1();
            }
            catch { }
        }

        #endregion

        #region  Events


        /// <summary>
        /// On Enter, binds the typed code. If BOObject.NextSizes or NextTimeout returns true, the
        /// add is left to the Enter handlers of cmb_sizes or cmb_timeout; otherwise the item is
        /// added at once.
        /// </summary>
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!BindGoods())
                    return;
                if (BOObject.NextSizes(cmb_sizes))
                    return;
                if (BOObject.NextTimeout(cmb_timeout))
                    return;

                btnAdd_Click(this, new EventArgs());

            }
        }
        #endregion
        #region Custom Event
        /// <summary>
        /// Copies the search popup's selected value into Txt_GoodsId and runs the same
        /// bind-then-add flow as pressing Enter there. A null EditValue throws on ToString and is
        /// swallowed by the catch, as is any other failure.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the popup (as Ctrl+Space does) produces an empty value, and the next
                // line stops there.
                Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                if (string.IsNullOrEmpty(Txt_GoodsId.Text))
                    return;
                if (!BindGoods())
                    return;
                if (BOObject.NextSizes(cmb_sizes))
                    return;
                if (BOObject.NextTimeout(cmb_timeout))
                    return;

                btnAdd_Click(this, new EventArgs());
            }
            catch { }
        }
        /// <summary>
        /// Looks up the code in Txt_GoodsId and fills the name, unit, retail price, kit flag and
        /// the size and expiry combos. Returns false, clearing and refocusing the box, when no
        /// goods match. The name and price fields are cleared first, so a failed lookup leaves
        /// nothing from the previous item.
        /// </summary>
        private bool BindGoods()
        {
            string GoodsId = Txt_GoodsId.Text.Trim().ToUpper();
            Txt_FullName.Text = "";
           
            txt_rtprice.Text = "";
            // A weight just received from the scale survives; otherwise each lookup starts with
            // quantity 1.
            if (!isCanWs)
            {
                Txt_Qty.Text = "1";
            }
            string sizes = "";
            string timeout = "";
           
            // Codes shorter than two characters use the whole code as the prefix, so Substring
            // cannot throw here.
            string prefix = GoodsId.Length >= 2 ? GoodsId.Substring(0, 2) : GoodsId;
            // Scale label decoding. It applies when labels are enabled, the code is longer than 12
            // characters, and it starts with the configured two-character prefix. The last 6
            // digits are the quantity in ten-thousandths. The m_can_tem_num characters before them
            // are the goods id. With prefix AB and m_can_tem_num 5, "AB12345012500" gives qty 1.25
            // and id "12345", padded to "012345".
            if (MyBranch.m_is_can_tem && GoodsId.Length > 12 && MyBranch.m_can_tem_code == prefix)
            {

                try
                {
                    double Qty = Convert.ToDouble(GoodsId.Substring(GoodsId.Length - 6, 6)) / 10000;
                    GoodsId = GoodsId.Substring(GoodsId.Length - (6 + MyBranch.m_can_tem_num), MyBranch.m_can_tem_num);
                    // Only a 5-character id is padded, and only to 6 characters. Ids of any other
                    // length pass through unchanged.
                    if (GoodsId.Length == 5)
                    {
                        GoodsId = "0" + GoodsId;
                    }
                    Txt_GoodsId.Text = GoodsId;
                    Txt_Qty.Text = Qty.ToString();
                }
                catch
                { }
            }


            // Returns the goods row or null and fills sizes and timeout by reference. Those values
            // preselect the combos below.
            DataRow dts = BOtblGoods.GoodsInfo(GoodsId, ref sizes, ref timeout);


            if (dts == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId.Text = "";
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
                return false;
            }
            else
            {
                Txt_FullName.Text = dts["full_name"].ToString().Trim();
                txt_unit.Text = dts["piceunit"].ToString().Trim();
                txt_rtprice.Text = dts["rtprice"].ToString().Trim();
                ck_iskit.Checked = MyConvert.CVBoolean(dts["iskit"]);
                // The stored goods_id replaces what was typed, so an entry by barcode or label is
                // turned into the item code. btnAdd_Click and AddGridCheck then key on that code.
                GoodsId = dts["goods_id"].ToString().Trim();
                Txt_GoodsId.Text = GoodsId;
                //Add combobox size color
                string GID = "";
                BotblSizes.AddComboBoxEdit(cmb_sizes, GID, GoodsId, sizes);
                BOtblStockInfo.SetComboboxTimeout(cmb_timeout, GID, GoodsId, timeout);
                BOObject.NextSizesGoodsKeyDown(cmb_sizes, sizes);
                BOObject.NextTimeoutGoodsKeyDown(cmb_timeout, timeout);
                return true;
            }
        }

       
        /// <summary>
        /// Enter in the size combo adds the item with the chosen size, completing the flow deferred
        /// by NextSizes.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());

            }
        }

        /// <summary>
        /// Enter in the expiry combo adds the item, completing the flow deferred by NextTimeout.
        /// </summary>
        private void cmb_timeout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());

            }
        }
        #endregion
        #region TextBox functions

        /// <summary>
        /// Reprices every Table1 line, then writes the totals. Per line, amount = qty × expprice,
        /// and the discounts are reset. Then the percent and fixed discounts are added from three
        /// sources: the first Table4 match on goods_id and unit, the single Table5 row, and the
        /// first Table3 match on goods_id. Percentages are fractions, so 0.1 means 10%. Each source
        /// has its own try/catch that shows a message and continues with the next.
        /// </summary>
        public void  CalDiscount1()
        {
            
            double Amount = 0.0;
            double disper = 0.0;
            double upprice = 0,exprice=0;
            double qty = 0, vatper = 0, exVatamt = 0, dis_amt = 0;
            string strAmount, strPay, strDis_Amt;
            try
            {
                if (dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                    {
                        // Amount always comes from quantity and selling price. Any amount or
                        // pay_amt written by btnAdd_Click is overwritten here.
                        dr["amount"] = MyConvert.CVDouble(dr["qty"]) * MyConvert.CVDouble(dr["expprice"]);
                        dr["pay_amt"] = dr["amount"];
                        // Resetting before adding the sources keeps repeated calls from
                        // accumulating discounts on the same line.
                        dr["dis_percent"] = 0;
                        dr["dis_amt"] = 0;
                        string gid = dr["goods_id"].ToString().Trim();
                        string unit = dr["piceunit"].ToString().Trim();
                        //Chiết khấu từng mặt hàng
                        try
                        {
                            if (dataSet1.Tables["Table4"].Rows.Count > 0)
                            {
                                // Per-item discounts entered through frmDisgoods apply only to the
                                // same goods and unit. If several rows match, only the first is
                                // used.
                                DataRow[] drow = dataSet1.Tables["Table4"].Select("goods_id ='" + gid + "' and piceunit = '" + unit + "' "); if (drow != null && drow.Length != 0)
                                {
                                    dr["dis_percent"] = drow[0]["dis_percent"];
                                    dr["dis_amt"] = drow[0]["dis_amt"];
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }
                        //chương trình có CKKM
                        try
                        {

                            if (dataSet1.Tables["Table5"].Rows.Count > 0)
                            {

                                // Table5 holds at most one meaningful row, the order-wide discount
                                // from frmDisAllgoods. It is added to every line, so a fixed
                                // dis_amt there is counted once per line, not once per sale.
                                DataRow dkmtoanbo = dataSet1.Tables["Table5"].Rows[0];
                                double KMToanbo_disper = MyConvert.CVDouble(dkmtoanbo["dis_percent"]);
                                double KMToanbo_amt = MyConvert.CVDouble(dkmtoanbo["dis_amt"]);

                                dr["dis_percent"] = MyConvert.CVDouble(dr["dis_percent"]) + KMToanbo_disper;
                                dr["dis_amt"] = MyConvert.CVDouble(dr["dis_amt"]) + KMToanbo_amt;
                            }

                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }
                        //Chương trình khuyến mại từng mặt hàng
                        try
                        {

                            if (dataSet1.Tables["Table3"].Rows.Count > 0)
                            {
                                // Date-limited promotions from Table3 match on goods_id alone,
                                // regardless of unit.
                                DataRow[] dr3 = dataSet1.Tables["Table3"].Select("goods_id ='" + gid + "'");
                                if (dr3 != null && dr3.Length != 0)
                                {
                                    dr["dis_percent"] = MyConvert.CVDouble(dr["dis_percent"]) + MyConvert.CVDouble(dr3[0]["dis_percent"]);
                                    dr["dis_amt"] = MyConvert.CVDouble(dr["dis_amt"]) + MyConvert.CVDouble(dr3[0]["dis_amt"]);

                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }
                        //Tính chiết khấu 
                        try
                        {
                            disper = MyConvert.CVDouble(dr["dis_percent"]);
                            dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
                            Amount = MyConvert.CVDouble(dr["amount"]);
                            // Converts the summed percent into money and folds it into the fixed
                            // amount. Example: amount 100,000, percent 0.1 + 0 + 0, fixed 5,000
                            // gives dis_amt = 5,000 + 0.1 × 100,000 = 15,000, dis_percent = 0.15,
                            // pay_amt = 85,000.
                            dis_amt = dis_amt + (disper) * (Amount);
                            // The percent is rewritten as the effective rate only when both values
                            // are positive. A zero amount keeps the summed percent and avoids
                            // dividing by zero.
                            if ((dis_amt > 0) && (Amount > 0))
                                disper = dis_amt / Amount;
                            dr["dis_amt"] = dis_amt;
                            dr["dis_percent"] = disper;
                            // No floor is applied, so a discount larger than the amount leaves a
                            // negative pay_amt.
                            dr["pay_amt"] = (Amount ) - (dis_amt);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Tính tổng chiết khấu và thành tiền ");
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Totals are summed over all remaining rows. With an empty Table1, Compute returns
            // DBNull, and the text fields become empty strings.
            strAmount = dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
            strPay = dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();          
            strDis_Amt = dataSet1.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();
            Txt_DiscAmt.Text = strDis_Amt;     
            txt_pay_ncc.Text = strPay;
            Txt_TotalPay.Text = strPay;
            Txt_TotalAmt.Text = strAmount;
            // Cash received defaults to the amount due each time prices change, so the change
            // stays 0 until F9 or manual entry.
            Lbl_tiennhan.Text = strPay;

        }
        #endregion
        #region  Button Event

        /// <summary>
        /// Adds the bound item to Table1, or raises the quantity of the existing line with the same
        /// goods id, unit, size and expiry. It then resets the entry, reprices and, when a scale is
        /// used, reopens the port. It stops early when BOObject.CheckCorrectGoods or the quantity
        /// check fails.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckCorrectGoods(Txt_FullName, Txt_GoodsId))
                return;
            string goods_id = Txt_GoodsId.Text.Trim();


            // Quantity is taken through BOObject.MatchAbs before the positive-quantity check
            // below. Only the returned value is stored.
            double Quantity = BOObject.MatchAbs(Txt_Qty);
            if (!BOObject.CheckNumberTextBox(Txt_Qty, "Số lượng phải lớn hơn 0"))
                return;

            string full_name = Txt_FullName.Text.Trim();
            string sub_name = "";
            string piceunit = txt_unit.Text.Trim();
            string barcode = "";
            // The selling price is whatever BindGoods or GrdTran_Click left in txt_rtprice, so a
            // price shown for a clicked line is reused when adding.
            double expprice = MyConvert.CVDouble(txt_rtprice.EditValue);
            // The purchase cost comes from the stock average for the goods. An empty barcode is
            // passed.
            double impprice = BOtblStockInfo.averimppr(barcode, goods_id);

            double disper= 0, vatper = 0;
            double Amount = 0;

            double rtprice = 0;
            // Records the wall-clock time of the last add in the timespan column. An existing
            // line's time is refreshed when it is merged.
            string CheckTime = DateTime.Now.ToLongTimeString().ToString();
            DataRow[] Rows = null;

            string sizes = cmb_sizes.Text.ToString();
            string timeout = cmb_timeout.Text;
            bool iskit = ck_iskit.Checked;
           
            string tableName = "Table1";
            try
            {

                // Looks up an existing line with the same four keys. Different sizes or expiry
                // dates of one item stay on separate lines.
                Rows = BOObject.AddGridCheck(dataSet1.Tables[tableName], goods_id, piceunit, sizes, timeout);
                if (Rows != null && Rows.Length != 0)
                {
                    Rows[0]["full_name"] = full_name;
                    Rows[0]["impprice"] = impprice;
                    Rows[0]["expprice"] = expprice;
                    Rows[0]["piceunit"] = piceunit;
                    Rows[0]["dis_percent"] = disper;
                    Rows[0]["vat_percent"] = vatper;
                    // A repeat scan adds to the old quantity. For example, 2 plus a new 1.25 gives
                    // 3.25.
                    Rows[0]["qty"] = MyConvert.CVDouble(Rows[0]["qty"]) + Quantity;
                    // Amount and pay_amt are written as 0 here and filled in by the CalDiscount1
                    // call below.
                    Rows[0]["amount"] = Amount;
                    Rows[0]["pay_amt"] = Amount;
                    Rows[0]["rtprice"] = rtprice;
                    Rows[0]["barcode"] = barcode;
                    Rows[0]["timeout"] = timeout;
                    Rows[0]["sizes"] = sizes;
                    Rows[0]["timespan"] = CheckTime;
                  
                }
                else
                {
                    // A new line takes its other columns (vat_amt, packqty, qtych and so on) from
                    // the designer defaults of 0.
                    DataRow rw = dataSet1.Tables[tableName].NewRow();
                    rw["goods_id"] = goods_id;
                    rw["full_name"] = full_name;
                    rw["impprice"] = impprice;
                    rw["expprice"] = expprice;
                    rw["piceunit"] = piceunit;
                    // The kit flag is set only on new lines. Merged lines keep the flag they were
                    // created with.
                    rw["iskit"] = iskit;                    
                    rw["dis_percent"] = disper;                 
                    rw["amount"] = Amount;
                    rw["pay_amt"] = Amount;
                    rw["vat_percent"] = vatper;
                    rw["qty"] = Quantity;                 
                    rw["rtprice"] = rtprice;
                    rw["barcode"] = barcode;
                    rw["timeout"] = timeout;
                    rw["timespan"] = CheckTime;
                    rw["sizes"] = sizes;
                    dataSet1.Tables[tableName].Rows.Add(rw);

                }
            }
            catch (Exception)
            { }
            // Enables the grid and re-sorts it through DevUtil.SortGrid so the new line shows up.
            GrdTran.Enabled = true;
            DevUtil.SortGrid(TransDetail);

            System.Console.Beep();
            // Beeps and puts the entry back at quantity 1 with the code box selected, ready for
            // the next scan.
            Txt_Qty.Text = "1";
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            CalDiscount1();
            // Drops the weight flag and reopens the scale port. Until a new matching line arrives,
            // BindGoods resets Txt_Qty to 1.
            if (MyBranch.m_is_can_ws)
            {
                isCanWs = false;
                LoadWeight();
            }
        }
        #endregion
        #region Control Button
        /// <summary>
        /// Deletes the focused grid line's Table1 row, found by the four keys, then reprices. If
        /// nothing matches, indexing [0] throws, and the exception is swallowed.
        /// </summary>
        private void btn_delRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                BOObject.AddGridCheck(dataSet1.Tables["Table1"], goods_id, piceunit, sizes, timeout)[0].Delete();
                // AcceptChanges removes the deleted row from Rows even if it was Unchanged, for
                // example after a parked sale was reloaded. CalDiscount1's loop would throw on
                // reading a deleted row's values.
                dataSet1.AcceptChanges();
                CalDiscount1();
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Lowers the focused line's quantity by 1, but only while it is above 1. 3 becomes 2, 1.5
        /// becomes 0.5, and 1 stays 1. Use the delete button to remove a line.
        /// </summary>
        private void btn_ReAddRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");

                DataRow[] Rows = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goods_id, piceunit, sizes, timeout);
                if (MyConvert.CVDouble(Rows[0]["qty"]) > 1)
                {
                    Rows[0]["qty"] = MyConvert.CVDouble(Rows[0]["qty"]) - 1;

                }

                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();

            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }

        }
        /// <summary>
        /// Raises the focused line's quantity by 1, then reprices. Errors, including a missing
        /// match, are shown in a message box.
        /// </summary>
        private void btn_AddRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");

                DataRow[] Rows = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goods_id, piceunit, sizes, timeout);
                Rows[0]["qty"] = MyConvert.CVDouble(Rows[0]["qty"]) + 1;

                dataSet1.Tables["Table1"].AcceptChanges();
                CalDiscount1();

            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }

        }
        #endregion





        /// <summary>
        /// Enter in the unit box adds the item only when BOObject.NextSizes and NextTimeout both
        /// return true. This is the reverse of the checks in Txt_GoodsId_KeyDown.
        /// </summary>
        private void cmb_unit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!BOObject.NextSizes(cmb_sizes))
                    return;
                if (!BOObject.NextTimeout(cmb_timeout))
                    return;
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Binds a typed code when focus leaves the box while its editor is active. An unknown code
        /// shows the same message and refocus as in BindGoods.
        /// </summary>
        private void Txt_GoodsId_Leave(object sender, EventArgs e)
        {
            if (Txt_GoodsId.Text.Length > 0 && Txt_GoodsId.IsEditorActive)
                BindGoods();
        }

        /// <summary>
        /// Both buttons pass the code box to BOtblGoods for quick creation or editing of a goods
        /// record.
        /// </summary>
        private void btn_addnew_Click(object sender, EventArgs e)
        {
            BOtblGoods.AddFast(Txt_GoodsId);
        }

        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            BOtblGoods.EditFast(Txt_GoodsId);
        }

        /// <summary>
        /// Opens the order-wide discount dialog on Table5 and reprices when it closes. Needs at
        /// least one line, as checked by BOObject.CheckGridNull.
        /// </summary>
        private void btn_DisAll_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId))
                return;
            frmDisAllgoods fakm = new frmDisAllgoods(dataSet1.Tables["Table5"], "Giảm giá tất cả mặt hàng");
            fakm.ShowDialog();
            CalDiscount1();
        }

        /// <summary>
        /// Opens the per-item discount dialog on Table4. It passes the goods id, unit and size from
        /// the entry fields, not from the focused grid line. Repricing runs even if the dialog
        /// throws.
        /// </summary>
        private void btn_DisOne_Click(object sender, EventArgs e)
        {
            
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId))
                return;
            try
            {
                string goods_id = Txt_GoodsId.Text.Trim(); 
                string piceunit=txt_unit.Text.Trim();
                string sizes= cmb_sizes.Text.ToString();
                frmDisgoods fakm = new frmDisgoods(dataSet1.Tables["Table4"],"Giảm giá theo măt hàng: ",goods_id, sizes,piceunit);
                fakm.ShowDialog();
            }
            catch (Exception)
            { }
            CalDiscount1();
        }

        /// <summary>
        /// Resets the form for a new sale. Lines and both manual discount tables are cleared, but
        /// Table2 (units) and Table3 (promotions) are kept. Totals and cash fields are set to 0,
        /// saving is re-enabled, and a new number is generated with the "F" series.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            cControlUI.ClearTextValue(this);
            dataSet1.Tables["Table1"].Clear();
            dataSet1.Tables["Table4"].Clear();
            dataSet1.Tables["Table5"].Clear();

            Txt_GoodsId.Enabled = true;
            Txt_GoodsId.Text = "";
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
            Txt_TotalAmt.Text = "0";
            Txt_TotalPay.Text = "0";
            Txt_DiscAmt.Text = "0";
           
            Lbl_tralai.Text = "0";
            Lbl_tiennhan.Text = "0";
            Txt_FullName.Text = "";
            lbl_ton.Text = "0";          

            btn_Save.Enabled = true;
            // Only generates the number; InsTransaction advances the counter with UpdTransNum when
            // the sale is saved.
            Txt_TransNum.Text = cStockLib.Gen_TransNum("F");
            GrdTran.Enabled = false;
        }
        /// <summary>
        /// Lets the user change the focused line's quantity and selling price in frmAddQty. It
        /// applies the absolute values of both to the matching Table1 row and reprices. An empty
        /// grid or missing goods id does nothing; errors are swallowed.
        /// </summary>
        private void ChangeQtyPrice()
        {
            if (TransDetail.RowCount == 0)
                return;
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                if (String.IsNullOrEmpty(goods_id))
                {
                    XtraMessageBox.Show("Bạn chưa chọn mã hàng");
                    return;
                }
                string full_name = BOObject.GetRowCellValueString(TransDetail, "full_name");
                double Amount = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                double upPrice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                string picieunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
              

                frmAddQty frmAdd = new frmAddQty(upPrice, goods_id, full_name, qty);
                frmAdd.ShowDialog();
                // Math.Abs turns a negative entry into a positive one, so -2 becomes 2. An empty
                // field converts through MyConvert.CVDouble.
                double NewQty = Math.Abs(MyConvert.CVDouble(frmAdd.txt_qty.EditValue));
                double NewPrice = Math.Abs(MyConvert.CVDouble(frmAdd.txt_rtprice.EditValue));

                DataRow[] Rows = BOObject.AddGridCheck(dataSet1.Tables["Table1"], goods_id, picieunit, sizes, timeout);
                if (Rows != null && Rows.Length != 0)
                {
                    Rows[0]["qty"] = NewQty;
                    Rows[0]["expprice"] = NewPrice;
                   
                }
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch (Exception)
            {

            }
        }
       
        #region Save
        /// <summary>
        /// Saves the sale, prints the receipt, and then locks the form. Passes only the trial check
        /// and a non-empty grid. A failed insert returns before printing, with the form still
        /// editable.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.CheckTrial())
                return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId))
                return;

            string transCode = "";
            string refnum = "";
            string comment = "";
           

            string poid = "";

            // The amount due and the paid amount both come from CalDiscount1's sum of pay_amt.
            // While neither has been changed, EndAmt equals BeginAmt.
            double toAmt = MyConvert.CVDouble(Txt_TotalPay.Text);         
            double pay_cus = MyConvert.CVDouble(txt_pay_ncc.Text);     
            double BeginAmt = cAccount.EndAmount(transCode);          
            double EndAmt = BeginAmt + (toAmt - pay_cus);

            string _trnum = MyConvert.CVString(Txt_TransNum.Text);
            // The transaction number is stored globally before the insert, so it is set before
            // BOPrint.PrintPos runs.
            MyVariable.m_trnum = _trnum;
            string tran_code = MyConstant.STORE.POS;

            string tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string tran_time = MyConvert.CVString(cSystemLib.gettime());          
            string ToId = MyVariable.m_global_branchID;
            string ToName = cSystemLib.GetInfofromId("fullname", "tblBranch", "id", ToId, "");
            string User_name = MyConvert.CVString(MyVariable.m_global_username);                
            int user_id = cSystemLib.GetUserID(ref User_name);            
            string _Remark = MyConvert.CVString(Txt_Remark.Text);
           

            // Positional mapping: refnum, transCode, poid and comment (all empty) go to the import
            // id, export id, import name and export name.
            bool ok = InsTransaction(
                _trnum,
                tran_code,

                tran_date,
                tran_time,
                refnum,
                transCode,
                poid,
                comment,
                toAmt,          
                pay_cus,
                BeginAmt,
                EndAmt,
           
                _Remark,
               
                user_id,
                User_name,
                ToId
              );

          

            if (ok)
            {
            }
            else
                return;
            // Prints once, and a second time when the branch setting for an extra copy is on. Both
            // calls use the same view, printer and design settings.
            BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
            if (MyBranch.m_pos_Print_lien)
                BOPrint.PrintPos(false, MyBranch.m_pos_view, MyBranch.m_pos_Print, MyBranch.m_pos_print_name, MyBranch.m_pos_design);
           
           
            // Disabling btn_Save also makes FrmFromSupp_KeyDown ignore every shortcut except F2,
            // which prevents a second save of the same sale.
            btn_Save.Enabled = false;

        }

        /// <summary>
        /// Writes one tblTransaction per Table1 row, all under the same number, with the same
        /// header and cash figures on every row. It advances the "F" number counter first. When one
        /// insert fails, it deletes the rows already written under that number, takes a fresh
        /// number and returns false.
        /// </summary>
        bool InsTransaction(
         string _trnum,
         string _trcode,
        
         string _tran_date,
         string _tran_time,
         string _impid, string _expid,
         string _impname, string _expname,
         double _TotalAmt,          
         double _pay_cus_amt,
         double _begin_amt, double _end_amt,      
         string _remark,
         
         int _user_id,
         string _user_name,
         string _branch_id
         )
        {
            tblTransaction clsTran = null;
            int k = 0;
            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            // The counter is advanced before any row is written, so a failed save still consumes a
            // number.
            cStockLib.UpdTransNum("F");
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    k++;
                    // The wait dialog caption shows the running row count, where k is also the
                    // record number.
                    wait.Caption = MyVariable.m_waitdlg + " " + k.ToString();
                    clsTran = new tblTransaction();
                    clsTran.Tran_date = _tran_date;
                    clsTran.Tran_time = _tran_time;
                    clsTran.Trans_num = _trnum;
                    clsTran.Goods_id = MyConvert.CVString(dr["goods_id"]);
                    clsTran.Sizes = MyConvert.CVString(dr["sizes"]);
                    clsTran.Piceunit = MyConvert.CVString(dr["piceunit"]);

                    clsTran.Trans_code = _trcode;
                    clsTran.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    clsTran.Invoice = "";
                    clsTran.Exp_id = _expid;
                    clsTran.Imp_id = _impid;
                    clsTran.Exp_name = _expname;
                    clsTran.Imp_name = _impname;
                    clsTran.Kit_qty = 0;

                    clsTran.Kit_id = "";
                    clsTran.Iskit = MyConvert.CVBoolean(dr["iskit"]);
                    clsTran.Qty = MyConvert.CVDouble(dr["qty"]);
                    clsTran.Piceunit_name = "";

                    clsTran.Packqty = MyConvert.CVDouble(dr["packqty"]);
                    clsTran.Reqty = 0;
                    clsTran.Packunit = "";
                    clsTran.Packunit_name = "";
                    
                    clsTran.Impprice = MyConvert.CVDouble(dr["impprice"]);
                    clsTran.Imppricech = MyConvert.CVDouble(dr["impprice"]);
                    clsTran.Expprice = MyConvert.CVDouble(dr["expprice"]);
                    clsTran.Exppricech = MyConvert.CVDouble(dr["expprice"]);
                    clsTran.Amount = MyConvert.CVDouble(dr["amount"]);
                    clsTran.Pay_amt = MyConvert.CVDouble(dr["pay_amt"]);                    
                    clsTran.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
                    clsTran.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);
                    clsTran.Disqty_amt = 0;
                    clsTran.Discus_amt = 0;
                    clsTran.Disqty_percent = 0;
                    clsTran.Discus_percent = 0;
                    clsTran.Vat_amt = MyConvert.CVDouble(dr["vat_amt"]);
                    clsTran.Vat_percent = MyConvert.CVDouble(dr["vat_percent"]);
                    clsTran.Tax_code = "";
                    clsTran.Surplus = 0;
                    clsTran.Remark = _remark;
                    clsTran.Status = true;
                    clsTran.User_id =_user_id;
                    clsTran.User_name = _user_name;
                    clsTran.Station_id = 0;
                    clsTran.Station_name = System.Windows.Forms.SystemInformation.ComputerName;
                    clsTran.Fullname = "";
                    clsTran.Phone = "";
                    clsTran.Recnum = k.ToString();
                    //Phiếu thu chi tiền
                    clsTran.Incus_amt =MyConvert.CVDouble(Lbl_tiennhan.EditValue);
                   
                    // Cash received and change, like the debit, credit and balance figures below,
                    // repeat the sale-level values on every line.
                    clsTran.Outcus_amt = MyConvert.CVDouble(Lbl_tralai.EditValue);
                    clsTran.Debit_amt = _TotalAmt;
                    clsTran.Credit_amt = _pay_cus_amt;
                    clsTran.End_amt = _end_amt;
                    clsTran.Begin_amt = _begin_amt;
                    clsTran.Free = 0;
                    clsTran.Branch_id = _branch_id;
                    clsTran.Timeout = dr["timeout"].ToString();
                    clsTran.Table_id = "";
                    clsTran.Incl_dis = false;
                    clsTran.Incl_vat = true;
                    clsTran.Ck_afvat = true;
                    // Payment method comes from the radio group: TM, THE or CK.
                    clsTran.Httt = rdio_tt.EditValue.ToString() ;//thanh toán tiền mặt hay thẻ
                    // Quantity converted from the sale unit by BOObject.QtyChange. It is used for
                    // qtych, for the per-converted-unit selling price and for the margin.
                    double QtyChange = BOObject.QtyChange(clsTran.Goods_id, clsTran.Piceunit, clsTran.Qty);
                    clsTran.Qtych = QtyChange;
                    clsTran.Exppricech = MyConvert.DivisionPr(clsTran.Expprice, QtyChange, clsTran.Qty);                 
                    // Margin = pay_amt − impprice × converted qty. For example, 85,000 − 30,000 ×
                    // 2 = 25,000.
                    clsTran.Surplus = clsTran.Pay_amt - clsTran.Impprice * QtyChange;

                    bool Ok = BOtblTransaction.Insert(clsTran);
                    if (Ok)
                    {
                    }
                    else
                    {
                        // A rejected row cancels the whole receipt: earlier rows are deleted
                        // through DeleteOldStkTran, and a new number is shown for the retry.
                        XtraMessageBox.Show("Lỗi ,không tạo được Phiếu cho mã hàng : " + clsTran.Goods_id, "Phiếu tự động hủy Bạn hãy nhập lại");
                        BOtblTransaction.DeleteOldStkTran(_trnum);
                        Txt_TransNum.Text = cStockLib.Gen_TransNum("F");
                        wait.Close();
                        return false;
                    }


                    wait.Close();
                }


            }
            catch (Exception ex)
            {

                // An exception shows a message and returns false. No rows are deleted on this
                // path.
                XtraMessageBox.Show("Lỗi Cập nhật giao dịch " + ex.Message);
                wait.Close();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds a tblAccTrans cash voucher for the sale: the voucher and stock number are both
        /// the transaction number, and the amount and paid amount are as given. It saves it with
        /// BOtblAccTrans.UpdFormSale and returns that call's result.
        /// </summary>
        bool InsTblAcctrans(
          string _trnum,
         string _trcode,

         string _tran_date,
         string _tran_time,
         string _impid, string _expid,
         double _TotalAmt, double _pay_cus_amt,
         string _remark,
        
         int _user_id,
         string _user_name,
         string _branch_id, string _branch_name
         )
        {
            tblAccTrans clsform = new tblAccTrans();
            clsform.Trans_num = _trnum;
            clsform.Stk_trannum = _trnum;//Số phiếu
            clsform.Tran_date = _tran_date;//Ngày chứng từ
            clsform.Trans_code = _trcode;//Mã giao dịch kế toán		
            clsform.Tran_time = _tran_time;
            clsform.Iscredit = 0;
            clsform.Voucher = _trnum;
            clsform.Id = _impid; //Khách hàng ID	
            clsform.Store_id = _expid; //Kho nhập ID		
            clsform.Corracc_id = _branch_id;//Kế toán đối ứng
            clsform.Corracc_name = _branch_name;//Kế toán đối ứng
            clsform.Amount = _TotalAmt;//Giá trị chứng từ
            clsform.Forex_id = "";
            clsform.Exchange_rate = 0;
            clsform.Fullname = "";
            clsform.Cs_idnumber = "";
            clsform.Address = "";
            clsform.Phone = "";
            clsform.Remark = _remark;
            clsform.User_id = _user_id;
            clsform.User_name = _user_name;
            clsform.Paycus_amt = _pay_cus_amt;
            clsform.Branch_id = _branch_id;
            clsform.Status = true;
            clsform.Khoan_id = "";
            clsform.Khoan_name = "";

            return BOtblAccTrans.UpdFormSale(clsform);
        }
        #endregion
        #region Delay Trans
        /// <summary>
        /// Parks the current sale: the same header values as a save are written to the delay table
        /// through InsTransactionDelay. A message reports the result. The form, lines and number
        /// are left as they are.
        /// </summary>
        private void btn_hoan_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.CheckTrial())
                return;
            if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId))
                return;

            string transCode = "";
            string refnum = "";
            string comment = "";
            string poid = "";

           

            double toAmt = MyConvert.CVDouble(Txt_TotalPay.Text);            
            double pay_cus = MyConvert.CVDouble(txt_pay_ncc.Text);          
            double BeginAmt = cAccount.EndAmount(transCode);         
            double EndAmt = BeginAmt + (toAmt - pay_cus);

            string _trnum = MyConvert.CVString(Txt_TransNum.Text);
            string tran_code = MyConstant.STORE.POS;          
            string tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
            string tran_time = MyConvert.CVString(cSystemLib.gettime());           
            string ToId = MyConvert.CVString(MyVariable.m_global_branchID);            
            // The user id comes straight from the global id, unlike btn_Save_Click, which resolves
            // it from the user name.
            int user_id = MyConvert.CVInt32(MyVariable.m_global_userID);                     
            string User_name = MyConvert.CVString(MyVariable.m_global_username); ;                  
            string _Remark = MyConvert.CVString(Txt_Remark.Text);

            bool ok = false;
            try
            {
                // Same positional mapping as in btn_Save_Click: four empty strings for the import
                // and export ids and names.
                ok = InsTransactionDelay(
                    _trnum,
                    tran_code,

                    tran_date,
                    tran_time,
                    refnum,
                    transCode,
                    poid,
                    comment,
                    toAmt,
                   
                    pay_cus,
                    BeginAmt,
                    EndAmt,
                 
                    _Remark,
                    
                    user_id,
                    User_name,
                    ToId
                  );

                if (ok)
                {

                    XtraMessageBox.Show("Hoãn giao dịch thành công");
                }
                else
                {
                    XtraMessageBox.Show("Không hoãn được giao dịch");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Không hoãn được giao dịch");
            }


        }

        /// <summary>
        /// Writes one tblTransactionDelay per Table1 row. Unlike InsTransaction, it does not
        /// advance the number counter, does not record payment method or kit flag, and writes zero
        /// cash received and change. It stops at the first failed insert and returns false. Rows
        /// written before it stay.
        /// </summary>
        private bool InsTransactionDelay(
        string _trnum,
        string _trcode,
        
        string _tran_date,
        string _tran_time,
        string _impid, string _expid,
        string _impname, string _expname,
        double _TotalAmt,        
        double _pay_cus_amt,
        double _begin_amt, double _end_amt,         
        string _remark,
       
        int _user_id,
        string _user_name,
        string _branch_id
        )
        {
            tblTransactionDelay clsTran = null;
            int k = 0;
            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm();
            try
            {

                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    k++;
                    wait.Caption = MyVariable.m_waitdlg + " " + k.ToString();
                    clsTran = new tblTransactionDelay();
                    // Date and time are read again for each row instead of using the passed
                    // values, so rows of one parked sale can differ in time.
                    clsTran.Tran_date = MyConvert.CVDateString(txt_tran_date.EditValue);
                    clsTran.Tran_time = cSystemLib.gettime();
                    clsTran.Trans_num = _trnum;
                    clsTran.Goods_id = MyConvert.CVString(dr["goods_id"]);
                    clsTran.Sizes = MyConvert.CVString(dr["sizes"]);
                    clsTran.Piceunit = MyConvert.CVString(dr["piceunit"]);

                    clsTran.Trans_code = _trcode;
                    clsTran.Voucher = MyConvert.CVString(Txt_Voucher.Text);
                    clsTran.Invoice = "";
                    clsTran.Exp_id = _expid;
                    clsTran.Imp_id = _impid;
                    clsTran.Exp_name = _expname;
                    clsTran.Imp_name = _impname;
                    clsTran.Kit_qty = 0;

                    clsTran.Kit_id = "";
                    clsTran.Qty = MyConvert.CVDouble(dr["qty"]);
                    clsTran.Piceunit_name = "";

                    clsTran.Packqty = MyConvert.CVDouble(dr["packqty"]);
                    clsTran.Reqty = 0;
                    clsTran.Packunit = "";
                    clsTran.Packunit_name = "";
                  
                    clsTran.Impprice = MyConvert.CVDouble(dr["impprice"]);
                    clsTran.Imppricech = MyConvert.CVDouble(dr["impprice"]);
                    clsTran.Expprice = MyConvert.CVDouble(dr["expprice"]);
                    clsTran.Exppricech = MyConvert.CVDouble(dr["expprice"]);
                    clsTran.Amount = MyConvert.CVDouble(dr["amount"]);
                    clsTran.Pay_amt = MyConvert.CVDouble(dr["pay_amt"]);                   
                    clsTran.Dis_percent = MyConvert.CVDouble(dr["dis_percent"]);
                    clsTran.Dis_amt = MyConvert.CVDouble(dr["dis_amt"]);              
                    clsTran.Disqty_amt = 0;
                    clsTran.Discus_amt = 0;
                    clsTran.Disqty_percent = 0;
                    clsTran.Discus_percent = 0;
                    clsTran.Vat_amt = MyConvert.CVDouble(dr["vat_amt"]);
                    clsTran.Vat_percent = MyConvert.CVDouble(dr["vat_percent"]);
                    clsTran.Tax_code = "";
                    clsTran.Surplus = 0;
                  
                    clsTran.Remark = _remark;
                    clsTran.Status = true;
                    clsTran.User_id = _user_id;
                    clsTran.User_name = _user_name;
                    clsTran.Station_id = 0;
                    clsTran.Station_name = System.Windows.Forms.SystemInformation.ComputerName;
                    clsTran.Fullname = "";
                    clsTran.Phone = "";
                 
                    clsTran.Recnum = k.ToString();                   
                    clsTran.Incus_amt = 0;
                    clsTran.Outcus_amt = 0;
                    clsTran.Debit_amt = _TotalAmt;
                    clsTran.Credit_amt = _pay_cus_amt;
                    clsTran.End_amt = _end_amt;
                    clsTran.Begin_amt = _begin_amt;
                    clsTran.Free = 0;
                    clsTran.Branch_id = _branch_id;
                    clsTran.Timeout = dr["timeout"].ToString();
                    clsTran.Table_id = "";
                    // Parked rows are marked as including discount, while saved sales write false.
                    clsTran.Incl_dis = true;
                    clsTran.Incl_vat = true;
                    clsTran.Ck_afvat = true;
                   //List-unit change
                    double QtyChange = BOObject.QtyChange(clsTran.Goods_id, clsTran.Piceunit, clsTran.Qty);
                    // Converted quantity and margin are computed the same way as in
                    // InsTransaction, but the per-unit converted selling price stays equal to
                    // expprice.
                    clsTran.Qtych = QtyChange;
                    clsTran.Surplus = clsTran.Pay_amt - clsTran.Impprice * QtyChange;
                    bool Ok = BOtblTransactionDelay.Insert(clsTran);
                    // Closes the wait dialog before returning false. On success it is closed after
                    // the loop.
                    if (!Ok) { wait.Close(); return false; }
                    if (Ok)
                    {
                      
                    }
                }

            }
            catch (Exception ex)
            {


                XtraMessageBox.Show("Lỗi hoãn giao dịch " + ex.Message);
                wait.Close();
                return false;
            }
            wait.Close();
            return true;
        }
    #endregion
        #region Delay trans printing
        /// <summary>
        /// Reloads a parked sale chosen in FrmTransListDefer. The form is reset, its lines are
        /// loaded into Table1, the parked record's status is updated through DeleteStkTransStatus,
        /// and the sale is repriced. If the parked sale has no lines, the form stays reset and
        /// empty.
        /// </summary>
        private void btn_dshoan_Click(object sender, EventArgs e)
        {
            try
            {

                FrmTransListDefer objA = new FrmTransListDefer();
                objA.ShowDialog();

                if (objA.isok)
                {
                    // Resetting first gives the reloaded sale a new transaction number. The parked
                    // number is used only to fetch and update its rows.
                    btn_New_Click(this, new EventArgs());
                    DataTable dt = BOtblTransactionDelay.GetTransInfo(objA._trnum);
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        return;
                    }

                    dataSet1.Tables["Table1"].Clear();
                    // Merge puts these rows into Table1 only if the returned table is named
                    // "Table1". Otherwise DataSet.Merge adds it as a separate table.
                    dataSet1.Merge(dt);
                    // Runs before repricing. The reloaded lines stay in Table1 even if this call
                    // fails.
                    BOtblTransactionDelay.DeleteStkTransStatus(objA._trnum);
                    
                    CalDiscount1();
                    GrdTran.Enabled = true;
                }
           
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "Lỗi load phiếu hoãn");
            }
        }


      
        #endregion

      

        /// <summary>
        /// Opens the quantity and price dialog for the focused line.
        /// </summary>
        private void btn_changeprice_Click(object sender, EventArgs e)
        {
            ChangeQtyPrice();
        }

        private void btn_tiennhan_Click(object sender, EventArgs e)
        {
        }

        private void txt_pay_ncc_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        private void txt_pay_ncc_EditValueChanged(object sender, EventArgs e)
        {

        }

      

      

        /// <summary>
        /// Recomputes change when the user types cash received. Change = received − amount due;
        /// 200,000 against 185,000 gives 15,000.
        /// </summary>
        private void Lbl_tiennhan_EditValueChanged(object sender, EventArgs e)
        {
            // Values written by code, such as CalDiscount1 copying the total here, skip the change
            // update because the editor is not active.
            if (!Lbl_tiennhan.IsEditorActive)
                return;
            double TotalPay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
            double PayCus = MyConvert.CVDouble(Lbl_tiennhan.EditValue);
            try
            {
                Lbl_tralai.Text = (PayCus - TotalPay).ToString();
            }
            catch (Exception)
            { }
        }

        private void btn_RowUnit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ChangeUnit();
        }
        /// <summary>
        /// Switches the focused line to another unit through BOtblGoods.ChangeUnit, which works on
        /// dataSet1 directly, then reprices. Bound to F12. Errors, including an empty grid, are
        /// swallowed.
        /// </summary>
        private void ChangeUnit()
        {

            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                // The line is identified by goods id, unit, expiry and size. The last two
                // arguments are the constant values "00" and false.
                BOtblGoods.ChangeUnit(dataSet1, goods_id, unit, timeout, sizes, "00", false);
                CalDiscount1();
            }
            catch { }
        }
    }
}
