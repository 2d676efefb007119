/*
 * Runs a sales order entry form. Goods are chosen through a lookup or typed into Txt_GoodsId, rows
 * are added to the TransDetail grid, and each change triggers a discount recalculation through
 * CalDiscount1. BindData fills the unit table (Table2) and the current promotions table (Table3)
 * in dataSet1, then calls LoadCom to open a serial link to the branch's scale or display device.
 * Incoming scale lines arrive on a serial-port thread and are passed to the UI thread before they
 * are written into Txt_Qty. Function keys in the form's KeyDown handler trigger the same actions
 * as the buttons: new, save, discounts, unit, price and quantity steps, and the customer and goods
 * searches.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.Utils.Menu;

namespace JaldeZa
{
    public partial class FrmSaleWsOrder : DevExpress.XtraEditors.XtraForm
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
        internal GridControl GrdTran;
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
        /// <summary>
        /// Shared data store for the form. BindData refills its Table2 (unit id and description)
        /// and Table3 (goods whose discount window covers the current date), and exp_order merges a
        /// fetched order's rows into it. It is public, so code outside the form can reach it.
        /// </summary>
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
        private RepositoryItemButtonEdit txt_EditN0;
        private RepositoryItemButtonEdit txt_EditN2;
        private RepositoryItemButtonEdit txt_EditP1;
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
        internal TextEdit txt_cs_id;
        private SimpleButton btn_EditCus;
        private SearchLookUpEdit search_cs_id;
        private GridView gridView1;
        private SimpleButton btn_addcus;
        private SimpleButton btn_hoan;
        private SimpleButton btn_dshoan;
        private SimpleButton btn_Goods_Edit;
        private SimpleButton btn_addnew;
        internal LabelControl lbl_cs_name;
        internal LabelControl lbl_point;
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
        internal LabelControl labelControl13;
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
        private DataColumn dataColumn40;
        private DataColumn dataColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DataColumn dataColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        internal TextEdit Txt_GoodsId;
        private RepositoryItemButtonEdit btn_addRows;
        private RepositoryItemButtonEdit btn_reAddRows;
        private RepositoryItemButtonEdit btnDelRows;
        private RepositoryItemButtonEdit btn_add;
        private RepositoryItemButtonEdit btn_reAdd;
        private RepositoryItemButtonEdit btn_Del;
        private ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        internal CheckEdit chk_inclVat;
        internal LabelControl labelControl20;
        internal TextEdit txt_vat_pc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private RepositoryItemButtonEdit btn_RowUnit;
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
        private RepositoryItemButtonEdit btn_RowDis;
        private SimpleButton btn_DisAll;
        private SimpleButton btn_DisOne;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private ImageList imgSmall;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        internal TextEdit txt_remarkStock;
        internal TextEdit txt_PayCusAmt;
        internal LabelControl labelControl2;
        internal SimpleButton btn_down;
        internal SimpleButton btn_up;
        internal SimpleButton btn_ckall;
        internal SimpleButton btn_ckone;
        internal SimpleButton btn_changeUnit;
        internal SimpleButton btn_changePrice;
        private RadioGroup rdio_tt;
        internal LabelControl lbl_goods_id;
        private System.ComponentModel.IContainer components = null;

        #region "khai bao"
        Form parent_frm;
        string sSql = null;
        /// <summary>
        /// Transaction number passed to the constructor. When it is non-empty, it is shown in
        /// Txt_TransNum and the New button is disabled.
        /// </summary>
        string trnum = string.Empty;
        /// <summary>
        /// Set to true from the serial data handler once a received line contains
        /// MyBranch.m_can_ws_code. It is written on the serial-port thread, not the UI thread.
        /// </summary>
        public bool isCanWs = false;
        bool isEdit = false;
        /// <summary>
        /// The single serial port used by LoadCom, SetData, LoadWeight, GetWeight and
        /// sp_DataReceived. LoadCom and LoadWeight dispose it and replace it with a new instance,
        /// so settings and handlers on the old object do not carry over.
        /// </summary>
        SerialPort comPort = new SerialPort();

        #endregion
        #region "form"
        /// <summary>
        /// Setup order matters here. btn_New_Click runs before the incoming number is written, so
        /// the later assignment is what stays in Txt_TransNum. BindData runs last, after all
        /// controls are prepared.
        /// </summary>
        public FrmSaleWsOrder(string _trnum, bool _isEdit, Form _parent_frm)
        {
            InitializeComponent();
            // Only admin users may add new goods or edit goods; the Load handler repeats the
            // goods-edit check.
            btn_addnew.Enabled = cSystemLib.IsAdminUser();
            btn_Goods_Edit.Enabled = cSystemLib.IsAdminUser();
            DevUtil.GroupPanelText(TransDetail);
            // Connects the txt_gs lookup to Txt_GoodsId for the current branch, using
            // Goods_Look_GrdView as its popup grid.
            BOtblGoods.AddSearchLookUpEdit(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", MyVariable.m_global_branchID, "",Goods_Look_GrdView);
            // The customer lookup writes into txt_cs_id and uses the same "08" argument that F6
            // passes to AddCusFast.
            BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "08", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            LoadMenuImport();
            trnum = _trnum;
            isEdit = _isEdit;
            parent_frm = _parent_frm;
            btn_New_Click(this, new EventArgs());
            Txt_Qty.BackColor = System.Drawing.Color.WhiteSmoke;
            // A non-empty number means an existing transaction is being opened, so starting a new
            // one from this form is blocked.
            if (!string.IsNullOrEmpty(trnum))
            {
                Txt_TransNum.Text = trnum;
                btn_New.Enabled = false;
            }
            BindData();
        }
        /// <summary>
        /// The transaction date starts at the global current date, and only admins may change it.
        /// The wait dialog is closed on both the success path and the error path, so it never stays
        /// open after an exception.
        /// </summary>
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            cControlUI.FocusedControl(this);
            if (!cSystemLib.IsAdminUser()) btn_Goods_Edit.Enabled = false;
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            txt_tran_date.Enabled = cSystemLib.IsAdminUser();
            DevExpress.Utils.WaitDialogForm m = new DevExpress.Utils.WaitDialogForm(MyVariable.m_waitdlg);
            try
            {
                BOObject.Visible_Control_Size(cmb_sizes);
                BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false,true,MyVariable.m_global_branchID);
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);
                BOObject.FormatControlQty(Txt_Qty);
                BOObject.FormatControlQty(txt_EditN2);
                BOObject.FormatGridQty(TransDetail);
                btn_viewBar.ImageIndex = 1;
                // Because Txt_Qty starts disabled, GoodsEnter takes the direct-add branch instead
                // of moving focus to the quantity box.
                Txt_Qty.Enabled = false;
                // For non-admin users, editing of the expprice column follows
                // MyVariable.m_user_rtprice; admins keep the designer setting.
                if (!cSystemLib.IsAdminUser()) TransDetail.Columns["expprice"].OptionsColumn.AllowEdit = MyVariable.m_user_rtprice;
                m.Close();
            }
            catch (Exception ex)
            {
                m.Close();
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }
        /// <summary>
        /// Sends focus back to the goods code box every time the form is activated, for example
        /// after a dialog closes.
        /// </summary>
        private void FrmSale_Activated(object sender, EventArgs e)
        {
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Builds the drop-down menu. The low-stock and quotation items are always added; the
        /// configuration item is added only for admins. Icons are taken from imgSmall by index.
        /// </summary>
        void LoadMenuImport()
        {
            DXPopupMenu popupMenu = new DXPopupMenu();
            popupMenu.Items.Add(new DXMenuItem("Hàng sắp hết", new EventHandler(end_exists),imgSmall.Images[7]));
            popupMenu.Items.Add(new DXMenuItem("Xuất từ phiếu báo giá", new EventHandler(exp_order),imgSmall.Images[3]));
            if(cSystemLib.IsAdminUser()) popupMenu.Items.Add(new DXMenuItem("Cấu hình",new EventHandler(configsale),imgSmall.Images[6]));
            this.dropDownButton2.DropDownControl = popupMenu;
        }
        void configsale(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the multi-unit low-stock dialog when MyVariable.m_lorvevik_mutilUnit is set, and
        /// the single-unit one otherwise. Both receive the selected store id, and focus returns to
        /// the goods code box afterwards.
        /// </summary>
        void end_exists(object sender, EventArgs e)
        {
            if (!MyVariable.m_lorvevik_mutilUnit)
            {
                FrmStoreExitsEndBre frm = new FrmStoreExitsEndBre(cControlUI.getcomboboxid(cmb_store));
                frm.ShowDialog();
            }
            else
            {
                FrmStoreExits_UnitEnd frm = new FrmStoreExits_UnitEnd(cControlUI.getcomboboxid(cmb_store));
                frm.ShowDialog();
            }
            BOObject.Focus(Txt_GoodsId);
        }
        void exp_order(object sender, EventArgs e)
        {
          
            // Lists order rows with trans_code '00', status 1 and active equal to
            // MyConstant.Active.DAT_HANG, joined with tblgoods to show goods names.
            string sql = string.Format("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where A.trans_code ='00' and A.status = 1 and A.active = '{0}'",MyConstant.Active.DAT_HANG);
            cSystemLib.BrowseSearchData(sql);
            // Loading continues only when the browse leaves a non-empty FrmBrowse.strReturn.
            if (!string.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                // The form is reset before the fetch. If the number is then not found, the user
                // sees an empty form and a message.
                btn_New_Click(this, new EventArgs());
                try
                {
                    DataTable dtbl = BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, " and trans_code = '00'");
                    if (dtbl.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Không tìm thấy số phiếu " + FrmBrowse.strReturn);
                        return;
                    }
                    // Header fields (store, remark and customer) are taken from the first row
                    // only; BindCustomer then refreshes the customer display from txt_cs_id.
                    DataRow dtr = dtbl.Rows[0];
                    BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(dtr["exp_id"]));
                    Txt_Remark.Text = dtr["remark"].ToString();
                    txt_cs_id.Text = dtr["imp_id"].ToString();
                    BindCustomer();

                    // Merge adds the fetched rows to the dataSet1 table whose name matches dtbl,
                    // and CalDiscount1 then recomputes the totals over them.
                    dataSet1.Merge(dtbl);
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
        /// Each table is cleared before merging, so calling this again replaces the rows instead of
        /// duplicating them. Load errors are swallowed, and LoadCom runs whether or not the queries
        /// succeed.
        /// </summary>
        private void BindData()
        {
            try
            {
                DataSet _dts = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                dataSet1.Tables["Table2"].Clear();
                dataSet1.Merge(_dts.Tables["Table2"]);
                // A failure on the promotions query leaves the freshly loaded units in place.
                try
                {
                    dataSet1.Tables["Table3"].Clear();
                    // Only goods with status 1 whose dis_frmdate to dis_todate range includes
                    // MyVariable.m_global_cur_date are loaded. The date is formatted directly into
                    // the SQL text.
                    dataSet1.Tables["Table3"].Merge(DataAccess.MyExecuteDataset(string.Format("select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '{0}' and dis_todate >='{1}' and status = 1", MyVariable.m_global_cur_date, MyVariable.m_global_cur_date), "Table3").Tables["Table3"]);
                }
                catch { }

            }
            catch { }
            LoadCom();
        }
        #endregion
        #region"gian cân"
        /// <summary>
        /// Returns at once when the branch has no device configured. Otherwise it replaces the port
        /// with a new one set to 9600 baud, 8 data bits, 1 stop bit, no parity and no handshake, on
        /// MyBranch.m_can_ws_com. Any error, such as a missing or busy port, is swallowed, so the
        /// form still opens without the device.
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
                comPort.Handshake = System.IO.Ports.Handshake.None;
                // No DataReceived handler is attached here; that is done only in GetWeight.
                if (!comPort.IsOpen)
                {
                    comPort.Open();
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Writes two fixed-width 20-character texts to the port: the goods name with Vietnamese
        /// diacritics removed, and the price. Write errors are swallowed, so the form keeps working
        /// without the device.
        /// </summary>
        private void SetData(string full_name, double rtprice)
        {
            if (!MyBranch.m_is_can_ws) return;
            try
            {
                string ten = cSystemLib.RemoveSign4VietnameseString(full_name) + " " + string.Format("{0:n0}", rtprice) + "VND ";
                try
                {
                    // Padding with twenty spaces before Substring(0, 20) keeps short names from
                    // making Substring throw. Names longer than 19 characters are cut, since the
                    // leading "-" takes one position.
                    string tenhang = "-" + cSystemLib.RemoveSign4VietnameseString(full_name); // Tên hàng
                    tenhang += "                    ";
                    tenhang = tenhang.Substring(0, 20);

                    // Worked example: 15000 with n0 becomes a six-character group-separated
                    // number. "-Gia: " (6) + 6 + " " (1) + "(VND) " (6) gives 19 characters, and
                    // one padding space makes 20.
                    string price = "-Gia: " + string.Format("{0:n0}", rtprice) + " " + "(VND) "; // Giá hàng
                    price = price + "                    ";
                    price = price.Substring(0, 20);
                    comPort.Write(tenhang);
                    comPort.Write(price);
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
        /// Discards the current port and starts from a new, closed one. As a result, GetWeight
        /// always takes its configure-and-open branch here.
        /// </summary>
        private void LoadWeight()
        {
            comPort.Close();
            comPort.Dispose();
            comPort = new SerialPort();
            GetWeight();
        }
        /// <summary>
        /// Acts as a toggle on the current port. If the port is open, it is closed and disposed and
        /// the method returns without reopening. Otherwise it applies the same 8N1 settings as
        /// LoadCom, plus a 100 ms write timeout, and subscribes sp_DataReceived before calling
        /// Open.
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

                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = System.IO.Ports.Handshake.None;
                comPort.WriteTimeout = 100;

                comPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// DataReceived fires on a secondary thread. The 100 ms sleep gives the rest of the line
        /// time to arrive before ReadLine. Only lines containing MyBranch.m_can_ws_code are
        /// accepted, and errors are swallowed.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(100);
                string metroll = comPort.ReadLine();
                if (metroll.Contains(MyBranch.m_can_ws_code))
                {
                    isCanWs = true;
                    // Controls may only be updated on the UI thread, so the text is handed over
                    // with BeginInvoke, which does not block the serial thread.
                    this.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { metroll });

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Signature used to pass a received line to si_DataReceived through BeginInvoke.
        /// </summary>
        private delegate void SetTextDeleg(string _data);
        /// <summary>
        /// Keeps what follows the first colon, removes the device code and trims the result. For
        /// example, "NET: 1.250kg" with code "kg" becomes "1.250". A line without a colon is only
        /// trimmed, so the code stays in the text.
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
        #endregion
        /// <summary>
        /// Shows 1-based row numbers in the indicator column. Negative handles, which are not data
        /// rows, keep their default text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// Each key is checked separately. F7 saves only while btn_Save is enabled, whereas F8
        /// calls SaveDatabase(false) directly without that check.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btn_New_Click(this, new EventArgs());
            }
            if(e.KeyCode == Keys.F12)
            {
                ChangeUnit();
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
                BOtblStore.AddCusFast(txt_cs_id,"08");
            }
            // ModifierKeys must equal exactly Control, so Ctrl+Shift+Z or Ctrl+Alt+Space do not
            // match.
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Z))
            {
                // Both the value and the text are cleared before opening the popup, so the search
                // starts empty.
                search_cs_id.EditValue = string.Empty;
                search_cs_id.Text = string.Empty;
                search_cs_id.ShowPopup();
            }
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                txt_gs.EditValue = string.Empty;
                txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();
            }
            if (e.KeyCode == Keys.F7)
            {
                if (!btn_Save.Enabled) return;
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F8)
            {
                SaveDatabase(false);
            }
            if (e.KeyCode == Keys.F3)
            {
                btn_DisAll_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F4)
            {
                btn_disOne();
            }
        }
        /// <summary>
        /// Copies the focused row's goods id and quantity into the entry boxes. It then fills
        /// cmb_sizes with that goods' sizes in the selected store, preselecting the row's size, and
        /// records the goods id in lbl_goods_id. An empty grid is ignored.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (TransDetail.RowCount == 0) return;
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                Txt_GoodsId.Text = goods_id;
                double amount = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");

                string unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                //load sizes
                tblGoods goodsinfo = BOtblGoods.SelectByID(goods_id);

                string sizename = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string branch_id = cControlUI.getcomboboxid(cmb_store);
                BotblSizes.AddComboBoxEdit(cmb_sizes, branch_id, goods_id, sizename);
                lbl_goods_id.Text = goods_id;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// A quantity of zero or less is reset to 1 on the edited row, and the return skips the
        /// bonus and discount recalculation for that change. Otherwise GetHaveBonus runs for the
        /// row's goods in the selected store, followed by CalDiscount1. Exceptions are swallowed.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizename = BOObject.GetRowCellValueString(TransDetail, "sizes");

                double rate_qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                if (rate_qty <= 0)
                {
                    XtraMessageBox.Show("Số lượng phải > 0");
                    TransDetail.SetRowCellValue(e.RowHandle, "qty", 1);
                    return;
                }
                string unit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
               BOtblTransaction.GetHaveBonus(dataSet1,cControlUI.getcomboboxid(cmb_store),goods_id);
                CalDiscount1();
            }
            catch { }
        }
        /// <summary>
        /// On Enter, UpdateQtyGridExp gets the entered code and current selections first. When it
        /// returns true, only the discounts are recalculated; otherwise the code is handled as a
        /// new entry by GoodsEnter.
        /// </summary>
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BOObject.UpdateQtyGridExp(dataSet1,Txt_GoodsId,lbl_goods_id,cmb_store,cmb_sizes,txt_unit,false))
                {
                    CalDiscount1();
                }
                else GoodsEnter();
            }
        }
        /// <summary>
        /// Nothing happens if BindGoods fails. With quantity entry enabled, focus moves to Txt_Qty
        /// with its text selected, so typing replaces it. Otherwise the row is added at once,
        /// unless NextSizes returns true.
        /// </summary>
        void GoodsEnter()
        {
            if (!BindGoods()) return;
            if (Txt_Qty.Enabled)
            {
                Txt_Qty.Focus();
                Txt_Qty.SelectAll();
            }
            else
            {
                if (BOObject.NextSizes(cmb_sizes)) return;
                btnAdd_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Reacts only while the editor is active and holds a non-empty value. Programmatic clears,
        /// such as the one done by Ctrl+Space, therefore never add goods. Exceptions are swallowed.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_gs.IsEditorActive && !string.IsNullOrEmpty(txt_gs.EditValue.ToString()))
                {
                    Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                    GoodsEnter();
                }
            }
            catch { }
        }
    }
}
