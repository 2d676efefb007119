/*
 * Runs a point-of-sale entry form on DevExpress controls. The constructor wires the goods and
 * customer search lookups and the tools drop-down menu. The Load handler builds a large
 * autocomplete goods box from every active goods row, fills the store list, runs the
 * new-transaction handler, and then starts a background thread (BindData) that fills dataSet1's
 * Table2 with units and Table3 with goods whose discount window covers today. When the branch has
 * a weighing scale (MyBranch.m_is_can_ws), a serial port is opened at 9600 baud, 8 data bits, one
 * stop bit and no parity; lines that carry the branch's scale code are passed to the UI thread,
 * parsed, and written into Txt_Qty, while SetData writes fixed-width text to the same port.
 * Function keys and Ctrl shortcuts drive the sale actions, and clicking a grid row copies that
 * line back into the entry controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using JaldeZa;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Linq;
using DevExpress.XtraTab;
using JaldeZa.Properties;
using System.IO.Ports;


namespace JaldeZa.Pos 
{
    public partial class FrmSaleAuto : XtraForm
    {
        /// <summary>
        /// Not created by InitializeComponent: FrmFromSupp_Load builds this autocomplete box, fills
        /// its Values with "name | goods_id" entries, places it on the form and hooks its KeyDown,
        /// so it is only usable once Load has run.
        /// </summary>
        private AutoCompleteTextbox Txt_GoodsId;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
        private DevExpress.XtraEditors.SimpleButton btn_New;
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
        internal DevExpress.XtraEditors.TextEdit Txt_GoodsId1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_reAddRows;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        internal DevExpress.XtraEditors.CheckEdit chk_inclVat;
        internal DevExpress.XtraEditors.LabelControl labelControl20;
        internal DevExpress.XtraEditors.TextEdit txt_vat_pc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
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
        private DevExpress.XtraEditors.SimpleButton btn_DisAll;
        private DevExpress.XtraEditors.SimpleButton btn_DisOne;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private System.Windows.Forms.ImageList imgSmall;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_add;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Del;
        internal DevExpress.XtraEditors.SimpleButton btn_down;
        internal DevExpress.XtraEditors.SimpleButton btn_up;
        internal DevExpress.XtraEditors.SimpleButton btn_ckall;
        internal DevExpress.XtraEditors.SimpleButton btn_changeUnit;
        internal DevExpress.XtraEditors.SimpleButton btn_changePrice;
        internal DevExpress.XtraEditors.SimpleButton btn_ckone;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl lbl_point;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.TextEdit txt_cs_id;
        internal DevExpress.XtraEditors.TextEdit txt_vatamt;
        internal DevExpress.XtraEditors.LabelControl lbl_goods_id;
        internal DevExpress.XtraEditors.SimpleButton simpleButton2;
        internal DevExpress.XtraEditors.SimpleButton simpleButton3;
        internal DevExpress.XtraEditors.TextEdit txt_usespoint;
        internal DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn colendqty;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        internal DevExpress.XtraEditors.LabelControl lbl_diemdat;
        private System.Data.DataColumn dataColumn48;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN0;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditN2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_EditP1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_addRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_reAdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_RowUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_RowDis;
        private String sSql = null;
        private string trnum = string.Empty;
        /// <summary>
        /// Set to true by the serial receive handler the first time a scale line containing the
        /// branch's scale code arrives; that handler runs on the serial port's worker thread, not
        /// the UI thread.
        /// </summary>
        public bool isCanWs = false;
        
        /// <summary>
        /// LoadCom and LoadWeight close, dispose and replace this instance, so code must always go
        /// through the field and never keep its own reference to an older port.
        /// </summary>
        SerialPort comPort = new SerialPort();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form, allows adding and editing goods only for admin users, and binds the
        /// goods search lookup for the current branch and the customer search lookup with type code
        /// "09".
        /// </summary>
        public FrmSaleAuto()
        {

            BOtblGoods b = new BOtblGoods();
            // InitializeComponent must run first, because every control used below is created
            // inside it.
            InitializeComponent();

            btn_addnew.Enabled = cSystemLib.IsAdminUser();
            btn_Goods_Edit.Enabled = cSystemLib.IsAdminUser();
            DevUtil.GroupPanelText(TransDetail);
            BOtblGoods.AddSearchLookUpAuto(txt_gs, Txt_GoodsId,"Tìm theo tên / mã vạch / chọn danh sách -> Enter", MyVariable.m_global_branchID,"", Goods_Look_GrdView);
            BOtblStore.AddSearchLookUpEditCustoner(search_cs_id,txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...","");
          
            
       
            // The menu reads images from imgSmall, which is only filled after InitializeComponent.
            LoadMenuImport();

            
        }
        /// <summary>
        /// Builds the popup menu attached to dropDownButton2, with images 7, 3 and 6 taken from
        /// imgSmall; the configuration item is added only for admin users.
        /// </summary>
        void LoadMenuImport()
        {
            DXPopupMenu Exportmenu = new DXPopupMenu();

            Exportmenu.Items.Add(new DXMenuItem("Hàng sắp hết", new System.EventHandler(end_exists), imgSmall.Images[7]));
            Exportmenu.Items.Add(new DXMenuItem("Xuất từ đặt hàng", new System.EventHandler(exp_order), imgSmall.Images[3]));
            if (cSystemLib.IsAdminUser())
            Exportmenu.Items.Add(new DXMenuItem("Cấu hình", new System.EventHandler(configsale), imgSmall.Images[6]));
     
            dropDownButton2.DropDownControl = Exportmenu;

        }
        /// <summary>
        /// Checks admin rights again when the item is clicked, then opens the branch form modally
        /// for the current branch.
        /// </summary>
        void configsale(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser())
            {
                XtraMessageBox.Show("Quản trị mới có quyền");
            }
            else
            {
                
                FrmBranch f = new FrmBranch(MyVariable.m_global_branchID,true);
                f.ShowDialog();
                
            }
        }
        /// <summary>
        /// Opens one of two stock forms for the selected store, depending on whether multi-unit
        /// mode (m_lorvevik_mutilUnit) is on, and gives focus back to the goods box afterwards so
        /// scanning can go on.
        /// </summary>
        void end_exists(object sender, EventArgs e)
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
        /// Lets the user pick an order in a browse window and loads it into the sale. Only orders
        /// with trans_code '00', status 1 and active equal to DAT_HANG are listed, and
        /// FrmBrowse.strReturn holds the chosen transaction number, or an empty value if nothing
        /// was picked.
        /// </summary>
        void exp_order(object sender, EventArgs e)
        {
            cSystemLib.BrowseSearchData(string.Format("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where A.trans_code ='00' and A.status = 1 and A.active = '{0}'", MyConstant.Active.DAT_HANG));

            if (!string.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                // The new-transaction handler runs before any order data is read, so the order
                // lines are merged into a form reset by that handler.
                this.btn_New_Click(this, new EventArgs());
                try
                {
                    DataTable dt = BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, " and trans_code = '00'");
                    if (dt.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Không tìm thấy số phiếu " + FrmBrowse.strReturn);
                        return;
                    }
                    // Header fields come from the first row only: exp_id selects the store, imp_id
                    // becomes the customer id, and BindCustomer then fills in the customer details
                    // from it.
                    DataRow info = dt.Rows[0];
                    BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(info["exp_id"]));
                    Txt_Remark.Text = info["remark"].ToString();
                    txt_cs_id.Text = info["imp_id"].ToString();

                    BindCustomer();

                    // DataSet.Merge(DataTable) matches tables by name, so the order rows go into
                    // whichever dataSet1 table has the same name as dt, and are added as a new
                    // table if none does. CalDiscount1 then recomputes the discounts on the merged
                    // lines.
                    this.dataSet1.Merge(dt);
                    this.CalDiscount1();
                    Txt_GoodsId.Focus();
                    Txt_GoodsId.SelectAll();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
               

            }
            
        }
        /// <summary>
        /// Runs on a background STA thread started at the end of Load. It reloads Table2 from
        /// tblUnit and Table3 from active goods whose discount window includes the current working
        /// date. Each table is cleared before its merge, so repeated calls replace rows rather than
        /// duplicate them.
        /// </summary>
        void BindData()
        {
            try
            {
                DataSet ds = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                dataSet1.Tables["Table2"].Clear();
                dataSet1.Merge(ds.Tables["Table2"]);
              
                // A separate try block means a failure while loading discounts does not affect the
                // units already loaded. Errors in either block are ignored without any message.
                try
                {
                    dataSet1.Tables["Table3"].Clear();
                    // Both bounds are inclusive: a goods row counts as discounted when dis_frmdate
                    // <= today and dis_todate >= today, so the first and last days of the window
                    // both qualify.
                    dataSet1.Tables["Table3"].Merge(DataAccess.MyExecuteDataset(string.Format("select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '{0}' and dis_todate >='{1}' and status = 1", MyVariable.m_global_cur_date, MyVariable.m_global_cur_date), "Table3").Tables["Table3"]);
                }
                catch
                {

                }
            }
            catch
            {
            }
            if (MyBranch.m_is_can_ws)
            {
               
            }
        }
        
        
        /// <summary>
        /// Does nothing unless the branch has a scale. It replaces the port, opens it with the
        /// branch's COM name at 9600/8/1/None, and then calls LoadWeight, which closes that port
        /// and builds another one through GetWeight, this time with the receive handler attached.
        /// Any exception is ignored, so a missing port leaves weighing off without any message.
        /// </summary>
        void LoadCom()
        {
            try
            {
                if (!MyBranch.m_is_can_ws) return;
                comPort.Close();
                comPort.Dispose();
                comPort = new SerialPort();
                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (StopBits)System.Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)System.Enum.Parse(typeof(Parity), "None");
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
        /// Sends the goods name and price to the scale's serial port as two writes of exactly 20
        /// characters each. Each text is padded with 20 spaces and cut to 20 characters. For
        /// example, "Tao" becomes "-Tao" followed by 16 spaces, and a price of 15000 formatted as
        /// "15,000" gives "-Gia: 15,000 (VND) " (19 characters) plus one space. The name goes
        /// through RemoveSign4VietnameseString first, and all write errors are ignored.
        /// </summary>
        void SetData(string full_name, double rtprice)
        {
            if (!MyBranch.m_is_can_ws) return;
            try
            {
             
                string name = string.Format("{0} {1}VND ", cSystemLib.RemoveSign4VietnameseString(full_name), string.Format("{0:n0}", rtprice));
                try
                {
                    string help = "-" + cSystemLib.RemoveSign4VietnameseString(full_name);
                    help += "                    ";
                    help = help.Substring(0, 20);
                    string help1 = string.Format("-Gia: {0} (VND) ", string.Format("{0:n0}", rtprice));
                    help1 = help1.ToString() + "                    ";
                    help1 = help1.Substring(0, 20);

                    comPort.Write(help);
                    comPort.Write(help1);
                   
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
        /// Sets up the form once it loads. The order matters: the autocomplete box is built first,
        /// then date, store and quantity settings are applied, the new-transaction handler runs,
        /// and only then does BindData start on a background thread without being awaited.
        /// </summary>
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            if (MyVariable.m_lorvevik_timeout)
            {
                ck_iskit.Visible = true;
            }

            string inputText = "";
            DataTable dtt;
         
     
            // Every goods row with status 1 becomes one autocomplete entry, so this array has
            // exactly one slot per row and j ends equal to dtt.Rows.Count.
            dtt = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.rtprice  FROM tblGoods as A  where A.status = 1");
            string[] splitstr = new string[dtt.Rows.Count];
            int j = 0;
            
            foreach (DataRow dr in dtt.Rows)
            {
                // Each entry has the form "cleaned name | goods_id", with the name passed through
                // RemoveSpecalChar.
                inputText = cSystemLib.RemoveSpecalChar(MyConvert.CVString(dr["full_name"])) + " | " + MyConvert.CVString(dr["goods_id"]);
                splitstr[j++] = inputText;
            }


            this.Txt_GoodsId = new AutoCompleteTextbox();
            this.Txt_GoodsId.Values = splitstr;
            this.Txt_GoodsId.Location = new Point(60, 11);
            this.Txt_GoodsId.Size = new Size(456, 30);
            this.Txt_GoodsId.BackColor = Color.SpringGreen;
            // The second Font assignment replaces this one, so the box ends up using Arial at size
            // 17.
            this.Txt_GoodsId.Font = new Font(Txt_GoodsId.Font.FontFamily, 30);
            this.Txt_GoodsId.Font = new Font("Arial", 17);
            this.Txt_GoodsId.KeyDown += new KeyEventHandler(this.Txt_GoodsId_KeyDown);
            this.Controls.Add(this.Txt_GoodsId);
            cControlUI.FocusedControl(this);
            if (!cSystemLib.IsAdminUser()) btn_Goods_Edit.Enabled = false;

            
            // The sale date starts at the global current working date, and only admin users can
            // change it.
            txt_tran_date.EditValue=MyVariable.m_global_cur_date;
            txt_tran_date.Enabled = cSystemLib.IsAdminUser();
            
            try
            {
                BOObject.Visible_Control_Size(cmb_sizes);
                BOtblBranch.AddComboBoxEdit(cmb_store,string.Empty, false, true, MyVariable.m_global_branchID);
                BOObject.Visible_columnSizeTimeout(TransDetail,true, true);
                BOObject.FormatControlQty(Txt_Qty);
                BOObject.FormatGridQty(TransDetail);
                Txt_Qty.BackColor = Color.WhiteSmoke;
                Txt_Qty.Enabled = false;
                btn_New_Click(this, new EventArgs());
                btn_viewBar.ImageIndex =1;
                // For non-admin users, the sale price column (expprice) is editable only when
                // MyVariable.m_user_rtprice is true.
                if(!cSystemLib.IsAdminUser()) TransDetail.Columns["expprice"].OptionsColumn.AllowEdit = MyVariable.m_user_rtprice;
                
               }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // BindData does not run on the UI thread, so the Table2 and Table3 data may arrive
            // after the form is already shown and in use.
            System.Threading.Thread t = new System.Threading.Thread(BindData);
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start();
            
        }
        /// <summary>
        /// Returns focus to the goods box each time the form is activated, so the scanner input
        /// goes there.
        /// </summary>
        private void FrmSale_Activated(object sender, EventArgs e)
        {
            Txt_GoodsId.Focus();
            Txt_GoodsId.SelectAll();
        }

        /// <summary>
        /// Discards the current port and creates a fresh, closed one, so that GetWeight always
        /// takes its configure-and-open path instead of its close path.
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
        /// Acts as a toggle. If the port is already open, it closes and disposes it and returns
        /// without reopening. Otherwise it configures the port as 9600/8/1/None with the branch's
        /// COM name and a 100 ms write timeout, attaches sp_DataReceived and opens it.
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
                comPort.StopBits = (StopBits)System.Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)System.Enum.Parse(typeof(Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = Handshake.None;
                comPort.WriteTimeout = 100;
                // The handler is attached to this SerialPort instance only; once LoadCom or
                // LoadWeight replace the port, the old subscription no longer receives data.
                comPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();  
            }
            catch (Exception)
            {
            }
           
        }
        /// <summary>
        /// Runs on the serial port's worker thread. It waits 100 ms so that a whole line can
        /// arrive, then reads one line, and ignores any line that lacks the branch's scale code.
        /// Read errors such as a timeout or a closed port are ignored.
        /// </summary>
        void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(100);
                string rec = comPort.ReadLine();
                if (rec.Contains(MyBranch.m_can_ws_code))
                {
                    this.isCanWs = true;
                    // Controls can only be updated on the UI thread, so the raw line is posted
                    // there with BeginInvoke instead of writing to Txt_Qty directly.
                    this.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { rec });
                }

           }
           catch (Exception )
           {
           	
           }
        }
        private delegate void SetTextDeleg(string data);

        /// <summary>
        /// Turns a scale line into a quantity. The line is trimmed; if it contains both ':' and the
        /// scale code, only the text after the first ':' is kept, and the code and "(kg)" are
        /// removed from it. For example, "GS:  1.250(kg)" becomes "1.250". A line without ':' goes
        /// into Txt_Qty unchanged apart from trimming.
        /// </summary>
        void si_DataReceived(string data)
        {
            data = data.ToString().Trim();
            if (data.Contains(":") && data.Contains(MyBranch.m_can_ws_code))
            {
                
                            data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Replace("(kg)", "").Trim();
                        
            }

            Txt_Qty.Text = data;
        }
        
        #region auto tinh STT
        /// <summary>
        /// Shows 1-based row numbers in the row indicator (handle 0 shows "1"). Negative handles,
        /// which are not data rows, keep their default indicator text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender,
         DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        #endregion

         /// <summary>
         /// Maps keys to sale actions. F2 always works; every other key is ignored while btn_Save
         /// is disabled, because of the early return. F7 saves through the save button handler, F8
         /// calls SaveDatabase(false), PageUp and PageDown change the quantity, F3 and F4 apply
         /// discounts, and F10 moves to the points box.
         /// </summary>
         private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.F2)
             {
                 simpleButton5_Click(this, new EventArgs());
             }
             if (!btn_Save.Enabled) return;
             if (e.KeyCode == Keys.F1)
             {
                 FrmHelpView f = new FrmHelpView(this.Name);
                 f.Show();
             }
             if (e.KeyCode == Keys.F12)
             {
                 ChangeUnit();
             }
             if (e.KeyCode == Keys.F11)//rt price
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
                 BOtblStore.AddCusFast(txt_cs_id, "09");
             }
             // ModifierKeys.Equals(Keys.Control) is true only when Control is the single modifier
             // held, so Ctrl+Shift+Z does not clear and reopen the customer search.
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
                 btn_Save_Click(this, new EventArgs());
             }
             if (e.KeyCode == Keys.F8) // luu khong in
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
             if (e.KeyCode == Keys.F4)//giam gia 1 dong
             {
                 btn_disOne();
             }
         }
        /// <summary>
        /// Does nothing when the grid has no rows. Otherwise it copies the row's goods id,
        /// remaining stock (endqty), quantity and unit into the entry controls, reloads the sizes
        /// list for the selected store, that goods item and the row's sizes value, and then returns
        /// focus to the goods box. Any error is shown in a message box.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (TransDetail.RowCount == 0) return;
            try
            {
                String goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                Txt_GoodsId.Text = goods_id;
                Double m_hv_amount = BOObject.GetRowCellValueDouble(TransDetail, "amount");

                lbl_ton.Text = BOObject.GetRowCellValueString(TransDetail, "endqty");
                
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                txt_unit.Text = BOObject.GetRowCellValueString(TransDetail, "piceunit");

                tblGoods g= BOtblGoods.SelectByID(goods_id);
                string m_sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string m_hv_timtout= BOObject.GetRowCellValueString(TransDetail, "timeout");
                //msizes theo branchid
                String m_branch_id = cControlUI.getcomboboxid(cmb_store);
                BotblSizes.AddComboBoxEdit(cmb_sizes, m_branch_id, goods_id, m_sizes);
                lbl_goods_id.Text = goods_id;
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
        }

        
       
    }
}
