/*
 * Runs a sales screen where goods are entered by code, by lookup popup or by weighed-label
 * barcode, given a unit, size and timeout, and added as lines to the TransDetail grid. The
 * constructor loads units and currently discounted goods into dataSet1, sets up the lookups and
 * layout from global and branch settings, and runs the New handler. When the branch has a scale,
 * readings arrive on the serial port's thread, are passed to the UI thread and written into the
 * quantity box, and isCanWs then stops BindGoods from resetting quantity to 1. Enter or a lookup
 * choice calls GoodsEnter, which calls BindGoods and then either focuses quantity or unit for
 * manual input or adds the line at once. KeyDown maps function keys to the form's buttons, and
 * most of them work only while Save is enabled.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Management;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace JaldeZa
{
    public partial class FrmSaleTimeout : DevExpress.XtraEditors.XtraForm
    {
        internal DevExpress.XtraEditors.TextEdit Txt_Remark;
        internal DevExpress.XtraEditors.TextEdit Txt_TransNum;
        internal DevExpress.XtraEditors.LabelControl LabelControl9;
        internal DevExpress.XtraEditors.SimpleButton btnAdd;
        internal DevExpress.XtraEditors.TextEdit Txt_Voucher;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.TextEdit Txt_TotalPay;
        internal DevExpress.XtraEditors.LabelControl labelControl8;
        internal DevExpress.XtraEditors.TextEdit Txt_DiscAmt;
        internal DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.ImageList imageList1;
        internal DevExpress.XtraGrid.GridControl GrdTran;
        internal DevExpress.XtraGrid.Views.Grid.GridView TransDetail;
        internal DevExpress.XtraEditors.TextEdit txt_rtprice;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn goods_id;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit;
        private DevExpress.XtraGrid.Columns.GridColumn collastimpprice;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn coldiscount;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Data.DataColumn dataColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        /// <summary>
        /// Holds Table1, which the stock check reads with the current transaction number, Table2,
        /// the unit list loaded in the constructor, and Table3, the goods with a discount active
        /// today.
        /// </summary>
        public System.Data.DataSet dataSet1;
        private System.Data.DataColumn dataColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        internal DevExpress.XtraEditors.LabelControl lbl_ton;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_store;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// Quantity for the line being entered; typed, filled from a barcode's weight part, or
        /// written by the scale reader.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit Txt_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.TextEdit Txt_TotalAmt;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        internal DevExpress.XtraEditors.TextEdit txt_cs_id;
        private DevExpress.XtraEditors.SimpleButton btn_EditCus;
        private DevExpress.XtraEditors.SearchLookUpEdit search_cs_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btn_addcus;
        private DevExpress.XtraEditors.SimpleButton btn_DisOne;
        private DevExpress.XtraEditors.SimpleButton btn_DisAll;
        private DevExpress.XtraEditors.RadioGroup rdio_tt;
        private DevExpress.XtraEditors.SimpleButton btn_end;
        private DevExpress.XtraEditors.SimpleButton btn_hoan;
        private DevExpress.XtraEditors.SimpleButton btn_dshoan;
        internal DevExpress.XtraEditors.TextEdit Lbl_tiennhan;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        internal DevExpress.XtraEditors.TextEdit Lbl_tralai;
        internal DevExpress.XtraEditors.LabelControl Txt_FullName;
        private DevExpress.XtraEditors.SimpleButton btn_Goods_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_addnew;
        internal DevExpress.XtraEditors.LabelControl lbl_cs_name;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.LabelControl lbl_point;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataTable dataTable5;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        internal DevExpress.XtraEditors.LabelControl labelControl14;
        internal DevExpress.XtraEditors.LabelControl labelControl13;
        internal DevExpress.XtraEditors.TextEdit txt_cus_disAmt;
        internal DevExpress.XtraEditors.TextEdit txt_cusDisPer;
        internal DevExpress.XtraEditors.LabelControl lbl_cs_type;
        private DevExpress.XtraEditors.CheckEdit ck_iskit;
        private System.Data.DataColumn dataColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.SimpleButton btn_expOrder;
        private DevExpress.XtraEditors.TextEdit txt_tran_date;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_AddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_ReAddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        internal DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        internal DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton btn_New;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_SaveNoprint;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_sizes;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_timeout;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private DevExpress.XtraEditors.CheckEdit ck_malunit;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_unit;
        internal DevExpress.XtraEditors.TextEdit Txt_GoodsId;
        private DevExpress.XtraEditors.SearchLookUpEdit txt_gs;
        private DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.SimpleButton btn_viewBar;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraGrid.Columns.GridColumn btnunit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN0;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditP1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_addRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_reAddRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_unit;

        private string sSql = null, trnum = string.Empty;
        /// <summary>
        /// Set to true by the first scale line that carries the branch code; from then on BindGoods
        /// keeps the scale's weight instead of putting 1 into the quantity box.
        /// </summary>
        public bool isCanWs = false;

        /// <summary>
        /// Scale connection; GetWeight opens it on the first call and closes and disposes it if it
        /// is already open, and LoadWeight replaces it with a new port object.
        /// </summary>
        private System.IO.Ports.SerialPort comPort = new System.IO.Ports.SerialPort();
        private System.ComponentModel.IContainer components = null;

        public FrmSaleTimeout()
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            if (!cSystemLib.IsAdminUser()) btn_Goods_Edit.Enabled = false;
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            // Goods lookup popup that writes the chosen code into Txt_GoodsId, limited to the
            // current branch.
            BOtblGoods.AddSearchLookUpEdit(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", MyVariable.m_global_branchID, "", Goods_Look_GrdView);
            // Units are loaded into Table2 and merged into a cleared table, so the unit combos in
            // BindGoods and GrdTran_Click list each unit once.
            DataSet ds = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
            dataSet1.Tables["Table2"].Clear();
            dataSet1.Merge(ds.Tables["Table2"]);
            btn_addnew.Enabled = cSystemLib.IsAdminUser();
            btn_Goods_Edit.Enabled = cSystemLib.IsAdminUser();
            lbl_ton.Visible = cSystemLib.IsAdminUser();
            try
            {
                // Loads goods with status 1 whose discount window includes the current global
                // date; the date is placed in the SQL text as a quoted string, and any failure is
                // swallowed, leaving Table3 empty.
                dataSet1.Tables["Table3"].Clear();
                dataSet1.Tables["Table3"].Merge(DataAccess.MyExecuteDataset("select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '"
                    + MyVariable.m_global_cur_date + "' and dis_todate >='" + MyVariable.m_global_cur_date + "' and status = 1", "Table3").Tables["Table3"]);
            }
            catch { }
            try
            {
                // Customer lookup bound to txt_cs_id, using object type "09", the same code F6
                // passes for a quick customer add.
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
                BOObject.Visible_Control_SizeTimeout(cmb_sizes, cmb_timeout);
                // The timeout combo stays hidden whatever Visible_Control_SizeTimeout decided;
                // BindGoods still fills and reads it.
                cmb_timeout.Visible = false;
                BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOObject.Visible_columnSizeTimeout(TransDetail, true, false);
                BOObject.FormatControlQty(Txt_Qty);
                BOObject.FormatGridQty(TransDetail);
                BOObject.Visible_columnLonum(TransDetail);
                // With neither size nor timeout tracking, the grid is made taller and moved up to
                // the top of the form.
                if (!MyVariable.m_lorvevik_size && !MyVariable.m_lorvevik_timeout)
                {
                    GrdTran.Height = 387;
                    GrdTran.Location = new System.Drawing.Point(3, 80);
                }
                // Starts in the same state as after pressing F2.
                btn_New_Click(this, new EventArgs());
                Txt_Qty.BackColor = System.Drawing.Color.WhiteSmoke;
                // In manual quantity mode the quantity box is enabled and white, and the scale
                // button shows image 1; otherwise it stays WhiteSmoke and shows image 0.
                if (MyVariable.m_qty_manual)
                {
                    btn_viewBar.ImageIndex = 1;
                    Txt_Qty.Enabled = true; Txt_Qty.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    ck_malunit.Checked = MyVariable.m_unit_manual;
                    btn_viewBar.ImageIndex = 0;
                }
                ck_malunit.Checked = MyVariable.m_unit_manual;
                // Non-admin users may edit the line price only when m_user_rtprice is false.
                if (!cSystemLib.IsAdminUser()) TransDetail.Columns["expprice"].OptionsColumn.AllowEdit = !MyVariable.m_user_rtprice;
            }
            catch { }
            // The scale port is opened only for branches that have a scale.
            if (MyBranch.m_is_can_ws)
            {
                GetWeight();
            }
        }

		private void FrmFromSupp_Load(object sender, EventArgs e) 
        {
			
		}


        /// <summary>
        /// Reconnects the scale: the old port is closed and disposed, and a fresh unopened port is
        /// created, so GetWeight takes its open branch and attaches the handler once to the new
        /// object.
        /// </summary>
        private void LoadWeight()
        {
            comPort.Close();
            comPort.Dispose();
            comPort = new System.IO.Ports.SerialPort();

            GetWeight();
        }
        /// <summary>
        /// Toggles the scale port: an open port is closed and disposed, and a closed one is set up
        /// and opened; errors, such as a missing COM port, are swallowed and leave the port closed.
        /// </summary>
        private void GetWeight()
        {
            try
            {
                if (comPort.IsOpen)
                {
                    comPort.Close();
                    comPort.Dispose();
                }

                else
                {
                    // Thiết lập các thông số cho cổng kết nối
                    comPort.BaudRate = int.Parse("9600");
                    comPort.DataBits = int.Parse("8");
                    comPort.StopBits = (System.IO.Ports.StopBits)System.Enum.Parse(typeof(System.IO.Ports.StopBits), "1");
                    comPort.Parity = (System.IO.Ports.Parity)System.Enum.Parse(typeof(System.IO.Ports.Parity), "None");
                    comPort.PortName = MyBranch.m_can_ws_com;
                    comPort.Handshake = System.IO.Ports.Handshake.None;
                    comPort.WriteTimeout = 100;
                    // Bắt sự kiện dữ liệu trả về qua Cổng kết nối
                    comPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sp_DataReceived);

                    // Kết nối đến cổng COM đã thiết lập
                    comPort.Open();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs on the serial port's own thread, so it must not touch controls directly and hands
        /// the text to the UI thread instead.
        /// </summary>
        private void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                // The 100 ms wait gives the scale time to send a full line before ReadLine, which
                // otherwise would block until a newline arrives.
                System.Threading.Thread.Sleep(100);
                string data = comPort.ReadLine();
                // Only lines that contain the branch's scale code are taken as readings; other
                // lines are dropped.
                if (data.Contains(MyBranch.m_can_ws_code))
                {
                    isCanWs = true;
                    // BeginInvoke runs si_DataReceived on the UI thread without making the serial
                    // thread wait for it.
                    this.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { data });
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Keeps only the text after the first colon, with the scale code removed and spaces
        /// trimmed; for example, with a code of "KG", the line "GS: 1.250KG" becomes "1.250".
        /// </summary>
        private void si_DataReceived(string data)
        {
            data = data.ToString().Trim();
            if (data.Contains(":"))
            {
                data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Trim();
            }
            // The reading overwrites whatever quantity was typed or decoded from a barcode.
            Txt_Qty.Text = data;
        }
        /// <summary>
        /// Shows 1-based row numbers in the grid's indicator column; handles below zero, such as
        /// group rows, keep their default text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// F2 always starts a new transaction; every other key below is ignored once Save is
        /// disabled.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                btn_New_Click(this, new EventArgs());
            }
            if (!btn_Save.Enabled) return;
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                FrmHelpView frm = new FrmHelpView(this.Name);
                frm.Show();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                btn_change_unit_Click(this, new EventArgs());
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                BOtblStore.AddCusFast(txt_cs_id, "09");
            }
            // ModifierKeys must equal Control exactly, so Ctrl+Shift+Z or Ctrl+Shift+Space do
            // nothing here.
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Z))
            {
                search_cs_id.ShowPopup();
            }
            // The goods lookup is cleared before it opens, so the popup starts with an empty
            // search.
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                try
                {
                    txt_gs.EditValue = string.Empty;
                    txt_gs.Text = string.Empty;
                    txt_gs.ShowPopup();
                }
                catch { }
            }
            #region
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btn_Save.Focus();
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                // F8 does nothing when adding goods is disabled for non-admin users.
                if (!btn_addnew.Enabled) return;
                btn_addnew_Click(this, new EventArgs());
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                btn_change_unit_Click(this, new EventArgs());
            }
            // F9 opens the payment dialog only when the grid has lines; it is filled with the
            // current total to pay.
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                if (!BOObject.CheckGridNull(TransDetail, Txt_GoodsId)) return;
                double tPay = MyConvert.CVDouble(Txt_TotalPay.EditValue);
                frmPaygoods frm = new frmPaygoods(tPay);
                frm.txt_paycus.Text = Txt_TotalPay.EditValue.ToString();
                frm.ShowDialog();
                try
                {
                    double paycus = MyConvert.CVDouble(frm.txt_paycus.EditValue);
                    // A paid amount of zero is treated as no payment, and the received and change
                    // boxes keep their old values.
                    if (paycus == 0) return;
                    Lbl_tiennhan.Text = paycus.ToString();
                    // The change is the amount paid minus the total; for example, paying 100000 on
                    // a total of 85000 shows 15000, and underpaying shows a negative value.
                    Lbl_tralai.Text = (paycus - tPay).ToString();
                }
                catch (Exception) { }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                btn_DisAll_Click(this, new EventArgs());
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                btn_DisOne_Click(this, new EventArgs());
            }
            #endregion
        }
        /// <summary>
        /// Loads the focused grid line back into the entry controls so it can be seen or re-entered
        /// with another unit, size or timeout.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (TransDetail.RowCount == 0) return;
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                Txt_GoodsId.Text = goods_id;
                Txt_FullName.Text = BOObject.GetRowCellValueString(TransDetail, "full_name");
                double amount = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                // The unit price is worked back from the line: an amount of 30000 and a quantity
                // of 3 give 10000; a quantity of 0 gives an infinite or NaN price, since this is
                // double division.
                txt_rtprice.Text = (amount / MyConvert.CVDouble(Txt_Qty.Text)).ToString();
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                tblGoods tbg = BOtblGoods.SelectByID(goods_id);
                // The goods record is read again to list its piece, medium and pack units, with
                // the line's own unit selected.
                BOtblUnit.AddComboboxEditImpByGoods(cmb_unit, dataSet1.Tables["Table2"], tbg.Piceunit, tbg.Medunit, tbg.Packunit, piceunit);
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string store_id = cControlUI.getcomboboxid(cmb_store);
                BotblSizes.AddComboBoxEdit(cmb_sizes, store_id, goods_id, sizes);
                BOtblStockInfo.SetComboboxTimeout(cmb_timeout, store_id, goods_id, timeout);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// After any cell edit, the focused line's goods, size, quantity and unit are checked
        /// against stock, and discounts are worked out again.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                // The stock check is given the quantity minus one together with the transaction's
                // lines in Table1; GetHaveBonus runs only when that check passes.
                if (BOtblStockInfo.IsExistsQtyAfter(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goods_id, piceunit, qty - 1, sizes, "", false))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                }
                // Discounts are worked out again even when the stock check fails; an exception
                // anywhere is swallowed and skips it.
                CalDiscount1();
            }
            catch { }
        }

        #region "Các hàm khai báo"
        private void Txt_GoodsId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                GoodsEnter();
            }
        }
        /// <summary>
        /// After a successful bind, manual quantity mode sends focus to the quantity box, and
        /// manual unit mode does so to the unit combo when the goods have more than one unit;
        /// otherwise the line is added at once.
        /// </summary>
        private void GoodsEnter()
        {
            if (!BindGoods()) return;
            if (MyVariable.m_qty_manual)
            {
                Txt_Qty.Enabled = true; Txt_Qty.Focus(); Txt_Qty.SelectAll();
            }
            else if (MyVariable.m_unit_manual && cmb_unit.Properties.Items.Count > 1)
            {
                cmb_unit.Enabled = true; cmb_unit.Focus(); cmb_unit.SelectAll();
            }
            else
            {
                Txt_Qty.Enabled = false; cmb_unit.Enabled = false;
                // When NextSizes returns true, the line is not added here, and the user confirms
                // it later with Enter in the size combo.
                if (BOObject.NextSizes(cmb_sizes)) return;
                btnAdd_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// A null lookup value makes ToString throw, and the catch swallows it, so clearing the
        /// lookup does not start entry.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                GoodsEnter();
            }
            catch { }
        }

        /// <summary>
        /// Resolves Txt_GoodsId to a goods record and fills the name, unit list, price, kit flag,
        /// size and timeout combos and stock label; it returns false for codes shorter than three
        /// characters or not found.
        /// </summary>
        private bool BindGoods()
        {
            string id = Txt_GoodsId.Text.Trim().ToUpper();
            if (string.IsNullOrEmpty(id) || id.Length < 3) return false;
            Txt_FullName.Text = "";
            txt_rtprice.Text = "";
            // Quantity is reset to 1 for each new item, except once a scale has reported, so its
            // weight is kept.
            if (!isCanWs)
            {
                Txt_Qty.Text = "1";
            }
            string sizes = "";
            string timeout = "";
            string eancode = id.Substring(0, 2);
            // A weighed-label barcode must be longer than 12 characters and start with the
            // branch's two-character prefix; its last six digits hold the quantity, and the
            // m_can_tem_num characters before them hold the goods code.
            if (MyBranch.m_is_can_tem && id.Length > 12 && MyBranch.m_can_tem_code == eancode)
            {
                try
                {
                    // The six digits are divided by 10000; for example, with prefix "21" and
                    // m_can_tem_num 5, the code "2100123012500" gives "012500", which is 1.25, and
                    // the goods code "00123".
                    double soluong = Convert.ToDouble(id.Substring(id.Length - 6, 6)) / 10000;
                    id = id.Substring(id.Length - (6 + MyBranch.m_can_tem_num), MyBranch.m_can_tem_num);
                    if (id.Length == 5)
                    {
                        // A five-character code gets a leading zero, so "00123" is looked up as
                        // "000123".
                        id = "0" + id;
                    }
                    Txt_GoodsId.Text = id;
                    Txt_Qty.Text = soluong.ToString();
                }
                catch { }
            }
            // GoodsInfo also returns, through the ref arguments, the size and timeout values that
            // the combos below use for their selection.
            DataRow r = BOtblGoods.GoodsInfo(id, ref sizes, ref timeout);
            if (r == null)
            {
                XtraMessageBox.Show("Mã hàng không tồn tại");
                Txt_GoodsId.Text = ""; Txt_GoodsId.Focus(); Txt_GoodsId.SelectAll();
                return false;
            }
            // The code is replaced by the record's own goods_id, so a barcode or name search ends
            // up showing the stored code.
            id = r["goods_id"].ToString().Trim();
            Txt_GoodsId.Text = id;
            Txt_FullName.Text = r["full_name"].ToString().Trim();
            BOtblUnit.AddComboboxEditImpByGoods(cmb_unit, dataSet1.Tables["Table2"],
                MyConvert.CVString(r["piceunit"]), MyConvert.CVString(r["medunit"]), MyConvert.CVString(r["packunit"]), MyConvert.CVString(r["piceunit"]));
            // The price depends on the customer in txt_cs_id and on the piece unit, so changing
            // the customer affects only goods bound after the change.
            txt_rtprice.Text = BOtblGoods.Getrtprice(r["rtprice"].ToString(), txt_cs_id.Text.Trim(), id, MyConvert.CVString(r["piceunit"]));
            ck_iskit.Checked = false; ck_iskit.Text = "";
            ck_iskit.Checked = MyConvert.CVBoolean(r["iskit"]);
            string store_id = cControlUI.getcomboboxid(cmb_store);
            BotblSizes.AddComboBoxEdit(cmb_sizes, store_id, id, sizes);
            BOtblStockInfo.SetComboboxTimeout(cmb_timeout, store_id, id, timeout);
            // Stock on hand for the chosen store, goods and size; the label is visible only to
            // admin users.
            lbl_ton.Text = cSystemLib.GetExists(store_id, id, cmb_sizes.Text).ToString();
            // With timeout tracking on, the kit checkbox caption shows the invoice of the stock
            // row for this store, goods and selected timeout; the values are escaped with
            // SqlLiteral first.
            if (MyVariable.m_lorvevik_timeout) ck_iskit.Text = cSystemLib.GetInfofromId("invoice", "tblStockinfo", "id", store_id, " and goods_id='" + SqlLiteral(id) + "' and timeout ='" + SqlLiteral(cmb_timeout.SelectedItem.ToString()) + "'");
            // Moves the size and timeout selection to match the values from GoodsInfo.
            BOObject.NextSizesGoodsKeyDown(cmb_sizes, sizes);
            BOObject.NextTimeoutGoodsKeyDown(cmb_timeout, timeout);
            return true;
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote, so "O'Hara"
        /// becomes "O''Hara"; null becomes an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #endregion

        /// <summary>
        /// Enter in the size combo adds the line with the selected size.
        /// </summary>
        private void cmb_sizes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Enter in the timeout combo adds the line with the selected timeout.
        /// </summary>
        private void cmb_timeout_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnAdd_Click(this, new EventArgs());
            }
        }

    }
}
