/*
 * Runs a sales entry screen. Goods lines are collected in dataSet1, and a serial port can write
 * text out and read incoming lines. The constructor resets the form through btn_New_Click and then
 * loads unit and discount tables with BindData. The Load handler sets the date, the store list and
 * the grid formats. A goods code entered with Enter, or picked in txt_gs, first tries to raise the
 * quantity of an existing line. Otherwise GoodsEnter adds a new line through BindGoods and
 * btnAdd_Click. Every grid edit and order import ends in CalDiscount1, so totals always follow the
 * current lines.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.IO.Ports;
using DevExpress.Utils.Menu;
using DevExpress.XtraNavBar;
using System.Threading;
using System.Windows.Forms.VisualStyles;

namespace JaldeZa
{
    public partial class FrmSaleW : DevExpress.XtraEditors.XtraForm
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
        /// <summary>
        /// Shared by every path in this form: "Table1" holds the sale lines, "Table2" the unit list
        /// and "Table3" the goods whose discount window covers the current date.
        /// </summary>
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
        internal DevExpress.XtraEditors.TextEdit Txt_GoodsId;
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
        /// <summary>
        /// Holds the endqty text of the last clicked grid row; CellValueChanged and
        /// Txt_GoodsId_KeyDown parse it with MyConvert.CVDouble and pass the number on as a stock
        /// figure.
        /// </summary>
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
        internal DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton btn_SaveNoprint;
        private System.ComponentModel.IContainer components = null;

        string sSql = null;
        private Form parent_frm;
        /// <summary>
        /// Transaction number given to the constructor; empty means a new sale, and
        /// FrmFromSupp_Load only fills in the current date in that case.
        /// </summary>
        string trnum = string.Empty;
        public bool isCanWs = false;
       
        /// <summary>
        /// Copied from the constructor argument before the reset runs, so btn_New_Click can already
        /// see it.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Never reconfigured in place: LoadCom and LoadWeight close, dispose and replace it with a
        /// fresh SerialPort before setting it up again.
        /// </summary>
        SerialPort comPort = new SerialPort();

        /// <summary>
        /// Written on the serial port's event thread by sp_DataReceived; it holds the five
        /// characters at index 9 of the last line read.
        /// </summary>
        string _qtytem = "";
        /// <summary>
        /// Sets up the form for either a new sale (empty _trnum) or an existing transaction number.
        /// </summary>
        public FrmSaleW(string _trnum, bool _isEdit)
        {
            InitializeComponent();
            try
            {
                // The add-goods and edit-goods buttons are enabled only for admin users;
                // FrmFromSupp_Load repeats the edit-goods check.
                btn_addnew.Enabled = cSystemLib.IsAdminUser();
                btn_Goods_Edit.Enabled = cSystemLib.IsAdminUser();
                DevUtil .GroupPanelText(TransDetail);
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "08", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
                LoadMenuImport();
                // trnum and isEdit are assigned before the reset, and the passed number is written
                // into Txt_TransNum after it, so the reset cannot overwrite it.
                trnum = _trnum;
                isEdit = _isEdit;
                 btn_New_Click(this,new EventArgs());
                 Txt_Qty.BackColor = Color.WhiteSmoke;
                 if (!string.IsNullOrEmpty(trnum))
                 {
                     Txt_TransNum.Text = trnum;
                     // For an existing transaction btn_New stays disabled, so the button cannot
                     // clear the loaded number.
                     btn_New.Enabled = false;
                 }
                 // Loads the unit and discount lookup tables after the reset, so the reset does
                 // not discard them.
                 BindData();
            }
            catch
            {
            }
        }
     
        /// <summary>
        /// Does the layout and format work that needs the designer controls to be fully created:
        /// date, store list, size visibility and quantity formats.
        /// </summary>
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(trnum))
                {
                    // Only a new sale gets the global current date; an existing transaction keeps
                    // the date already on the form.
                    txt_tran_date.EditValue = MyVariable.m_global_cur_date;
                }
                cControlUI.FocusedControl(this);
                if (!cSystemLib.IsAdminUser()) btn_Goods_Edit.Enabled = false;
                DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm(MyVariable.m_waitdlg);
                
                BOObject.Visible_Control_Size(cmb_sizes);
                BOtblBranch.AddComboBoxEdit(cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);
                BOObject.FormatControlQty(Txt_Qty);
                BOObject.FormatControlQty(txt_EditN2);
                BOObject.FormatGridQty(TransDetail);
                btn_viewBar.ImageIndex = 1;
                // Disabling Txt_Qty sends GoodsEnter down its scan-and-add branch: each goods code
                // is added straight away with quantity 1 instead of stopping for a typed quantity.
                Txt_Qty.Enabled = false;
                // For non-admin users, price editing in the grid follows
                // MyVariable.m_user_rtprice; admin users keep the designer's setting.
                if (!cSystemLib.IsAdminUser()) TransDetail.Columns["expprice"].OptionsColumn.AllowEdit = MyVariable.m_user_rtprice;
                wait.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
 
        private void FrmSale_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus returns to the goods code box, ready for the
            // next scan or typed code.
            BOObject.Focus(Txt_GoodsId);
        }
 
        /// <summary>
        /// Builds the drop-down menu of dropDownButton2; the third entry is added only for admin
        /// users. Image indexes 7, 3 and 6 must exist in imgSmall.
        /// </summary>
        void LoadMenuImport()
        {
            DXPopupMenu mnu1 = new DXPopupMenu();
            mnu1.Items.Add(new DXMenuItem("Hàng sắp hết", new EventHandler(end_exists), imgSmall.Images[7]));
            mnu1.Items.Add(new DXMenuItem("Xuất từ phiếu báo giá", new EventHandler(exp_order), imgSmall.Images[3]));
            if (cSystemLib.IsAdminUser()) mnu1.Items.Add(new DXMenuItem("Cấu hình", new EventHandler(configsale), imgSmall.Images[6]));
           
            dropDownButton2.DropDownControl = mnu1;
        }
        void configsale(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens one of two modal stock reports for the selected store, chosen by the multi-unit
        /// flag, then returns focus to the goods code box.
        /// </summary>
        void end_exists(object sender, EventArgs e)
        {
            if(!MyVariable .m_lorvevik_mutilUnit)
            {
                FrmStoreExitsEndBre f = new FrmStoreExitsEndBre(cControlUI.getcomboboxid(cmb_store));
                f.ShowDialog();
            }
            else
            {
                FrmStoreExits_UnitEnd f = new FrmStoreExits_UnitEnd(cControlUI.getcomboboxid(cmb_store));
                f.ShowDialog();
            }
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Imports a saved order: the user picks a transaction number from a browse grid, and that
        /// order's header and lines are copied into this sale.
        /// </summary>
        void exp_order(object sender, EventArgs e)
        {
            // The browse dialog hands back its choice through the static FrmBrowse.strReturn; an
            // empty value means nothing was picked, and the method does nothing.
            cSystemLib.BrowseSearchData(string.Format("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where A.trans_code ='00' and A.status = 1 and A.active = '{0}'", MyConstant.Active.DAT_HANG));
            if (!string.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                // The form is reset before the import, so the imported lines replace the current
                // ones rather than being added to them.
                btn_New_Click(this, new EventArgs());
                try
                {
                    DataTable dt = BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, " and trans_code = '00'");
                    if (dt.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("Không tìm thấy số phiếu " + FrmBrowse.strReturn);
                        return;
                    }
                    // Store, remark and customer are taken only from the first row; the remaining
                    // rows contribute only their lines.
                    DataRow row = dt.Rows[0];
                    BOtblBranch.SelectedItem(cmb_store, MyConvert.CVString(row["exp_id"]));
                    Txt_Remark.Text = row["remark"].ToString();
                    txt_cs_id.Text = row["imp_id"].ToString();
                    BindCustomer();
                    // DataSet.Merge matches tables by name, so the returned rows go into the
                    // dataSet1 table whose name equals dt's TableName, or into a new table if none
                    // matches.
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
        /// Refreshes the two lookup tables. Each is cleared before merging, so repeated calls do
        /// not duplicate rows.
        /// </summary>
        void BindData()
        {
            try
            {
                DataSet ds2 = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit",
                                      "Table2");

                dataSet1.Tables["Table2"].Clear();

                dataSet1.Merge(ds2.Tables["Table2"]);

                // Has its own try block, so a failure loading the discount table does not undo the
                // unit table already loaded.
                try
                {
                     dataSet1.Tables["Table3"].Clear();
                      // The same current date is used for both bounds, so Table3 receives only
                      // active goods whose discount period includes today.
                      dataSet1.Tables["Table3"].Merge(DataAccess.MyExecuteDataset(string.Format("select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '{0}' and dis_todate >='{1}' and status = 1",MyVariable.m_global_cur_date,MyVariable.m_global_cur_date), "Table3").Tables["Table3"]);
                }
                catch
                {
                }
               
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the branch's configured port at 9600 baud, 8 data bits, 1 stop bit, no parity and
        /// no handshake. It returns at once when MyBranch.m_is_can_ws is off.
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
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = Handshake.None;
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
        /// Writes a goods name and a price to the serial port as two fixed 20-character strings. It
        /// does nothing unless the branch flag MyBranch.m_is_can_ws is set.
        /// </summary>
        void SetData(string full_name, double rtprice )
        {
            if (!MyBranch.m_is_can_ws) return ;
            try
            {
              string sku  = string.Format  ("{0} {1}VND ", cSystemLib.RemoveSign4VietnameseString (full_name),string .Format ("{0:n0}",rtprice ));

              try
              {
                  // Diacritics are removed before writing. Padding with 20 spaces and cutting to
                  // 20 fixes the length: "Gao" becomes "-Gao" followed by 16 spaces, and a long
                  // name is cut after 19 of its characters.
                  string str = "-" + cSystemLib.RemoveSign4VietnameseString(full_name);
                  str = str + "                    ";
                  str = str.Substring(0, 20);

                  // "{0:n0}" gives group separators and no decimals. With an en-US culture, 15000
                  // becomes "-Gia: 15,000 (VND) " (19 characters, padded to 20), while 1500000 is
                  // cut to "-Gia: 1,500,000 (VND".
                  string str1 = string.Format("-Gia: {0} (VND) ", string.Format("{0:n0}", rtprice));
                  str1 = str1.ToString() + "                    ";
                  str1 = str1.Substring(0, 20);
                  // Name and price are written back to back with no separator, so the receiver
                  // gets a 40-character run.
                  comPort.Write(str);
                  comPort.Write(str1);
              }
              catch (Exception e)
              {
                 
              }
               
            }
            catch (Exception exc)
            {
              
            }

            
        }

        /// <summary>
        /// Replaces the port with a fresh instance before GetWeight, so the DataReceived handler is
        /// attached to a new object each time and is never attached twice to the same port.
        /// </summary>
        void LoadWeight()
        {
            comPort.Close ();
            comPort.Dispose();
            comPort = new SerialPort();
            GetWeight();
        }

        /// <summary>
        /// Configures the port like LoadCom, sets a 100 ms write timeout and subscribes
        /// sp_DataReceived before opening, so no incoming data is missed.
        /// </summary>
        void GetWeight()
        {
            try
            {
                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = Handshake.None;
                comPort.WriteTimeout = 100;
                comPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();
            }
            catch (Exception exc)
            {

            
            }
            
        }
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, so this handler runs off the UI
        /// thread and touches only the _qtytem field.
        /// </summary>
        private void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                try
                {
                    // The 100 ms pause lets the rest of a line reach the buffer; ReadLine then
                    // blocks until the port's NewLine sequence arrives.
                    System.Threading.Thread.Sleep(100);
                    string data = comPort.ReadLine();
                    if (!string.IsNullOrEmpty(data))
                    {
                        // Keeps characters 9 to 13 of the line. A line shorter than 14 characters
                        // throws, and the catch leaves _qtytem unchanged.
                        _qtytem = data.Substring(9, 5);
                    }
                }
                catch (System.Exception ex)
                {

                }

            }
            catch (System.Exception ex)
            {

            }
           
        }

        /// <summary>
        /// Cuts a reading down to the text after its first colon and removes the branch code from
        /// it. For example, " N: 12.5KG " with a code of "KG" becomes "12.5". Input without a colon
        /// is only trimmed.
        /// </summary>
        private void si_DataReceived(string data)
        {
            data = data.ToString().Trim();
            if (data.Contains(":"))
            {
                data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Trim();
               
            }
            
        }
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // Data rows show 1-based numbers in the indicator column (handle 0 shows "1");
            // negative handles, such as group rows, keep the default text.
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Keyboard shortcut dispatcher. Each key is tested separately, but the keys are distinct,
        /// so at most one action runs per press.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btn_New_Click(this, new EventArgs());
            }
           
            if (e.KeyCode == Keys.F1)
            {
                FrmHelpView frm_pf = new FrmHelpView(this.Name);
                frm_pf.Show();
            }
            if (e.KeyCode == Keys.F12)
            {
                ChangeUnit();
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            if (e.KeyCode == Keys.F11)
            {
                // Non-admin users get a message instead of the price change; the early return
                // skips the remaining tests, none of which could match F11 anyway.
                if (!cSystemLib.IsAdminUser())
                {
                    XtraMessageBox.Show("Bạn không có quyền sửa giá");
                    return;
                }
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
            // ModifierKeys must equal Control alone, so Ctrl+Shift+Z does not match. The lookup is
            // cleared before its popup opens, so the search starts empty.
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
                if (!btn_Save.Enabled) return;
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F8)
            {
                // F8 calls SaveDatabase(false) directly, without the enabled check that F7 uses.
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
        /// Copies the clicked row into the entry area: its goods code goes to the label and the
        /// code box, its endqty to lbl_ton, and the size combo is refilled for the current store
        /// with the row's size preselected.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (TransDetail.RowCount == 0) return;
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                lbl_goods_id.Text = goods_id;
                Txt_GoodsId.Text = goods_id;
                double qty = BOObject.GetRowCellValueDouble(TransDetail, "amount");
                lbl_ton.Text = BOObject.GetRowCellValueString(TransDetail, "endqty");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                tblGoods _tblgoods = BOtblGoods.SelectByID(goods_id);

                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                string timeout = BOObject.GetRowCellValueString(TransDetail, "timeout");
                string store = cControlUI.getcomboboxid(cmb_store);
                BotblSizes.AddComboBoxEdit(cmb_sizes, store, goods_id, sizes);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks and recalculates after any grid cell edit. Values are read through BOObject
        /// helpers, and the focused row is expected to be the edited one.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                string goods_id = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                string sizes = BOObject.GetRowCellValueString(TransDetail, "sizes");
                double qty = BOObject.GetRowCellValueDouble(TransDetail, "qty");
                string piceunit = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                double expprice = BOObject.GetRowCellValueDouble(TransDetail, "expprice");
                double impprice = BOObject.GetRowCellValueDouble(TransDetail, "impprice");
                double vat_percent = BOObject.GetRowCellValueDouble(TransDetail, "vat_percent");
                // A quantity of zero or less is reset to 1. The reset raises this event again, and
                // that second pass, now with 1, runs the stock check and recalculation.
                if (qty <= 0)
                {
                    XtraMessageBox.Show("Số lượng phải > 0");
                    TransDetail.SetRowCellValue(e.RowHandle, "qty", 1);
                    return;
                }

                // The bonus lookup runs only when IsExistsQtSale returns true for this store,
                // goods, unit, quantity and size, using lbl_ton's number as the stock figure.
                if (BOtblStockInfo.IsExistsQtSale(dataSet1.Tables["Table1"], Txt_TransNum.Text.Trim(), cControlUI.getcomboboxid(cmb_store), goods_id, piceunit, qty,sizes,"", false,MyConvert.CVDouble (lbl_ton.Text)))
                {
                    BOtblTransaction.GetHaveBonus(dataSet1, cControlUI.getcomboboxid(cmb_store), goods_id);
                }
                // Discounts and totals are recalculated whether or not the bonus lookup ran.
                CalDiscount1();
                BOObject.Focus(Txt_GoodsId);
            }
            catch
            {
            }


        }
        /// <summary>
        /// On Enter, UpdateQtyGridSaleW gets the first try at the code. When it returns true, only
        /// the discounts are recalculated; otherwise GoodsEnter runs the full lookup-and-add path.
        /// </summary>
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (BOObject.UpdateQtyGridSaleW(dataSet1, Txt_GoodsId, lbl_goods_id, cmb_store, cmb_sizes, txt_unit, true, MyConvert.CVDouble(lbl_ton.Text)))
                    {
                        CalDiscount1();
                    }
                    else
                    {
                        GoodsEnter();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Continues a goods entry after the code is known. BindGoods returning false ends it
        /// without adding anything.
        /// </summary>
        void GoodsEnter()
        {
            try
            {
                if(!BindGoods()) return ;
                // Txt_Qty is disabled in FrmFromSupp_Load, so the typed-quantity branch runs only
                // if something enables it again.
                if (Txt_Qty.Enabled)
                {
                    Txt_Qty.Focus();
                    Txt_Qty.SelectAll();
                }
                else
                {
                    // When NextSizes returns true, no line is added here; one is added only when
                    // NextSizes returns false.
                    if (!BOObject.NextSizes(cmb_sizes))
                    {
                        btnAdd_Click(this, new EventArgs());
                        // The quantity goes back to "1" after the add, so the next scan starts
                        // from 1, and focus returns to the code box with its text selected.
                        Txt_Qty.Text = "1";
                        Txt_GoodsId.Focus();
                        Txt_GoodsId.SelectAll();
                    }

                }
            }
            catch
            {
            }
        }

        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Reacts only while the editor is active, so programmatic resets such as the
                // Ctrl+Space clear do not add goods; an empty selection is ignored.
                if (txt_gs.IsEditorActive && txt_gs.EditValue.ToString() !=string.Empty )
                {
                    // The picked value is placed in Txt_GoodsId so that it takes the same
                    // GoodsEnter path as a typed code.
                    Txt_GoodsId.Text = txt_gs.EditValue.ToString();
                    GoodsEnter();
                }
            }
            catch
            {
            }

        }

      
    }
}
