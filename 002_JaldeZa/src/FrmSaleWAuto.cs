/*
 * Runs a sale-entry screen: the constructor wires the goods and customer lookups, records the
 * transaction number and edit flag, and loads unit and current-discount rows into dataSet1, while
 * the Load handler builds the autocomplete scan box that the add path depends on. Pressing Enter
 * in that box either raises the quantity of a grid line or adds a new one through GoodsEnter, and
 * both routes end in CalDiscount1. Grid edits are checked against cost price, a positive quantity
 * and stock before the discounts are recalculated. The shared comPort field talks to a serial
 * device: SetData writes two 20-character text lines, and GetWeight opens the port so that
 * incoming lines are passed to the UI thread and written into Txt_Qty. Handlers that touch
 * Txt_GoodsId need the Load handler to have run first, because that is where the box is created.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JaldeZa;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

namespace JaldeZa
{
    public partial class FrmSaleWAuto : DevExpress.XtraEditors.XtraForm
    {
        #region Properties
        Form parent_frm;        // Form cha cuả
        /// <summary>
        /// Created in the Load handler rather than in InitializeComponent, so it stays null until
        /// the form has loaded; its KeyDown handler is the entry point for adding goods.
        /// </summary>
        AutoCompleteTextbox Txt_GoodsId;        //Scan Barcode
        string sSql = null;
        /// <summary>
        /// Transaction number passed to the constructor; when it is non-empty it is shown in
        /// Txt_TransNum and the New button is disabled.
        /// </summary>
        string trnum = string.Empty;
        /// <summary>
        /// Set to true by sp_DataReceived when a received line contains the branch scale code;
        /// nothing in this form clears it again.
        /// </summary>
        public bool isCanWs = false;
        /// <summary>
        /// Edit flag passed to the constructor and stored as given.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Shared by LoadCom, SetData, LoadWeight and GetWeight; LoadCom and LoadWeight replace it
        /// with a new instance, so settings and event handlers on the old instance do not carry
        /// over.
        /// </summary>
        System.IO.Ports.SerialPort comPort = new System.IO.Ports.SerialPort();
        #endregion Properties
        #region Controls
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
        public System.Data.DataSet dataSet1;
        private System.Data.DataColumn dataColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_store;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.SearchLookUpEdit txt_gs;
        private DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN0;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditP1;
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
        private DevExpress.XtraEditors.SearchLookUpEdit search_cs_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btn_addcus;
        private DevExpress.XtraEditors.RadioGroup rdio_tt;
        private DevExpress.XtraEditors.SimpleButton btn_hoan;
        private DevExpress.XtraEditors.SimpleButton btn_dshoan;
        private DevExpress.XtraEditors.SimpleButton btn_Goods_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_addnew;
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
        private DevExpress.XtraEditors.CheckEdit ck_iskit;
        private System.Data.DataColumn dataColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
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
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private System.Data.DataColumn dataColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        internal DevExpress.XtraEditors.TextEdit Txt_GoodsId1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_addRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_reAddRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_add;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_reAdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Del;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        internal DevExpress.XtraEditors.CheckEdit chk_inclVat;
        internal DevExpress.XtraEditors.LabelControl labelControl20;
        internal DevExpress.XtraEditors.TextEdit txt_vat_pc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_RowUnit;
        private DevExpress.XtraEditors.TextEdit txt_unit;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_RowDis;
        private DevExpress.XtraEditors.SimpleButton btn_DisAll;
        private DevExpress.XtraEditors.SimpleButton btn_DisOne;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private System.Windows.Forms.ImageList imgSmall;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        internal DevExpress.XtraEditors.TextEdit txt_remarkStock;
        internal DevExpress.XtraEditors.LabelControl lbl_piceunitname;
        private DevExpress.XtraEditors.TextEdit txt_expprice;
        internal DevExpress.XtraEditors.TextEdit txt_cs_id;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.TextEdit txt_cusDisPer;
        internal DevExpress.XtraEditors.LabelControl txt_phone;
        internal DevExpress.XtraEditors.TextEdit txt_cus_disAmt;
        internal DevExpress.XtraEditors.LabelControl lbl_cs_type;
        internal DevExpress.XtraEditors.LabelControl lbl_cs_name;
        private DevExpress.XtraEditors.SimpleButton btn_EditCus;
        internal DevExpress.XtraEditors.SimpleButton btn_down;
        internal DevExpress.XtraEditors.SimpleButton btn_up;
        internal DevExpress.XtraEditors.SimpleButton btn_ckall;
        internal DevExpress.XtraEditors.SimpleButton btn_ckone;
        internal DevExpress.XtraEditors.SimpleButton btn_changeUnit;
        internal DevExpress.XtraEditors.SimpleButton btn_changePrice;
        internal DevExpress.XtraEditors.TextEdit txt_vatamt;
        internal DevExpress.XtraEditors.LabelControl lbl_goods_id;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn colendqty;
        internal DevExpress.XtraEditors.LabelControl Txt_FullName;
        private System.ComponentModel.IContainer components = null;
        #endregion Controls
        #region Root
        /// <summary>
        /// Builds the controls first, because every later step reads them: the admin-only buttons,
        /// the lookups and the drop-down menu images.
        /// </summary>
        public FrmSaleWAuto(string _trnum, bool _isEdit, Form _parent_frm)
        {
            InitializeComponent();
            // Adding goods and editing goods are open only to admin users; the Load handler
            // repeats the edit-button check.
            btn_addnew.Enabled = cSystemLib.IsAdminUser();
            btn_Goods_Edit.Enabled = cSystemLib.IsAdminUser();
            //Set text cho groupcontrol
            DevUtil.GroupPanelText(TransDetail);
            // Binds the goods search lookup to the current global branch, using the prompt text
            // shown in the editor.
            BOtblGoods.AddSearchLookUpAuto(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", MyVariable.m_global_branchID, "", Goods_Look_GrdView);
            BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "08", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            // Needs imgSmall to be populated, so it must run after InitializeComponent.
            LoadMenuImport();
            trnum = _trnum;
            isEdit = _isEdit;
            parent_frm = _parent_frm;
            Txt_Qty.BackColor = System.Drawing.Color.WhiteSmoke;

            // An empty or null number means a new sale; otherwise the number is shown and the New
            // button is locked so the loaded transaction is not cleared by mistake.
            if (!string.IsNullOrEmpty(trnum))
            {
                Txt_TransNum.Text = trnum;
                btn_New.Enabled = false;
            }
            // Loads the unit list and the goods that have a discount for today before the form is
            // shown.
            BindData();
        }

        /// <summary>
        /// Sets the date, builds the autocomplete scan box from every goods row with status 1, then
        /// applies column and format settings under a wait dialog.
        /// </summary>
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            cControlUI.FocusedControl(this); //Focus đến control đầu tiên
            if (!cSystemLib.IsAdminUser()) btn_Goods_Edit.Enabled = false;
            // The transaction date defaults to the global current date, and only admins may change
            // it.
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            txt_tran_date.Enabled = cSystemLib.IsAdminUser();
            string _goods_id = "";
            System.Data.DataTable tbLG = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.wsprice  FROM tblGoods as A  where A.status = 1");
            // The array length equals the row count, so cou fills each slot exactly once.
            string[] MyAutoCompleteList = new string[tbLG.Rows.Count];
            int cou = 0;
            foreach (System.Data.DataRow row in tbLG.Rows)
            {
                // Each entry reads "name | id"; for example, full_name "Milk" with goods_id "A01"
                // gives "Milk | A01".
                _goods_id = MyConvert.CVString(row["full_name"]) + " | " + MyConvert.CVString(row["goods_id"]);

                MyAutoCompleteList[cou++] = _goods_id;

            }
            // The box is placed at a fixed position on the form itself rather than inside a panel.
            Txt_GoodsId = new AutoCompleteTextbox();
            Txt_GoodsId.Values = MyAutoCompleteList;
            Txt_GoodsId.Location = new System.Drawing.Point(60, 11);
            Txt_GoodsId.Size = new System.Drawing.Size(456, 30);
            Txt_GoodsId.BackColor = System.Drawing.Color.SpringGreen;
            Txt_GoodsId.Font = new System.Drawing.Font(Txt_GoodsId.Font.FontFamily, 30);
            Txt_GoodsId.Font = new System.Drawing.Font("Arial", 17F);
            // Enter in this box runs the add-or-increment path in Txt_GoodsId_KeyDown.
            Txt_GoodsId.KeyDown += new KeyEventHandler(Txt_GoodsId_KeyDown);
            this.Controls.Add(Txt_GoodsId);
            // The dialog is closed on both the success and the exception path, so a failed setup
            // step does not leave it open.
            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm(MyVariable.m_waitdlg);

            try
            {
                BOObject.Visible_Control_Size(cmb_sizes);
                BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);
                BOObject.FormatControlQty(Txt_Qty);
                BOObject.FormatControlQty(txt_EditN2);
                BOObject.FormatGridQty(TransDetail);
                btn_viewBar.ImageIndex = 0;

                // For non-admins, whether the selling-price column can be edited follows the
                // per-user flag m_user_rtprice.
                if (!cSystemLib.IsAdminUser())
                    TransDetail.Columns["expprice"].OptionsColumn.AllowEdit = MyVariable.m_user_rtprice;

                dlg.Close();
            }
            catch (Exception x)
            {
                dlg.Close();
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Each time the form is activated, focus returns to the scan box with its text selected,
        /// so the next scan replaces the old entry.
        /// </summary>
        private void FrmSale_Activated(object sender, EventArgs e)
        {
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }

        /// <summary>
        /// Builds the drop-down menu: two entries for every user and a third only for admins, each
        /// with an image picked by index from imgSmall.
        /// </summary>
        private void LoadMenuImport()
        {
            DevExpress.Utils.Menu.DXPopupMenu m = new DevExpress.Utils.Menu.DXPopupMenu();
            m.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Hàng sắp hết", new EventHandler(end_exists), imgSmall.Images[7]));
            m.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Xuất từ phiếu báo giá", new EventHandler(exp_order), imgSmall.Images[3]));
            if (cSystemLib.IsAdminUser()) m.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cấu hình", new EventHandler(configsale), imgSmall.Images[6]));
            dropDownButton2.DropDownControl = m;
        }

        private void configsale(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Chooses between two stock forms depending on the multi-unit setting and passes the id of
        /// the selected store to either one, then returns focus to the scan box.
        /// </summary>
        private void end_exists(object sender, EventArgs e)
        {
            if (!MyVariable.m_lorvevik_mutilUnit)
            {
                FrmStoreExitsEndBre f = new FrmStoreExitsEndBre(cControlUI.getcomboboxid(cmb_store));
                f.ShowDialog();
            }
            else
            {
                FrmStoreExits_UnitEnd f = new FrmStoreExits_UnitEnd(cControlUI.getcomboboxid(cmb_store));
                f.ShowDialog();
            }
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }

        /// <summary>
        /// Lets the user pick an order with trans_code '00', status 1 and the DAT_HANG active
        /// value, then loads it into a cleared form.
        /// </summary>
        private void exp_order(object sender, EventArgs e)
        {
            cSystemLib.BrowseSearchData(string.Format("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where A.trans_code ='00' and A.status = 1 and A.active = '{0}'", MyConstant.Active.DAT_HANG));
            if (!string.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                // The form is reset before loading, so lines from the previous sale are not merged
                // with the order's lines.
                btn_New_Click(this, new EventArgs());
                try
                {
                    System.Data.DataTable _itbl = BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, " and trans_code = '00'");
                    // An empty result shows a message and stops, leaving the form as reset by
                    // btn_New_Click.
                    if (_itbl.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Không tìm thấy số phiếu " + FrmBrowse.strReturn);
                        return;
                    }
                    System.Data.DataRow _dr = _itbl.Rows[0];
                    BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(_dr["exp_id"]));
                    Txt_Remark.Text = _dr["remark"].ToString();
                    txt_cs_id.Text = _dr["imp_id"].ToString();
                    // The customer id must be in txt_cs_id before BindCustomer reads it.
                    BindCustomer();
                    // DataSet.Merge places the rows in the dataSet1 table whose name matches the
                    // returned table, so the order lines appear in the grid only if the names
                    // match.
                    dataSet1.Merge(_itbl);
                    // Discounts are recalculated only after all order lines are present.
                    CalDiscount1();
                    Txt_GoodsId.Focus();
                    Txt_GoodsId.SelectAll();
                }
                catch (Exception x)
                {
                    XtraMessageBox.Show(x.Message);
                }
            }
        }
        #endregion Root
        #region funtion

        /// <summary>
        /// Refreshes the two lookup tables. Any exception is caught, so a database error leaves the
        /// tables as far as they got before it.
        /// </summary>
        private void BindData()
        {
            try
            {
                System.Data.DataSet _itbl2 = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                // Clearing first stops a repeated call from keeping the old unit rows beside the
                // new ones.
                dataSet1.Tables["Table2"].Clear();
                dataSet1.Merge(_itbl2.Tables["Table2"]);

                #region Tong hop chiet khau
                // A separate try lets a failure in the discount query leave the unit list already
                // loaded.
                try
                {
                    dataSet1.Tables["Table3"].Clear();
                    // Selects active goods whose discount period includes the current date, with
                    // both bounds inclusive, along with their percentage, amount, buy-quantity and
                    // bonus-goods columns.
                    dataSet1.Tables["Table3"].Merge(DataAccess.MyExecuteDataset(string.Format("select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '{0}' and dis_todate >='{1}' and status = 1", MyVariable.m_global_cur_date, MyVariable.m_global_cur_date), "Table3").Tables["Table3"]);
                }
                catch { }
                #endregion
            }
            catch { }
        }
        #region Cài đặt và sử dụng Cổng USb
        /// <summary>
        /// Does nothing unless the branch has a scale; otherwise it replaces the port with a new
        /// one set to 9600 baud, 8 data bits, one stop bit, no parity and no handshake, then opens
        /// it.
        /// </summary>
        private void LoadCom()
        {
            #region [Check Can ws]
            try
            {
                if (!MyBranch.m_is_can_ws) return;
                // The old port is closed and disposed before it is replaced, so the COM name is
                // released before the new instance tries to open it.
                comPort.Close();
                comPort.Dispose();
                comPort = new System.IO.Ports.SerialPort();
                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (System.IO.Ports.StopBits)System.Enum.Parse(typeof(System.IO.Ports.StopBits), "1");
                comPort.Parity = (System.IO.Ports.Parity)System.Enum.Parse(typeof(System.IO.Ports.Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = System.IO.Ports.Handshake.None;

                if (!comPort.IsOpen)
                {
                    comPort.Open();
                }
            }
            catch { }
            #endregion
        }
        /// <summary>
        /// Sends a product name and price to the device as two fixed 20-character lines; it returns
        /// at once when the branch has no scale.
        /// </summary>
        private void SetData(string full_name, double rtprice)
        {
            if (!MyBranch.m_is_can_ws) return;
            #region [Check Can ws]
            try
            {
                string ghiChu6Dong1 = string.Format("{0} {1}VND ", cSystemLib.RemoveSign4VietnameseString(full_name), string.Format("{0:n0}", rtprice));
                try
                {
                    // Line one starts with "-"; for example "Sua" becomes "-Sua" followed by
                    // padding spaces.
                    string dong1 = "-" + cSystemLib.RemoveSign4VietnameseString(full_name);
                    dong1 += "                    ";
                    // The 20 spaces added just before this line guarantee a length of at least 20,
                    // so Substring(0, 20) cannot throw; longer names are cut at 20 characters.
                    dong1 = dong1.Substring(0, 20);
                    // For example, 12500 formats as "-Gia: 12,500 (VND) " under a culture that
                    // uses a comma as group separator, and padding then cutting makes it exactly
                    // 20 characters.
                    string dong2 = string.Format("-Gia: {0} (VND) ", string.Format("{0:n0}", rtprice));
                    dong2 = dong2.ToString() + "                    ";
                    dong2 = dong2.Substring(0, 20);
                    // The two lines are written back to back with no separator, so the device
                    // receives 40 characters in a row; write errors, such as a closed port, are
                    // caught and ignored.
                    comPort.Write(dong1);
                    comPort.Write(dong2);
                }
                catch (Exception) { }
            }
            catch (Exception) { }
            #endregion
        }
        #endregion
        /// <summary>
        /// Replaces the port with a new instance that has not been set up, so GetWeight finds it
        /// closed and goes on to configure and open it.
        /// </summary>
        private void LoadWeight()
        {
            comPort.Close();
            comPort.Dispose();
            comPort = new System.IO.Ports.SerialPort();
            GetWeight();
        }
        /// <summary>
        /// Works as a toggle: if the port is already open it is closed and disposed and the method
        /// returns; otherwise it is set to 9600 8N1 with a 100 ms write timeout, given the receive
        /// handler and opened.
        /// </summary>
        private void GetWeight()
        {
            #region [Check Can ws]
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
                comPort.StopBits = (System.IO.Ports.StopBits)System.Enum.Parse(typeof(System.IO.Ports.StopBits), "1");
                comPort.Parity = (System.IO.Ports.Parity)System.Enum.Parse(typeof(System.IO.Ports.Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = System.IO.Ports.Handshake.None;
                comPort.WriteTimeout = 100;
                // The handler is attached each time this branch runs, so one instance only gets a
                // second handler if it is set up twice without being replaced.
                comPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();
            }
            catch (Exception) { }
            #endregion
        }
        /// <summary>
        /// Signature used with BeginInvoke to pass a received line to the UI thread.
        /// </summary>
        private delegate void SetTextDeleg(string text);
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so this method only reads the line
        /// and hands it to the UI thread.
        /// </summary>
        void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            #region [Check Can ws]
            try
            {
                // The 100 ms pause gives the rest of the line time to arrive; ReadLine then blocks
                // until the port's newline string is received.
                System.Threading.Thread.Sleep(100);
                string data = comPort.ReadLine();
                // Lines that do not contain the branch scale code are dropped, so other traffic on
                // the port never reaches Txt_Qty.
                if (data.Contains(MyBranch.m_can_ws_code))
                {
                    isCanWs = true;
                    this.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { data });
                }
            }
            catch (Exception) { }
            #endregion
        }
        /// <summary>
        /// Runs on the UI thread and turns a received line into the quantity text.
        /// </summary>
        void si_DataReceived(string data)
        {
            data = data.ToString().Trim();
            //sample data: 0.000kg,NetW
            if (data.Contains(":"))
            {
                // Keeps the text after the first colon and removes the scale code; for example, if
                // the code were "KG", "W: 1.250 KG" would become "1.250". Lines without a colon,
                // like the sample, are written in full after trimming.
                data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Trim();
            }
            Txt_Qty.Text = data;
        }

        /// <summary>
        /// Numbers the rows from 1, so row handle 0 shows "1"; negative handles, which the grid
        /// uses for rows that are not data rows, keep their default indicator.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Keyboard shortcuts for the form. Each key is checked independently, and the function
        /// keys call the same methods as their buttons.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            #region Key Control

            if (e.KeyCode == Keys.F2)
            {
                btn_New_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F1)
            {
                new FrmHelpView(this.Name).Show();
            }
            if (e.KeyCode == Keys.F12)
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
                BOtblStore.AddCusFast(txt_cs_id, "08");
            }
            // ModifierKeys must equal Control exactly, so Ctrl+Shift+Z or Ctrl+Alt+Z does not
            // clear the customer search.
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Z))
            {
                search_cs_id.EditValue = string.Empty;
                search_cs_id.Text = string.Empty;
                search_cs_id.ShowPopup();
            }
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                txt_gs.EditValue = string.Empty;
                txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();
            }
            if (e.KeyCode == Keys.F7)
            {
                // F7 follows the Save button's enabled state, so the shortcut cannot save while
                // the button is disabled.
                if (btn_Save.Enabled == false) return;
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F8)
            {
                // Unlike F7, this path does not look at the Save button's state; it passes false
                // to SaveDatabase.
                SaveDatabase(false);//luu tam
            }
            if (e.KeyCode == Keys.F3)
            {
                btn_DisAll_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F4)
            {
                btn_disOne();
            }
            #endregion
        }

        /// <summary>
        /// Copies the focused row's goods id, stock and quantity into the side controls and reloads
        /// the size list for that goods item in the selected store.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to read, so the side controls keep their previous
            // values.
            if (TransDetail.RowCount == 0) return;
            try
            {
                string _giro = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                // lbl_goods_id and Txt_GoodsId1 are the values that the Enter path passes to
                // UpdateQtyGridExp, so clicking a row chooses which line a scan increments.
                lbl_goods_id.Text = _giro;
                Txt_GoodsId1.Text = _giro;

                double _amount = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                //Set current trans into text/ label
                lbl_ton.Text = BOObject.GetRowCellValueString(TransDetail, "endqty");
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                string _ipiceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");

                tblGoods infGoods = BOtblGoods.SelectByID(_giro);

                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string _timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string _store_id = cControlUI.getcomboboxid(cmb_store);
                // Fills the size combo for this store and goods item, preselecting the row's
                // current size.
                BotblSizes.AddComboBoxEdit(cmb_sizes, _store_id, _giro, _sizes);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Checks an edited line and then recalculates the discounts; any exception ends the
        /// handler without a message.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                string _goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string _sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                double _qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                string _piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                double _expprice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                double imp_pricepro = BOObject.GetRowCellValueDouble(TransDetail, "impprice");
                // This is a warning only; for example, a cost of 10000 and a price of 10000
                // triggers it because the test is >=, and processing continues afterwards.
                if (imp_pricepro >= _expprice)
                {
                    XtraMessageBox.Show("Mã hàng " + _goods_id + " Đang bán thấp hơn giá vốn hiện tại là " + imp_pricepro.ToString() + ", bạn cần xem lại!");
                }
                // A quantity of zero or less is reset to 1, and the handler returns before the
                // stock check and the discount recalculation.
                if (_qty <= 0)
                {
                    XtraMessageBox.Show("Số lượng phải > 0");
                    TransDetail.SetRowCellValue(e.RowHandle, "qty", 1);
                    return;
                }
                //check ton
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), _goods_id, _piceunit, _qty, _sizes, string.Empty, false, MyConvert.CVDouble(lbl_ton.Text)))
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), _goods_id);
                // Discounts are recalculated whether or not the stock check passed.
                CalDiscount1();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();

            }
            catch { }
        }
        #region insert update delete
        /// <summary>
        /// On Enter, UpdateQtyGridExp first tries to update an existing line using Txt_GoodsId1 and
        /// lbl_goods_id; if it returns true only the discounts are recalculated, otherwise
        /// GoodsEnter adds the goods as a new line.
        /// </summary>
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                #region Nhập hàng thường
                if (BOObject.UpdateQtyGridExp(dataSet1, Txt_GoodsId1, lbl_goods_id, cmb_store, cmb_sizes, txt_unit, true))
                    CalDiscount1();
                else
                    GoodsEnter();
                #endregion Nhập hàng thường


            }
        }
        #endregion
        #endregion

    }
}
