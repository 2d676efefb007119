/*
 * A DevExpress form for entering goods received from a supplier into a detail grid bound to
 * dataSet1, with supplier, branch, voucher and date fields above it. Rows reach the grid in
 * several ways: merges from the Excel, goods-list and order imports, loading a saved transaction
 * in edit mode, or typing a goods code and quantity. The quantity can also come from a serial
 * scale. Whenever the rows change, CalDiscount1 recomputes the amounts, and focus returns to the
 * goods code box for the next entry. The constructor sets isEdit and trnum before it writes
 * Txt_TransNum, because the edit-loading handler reads both.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using JaldeZa;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using JaldeZa.Classes;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace JaldeZa
{
    public partial class FrmFromSupp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The form passed to the constructor, kept as given.
        /// </summary>
        private System.Windows.Forms.Form parent;
        internal DevExpress.XtraEditors.TextEdit Txt_TransNum;
        internal DevExpress.XtraEditors.LabelControl LabelControl9;
        internal DevExpress.XtraEditors.TextEdit Txt_DiscPc;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        internal DevExpress.XtraEditors.TextEdit Txt_Voucher;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.TextEdit Txt_TotalAmt;
        internal DevExpress.XtraEditors.LabelControl lbl_totalAmt;
        internal DevExpress.XtraEditors.TextEdit Txt_DiscAmt;
        internal DevExpress.XtraEditors.LabelControl labelControl10;
        internal DevExpress.XtraEditors.TextEdit Txt_VatAmt;
        internal DevExpress.XtraEditors.LabelControl labelControl11;
        internal DevExpress.XtraEditors.CheckEdit chk_inclVat;
        internal DevExpress.XtraEditors.CheckEdit Chk_includedisc;
        internal DevExpress.XtraGrid.GridControl GrdTran;
        internal DevExpress.XtraGrid.Views.Grid.GridView TransDetail;
        internal DevExpress.XtraEditors.CheckEdit chkLabelPrn;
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
        private DevExpress.XtraEditors.SimpleButton btn_addnew;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        internal DevExpress.XtraEditors.TextEdit txt_vat_pc;
        private System.Data.DataColumn dataColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        internal DevExpress.XtraEditors.CheckEdit ck_ckafterVat;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        internal DevExpress.XtraEditors.SimpleButton btn_thoat;
        /// <summary>
        /// Public so other code can reach it; holds the detail rows merged from every import path,
        /// plus the tblUnit rows the constructor merges in as Table2.
        /// </summary>
        public System.Data.DataSet dataSet1;
        private System.Data.DataColumn dataColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_imp_id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.SimpleButton btn_ncc_edit;
        private DevExpress.XtraEditors.SimpleButton btn_Goods_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_addNcc;
        private DevExpress.XtraEditors.SimpleButton btn_delNcc;
        internal DevExpress.XtraEditors.TextEdit Txt_GoodsId;
        private DevExpress.XtraEditors.SearchLookUpEdit txt_gs;
        private DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView;
        internal DevExpress.XtraEditors.LabelControl labelControl12;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_AddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_ReAddRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_DelRow;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit cal_timeout;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit txt_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb_unitRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lockup_edit_goods;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grid_lockup_goods;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton btn_addSizes;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txt_time;
        internal DevExpress.XtraEditors.TextEdit txt_remarkStock;
        internal DevExpress.XtraEditors.TextEdit Txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_tran_date;
        private System.Data.DataColumn dataColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.TextEdit txt_unit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.SimpleButton btn_SaveNoprint;
        private DevExpress.XtraNavBar.NavBarControl navBarControl2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer6;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup6;
        private DevExpress.XtraEditors.SimpleButton btn_viewBar;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.TextEdit txt_timeout;
        internal DevExpress.XtraEditors.LabelControl lbl_ton;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private DevExpress.XtraEditors.TextEdit Txt_Qty;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.TextEdit txt_amount;
        private System.Windows.Forms.ImageList imgSmall;
        private DevExpress.XtraGrid.Columns.GridColumn gridunit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_RowUnit;
        private DevExpress.XtraEditors.RadioGroup rdio_tt;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        internal DevExpress.XtraEditors.LabelControl lbl_piceunitname;
        private DevExpress.XtraEditors.TextEdit txt_lastimpprice;
        private DevExpress.XtraEditors.SimpleButton btn_list;
        private DevExpress.XtraEditors.SimpleButton btn_add;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_dis;
        internal DevExpress.XtraEditors.SimpleButton btn_changeUnit;
        internal DevExpress.XtraEditors.SimpleButton btn_changePrice;
        private DevExpress.XtraEditors.ButtonEdit txt_rtprice;
        internal DevExpress.XtraEditors.LabelControl lbl_rtprice;
        internal DevExpress.XtraEditors.LabelControl lbl_goods_id;
        internal DevExpress.XtraEditors.LabelControl lbl_cs_name;
        internal DevExpress.XtraEditors.TextEdit txt_cs_id;
        private DevExpress.XtraEditors.SearchLookUpEdit search_cs_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private System.Data.DataColumn dataColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn colrtprice;
        private DevExpress.XtraGrid.Columns.GridColumn colwsprice;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn colpricevat;
        private DevExpress.XtraEditors.SpinEdit txt_dispercent;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;

        #region BIEN CAN THIT
        /// <summary>
        /// Only set here, in sp_DataReceived, and only to true, once a scale line containing the
        /// branch's scale code arrives.
        /// </summary>
        public bool isCanWs = false;
        /// <summary>
        /// One port object shared by GetWeight, which opens and closes it, and sp_DataReceived,
        /// which reads from it.
        /// </summary>
        System.IO.Ports.SerialPort comPort = new System.IO.Ports.SerialPort();

        /// <summary>
        /// Each call toggles the scale connection: an open port is closed and the method returns;
        /// otherwise the port is configured from branch settings and opened. The method does
        /// nothing when the branch has no scale enabled.
        /// </summary>
        private void GetWeight()
        {
            if (!MyBranch.m_is_can_ws) return;
            try
            {
                // A second call with the port open closes it, so the same action both connects and
                // disconnects the scale.
                if (comPort.IsOpen)
                {
                    comPort.Close();
                    comPort.Dispose();
                    return;
                }

                // The fixed line settings are 9600 baud, 8 data bits, one stop bit, no parity and
                // no handshake; only the port name comes from branch configuration.
                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (System.IO.Ports.StopBits)System.Enum.Parse(typeof(System.IO.Ports.StopBits), "1");
                comPort.Parity = (System.IO.Ports.Parity)System.Enum.Parse(typeof(System.IO.Ports.Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = System.IO.Ports.Handshake.None;
                // Applies only to writes; reading happens through ReadLine in the DataReceived
                // handler.
                comPort.WriteTimeout = 100;
                // SerialPort raises DataReceived on a worker thread, not the UI thread, so the
                // handler must not touch controls directly.
                comPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();
            }
            catch (Exception)
            {
                // Any failure while setting up or opening the port ends here, and the message
                // names the configured port.
                XtraMessageBox.Show("Không mở được cổng " + MyBranch.m_can_ws_com + " Kiểm tra cấu hình đúng cổng chưa");
            }
        }
        /// <summary>
        /// Runs on the serial port's worker thread. The 100 ms pause lets the rest of a line arrive
        /// before ReadLine blocks for the newline. Lines without the branch's scale code are
        /// ignored; matching lines are handed to the UI thread with BeginInvoke. Read errors are
        /// discarded, so a bad read produces no update.
        /// </summary>
        private void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                Thread.Sleep(100);
                string data = comPort.ReadLine();
                if (data.Contains(MyBranch.m_can_ws_code))
                {
                    isCanWs = true;
                    // BeginInvoke queues si_DataReceived on the form's thread and returns at once,
                    // so the port thread is not held while the UI updates.
                    this.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { data });
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on the UI thread and writes the weight into Txt_Qty. A line containing both a colon
        /// and the scale code is cut down to the text after the first colon, with the code and
        /// "(kg)" removed and whitespace trimmed. With code "W", the line "W: 1.25(kg)" becomes "
        /// 1.25(kg)", then "1.25". A line without a colon is written unchanged.
        /// </summary>
        private void si_DataReceived(string data)
        {
            if (data.Contains(":") && data.Contains(MyBranch.m_can_ws_code))
            {
                data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Replace("(kg)", "").Trim();
            }

            Txt_Qty.Text = data;
        }

        string sSql = null;
        /// <summary>
        /// Filled only when the constructor receives an existing number; the edit loader uses it to
        /// fetch the saved transaction.
        /// </summary>
        string trnum = string.Empty;
        public bool isOK = false;
        /// <summary>
        /// Chooses the path: false means a new entry with a generated number and a default
        /// supplier, true means loading the saved transaction trnum.
        /// </summary>
        bool isEdit = false;
        #endregion
        private string _cashDefault = "";
        private bool isCash = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _trnum empty means a new entry; _isEdit true with a number means the saved rows are
        /// loaded. Lookup controls and visibility are set up before the transaction number is
        /// written, so loading finds the controls ready.
        /// </summary>
        public FrmFromSupp(string _trnum, bool _isEdit, Form _parent)
        {
            InitializeComponent();
            cControlUI.FocusedControl(this);
            BOObject.Focus(Txt_GoodsId);
            this.isEdit = _isEdit;
            this.parent = _parent;
            this.txt_remarkStock.Visible = MyVariable.m_posws_stock;
            DevUtil.GroupPanelText(TransDetail);
            // A new entry starts on the application's current working date; edit loading later
            // overwrites it with the saved date.
            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            try
            {
                // Fills the branch combo, passing the user's branch as the last argument.
                BOtblBranch.AddComboBoxEdit(cmb_imp_id, string.Empty, false, true, MyVariable.m_global_branchID);
                // Binds the supplier search to write the chosen id into txt_cs_id, using the same
                // "05" code that BindNCC passes to GetCusByID, so the search and the validation
                // draw on one set of records.
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "05", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
                // The goods search writes the chosen code into Txt_GoodsId, where the Enter
                // handling picks it up.
                BOtblGoods.AddSearchLookUpEditNhap(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "", "", Goods_Look_GrdView);
                DataSet dataSet11 = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                // Merge adds the tblUnit rows to dataSet1 as a table named Table2, or merges them
                // into an existing table of that name.
                dataSet1.Merge(dataSet11.Tables["Table2"]);

                // The size, timeout, lot, unit and quantity-format settings from configuration
                // decide which entry controls and grid columns are shown.
                BOObject.Visible_Control_SizeTimeout(cmb_sizes, txt_timeout);
                btn_addSizes.Visible = MyVariable.m_lorvevik_size;
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);
                BOObject.Visible_columnLonum(TransDetail);
                BOObject.Visible_columnUnit(TransDetail);
                BOObject.FormatControlQty(Txt_Qty);
                BOObject.FormatGridQty(TransDetail);
                this.txt_remarkStock.Visible = MyVariable.m_posws_stock;
                btn_changePrice.Visible = MyVariable.m_global_isHide;

                // Users who are not admins cannot edit the retail price and do not see lbl_ton.
                if (!(cSystemLib.IsAdminUser()))
                {
                    this.txt_rtprice.Properties.ReadOnly = true;
                    lbl_ton.Visible = false;
                }
            }
            catch { }
            if (string.IsNullOrEmpty(_trnum))
            {
                // A new entry gets a generated number built with the "K" argument.
                Txt_TransNum.Text = cStockLib.Gen_TransNum("K");
            }
            else
            {
                // trnum is assigned before the text box, so Txt_TransNum_EditValueChanged, if
                // raised by this write, loads the right transaction.
                trnum = _trnum;
                Txt_TransNum.Text = _trnum;
            }
            Txt_Qty.BackColor = System.Drawing.Color.WhiteSmoke;
            btn_viewBar.ImageIndex = 1;
        }
        /// <summary>
        /// For new entries, the supplier is preset to the tblStore row with id N00001 and cha 'N';
        /// if that row is missing, the supplier fields stay empty. Both modes then build the import
        /// menu.
        /// </summary>
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            if (!isEdit)
            {
                try
                {
                    // This local hides the sSql field within this method.
                    string sSql = "select id,fullname from tblStore where cha = 'N' and id = 'N00001'";
                    DataTable dtbl=DataAccess.MyExecuteDataTable(sSql);
                    if (dtbl.Rows.Count > 0)
                    {
                        txt_cs_id.Text = dtbl.Rows[0]["id"].ToString();
                        lbl_cs_name.Text = dtbl.Rows[0]["fullname"].ToString();
                    }
                }
                catch { }
            }
            LoadMenuImport();
        }

        /// <summary>
        /// Attaches a three-item popup to dropDownButton2, one item per import source. The images
        /// are taken by index from imgSmall, so that list must hold at least eight images or this
        /// throws.
        /// </summary>
        void LoadMenuImport()
        {
            DevExpress.Utils.Menu.DXPopupMenu menu = new DevExpress.Utils.Menu.DXPopupMenu();
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nhập từ danh sách hàng", new System.EventHandler(this.importListGoods_ItemClick), imgSmall.Images[7]));
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nhập từ excel", new System.EventHandler(this.importExcel_ItemClick), imgSmall.Images[3]));
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nhập từ đơn đặt hàng", new System.EventHandler(this.importOrder_ItemClick), imgSmall.Images[6]));
            dropDownButton2.DropDownControl = menu;
        }
        /// <summary>
        /// Shows the Excel import dialog modally, then reads its Table1. An empty result returns
        /// before recalculation and before focus is reset. Otherwise, Merge updates rows with a
        /// matching primary key when the table has one, and adds all other rows, including any new
        /// columns.
        /// </summary>
        private void importExcel_ItemClick(object sender, EventArgs e)
        {
            try
            {
                FrmImExcel frmIm = new FrmImExcel();
                frmIm.ShowDialog();
                if (frmIm.dataSet1.Tables["Table1"].Rows.Count == 0) return;
                dataSet1.Merge(frmIm.dataSet1.Tables["Table1"]);
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>
        /// Only rows of the picker's Table1 with qty above zero are merged; if none qualify, the
        /// grid and totals are left alone.
        /// </summary>
        private void importListGoods_ItemClick(object sender, EventArgs e)
        {
            try
            {
                FrmListGoodImpSupp _frm = new FrmListGoodImpSupp();
                _frm.ShowDialog();
                if (_frm.dataSet1.Tables["Table1"].Select(" qty > 0").Length == 0) return;

                dataSet1.Merge(_frm.dataSet1.Tables["Table1"].Select(" qty > 0"));
                CalDiscount1();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a browse dialog over open orders (trans_code '13', status 1, active set to the
        /// order constant) and reads the chosen number from the static FrmBrowse.strReturn. Every
        /// row returned for that number is merged into the grid, and then the amounts are
        /// recalculated.
        /// </summary>
        private void importOrder_ItemClick(object sender, EventArgs e)
        {
            cSystemLib.BrowseSearchData("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where trans_code = '13' and A.status = 1 and A.active = '" + MyConstant.Active.DAT_HANG + "'");

            if (!String.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                try
                {
                    DataTable dt=BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, " and trans_code = '13'");
                    // An order number that returns no rows only shows a message and leaves the
                    // grid unchanged.
                    if (dt.Rows.Count == 0)
                    {
                        cSystemLib.NewMsgBox("Không tìm thấy số phiếu " + FrmBrowse.strReturn, 1);
                        return;
                    }
                    DataRow drow = dt.Rows[0];
                    dataSet1.Merge(dt);
                    CalDiscount1();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Numbers the data rows from 1, so handle 0 shows "1". Negative handles, which DevExpress
        /// uses for special rows, keep their default indicator text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// When AddFast reports that a goods item was added, goodsEnter processes the code now in
        /// Txt_GoodsId exactly as if it had been typed.
        /// </summary>
        private void btn_addnew_Click(object sender, EventArgs e)
        {
            if (BOtblGoods.AddFast(Txt_GoodsId))
            {
                goodsEnter();
            }
        }
        /// <summary>
        /// Only admins may open the quick goods editor; other users get no response.
        /// </summary>
        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            if (!cSystemLib.IsAdminUser()) return;
            BOtblGoods.EditFast(Txt_GoodsId);

        }
        /// <summary>
        /// Opens the supplier form; if it reports success, its id replaces the current one. BindNCC
        /// then runs in every case, so even after a cancel or an error the shown name is checked
        /// against the current id.
        /// </summary>
        private void btn_addNcc_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSupply frm = new FrmSupply("", false);
                frm.ShowDialog();
                if (frm.isOK)
                {
                    txt_cs_id.Text = frm._id;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Không thêm được nhà cung cấp " + ex.Message);
            }
            BindNCC();
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Validates txt_cs_id against the "05" records. An empty id returns without any message.
        /// An unknown id clears both fields and puts focus back on the id box. A found id is
        /// rewritten from the stored row, and the name label is filled.
        /// </summary>
        private void BindNCC()
        {
            try
            {
                string id = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(id)) return;
                DataTable dtbl = BOtblStore.GetCusByID(id, "05");
                if (dtbl == null || dtbl.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Nhà cung cấp này không tồn tại", "Bạn chọn lại thông tin NCC");
                    txt_cs_id.Text = "";
                    lbl_cs_name.Text = "";
                    txt_cs_id.Focus();
                    return;
                }
                DataRow drow = dtbl.Rows[0];
                txt_cs_id.Text = drow["id"].ToString();
                lbl_cs_name.Text = drow["fullname"].ToString();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// After the quick edit, BindNCC reloads the name so the label shows any change.
        /// </summary>
        private void btn_ncc_edit_Click(object sender, EventArgs e)
        {
            BOtblStore.EditNccFast(txt_cs_id);
            BindNCC();
            BOObject.Focus(Txt_GoodsId);

        }
        private void btn_store_edit_Click(object sender, EventArgs e)
        {
            BOtblStore.EditNccFast(cmb_imp_id);

        }
        /// <summary>
        /// After confirmation, the supplier is marked inactive by setting status to 0; the row
        /// stays in tblStore. Single quotes in the id are doubled so it fits inside the quoted SQL
        /// literal.
        /// </summary>
        private void btn_delNcc_Click(object sender, EventArgs e)
        {
            if (cSystemLib.NewMsgBox("Bạn chắc chắn đóng nhập hàng không ?", 2) != 1) return;
            DataAccess.MyExecuteNonQuery("Update tblStore set status = 0 where id ='" + txt_cs_id.Text.Trim().Replace("'", "''") + "'");
            XtraMessageBox.Show("Xóa thành công mã " + txt_cs_id.Text.Trim() ?? "");
            txt_cs_id.Text = string.Empty;
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// Same status update as btn_delNcc_Click, run without asking for confirmation.
        /// </summary>
        private void btn_DelStore_Click(object sender, EventArgs e)
        {
            DataAccess.MyExecuteNonQuery("Update tblStore set status = 0 where id ='" + txt_cs_id.Text.Trim().Replace("'", "''") + "'");
            XtraMessageBox.Show("Xóa thành công mã " + txt_cs_id.Text.Trim() ?? "");
            txt_cs_id.Text = string.Empty;
            BOObject.Focus(Txt_GoodsId);
        }
        /// <summary>
        /// The form-level shortcuts are F7 to save, F8 to quick-add goods for admins, Ctrl+Space to
        /// clear and open the goods search, F12 to change the unit, F11 to change the price and F2
        /// to quick-add goods. Each key is tested separately, but one KeyCode matches at most one
        /// branch.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                // Focus moves to the save button first, so the editor that had focus leaves it
                // before btn_Save_Click runs.
                btn_Save.Focus();
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == Keys.F8)
            {
                if (cSystemLib.IsAdminUser())
                {
                    btn_addnew_Click(this, new EventArgs());
                }
            }
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                txt_gs.EditValue = string.Empty;
                txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();
            }
            if (e.KeyCode == Keys.F12)
            {
                ChangeUnit();
                // After the unit change, focus returns to the goods code with its text selected,
                // ready for the next scan.
                Txt_GoodsId.Focus();
                Txt_GoodsId.SelectAll();
            }
            if (e.KeyCode == Keys.F11)
            {
                ChangePrice();
            }
            if (e.KeyCode == Keys.F2)
            {
                btn_addnew_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// Copies the goods code, quantity, size and unit of the focused row into the entry
        /// controls, so pressing Enter again applies to that line. An empty grid does nothing, and
        /// read errors are ignored.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (TransDetail.RowCount == 0) return;
            try
            {
                Txt_GoodsId.Text = BOObject.GetRowCellValueString(TransDetail, "goods_id");
                Txt_Qty.Text = BOObject.GetRowCellValueString(TransDetail, "qty");
                cmb_sizes.Text = BOObject.GetRowCellValueString(TransDetail, "sizes");
                txt_unit.Text = BOObject.GetRowCellValueString(TransDetail, "piceunit");
                lbl_goods_id.Text = Txt_GoodsId.Text;
            }
            catch (Exception)
            {
            }
        }

        private void Chk_includedisc_CheckedChanged(object sender, EventArgs e)
        {
            CalDiscount1();
        }
        private void btn_thoat_Click(object sender, EventArgs e)
        {
            if (cSystemLib.NewMsgBox("Bạn chắc chắn đóng nhập hàng không ?", 2) != 1) return;

            this.Close();
        }

        /// <summary>
        /// Every cell edit recalculates the amounts and sends focus back to the goods code box for
        /// the next entry.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            CalDiscount1();
            BOObject.Focus(Txt_GoodsId);
        }

        /// <summary>
        /// Writes the header discount percent into every detail row and then recalculates. With no
        /// rows, the loop does nothing and only the recalculation runs. The wait dialog is closed
        /// even if an update fails, because the catch swallows the error.
        /// </summary>
        private void btn_ck_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm();
            dlg.Caption = "Đang cập nhật dữ liệu ...";
            try
            {
                foreach (DataRow drow in dataSet1.Tables["Table1"].Rows)
                {
                    drow["dis_percent"] = MyConvert.CVDouble(Txt_DiscPc.EditValue);
                }
                CalDiscount1();
            }
            catch { }
            dlg.Close();
        }
        /// <summary>
        /// Same pattern as btn_ck_Click, but it sets vat_percent on every row from txt_vat_pc.
        /// </summary>
        private void btn_vat_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm();
            dlg.Caption = "Đang cập nhật dữ liệu ...";
            try
            {
                foreach (DataRow drow in dataSet1.Tables["Table1"].Rows)
                {
                    drow["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);
                }
                CalDiscount1();
            }
            catch { }
            dlg.Close();
        }
        #region EDIT
        /// <summary>
        /// Runs only in edit mode. It loads transaction trnum with trans_code '13', fills the
        /// header controls from the first returned row, and then merges all returned rows into the
        /// grid. A flag value of 1 checks its box; any other value unchecks it. A missing
        /// transaction shows a message and leaves the form empty.
        /// </summary>
        private void Txt_TransNum_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isEdit) return;
                DataTable trantable = BOtblTransaction.GetTransInfo(trnum, "and A.trans_code = '13'");
                if (trantable.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum);
                    return;
                }
                DataRow drow = trantable.Rows[0];
                BOtblBranch.SelectedItem(cmb_imp_id, MyConvert.CVString(drow["imp_id"]));
                txt_cs_id.Text = drow["exp_id"].ToString();
                lbl_cs_name.Text = drow["exp_name"].ToString();
                Txt_Remark.Text = drow["remark"].ToString();
                Txt_Voucher.Text = drow["voucher"].ToString();
                chk_inclVat.Checked = (MyConvert.CVInt32(drow["incl_vat"]) == 1) ? true : false;
                Chk_includedisc.Checked = (MyConvert.CVInt32(drow["incl_dis"]) == 1) ? true : false;
                ck_ckafterVat.Checked = (MyConvert.CVInt32(drow["ck_afvat"]) == 1) ? true : false;
                txt_tran_date.Text = drow["tran_date"].ToString();
                dataSet1.Merge(trantable);
                CalDiscount1();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// On Enter, UpdateQtyGridExpTex is tried first. A true result is followed by
        /// recalculation, and false hands the code to goodsEnter for a full lookup.
        /// </summary>
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (BOObject.UpdateQtyGridExpTex(dataSet1, Txt_GoodsId, lbl_goods_id, txt_cs_id, cmb_sizes, txt_unit, false))
                {
                    CalDiscount1();
                }
                else goodsEnter();
            }
        }

        /// <summary>
        /// An empty code or a failed BindGoods does nothing. When Txt_Qty is disabled, the line is
        /// added straight away, unless NextSizes returns true, in which case the method stops
        /// without adding. When quantity entry is enabled, focus moves to Txt_Qty with its text
        /// selected, so the next keystrokes replace it.
        /// </summary>
        private void goodsEnter()
        {
            if (Txt_GoodsId.Text.Length > 0)
                if (BindGoods())
                {
                    if (!Txt_Qty.Enabled)
                    {
                        if (BOObject.NextSizes(cmb_sizes)) return;
                        btnAdd_Click(this, new EventArgs());
                    }
                    else
                    {
                        this.Txt_Qty.Focus();
                        this.Txt_Qty.SelectAll();
                    }
                }
        }
    }
}
