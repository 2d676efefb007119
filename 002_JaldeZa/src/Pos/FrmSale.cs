/*
 * Runs a sales entry screen. Goods are found through search look-ups or by a quantity read from a
 * serial scale, and the sale's lines are edited in the TransDetail grid, whose values CalDiscount1
 * reworks after each change. On load the form fills the store combo, resets itself through
 * btn_New_Click, and then loads unit and promotion tables into dataSet1 on a separate STA thread.
 * The shared comPort field is rebuilt by LoadCom, LoadWeight and GetWeight. Lines the port
 * receives are passed to the UI thread and written into Txt_Qty. A KeyDown handler maps function
 * keys to the same actions as the buttons, and admin-only features are checked with
 * cSystemLib.IsAdminUser.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using DevExpress.XtraPrinting;
using JaldeZa.Pos;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using DevExpress.Utils.Menu;
using System.IO.Ports;

namespace JaldeZa.Pos
{
    public partial class FrmSale : DevExpress.XtraEditors.XtraForm
    {
        internal TextEdit Txt_Remark;
        internal TextEdit Txt_TransNum;
        internal LabelControl LabelControl9;
        internal SimpleButton btnAdd;
        internal TextEdit Txt_Voucher;
        internal LabelControl labelControl6;
        internal TextEdit Txt_TotalPay;
        internal LabelControl labelControl8;
        internal TextEdit Txt_DiscAmt;
        internal LabelControl labelControl10;
        internal DevExpress.XtraGrid.GridControl GrdTran;
        internal GridView TransDetail;
        private DataTable dataTable1;
        private DataColumn goods_id;
        private DataColumn dataColumn3;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit;
        private DevExpress.XtraGrid.Columns.GridColumn collastimpprice;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn coldiscount;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DataColumn dataColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        public DataSet dataSet1;
        private DataColumn dataColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        internal ComboBoxEdit cmb_store;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private SearchLookUpEdit txt_gs;
        private GridView Goods_Look_GrdView;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        internal ComboBoxEdit cmb_sizes;
        private DataColumn dataColumn5;
        private DataTable dataTable2;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        internal LabelControl labelControl1;
        internal TextEdit Txt_TotalAmt;
        internal LabelControl labelControl5;
        private SimpleButton btn_EditCus;
        private SearchLookUpEdit search_cs_id;
        private GridView gridView1;
        private SimpleButton btn_addcus;
        private RadioGroup rdio_tt;
        private SimpleButton btn_hoan;
        private SimpleButton btn_dshoan;
        internal TextEdit Lbl_tiennhan;
        internal TextEdit Lbl_tralai;
        private SimpleButton btn_Goods_Edit;
        private SimpleButton btn_addnew;
        internal LabelControl lbl_cs_name;
        internal LabelControl txt_phone;
        private DataTable dataTable3;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataTable dataTable4;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataTable dataTable5;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        internal LabelControl labelControl14;
        internal TextEdit txt_cus_disAmt;
        internal TextEdit txt_cusDisPer;
        internal LabelControl lbl_cs_type;
        private CheckEdit ck_iskit;
        private DataColumn dataColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private TextEdit txt_tran_date;
        private DataColumn dataColumn32;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private DataColumn dataColumn39;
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
        private RepositoryItemButtonEdit btn_AddRow;
        private RepositoryItemButtonEdit btn_ReAddRow;
        private RepositoryItemButtonEdit btn_DelRow;
        private SimpleButton btn_New;
        private SimpleButton btn_Save;
        private SimpleButton btn_SaveNoprint;
        private DataColumn dataColumn40;
        private DataColumn dataColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DataColumn dataColumn42;
        internal PictureEdit goodImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private PanelControl panelControl1;
        internal TextEdit Txt_GoodsId;
        private RepositoryItemButtonEdit btn_addRows;
        private RepositoryItemButtonEdit btn_reAddRows;
        private RepositoryItemButtonEdit btnDelRows;
        private ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        internal CheckEdit chk_inclVat;
        internal LabelControl labelControl20;
        internal TextEdit txt_vat_pc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private TextEdit txt_unit;
        private TextEdit Txt_Qty;
        private SimpleButton btn_viewBar;
        internal LabelControl lbl_ton;
        private DevExpress.XtraNavBar.NavBarControl navBarControl2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer6;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup6;
        private SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private SimpleButton btn_DisAll;
        private SimpleButton btn_DisOne;
        private DropDownButton dropDownButton2;
        private ImageList imgSmall;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        private PanelControl panelControl2;
        private RepositoryItemButtonEdit txt_EditN0;
        private RepositoryItemButtonEdit txt_EditN2;
        private RepositoryItemButtonEdit txt_EditP1;
        private RepositoryItemButtonEdit btn_add;
        private RepositoryItemButtonEdit btn_reAdd;
        private RepositoryItemButtonEdit btn_Del;
        private RepositoryItemButtonEdit btn_RowUnit;
        private RepositoryItemButtonEdit btn_RowDis;
        internal SimpleButton btn_down;
        internal SimpleButton btn_up;
        internal SimpleButton btn_ckall;
        internal SimpleButton btn_changeUnit;
        internal SimpleButton btn_changePrice;
        internal SimpleButton btn_ckone;
        internal LabelControl labelControl3;
        internal LabelControl lbl_point;
        internal LabelControl labelControl2;
        internal TextEdit txt_cs_id;
        internal TextEdit txt_vatamt;
        internal LabelControl lbl_goods_id;
        internal SimpleButton simpleButton2;
        internal SimpleButton simpleButton3;
        internal TextEdit txt_usespoint;
        internal SimpleButton simpleButton4;
        private LabelControl labelControl4;
        private DataColumn dataColumn46;
        private DataColumn dataColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn colendqty;
        internal PictureEdit pictureEdit1;
        internal LabelControl lbl_diemdat;
        private DataColumn dataColumn48;
        internal SimpleButton simpleButton6;
        private DataColumn dataColumn49;
        internal LabelControl lbl_remark;
        internal LabelControl lbl_cccd;
        internal LabelControl lbl_address;
        private System.ComponentModel.IContainer components = null;

        string sSql = null;
        string trnum = string.Empty;

        /// <summary>
        /// Builds the designer controls first, because every later line sets properties on controls
        /// that InitializeComponent creates. It then gates the goods add and edit buttons on admin
        /// rights and binds the two search look-ups: goods for the current branch, customers under
        /// the "09" argument.
        /// </summary>
        public FrmSale()
        {

            BOtblGoods b = new BOtblGoods();
            InitializeComponent();

            // Only admins may add or edit goods, and the Load handler applies the same rule to
            // btn_Goods_Edit again.
            btn_addnew.Enabled = cSystemLib.IsAdminUser();
            btn_Goods_Edit.Enabled = cSystemLib.IsAdminUser();
            DevUtil.GroupPanelText(TransDetail);
            // The goods search writes the chosen item into Txt_GoodsId, and the customer search
            // below writes into txt_cs_id. Other handlers read those text boxes rather than the
            // look-ups themselves.
            BOtblGoods.AddSearchLookUpEdit(txt_gs,
            Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", MyVariable.m_global_branchID, "", Goods_Look_GrdView);
            BOtblStore.AddSearchLookUpEditCustoner(search_cs_id, txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            LoadMenuImport();
        }

        /// <summary>
        /// Builds the drop-down menu for dropDownButton2. The low-stock and order-import items are
        /// always added, each with an icon taken from imgSmall by index, so imgSmall must hold at
        /// least eight images.
        /// </summary>
        void LoadMenuImport()
        {
            DXPopupMenu _menuCopyBottom = new DXPopupMenu();
            _menuCopyBottom.Items.Add(new DXMenuItem("Hàng sắp hết", new EventHandler(end_exists), imgSmall.Images[7]));
            _menuCopyBottom.Items.Add(new DXMenuItem("Xuất từ đặt hàng", new EventHandler(exp_order), imgSmall.Images[3]));
            // The configuration item is added only for admin users, so other users never see it in
            // the menu.
            if (cSystemLib.IsAdminUser())
                _menuCopyBottom.Items.Add(new DXMenuItem("Cấu hình", new EventHandler(configsale), imgSmall.Images[6]));
            this.dropDownButton2.DropDownControl = _menuCopyBottom;
        }
        /// <summary>
        /// Opens the branch settings dialog for the current branch, passing true as its second
        /// argument, and returns only after the dialog closes.
        /// </summary>
        void configsale(object sender, EventArgs e)
        {
            // Checks admin rights again even though the menu item is only built for admins, so
            // calling this handler by another path is still refused.
            if (!cSystemLib.IsAdminUser()) { XtraMessageBox.Show("Quản trị mới có quyền"); return; }
            FrmBranch f1 = new FrmBranch(MyVariable.m_global_branchID, true);
            f1.ShowDialog();
        }
        /// <summary>
        /// Shows the low-stock form for the store selected in cmb_store, and then puts the cursor
        /// back in the goods code box.
        /// </summary>
        void end_exists(object sender, EventArgs e)
        {
            // Which low-stock form opens depends on MyVariable.m_lorvevik_mutilUnit. When it is
            // true, the per-unit variant opens instead.
            if (!MyVariable.m_lorvevik_mutilUnit) { FrmStoreExitsEndBre f1 = new FrmStoreExitsEndBre(cControlUI.getcomboboxid(cmb_store)); f1.ShowDialog(); }
            else { FrmStoreExits_UnitEnd f2 = new FrmStoreExits_UnitEnd(cControlUI.getcomboboxid(cmb_store)); f2.ShowDialog(); }
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Lets the user pick an order from a browse list and copies it into a fresh sale: store,
        /// remark, customer and lines, followed by a discount recalculation.
        /// </summary>
        void exp_order(object sender, EventArgs e)
        {
            // The browse query lists only order rows with trans_code '00', status 1 and the
            // DAT_HANG active value. A non-empty FrmBrowse.strReturn afterwards means a row was
            // picked.
            cSystemLib.BrowseSearchData(string.Format("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A " +
            "INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where A.trans_code ='00' and A.status = 1 and A.active = '{0}'", MyConstant.Active.DAT_HANG)); if (!string.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                // Resets the form before importing, so the order's lines replace any sale in
                // progress instead of being added to it.
                btn_New_Click(this, new EventArgs());
                try
                {
                    // Loads the chosen order again, limited to trans_code '00'. Its first row
                    // supplies the header fields (exp_id, remark, imp_id) for the whole order.
                    DataTable dt = BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, " and trans_code = '00'");

                    if (dt.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Không tìm thấy số phiếu " + FrmBrowse.strReturn);
                        return;
                    }
                    DataRow dr = dt.Rows[0];
                    // The order's exp_id selects the store, and its imp_id becomes the customer.
                    // BindCustomer then fills the customer labels from txt_cs_id.
                    BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(dr["exp_id"]));
                    Txt_Remark.Text = dr["remark"].ToString();

                    txt_cs_id.Text = dr["imp_id"].ToString();
                    BindCustomer();
                    // DataSet.Merge adds the order rows to whichever dataSet1 table has the same
                    // table name. CalDiscount1 must run after the merge so the discounts cover the
                    // imported lines.
                    dataSet1.Merge(dt);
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
        /// Runs on a background thread started from the Load handler. It refreshes the unit list in
        /// Table2 and the current promotions in Table3 of dataSet1.
        /// </summary>
        void BindData()
        {
            try
            {
                // Each table is cleared and then merged, so a second run replaces the rows instead
                // of adding duplicates.
                DataSet dtbl = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                dataSet1.Tables["Table2"].Clear();
                dataSet1.Merge(dtbl.Tables["Table2"]);
                string store_id = cControlUI.getcomboboxid(cmb_store);
                try
                {
                    dataSet1.Tables["Table3"].Clear();
                    // Keeps only active goods (status 1) whose discount window contains the
                    // current working date, with both ends included. For example, a date equal to
                    // dis_todate still qualifies.
                    dataSet1.Tables["Table3"].Merge(DataAccess.MyExecuteDataset(string.Format("select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '{0}' and dis_todate >='{1}' and status = 1 "
                    , MyVariable.m_global_cur_date, MyVariable.m_global_cur_date), "Table3").Tables["Table3"]);
                }
                catch { }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Reconnects to the scale when the branch has one. It builds a new port at 9600 baud, 8
        /// data bits, 1 stop bit, no parity and no handshake on MyBranch.m_can_ws_com, opens it,
        /// and then hands over to LoadWeight.
        /// </summary>
        void LoadCom()
        {
            try
            {
                // Branches without a scale (m_is_can_ws false) never touch the serial port.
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
                // LoadWeight closes and replaces the port opened just above, and GetWeight then
                // opens the new one with a DataReceived handler attached, so that second port is
                // the one that delivers readings.
                LoadWeight();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends a goods name and price to the serial device, when the branch has one, as two fixed
        /// 20-character text blocks.
        /// </summary>
        private void SetData(string full_name, double rtprice)
        {
            if (!MyBranch.m_is_can_ws)
                return;
            try
            {
                // This string is built but never written to the port. Only full_name1 and rtprice1
                // are sent.
                string data = string.Format("{0} {1}VND ", cSystemLib.RemoveSign4VietnameseString(full_name), string.Format("{0:n0}", rtprice));
                try
                {
                    // The name has its Vietnamese diacritics removed and gets a leading dash. For
                    // example, a product shown as "Cà phê" is sent as "-Ca phe".
                    string full_name1 = "-" + cSystemLib.RemoveSign4VietnameseString(full_name);
                    full_name1 = full_name1 += "                    ";
                    // The name is padded with 20 spaces and cut to 20 characters, so every block
                    // is exactly 20 long. "-Ca phe" (7 characters) gets 13 trailing spaces, and
                    // longer names lose everything past the 20th character.
                    full_name1 = full_name1.Substring(0, 20);

                    string rtprice1 = string.Format("-Gia: {0} (VND) ", string.Format("{0:n0}", rtprice));
                    rtprice1 = rtprice1 + "                    ";
                    // With rtprice 15000 formatted as 15,000 (the separator depends on the current
                    // culture), "-Gia: 15,000 (VND) " is 19 characters and gets one space of
                    // padding. Higher prices can cut off the "(VND)" suffix.
                    rtprice1 = rtprice1.Substring(0, 20);
                    // The name block is written before the price block, and the device receives
                    // both as one run of 40 characters.
                    comPort.Write(full_name1);
                    comPort.Write(rtprice1);
                }
                catch (Exception)
                {
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prepares the form for a new sale, and then starts the background load of unit and
        /// promotion data.
        /// </summary>
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            // ck_iskit is shown only when MyVariable.m_lorvevik_timeout is set. Otherwise it keeps
            // its designer visibility.
            if (MyVariable.m_lorvevik_timeout) { ck_iskit.Visible = true; }
            cControlUI.FocusedControl(this);

            if (!cSystemLib.IsAdminUser()) btn_Goods_Edit.Enabled = false;

            // The sale date defaults to the current working date, and only admins can change it.
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            txt_tran_date.Enabled = cSystemLib.IsAdminUser();
            try
            {
                BOObject.Visible_Control_Size(cmb_sizes);
                BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);

                BOObject.FormatControlQty(Txt_Qty);
                BOObject.FormatControlQty(txt_EditN2);
                BOObject.FormatGridQty(TransDetail);

                // btn_New_Click runs only after the store combo and grid formats are set up, so
                // the new blank sale starts with them in place.
                btn_New_Click(this, new EventArgs());

                // The quantity box is read-only for typing. Grid row clicks and scale readings
                // fill it.
                Txt_Qty.BackColor = Color.WhiteSmoke;
                Txt_Qty.Enabled = false;
                // For non-admin users, whether the price column can be edited follows
                // MyVariable.m_user_rtprice. Admins keep the column's designer setting.
                if (!cSystemLib.IsAdminUser())
                    TransDetail.Columns["expprice"].OptionsColumn.AllowEdit = MyVariable.m_user_rtprice;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // BindData runs on its own STA thread, so the form appears without waiting for the two
            // queries.
            Thread td = new Thread(BindData);
            td.SetApartmentState(ApartmentState.STA);
            td.Start();

        }

        /// <summary>
        /// Every time the form becomes active, the cursor returns to the goods code box so the next
        /// scan lands there.
        /// </summary>
        private void FrmSale_Activated(object sender, EventArgs e)
        {
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Replaces the port with a new, unopened SerialPort and then lets GetWeight configure and
        /// open it with a data handler.
        /// </summary>
        void LoadWeight()
        {
            if (!MyBranch.m_is_can_ws)
                return;
            // Closing and disposing the old instance first releases the COM port name, so the new
            // instance can open the same port.
            comPort.Close();
            comPort.Dispose();
            comPort = new SerialPort();

            GetWeight();
        }
        /// <summary>
        /// Holds the single serial connection shared by LoadCom, LoadWeight, GetWeight, SetData and
        /// the receive handler. Those methods replace it, so they must not hold onto an old
        /// instance.
        /// </summary>
        SerialPort comPort = new SerialPort();
        /// <summary>
        /// Works as a toggle. An open port is closed and disposed, and nothing else happens. A
        /// closed port is configured, given the receive handler and opened.
        /// </summary>
        void GetWeight()
        {
            try
            {
                // After this branch comPort refers to a disposed object. A later GetWeight call
                // goes through LoadWeight, which replaces it first.
                if (comPort.IsOpen == true)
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
                // The handler is attached on every call. The instance that LoadWeight creates is
                // new each time, so it gets one subscription per open.
                comPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Set to true once a line from the port contains the branch's scale code.
        /// </summary>
        public bool isCanWs = false;
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so this handler only reads the line
        /// and passes it to the UI thread through BeginInvoke.
        /// </summary>
        void sp_DataReceived(object sender,
                                    SerialDataReceivedEventArgs e)
        {
            try
            {
                // Waits 100 ms so more of the line can arrive before ReadLine starts reading.
                Thread.Sleep(100);
                string data = comPort.ReadLine();
                if (data.Contains(MyBranch.m_can_ws_code))
                {
                    isCanWs = true;
                    // Lines without the scale code are dropped. Matching lines are posted to
                    // si_DataReceived on the form's thread, where Txt_Qty can be changed.
                    base.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { data });
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Pulls the numeric weight out of a scale line and puts it in the quantity box.
        /// </summary>
        private void si_DataReceived(string data)
        {
            data = data.ToString().Trim();
            // Only lines that contain both a colon and the scale code are trimmed down. Any other
            // line is written to Txt_Qty unchanged.
            if (data.Contains(":") && data.Contains(MyBranch.m_can_ws_code))
            {
                // Keeps the text after the first colon, then removes the scale code and the "(kg)"
                // suffix. With code "ABC" and the line "ABC: 1.25(kg)", the text after the colon
                // is " 1.25(kg)", which becomes "1.25".
                data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Replace("(kg)", "").Trim();

            }
            Txt_Qty.Text = data;
        }
        /// <summary>
        /// Shows 1-based row numbers in the grid's indicator column, so row handle 0 is labelled 1.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles, which the grid uses for rows that are not data rows, keep their
            // default indicator text.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Keyboard shortcuts for the sale screen. Each check is a separate if, so one key press
        /// can only match the branch for its own key.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 (new sale) is handled before the btn_Save check, so it still works when saving is
            // disabled.
            if (e.KeyCode == Keys.F2)
            {
                btn_New_Click(this, new EventArgs());
            }

            // While btn_Save is disabled, every other shortcut is ignored.
            if (btn_Save.Enabled == false)
                return;
            if (e.KeyCode == Keys.F1)
            {
                simpleButton6_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F12)
            {
                ChangeUnit();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            if (e.KeyCode == Keys.F11)
            {
                ChangePrice();
            }
            // Keys.Prior and Keys.Next are Page Up and Page Down, which raise or lower the
            // quantity.
            if (e.KeyCode == Keys.Prior)
            {
                UpQty();
            }
            if (e.KeyCode == Keys.Next)
            {
                DownQty();
            }
            if (e.KeyCode == Keys.F6)
            {
                BOtblStore.AddCusFast(txt_cs_id, "09");
            }
            // ModifierKeys must equal Control exactly, so Ctrl+Shift+Z does not match. The
            // customer search is cleared and its popup opened for a new search.
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Z))
            {
                search_cs_id.EditValue = string.Empty;
                search_cs_id.Text = string.Empty;
                search_cs_id.ShowPopup();
            }
            // Ctrl+Space does the same for the goods search: it empties the look-up and opens its
            // list.
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                txt_gs.EditValue = string.Empty;
                txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();
            }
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
                txt_usespoint.Focus();
                txt_usespoint.SelectAll();
            }
            if (e.KeyCode == Keys.F4)
            {
                btn_disOne();
            }
        }
        /// <summary>
        /// Copies the focused grid row into the entry fields: goods code, stock, quantity, unit and
        /// size choices.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            // An empty grid has no focused row to read, so the handler returns at once.
            if (TransDetail.RowCount == 0)
                return;
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                Txt_GoodsId.Text = goods_id;


                double lastimpprice = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                // lbl_ton receives the row's endqty. CellValueChanged later passes this value to
                // the stock check.
                lbl_ton.Text = BOObject.GetRowCellValueString(TransDetail, "endqty");
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                txt_unit.Text = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                tblGoods gooINFO = BOtblGoods.SelectByID(goods_id);
                string sizesx = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeoutx = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string store_id = cControlUI.getcomboboxid(cmb_store);
                // Rebuilds the size list for this store and goods, passing the row's own size so
                // the combo shows it.
                BotblSizes.AddComboBoxEdit(cmb_sizes, store_id, goods_id, sizesx);

                lbl_goods_id.Text = goods_id;
                BOObject.Focus(Txt_GoodsId);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks each edited grid value: it refuses non-positive quantities, checks stock for the
        /// line, looks up any bonus, and reprices the sale.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                // goods_id, sizes and qty are read through BOObject without a row handle, while
                // the reset below writes to e.RowHandle.
                double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                // A quantity of zero or less is refused, and the row's quantity is set back to 1.
                if (qty <= 0)
                {
                    XtraMessageBox.Show("Số lượng phải > 0");
                    TransDetail.SetRowCellValue(e.RowHandle, "qty", 1);
                    return;
                }
                // The unit is read because the stock check below needs it together with store,
                // goods, quantity, size and the stock shown in lbl_ton.
                string unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                //Nếu là bán  thì kiểm tra số lượng tồn
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store),
                    goods_id, unit, qty, sizes, "", false, MyConvert.CVDouble(lbl_ton.Text)))
                {
                    //Nếu có kt khuyễn mãi
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                }
                // Runs even when the stock check fails, so totals and discounts always match the
                // grid after an edit.
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch
            {
            }
        }
    }
}
