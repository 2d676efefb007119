/*
 * Runs a data-entry form for receiving goods from a supplier. The constructor fills the goods
 * autocomplete box and the lookups, then either generates a new transaction number or sets a given
 * one. In edit mode, assigning that number makes Txt_TransNum_EditValueChanged load the stored
 * transaction into dataSet1. Goods are entered by pressing Enter in Txt_GoodsId, which leads to
 * goodsEnter. Rows can also be merged into dataSet1 from an Excel file, a goods list or an open
 * order, and most of these paths call CalDiscount1 to recalculate totals. A serial scale can fill
 * Txt_Qty: GetWeight opens the port, sp_DataReceived reads on the port's thread, and
 * si_DataReceived writes the parsed weight on the UI thread.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using JaldeZa.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace JaldeZa
{
    public partial class FrmFromSuppAuto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true once a line containing the branch's scale code arrives on the serial port;
        /// nothing in this class sets it back to false.
        /// </summary>
        public bool isCanWs = false;
        /// <summary>
        /// One port object serves every GetWeight call; GetWeight assigns its settings and opens it
        /// there.
        /// </summary>
        SerialPort comPort = new SerialPort();
        Form parent;
        private AutoCompleteTextbox Txt_GoodsId;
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
        private DevExpress.XtraEditors.SearchLookUpEdit txt_gs;
        private DevExpress.XtraGrid.Views.Grid.GridView Goods_Look_GrdView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private string sSql = null;
        /// <summary>
        /// Holds the transaction number passed to the constructor, and stays empty for a new
        /// transaction; Txt_TransNum_EditValueChanged loads by this value, not by the text box.
        /// </summary>
        private string trnum = string.Empty;
        public bool isOK = false;
        /// <summary>
        /// Chosen by the caller: true skips the default supplier in Load and enables loading in
        /// Txt_TransNum_EditValueChanged.
        /// </summary>
        private bool isEdit = false;
        private string _cashDefault = "";
        private bool isCash = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Works as a toggle: if the port is already open it is closed and the method returns, so a
        /// second call turns the scale off. It does nothing at all unless the branch setting
        /// enables a scale.
        /// </summary>
        private void GetWeight()
        {
            if (!MyBranch.m_is_can_ws) return;
            try
            {
                if (comPort.IsOpen)
                {
                    comPort.Close();
                    comPort.Dispose();
                    return;
                }
                // Fixed line settings of 9600 baud, 8 data bits, 1 stop bit, no parity and no
                // handshake; only the port name comes from branch configuration.
                comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                comPort.PortName = MyBranch.m_can_ws_com;
                comPort.Handshake = Handshake.None;
                comPort.WriteTimeout = 100;
                // DataReceived is raised on a thread-pool thread, not the UI thread, which is why
                // the handler marshals results through BeginInvoke.
                comPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                comPort.Open();
            }
            catch (Exception)
            {
                // Any failure to open, such as a wrong or busy port name, ends here with a message
                // naming the configured port.
                XtraMessageBox.Show("Không mở được cổng " + MyBranch.m_can_ws_com + " Kiểm tra cấu hình đúng cổng chưa");
            }
        }

        /// <summary>
        /// Runs on the serial port's background thread for each batch of incoming bytes.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The 100 ms pause gives the rest of the scale's line time to arrive before
                // ReadLine, which blocks until a newline; exceptions such as timeouts or a closed
                // port are swallowed so the background thread never throws.
                System.Threading.Thread.Sleep(100);
                string data = comPort.ReadLine();
                // Lines that do not contain the branch's scale code are dropped, so only weight
                // lines from the expected device reach the form.
                if (data.Contains(MyBranch.m_can_ws_code))
                {
                    isCanWs = true;
                    // BeginInvoke queues the UI update asynchronously on the form's thread,
                    // because Txt_Qty must not be touched from the serial thread.
                    this.BeginInvoke(new SetTextDeleg(si_DataReceived), new object[] { data });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Strips everything up to the first colon, every occurrence of the scale code and the
        /// "(kg)" unit, then trims. For example, with code "W", "GS:W 12.50(kg)" becomes "W
        /// 12.50(kg)" and then "12.50". A line without a colon goes into Txt_Qty unchanged.
        /// </summary>
        private void si_DataReceived(string data)
        {
            if (data.Contains(":") && data.Contains(MyBranch.m_can_ws_code))
            {
                // Replace removes every occurrence of the code, including any that sit inside the
                // number itself, for example when the code is made of digits.
                data = data.Substring(data.IndexOf(':') + 1, data.Length - data.IndexOf(':') - 1).Replace(MyBranch.m_can_ws_code, "").Replace("(kg)", "").Trim();
            }
            Txt_Qty.Text = data;
        }

        /// <summary>
        /// Builds the form for a new transaction when _trnum is empty, or for an existing one
        /// otherwise; _isEdit controls whether that existing transaction is loaded.
        /// </summary>
        public FrmFromSuppAuto(string _trnum, bool _isEdit, Form _parent)
        {
            InitializeComponent();
            string str = "";
            // Only active goods (status = 1) feed the autocomplete list.
            DataTable dt = DataAccess.MyExecuteDataTable("select  A.goods_id ,A.barcode ,A.full_name,A.rtprice  FROM tblGoods as A  where A.status = 1");
            // abc is sized to the row count and filled in order, one "full_name | goods_id" entry
            // per row, so the index never goes past the array.
            string[] abc = new string[dt.Rows.Count];
            int i = 0;

            foreach (DataRow r in dt.Rows)
            {
                str = MyConvert.CVString(r["full_name"]) + " | " + MyConvert.CVString(r["goods_id"]);
                abc[i++] = str;
            }
            //set an autocomplete source
            Txt_GoodsId = new AutoCompleteTextbox();
            Txt_GoodsId.Values = abc;
            Txt_GoodsId.Location = new Point(65, 11);
            Txt_GoodsId.Size = new System.Drawing.Size(456, 30);
            Txt_GoodsId.BackColor = Color.SpringGreen;
            Txt_GoodsId.Font = new System.Drawing.Font(Txt_GoodsId.Font.FontFamily ,30);
            // This second Font assignment replaces the first, so Arial 17 is the font that takes
            // effect.
            Txt_GoodsId.Font = new System.Drawing.Font("Arial", 17);
            // Enter in this box starts goodsEnter, which is the main path for adding goods.
            Txt_GoodsId.KeyDown += new System.Windows.Forms.KeyEventHandler(Txt_GoodsId_KeyDown);
            this.Controls.Add(Txt_GoodsId);

            cControlUI.FocusedControl(this);
            // isEdit and trnum must be set before Txt_TransNum.Text is assigned below, because the
            // edit-value handler reads both.
            isEdit = _isEdit;
            parent = _parent;
            txt_remarkStock.Visible = MyVariable.m_posws_stock;
            DevUtil.GroupPanelText(TransDetail);

            txt_tran_date.EditValue = MyVariable.m_global_cur_date;
            // All combo, lookup and visibility setup shares one try with an empty catch, so a
            // failure in any step silently skips every step after it; for example, a failed unit
            // query would also leave the column visibility unapplied.
            try
            {
                BOtblBranch.AddComboBoxEdit(cmb_imp_id, string.Empty, false, true, MyVariable.m_global_branchID);
                BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "05", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
                // Ties the goods search popup to Txt_GoodsId, so choosing an item there fills the
                // same box that Enter reads.
                BOtblGoods.AddSearchLookUpAuto(txt_gs, Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", "", "", Goods_Look_GrdView);

                DataSet ds = DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                // Merge adds the unit rows into a table named Table2 if dataSet1 already has one,
                // and otherwise adds the table itself.
                dataSet1.Merge(ds.Tables["Table2"]);

                BOObject.Visible_Control_SizeTimeout(cmb_sizes, txt_timeout);
                btn_addSizes.Visible = MyVariable.m_lorvevik_size;
                BOObject.Visible_columnSizeTimeout(TransDetail, true, true);
                BOObject.Visible_columnLonum(TransDetail);
                BOObject.Visible_columnUnit(TransDetail);

                BOObject.FormatControlQty(Txt_Qty);
                BOObject.FormatGridQty(TransDetail);

                txt_remarkStock.Visible = MyVariable.m_posws_stock;
                BOObject.Visible_columnPrice(TransDetail);
                btn_changePrice.Visible = MyVariable.m_global_isHide;
                // Non-admin users get a read-only retail price and do not see lbl_ton.
                if (!cSystemLib.IsAdminUser())
                {
                    txt_rtprice.Properties.ReadOnly = true;
                    lbl_ton.Visible = false;
                }
            }
            catch
            {

            }

            // A new transaction gets a generated number with the "K" prefix, and trnum stays
            // empty. An existing one sets both trnum and the text, which triggers the load in
            // Txt_TransNum_EditValueChanged.
            if (string.IsNullOrEmpty(_trnum))
            {
                Txt_TransNum.Text = cStockLib.Gen_TransNum("K");
            }
            else
            {
                trnum = _trnum;
                Txt_TransNum.Text = _trnum;
            }
            btn_viewBar.ImageIndex = 0;
            Txt_Qty.BackColor = Color.White;
        }

        /// <summary>
        /// For a new transaction, it pre-fills the supplier with the store whose id is 'N00001' and
        /// cha is 'N'. If that row is missing or the query fails, the supplier fields stay blank.
        /// The import menu is built in both modes.
        /// </summary>
        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
            if (!isEdit)
            {
                try
                {
                    string sqlnl = "select id,fullname from tblStore where cha = 'N' and id = 'N00001'";
                    DataTable dt = DataAccess.MyExecuteDataTable(sqlnl);
                    if (dt.Rows.Count > 0)
                    {
                        txt_cs_id.Text = dt.Rows[0]["id"].ToString();
                        lbl_cs_name.Text = dt.Rows[0]["fullname"].ToString();
                    }
                }
                catch
                {

                }
            }
            LoadMenuImport();
        }

        private void LoadMenuImport()
        {
            DXPopupMenu menu = new DXPopupMenu();
            // The menu images are taken by index (7, 3 and 6), so imgSmall must hold at least
            // eight images or this line throws.
            menu.Items.Add(new DXMenuItem("Nhập từ danh sách hàng", new EventHandler(importListGoods_ItemClick) , imgSmall.Images[7]));
            menu.Items.Add(new DXMenuItem("Nhập từ excel", new EventHandler(importExcel_ItemClick), imgSmall.Images[3]));
            menu.Items.Add(new DXMenuItem("Nhập từ đơn đặt hàng", new EventHandler(importOrder_ItemClick), imgSmall.Images[6]));
            dropDownButton2.DropDownControl = menu;
        }

        /// <summary>
        /// ShowDialog blocks until the import form closes. Its Table1 is read afterwards whether or
        /// not the user confirmed, and an empty table leaves the grid unchanged.
        /// </summary>
        private void importExcel_ItemClick(object sender, EventArgs e)
        {
            try
            {
                FrmImExcel frm = new FrmImExcel();
                frm.ShowDialog();
                if (frm.dataSet1.Tables["Table1"].Rows.Count == 0) return;
                // Merge matches incoming rows to existing Table1 rows by primary key if one is
                // defined, and otherwise appends them; CalDiscount1 then recalculates the totals
                // for the combined rows.
                dataSet1.Merge(frm.dataSet1.Tables["Table1"]);
                CalDiscount1();
            }
            catch (Exception exx)
            {
                XtraMessageBox.Show(exx.Message, "Error", MessageBoxButtons.OK , MessageBoxIcon.Error );
            }
        }

        private void importListGoods_ItemClick(object sender, EventArgs e)
        {
            try
            {
                FrmListGoodImpSupp frm = new FrmListGoodImpSupp();
                frm.ShowDialog();
                // Only goods given a quantity above zero are imported; picking none returns
                // without changing the grid.
                if (frm.dataSet1.Tables["Table1"].Select(" qty > 0").Length == 0) return;
                dataSet1.Merge(frm.dataSet1.Tables["Table1"].Select(" qty > 0"));
                CalDiscount1();
            }
            catch (Exception exx)
            {
                XtraMessageBox.Show(exx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows a browse list of open orders with trans_code '13', status 1 and the DAT_HANG
        /// active value. The chosen number comes back through the static FrmBrowse.strReturn, and
        /// an empty value means nothing was picked.
        /// </summary>
        private void importOrder_ItemClick(object sender, EventArgs e)
        {
            cSystemLib.BrowseSearchData("select trans_num as [Số phiếu], tran_date as [Ngày],tran_time as [Giờ],A.goods_id as [Mã hàng], B.full_name as [Tên hàng], expprice as [Giá], A.dis_amt as [CK], pay_amt as [Thanh toán],imp_name as [Tên khách] FROM tblTransactionOrder as A INNER JOIN tblgoods as B ON A.goods_id = B.Goods_id where trans_code = '13' and A.status = 1 and A.active = '" + MyConstant.Active.DAT_HANG + "'");
            if (!string.IsNullOrEmpty(FrmBrowse.strReturn))
            {
                try
                {
                    string sCon = " and trans_code = '13'";
                    DataTable dtM = BOtblTransactionOrder.GetTransInfo(FrmBrowse.strReturn, sCon);
                    if (dtM.Rows.Count == 0)
                    {
                        cSystemLib.NewMsgBox("Không tìm thấy số phiếu " + FrmBrowse.strReturn, 1);
                        return;
                    }

                    DataRow drM = dtM.Rows[0];
                    // The order's rows are merged into dataSet1 under the table name that
                    // GetTransInfo gives them.
                    dataSet1.Merge(dtM);
                }
                catch (Exception exss)
                {
                    XtraMessageBox.Show(exss.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Numbers rows from 1 in the indicator column; for example, row handle 0 shows "1".
        /// Negative handles, used for group and new-item rows, keep their default text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
                GridView view = sender as GridView;
                if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();

        }

        private void btn_addnew_Click(object sender, EventArgs e)
        {
        }

        private void btn_Goods_Edit_Click(object sender, EventArgs e)
        {
            if (cSystemLib.IsAdminUser())
            {
            }
        }

        /// <summary>
        /// Opens the supplier form and takes the new id only if the user saved. BindNCC then
        /// re-validates whatever id is in the box, including after a cancel or an error, and the
        /// lookup is rebuilt so the new supplier appears in it.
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
            catch (Exception exc)
            {
                XtraMessageBox.Show("Không thêm được nhà cung cấp " + exc.Message);
            }
            BindNCC();
            BOtblStore.AddSearchLookUpEdit(search_cs_id, txt_cs_id, "05", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
            Txt_GoodsId.Focus();
        }

        /// <summary>
        /// An empty id returns without changes. An id that is not found clears both the id and the
        /// name and focuses the id box. A found id is rewritten from the database value and its
        /// full name is shown.
        /// </summary>
        private void BindNCC()
        {
            try
            {
                string _id = txt_cs_id.Text.Trim();
                if (string.IsNullOrEmpty(_id)) return;
                // Uses the same "05" argument that the supplier lookup is built with.
                DataTable dt = BOtblStore.GetCusByID(_id, "05");
                if (dt == null || dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Nhà cung cấp này không tồn tại", "Bạn chọn lại thông tin NCC");
                    txt_cs_id.Text = "";
                    lbl_cs_name.Text = "";
                    txt_cs_id.Focus();
                    return;
                }
                DataRow dr = dt.Rows[0];
                txt_cs_id.Text = dr["id"].ToString();
                lbl_cs_name.Text = dr["fullname"].ToString();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_ncc_edit_Click(object sender, EventArgs e)
        {
            BOtblStore.EditNccFast(txt_cs_id);
            BindNCC();
            Txt_GoodsId.Focus();
        }

        private void btn_store_edit_Click(object sender, EventArgs e)
        {
            BOtblStore.EditNccFast(cmb_imp_id);
        }

        /// <summary>
        /// Marks the supplier inactive by setting status = 0 instead of deleting the row. Single
        /// quotes are doubled so an id containing one stays inside the SQL string literal. The
        /// success message appears whether or not any row matched.
        /// </summary>
        private void btn_delNcc_Click(object sender, EventArgs e)
        {
            DataAccess.MyExecuteNonQuery("Update tblStore set status = 0 where id ='" + txt_cs_id.Text.Trim().Replace("'", "''") + "'");
            XtraMessageBox.Show("Xóa thành công mã " + txt_cs_id.Text.Trim());
            txt_cs_id.Text = string.Empty;
            Txt_GoodsId.Focus();
        }

        /// <summary>
        /// Performs the same status = 0 update on the id in txt_cs_id.
        /// </summary>
        private void btn_DelStore_Click(object sender, EventArgs e)
        {
            DataAccess.MyExecuteNonQuery("Update tblStore set status = 0 where id ='" + txt_cs_id.Text.Trim().Replace("'", "''") + "'");
            XtraMessageBox.Show("Xóa thành công mã " + txt_cs_id.Text.Trim());
            txt_cs_id.Text = string.Empty;
            Txt_GoodsId.Focus();
        } 
        #region keydown
        /// <summary>
        /// Shortcut keys: F7 saves, F8 starts a new entry for admins only, Ctrl+Space clears and
        /// opens the goods search, F12 changes the unit, F11 changes the price, and F2 starts a new
        /// entry with no admin check. Each key is tested in its own if statement.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                btn_Save.Focus();
                btn_Save_Click(this, new EventArgs());
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                if (cSystemLib.IsAdminUser())
                {
                    btn_addnew_Click(this, new EventArgs());
                }
            }
            // ModifierKeys must equal Control exactly, so Ctrl+Shift+Space does not open the
            // search.
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
            {
                txt_gs.EditValue = string.Empty;
                txt_gs.Text = string.Empty;
                txt_gs.ShowPopup();                
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ChangeUnit();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ChangePrice();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                btn_addnew_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Copies the focused row's goods, quantity, size and unit back into the entry fields so
        /// the row can be re-entered; an empty grid returns early, and read errors are ignored.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (this.TransDetail.RowCount == 0) return;
            try
            {
                Txt_GoodsId.Text = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                Txt_Qty.Text = BOObject.GetRowCellValueString(this.TransDetail, "qty");
                cmb_sizes.Text = BOObject.GetRowCellValueString(this.TransDetail, "sizes");
                txt_unit.Text = BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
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
            // The form closes only when the confirmation box returns OK; any other answer keeps
            // the entry open.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn đóng nhập hàng không ?", 2) != (int)System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Every cell edit recalculates totals and sends focus back to the goods box, ready for the
        /// next scan.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            CalDiscount1();
            Txt_GoodsId.Focus();
        }

        /// <summary>
        /// Overwrites the dis_percent of every Table1 row with the header discount percent,
        /// replacing any per-row values, then recalculates. Exceptions are swallowed, but the wait
        /// dialog is still closed.
        /// </summary>
        private void btn_ck_Click(object sender, EventArgs e)
        {
            WaitDialogForm wait = new WaitDialogForm();
            wait.Caption = "Đang cập nhật dữ liệu ...";
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    dr["dis_percent"] = MyConvert.CVDouble(Txt_DiscPc.EditValue);
                }
                CalDiscount1();
            }
            catch
            { }
            wait.Close();
        }

        /// <summary>
        /// Overwrites the vat_percent of every Table1 row with the header VAT percent, then
        /// recalculates; it behaves the same way as the discount button.
        /// </summary>
        private void btn_vat_Click(object sender, EventArgs e)
        {
            WaitDialogForm wait = new WaitDialogForm();
            wait.Caption = "Đang cập nhật dữ liệu ...";
            try
            {
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    dr["vat_percent"] = MyConvert.CVDouble(txt_vat_pc.EditValue);
                }
                CalDiscount1();

            }
            catch
            { }
            wait.Close();
        }
        #endregion End keydown
        /// <summary>
        /// Only in edit mode does this load the transaction stored under trnum, not under the typed
        /// text. The header fields come from the first returned row, all rows are merged into
        /// dataSet1, and totals are recalculated. A value of 1 in incl_vat, incl_dis or ck_afvat
        /// ticks the matching box.
        /// </summary>
        private void Txt_TransNum_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // In new mode, later edits to the transaction number load nothing.
                if (!isEdit) return;
                string sCon = "";
                DataTable dtM = BOtblTransaction.GetTransInfo(trnum, sCon);
                if (dtM.Rows.Count == 0)
                {
                    XtraMessageBox.Show("Không tìm thấy số phiếu " + trnum);
                    return;
                }

                DataRow drM = dtM.Rows[0];
                BOtblBranch.SelectedItem(cmb_imp_id, MyConvert.CVString(drM["imp_id"]));

                txt_cs_id.Text = drM["exp_id"].ToString();
                lbl_cs_name.Text = drM["exp_name"].ToString();
                Txt_Remark.Text = drM["remark"].ToString();
                Txt_Voucher.Text = drM["voucher"].ToString();
                chk_inclVat.Checked = MyConvert.CVInt32(drM["incl_vat"]) == 1 ? true : false;
                Chk_includedisc.Checked = MyConvert.CVInt32(drM["incl_dis"]) == 1 ? true : false;
                ck_ckafterVat.Checked = MyConvert.CVInt32(drM["ck_afvat"]) == 1 ? true : false;

                txt_tran_date.Text = drM["tran_date"].ToString();
                dataSet1.Merge(dtM);
                CalDiscount1();
            }
            catch (Exception exx)
            {
                XtraMessageBox.Show(exx.Message);
            }
        }

        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                goodsEnter();
            }
        }

        /// <summary>
        /// Empty text does nothing, and nothing else happens unless BindGoods reports a match. If
        /// Txt_Qty is disabled, the row is added straight away unless BOObject.NextSizes returns
        /// true. Otherwise focus moves to the quantity box with its text selected, so typing
        /// replaces it.
        /// </summary>
        private void goodsEnter()
        {
            if (Txt_GoodsId.Text.Length > 0)
                if (BindGoods())
                {
                    if (!Txt_Qty.Enabled)
                    {
                        if (BOObject.NextSizes(cmb_sizes))
                            return;
                        btnAdd_Click(this, new EventArgs());
                    }
                    else
                    {
                        Txt_Qty.Focus();
                        Txt_Qty.SelectAll();
                    }
                }
        }
    }
}
