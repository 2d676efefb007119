/*
 * A DevExpress point-of-sale form where goods are entered by code, barcode or autocomplete, with
 * an optional serial-port scale. The constructor and FrmFromSupp_Load wire goods and customer
 * lookups, an import menu, an autocomplete popup and timers, then start a new transaction. Unit
 * and current-promotion tables load into dataSet1 on a background thread. When
 * MyBranch.m_is_can_ws is set, a 9600-baud 8N1 port delivers weight lines whose value goes into
 * Txt_Qty, and SetData writes name and price back to it. Function keys route to new, save, unit,
 * price, quantity and discount actions, most only while btn_Save is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace JaldeZa.Pos
{
    public partial class FrmSaleaAtoCompleteData : DevExpress.XtraEditors.XtraForm
    {
        #region " Sub & Function "

        string sSql = null, trnum = string.Empty;
        /// <summary>
        /// Set to true by sp_DataReceived when a line carrying MyBranch.m_can_ws_code arrives;
        /// nothing in this class sets it back to false, and it is public, so code outside the form
        /// can read it.
        /// </summary>
        public bool isCanWs = false;
        /// <summary>
        /// This field is replaced rather than reused: LoadCom and LoadWeight close, dispose and
        /// construct a new SerialPort. sp_DataReceived always reads from whatever instance the
        /// field holds when the event fires.
        /// </summary>
        private SerialPort comPort = new SerialPort();
        /// <summary>
        /// Created in FrmFromSupp_Load rather than the constructor, so it stays null until the form
        /// has loaded; it is given a 300 ms interval there but not started.
        /// </summary>
        private System.Windows.Forms.Timer inputTimer;
        private DateTime inputStartTime;
        private bool isBarcodeScan = false;
        /// <summary>
        /// Cleared by EnterResetTimer_Tick, so once set it stays true until the first 100 ms tick
        /// after enterResetTimer is started.
        /// </summary>
        private bool isHandlingEnter = false;
        private bool isArrowKey = false;
        /// <summary>
        /// Filled in the constructor from LoadAutoCompleteData(GetSampleData()) before any key
        /// handler on Txt_GoodsId can run.
        /// </summary>
        private List<string> autoCompleteData = new List<string>();
        /// <summary>
        /// Passed as the container to the inputTimer constructor in FrmFromSupp_Load.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmSaleaAtoCompleteData()
        {
            BOtblGoods b = new BOtblGoods();
            // Creates the designer controls; every statement below touches them, so nothing that
            // uses a control can move above this call.
            InitializeComponent();

            // Adding new goods and editing goods are limited to admin users; FrmFromSupp_Load
            // repeats the edit-button check.
            this.btn_addnew.Enabled = cSystemLib.IsAdminUser();
            this.btn_Goods_Edit.Enabled = cSystemLib.IsAdminUser();
            DevUtil.GroupPanelText(TransDetail);
            // Binds the goods search lookup txt_gs to Txt_GoodsId, filtered by the current branch
            // and shown through Goods_Look_GrdView; the Vietnamese prompt tells the user to search
            // by name or barcode, or pick from the list and press Enter.
            BOtblGoods.AddSearchLookUpAutoComplete(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", MyVariable.m_global_branchID, string.Empty, Goods_Look_GrdView);
            // Sets up the customer lookup search_cs_id so that a chosen customer's id lands in
            // txt_cs_id.
            BOtblStore.AddSearchLookUpEditCustoner(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", string.Empty);   
            LoadMenuImport();
            LoadAutoCompleteData(GetSampleData());

            // The popup starts hidden and hosts listBoxControl1, docked to fill it, so the list
            // sizes with the popup; clicking an entry goes to listBoxControl1_Click.
            popupControlContainer1.Visible = false;
            popupControlContainer1.Controls.Add(listBoxControl1);
            listBoxControl1.Dock = DockStyle.Fill;
            listBoxControl1.Click += listBoxControl1_Click;
            // TextChanged, not EditValueChanged, drives the handler, so it runs on every
            // keystroke. WinForms raises PreviewKeyDown, then KeyDown, then KeyPress, which is the
            // order the three key handlers below see each key.
            Txt_GoodsId.TextChanged += Txt_GoodsId_EditValueChanged;
            Txt_GoodsId.KeyDown += Txt_GoodsId_KeyDown;
            Txt_GoodsId.PreviewKeyDown += Txt_GoodsId_PreviewKeyDown;
            Txt_GoodsId.KeyPress += Txt_GoodsId_KeyPress;
            popupControlContainer1.BorderStyle = BorderStyles.NoBorder;

            // A 100 ms timer that only clears isHandlingEnter; it is configured here but not
            // started.
            enterResetTimer = new System.Windows.Forms.Timer();
            enterResetTimer.Interval = 100;
            enterResetTimer.Tick += EnterResetTimer_Tick;
        }

        private System.Windows.Forms.Timer enterResetTimer;

        /// <summary>
        /// Works as a one-shot: the first tick clears the flag and stops the timer, so it will not
        /// fire again until it is restarted.
        /// </summary>
        private void EnterResetTimer_Tick(object sender, EventArgs e)
        {
            isHandlingEnter = false;
            enterResetTimer.Stop();
        }

        /// <summary>
        /// Builds the drop-down menu on dropDownButton2. The configuration entry is added only for
        /// admins. imgSmall must hold at least eight images, because ImageList indexing throws
        /// ArgumentOutOfRangeException for indices 7, 3 or 6 otherwise.
        /// </summary>
        private void LoadMenuImport()
        {
            DevExpress.Utils.Menu.DXPopupMenu ps = new DevExpress.Utils.Menu.DXPopupMenu();

            ps.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Hàng sắp hết", new System.EventHandler(end_exists), imgSmall.Images[7]));
            ps.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Xuất từ đặt hàng", new System.EventHandler(exp_order), imgSmall.Images[3]));
            if (cSystemLib.IsAdminUser()) ps.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cấu hình", new System.EventHandler(configsale), imgSmall.Images[6]));

            dropDownButton2.DropDownControl = ps;            
        }

        /// <summary>
        /// Checks admin rights again even though the menu entry is only added for admins; if the
        /// check passes, FrmBranch opens modally for the current branch.
        /// </summary>
        private void configsale(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Quản trị mới có quyền");
                return;
            }
            FrmBranch frm = new FrmBranch(MyVariable.m_global_branchID,true); frm.ShowDialog();
        }
        /// <summary>
        /// Opens one of two stock forms for the selected store, chosen by the m_lorvevik_mutilUnit
        /// flag; either way, focus returns to the goods box after the dialog closes.
        /// </summary>
        private void end_exists(object sender, EventArgs e)
        {
            if (!MyVariable.m_lorvevik_mutilUnit)
            {                
                FrmStoreExitsEndBre frm = new FrmStoreExitsEndBre(this.cmb_store.getcomboboxid());
                frm.ShowDialog();
            }
            else
            {
                FrmStoreExits_UnitEnd frm = new FrmStoreExits_UnitEnd(this.cmb_store.getcomboboxid());
                frm.ShowDialog();
            }
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Loads an open order into the current sale. The browse query lists orders with trans_code
        /// '00', status 1 and active equal to MyConstant.Active.DAT_HANG. FrmBrowse.strReturn holds
        /// the chosen order number, and the method does nothing when it is empty.
        /// </summary>
        private void exp_order(object sender, EventArgs e)
        {
            cSystemLib.BrowseSearchData("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where A.trans_code ='00' and A.status = 1 and A.active = '" + MyConstant.Active.DAT_HANG + "'");
            if (!string.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                // Resets the form before any order data is copied in, so the order's rows are not
                // mixed with lines already on screen.
                btn_New_Click(this, new EventArgs());

                try
                {
                    // Fetches the order's rows with the extra trans_code filter appended to the
                    // query; if no row comes back, the user is told the order number was not found
                    // and the form stays freshly reset.
                    DataTable tb = BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, " and trans_code = '00'");
                    if (tb.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Không tìm thấy số phiếu " + FrmBrowse.strReturn);
                        return;
                    }
                    // Header values come from the first row only: exp_id selects the store in
                    // cmb_store, and imp_id goes to txt_cs_id before BindCustomer runs.
                    DataRow dr = tb.Rows[0];
                    BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(dr["exp_id"]));
                    Txt_Remark.Text = dr["remark"].ToString();
                    txt_cs_id.Text = dr["imp_id"].ToString();
                    BindCustomer();

                    // DataSet.Merge adds tb's rows to the dataSet1 table with the same name.
                    // CalDiscount1 then runs on the merged lines, and focus goes back to the goods
                    // box for scanning.
                    dataSet1.Merge(tb);
                    CalDiscount1();
                    BOObject.Focus(Txt_GoodsId);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Runs on the background thread started in FrmFromSupp_Load. Table2 receives every tblUnit
        /// row, and Table3 receives active goods whose discount window covers m_global_cur_date.
        /// For example, a promotion running from day 1 to day 10 is loaded when the current date is
        /// day 5.
        /// </summary>
        private void BindData()
        {
            try
            {
                DataSet ds = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                // Each table is cleared before merging, so running this again replaces the rows
                // instead of appending duplicates.
                dataSet1.Tables["Table2"].Clear(); dataSet1.Merge(ds.Tables["Table2"]);

                // The inner try keeps a failed promotion query from undoing the unit load. Both
                // failures are swallowed, leaving the table empty with no message.
                try
                {
                    dataSet1.Tables["Table3"].Clear();
                    dataSet1.Tables["Table3"].Merge(
                        DataAccess.MyExecuteDataset(
                        string.Format(@"select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '{0}' and dis_todate >='{1}' and status = 1", MyVariable.m_global_cur_date, MyVariable.m_global_cur_date)
                        , "Table3").Tables["Table3"]);
                }
                catch { }
            }
            catch { }
        }
        /// <summary>
        /// Does nothing unless the branch has a scale enabled. It builds a port at 9600 baud, 8
        /// data bits, 1 stop bit, no parity and no handshake on MyBranch.m_can_ws_com and opens it,
        /// then calls LoadWeight. LoadWeight closes and replaces that port, so the port left open
        /// is the one GetWeight configures. Any exception is swallowed, so a missing port leaves
        /// the form without scale input and shows no message.
        /// </summary>
        private void LoadCom()
        {
            try
            {
                if (!MyBranch.m_is_can_ws) return;
                comPort.Close();
                comPort.Dispose();
                comPort = new SerialPort();
                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = Handshake.None;
                if (!comPort.IsOpen)
                {
                    comPort.Open();
                }
                LoadWeight();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes two fixed 20-character lines to comPort, with diacritics stripped from the name,
        /// only when a scale is enabled. Write errors are swallowed, and WriteTimeout is the 100 ms
        /// set in GetWeight.
        /// </summary>
        private void SetData(string full_name, double rtprice)
        {
            if (!MyBranch.m_is_can_ws) return;
            try
            {
                string val = string.Format("{0} {1}VND ", cSystemLib.RemoveSign4VietnameseString(full_name), string.Format("{0:n0}", rtprice));
                try
                {
                    // Appending 20 spaces and then taking the first 20 characters pads short text
                    // and cuts long text. For example, "Sua" becomes "-Sua" followed by 16 spaces,
                    // and a name longer than 19 characters keeps only its first 19 after the dash.
                    string while1 = "-" + cSystemLib.RemoveSign4VietnameseString(full_name);
                    while1 += "                    ";
                    while1 = while1.Substring(0, 20);
                    // The price uses the n0 format with the current culture's group separator; for
                    // 15000 the line is "-Gia: 15,000 (VND) ", which is 19 characters, so one
                    // space is added.
                    string while2 = string.Format("-Gia: {0} (VND) ", string.Format("{0:n0}", rtprice));
                    while2 += "                    ";
                    while2 = while2.Substring(0, 20);
                    comPort.Write(while1);
                    comPort.Write(while2);
                }
                catch (System.Exception) { }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs once when the form loads. The date defaults to m_global_cur_date and only admins
        /// can change it. Txt_Qty is greyed and disabled, so its text is set from code, such as
        /// si_DataReceived, rather than typed. Non-admins can edit the expprice column only when
        /// m_user_rtprice is true.
        /// </summary>
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            if (MyVariable.m_lorvevik_timeout)
            {
                ck_iskit.Visible = true;
            }
            cControlUI.FocusedControl(this);
            if (!cSystemLib.IsAdminUser()) this.btn_Goods_Edit.Enabled = false;
            this.txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            this.txt_tran_date.Enabled = cSystemLib.IsAdminUser();
            try
            {                
                BOObject.Visible_Control_Size(this.cmb_sizes);
                BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);
                BOObject.FormatControlQty(this.Txt_Qty);
                BOObject.FormatControlQty(this.txt_EditN2);
                BOObject.FormatGridQty(TransDetail);
                this.btn_New_Click(this, new EventArgs());
                this.Txt_Qty.BackColor = Color.WhiteSmoke;
                this.Txt_Qty.Enabled = false;
                if (!cSystemLib.IsAdminUser()) this.TransDetail.Columns["expprice"].OptionsColumn.AllowEdit = MyVariable.m_user_rtprice;

            }
            catch (Exception ex)
            {
                // A setup error only shows a message; execution continues, so the background load
                // and the timer setup below still run.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The load handler returns without waiting for this thread; Table2 and Table3 fill in
            // once the queries finish.
            Thread t = new Thread(BindData);
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // Khởi tạo Timer
            inputTimer = new System.Windows.Forms.Timer(components);
            inputTimer.Interval = 300; // 300ms
            inputTimer.Tick += InputTimer_Tick;
        }

        /// <summary>
        /// Runs every time the form becomes active, including after closing a dialog opened from
        /// it, so focus returns to the goods box.
        /// </summary>
        private void FrmSale_Activated(object sender, EventArgs e)
        {
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>
        /// Hands GetWeight a fresh, closed SerialPort, which makes GetWeight take its
        /// configure-and-open path.
        /// </summary>
        void LoadWeight()
        {
            if (!MyBranch.m_is_can_ws) return;
            comPort.Close();
            comPort.Dispose();
            comPort = new SerialPort();
            GetWeight();
        }
        /// <summary>
        /// When the port is already open, the method closes and disposes it and returns without
        /// reopening. Otherwise it applies the same 8N1 settings as LoadCom, attaches
        /// sp_DataReceived and opens the port. An open failure is swallowed.
        /// </summary>
        void GetWeight()
        {
            try
            {
                if (comPort.IsOpen)
                {
                    comPort.Close();
                    comPort.Dispose();
                    return;
                }
                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = Handshake.None;
                comPort.WriteTimeout = 100;
                // The handler attaches to this instance only; because each call starts from a new
                // SerialPort, each port carries exactly one subscription.
                comPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();
            }
            catch (Exception)
            {
            }
        }
        delegate void SetTextDeleg(string text);
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread. The 100 ms sleep gives the rest of
        /// the line time to arrive before ReadLine, which blocks until a newline. Only lines
        /// containing the scale code are passed on, and BeginInvoke queues si_DataReceived on the
        /// UI thread without waiting for it. Read errors are swallowed.
        /// </summary>
        void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                Thread.Sleep(100);
                string data = comPort.ReadLine();
                if (data.Contains(MyBranch.m_can_ws_code))
                {
                    isCanWs = true;
                    this.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { data });
                }
            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// Runs on the UI thread and puts the weight into Txt_Qty. For example, with code "W", the
        /// line "W: 1.250(kg)" becomes "W: 1.250(kg)" after Trim, " 1.250(kg)" after the colon, "
        /// 1.250" after removing "(kg)" and "1.250" after the final Trim. A line without a colon is
        /// written unchanged.
        /// </summary>
        void si_DataReceived(string data)
        {
            data = data.ToString().Trim();
            if (data.Contains(":") && data.Contains(MyBranch.m_can_ws_code))
            {
                data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Replace("(kg)", "").Trim();
            }
            this.Txt_Qty.Text = data;
        }
        private void TransDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView gv = sender as GridView;
            // Shows 1-based row numbers in the indicator column; negative handles, which are not
            // data rows, keep their default text.
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// F2 always starts a new transaction, but every other shortcut is ignored while btn_Save
        /// is disabled. Each check is a separate if. The function-key checks ignore modifiers, so
        /// Ctrl+F7 still saves. The Ctrl combinations read the static Control.ModifierKeys, which
        /// gives the modifier state at the time the handler runs.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btn_New_Click(this, new EventArgs());
            }
            if (!this.btn_Save.Enabled) return;
            if (e.KeyCode == Keys.F1)
            {
                FrmHelpView f = new FrmHelpView(this.Name);f.Show();
            }
            if (e.KeyCode == Keys.F12)
            {
                ChangeUnit();
                Txt_GoodsId.Focus(); Txt_GoodsId.SelectAll();
            }
            if (e.KeyCode == Keys.F11)
            {
                ChangePrice();
            }
            if (e.KeyCode == Keys.PageUp)
            {
                    UpQty();
            }
            if (e.KeyCode == Keys.PageDown)
            {
                DownQty();
            }
            if (e.KeyCode == Keys.F6)
            {
                BOtblStore.AddCusFast(this.txt_cs_id, "09");
            }
            // Ctrl+Z clears the customer lookup and opens its popup so a new search can start.
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Z))
            {
                search_cs_id.EditValue = string.Empty; search_cs_id.Text = string.Empty;
                search_cs_id.ShowPopup();
            }
            // Ctrl+Space does the same for the goods lookup txt_gs.
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                txt_gs.EditValue = string.Empty; txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();
            }
            // F7 goes through the save button's click handler, while F8 calls SaveDatabase(false)
            // directly.
            if (e.KeyCode == Keys.F7)
            {
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F8)
            {
                SaveDatabase(false);
            }
            if (e.KeyCode == Keys.F9)
            {
                btn_nhan_Click(this, new EventArgs());
            }   
            if (e.KeyCode == Keys.F3)
            {
                btn_DisAll_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F10)
            {
                this.txt_usespoint.Focus();
                this.txt_usespoint.SelectAll();
            }
            if(e.KeyCode == Keys.F4)
            {
                btn_disOne();
            }
        }
            #endregion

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
        internal DevExpress.XtraGrid.GridControl GrdTran;
        /// <summary>
        /// The sale-line grid; FrmFromSupp_Load formats its quantities and column sizes, and its
        /// expprice column is the one restricted for non-admins.
        /// </summary>
        internal DevExpress.XtraGrid.Views.Grid.GridView TransDetail;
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
        /// Public DataSet holding Table2 (units) and Table3 (current promotions) filled by
        /// BindData, plus the order rows merged in by exp_order.
        /// </summary>
        public System.Data.DataSet dataSet1;
        private System.Data.DataColumn dataColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Filled in FrmFromSupp_Load with the current branch; its getcomboboxid value is passed to
        /// the low-stock forms, and exp_order selects the order's store in it.
        /// </summary>
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_store;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Goods search lookup reopened by Ctrl+Space; it is bound to Txt_GoodsId in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit txt_gs;
        private DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView;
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
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_sizes;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.TextEdit Txt_TotalAmt;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btn_EditCus;
        /// <summary>
        /// Customer search lookup whose result goes to txt_cs_id; Ctrl+Z clears it and opens it.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit search_cs_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btn_addcus;
        private DevExpress.XtraEditors.RadioGroup rdio_tt;
        private DevExpress.XtraEditors.SimpleButton btn_hoan;
        private DevExpress.XtraEditors.SimpleButton btn_dshoan;
        internal DevExpress.XtraEditors.TextEdit Lbl_tiennhan;
        internal DevExpress.XtraEditors.TextEdit Lbl_tralai;
        private DevExpress.XtraEditors.SimpleButton btn_Goods_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_addnew;
        internal DevExpress.XtraEditors.LabelControl lbl_cs_name;
        internal DevExpress.XtraEditors.LabelControl txt_phone;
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
        internal DevExpress.XtraEditors.TextEdit txt_cus_disAmt;
        internal DevExpress.XtraEditors.TextEdit txt_cusDisPer;
        internal DevExpress.XtraEditors.LabelControl lbl_cs_type;
        /// <summary>
        /// Hidden unless MyVariable.m_lorvevik_timeout is set when the form loads.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_iskit;
        private System.Data.DataColumn dataColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        /// <summary>
        /// Defaults to m_global_cur_date on load and can be edited only by admins.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_tran_date;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_AddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_ReAddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
        private DevExpress.XtraEditors.SimpleButton btn_New;
        /// <summary>
        /// Its Enabled state decides whether shortcut keys other than F2 do anything.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_SaveNoprint;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private System.Data.DataColumn dataColumn42;
        internal DevExpress.XtraEditors.PictureEdit goodImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Main entry box for goods codes and barcodes; it receives TextChanged, PreviewKeyDown,
        /// KeyDown and KeyPress handlers in the constructor and gets focus back after most actions.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit Txt_GoodsId;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_addRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_reAddRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelRows;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        internal DevExpress.XtraEditors.CheckEdit chk_inclVat;
        internal DevExpress.XtraEditors.LabelControl labelControl20;
        internal DevExpress.XtraEditors.TextEdit txt_vat_pc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.TextEdit txt_unit;
        /// <summary>
        /// Disabled on load; it receives the parsed weight from si_DataReceived when a scale is
        /// enabled.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Txt_Qty;
        private DevExpress.XtraEditors.SimpleButton btn_viewBar;
        internal DevExpress.XtraEditors.LabelControl lbl_ton;
        private DevExpress.XtraNavBar.NavBarControl navBarControl2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer6;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.SimpleButton btn_DisAll;
        private DevExpress.XtraEditors.SimpleButton btn_DisOne;
        /// <summary>
        /// Carries the DXPopupMenu built by LoadMenuImport.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        /// <summary>
        /// Source of the menu icons at indices 7, 3 and 6 used by LoadMenuImport.
        /// </summary>
        private System.Windows.Forms.ImageList imgSmall;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN0;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditP1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_add;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_reAdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Del;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_RowUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_RowDis;
        internal DevExpress.XtraEditors.SimpleButton btn_down;
        internal DevExpress.XtraEditors.SimpleButton btn_up;
        internal DevExpress.XtraEditors.SimpleButton btn_ckall;
        internal DevExpress.XtraEditors.SimpleButton btn_changeUnit;
        internal DevExpress.XtraEditors.SimpleButton btn_changePrice;
        internal DevExpress.XtraEditors.SimpleButton btn_ckone;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl lbl_point;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Holds the customer id; exp_order sets it from the order's imp_id before BindCustomer
        /// runs, and F6 passes it to the quick-add customer call.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit txt_cs_id;
        internal DevExpress.XtraEditors.TextEdit txt_vatamt;
        internal DevExpress.XtraEditors.LabelControl lbl_goods_id;
        internal DevExpress.XtraEditors.SimpleButton simpleButton2;
        internal DevExpress.XtraEditors.SimpleButton simpleButton3;
        /// <summary>
        /// Focused with its text selected by F10.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit txt_usespoint;
        internal DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn colendqty;
        internal DevExpress.XtraEditors.PictureEdit pictureEdit1;
        internal DevExpress.XtraEditors.LabelControl lbl_diemdat;
        private System.Data.DataColumn dataColumn48;
        internal DevExpress.XtraEditors.SimpleButton simpleButton6;
        private System.Data.DataColumn dataColumn49;
        /// <summary>
        /// Starts hidden, with no border, and holds listBoxControl1 as its only content.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        /// <summary>
        /// Added to the popup and docked to fill it in the constructor; its Click goes to
        /// listBoxControl1_Click.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
    }
}
