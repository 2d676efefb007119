/*
 * Runs a fast point-of-sale screen: goods are picked or scanned into the sale lines in dataSet1's
 * Table1, and CalDiscount1 reprices every line and refreshes the totals. Items attached to a sale
 * line sit in dataSet2's Table1, linked through goods_id_parent. They raise the parent's price and
 * extend its displayed name. Discounts come from Table4, Table5 and Table3 of dataSet1 and from
 * the customer discount boxes. A serial scale can feed quantities: LoadWeight and GetWeight open
 * COM1, sp_DataReceived reads on the port's thread and hands the text to si_DataReceived on the UI
 * thread, which writes the weight into the line last clicked and reopens the port. Function keys
 * on the form start a new sale, search, pay and apply discounts.
 */
using DevExpress;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace JaldeZa
{
    public partial class FrmSaleFasts : XtraForm
    {
        internal TextEdit Txt_TransNum;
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
        private GridColumn colgoods_id;
        private GridColumn colfull_name;
        private GridColumn colpiceunit;
        private GridColumn collastimpprice;
        private GridColumn colqty;
        private GridColumn colamount;
        private GridColumn coldiscount;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private GridColumn gridColumn1;
        private DataColumn dataColumn31;
        private GridColumn gridColumn6;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        /// <summary>
        /// Tables in this set are always reached by name. Table1 holds the sale lines, Table2 the
        /// units and Table3 the dated promotions. CalDiscount1 reads Table4 for per-item discounts
        /// and the first row of Table5 for a whole-invoice discount.
        /// </summary>
        public DataSet dataSet1;
        private DataColumn dataColumn35;
        private GridColumn gridColumn7;
        private GridColumn gridColumn4;
        internal ComboBoxEdit cmb_store;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        internal TextEdit Txt_GoodsId;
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
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn5;
        private DataColumn dataColumn5;
        private DataTable dataTable2;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        internal TextEdit Txt_TotalAmt;
        internal LabelControl labelControl5;
        internal TextEdit txt_cs_id;
        private SimpleButton btn_EditCus;
        private SearchLookUpEdit search_cs_id;
        private GridView gridView1;
        private SimpleButton btn_addcus;
        private SimpleButton btn_DisOne;
        internal TextEdit Lbl_tiennhan;
        private LabelControl labelControl15;
        private LabelControl labelControl17;
        internal TextEdit Lbl_tralai;
        internal LabelControl Txt_FullName;
        private SimpleButton btn_Goods_Edit;
        private SimpleButton btn_addnew;
        internal LabelControl lbl_cs_name;
        internal LabelControl lbl_point;
        internal LabelControl txt_point;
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
        private DataColumn dataColumn30;
        private GridColumn gridColumn13;
        private DataColumn dataColumn32;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private DataColumn dataColumn39;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private RepositoryItemButtonEdit btn_AddRow;
        private RepositoryItemButtonEdit btn_ReAddRow;
        private RepositoryItemButtonEdit btn_DelRow;
        private GroupControl groupControl3;
        internal LabelControl labelControl19;
        private SimpleButton btn_New;
        private SimpleButton btn_Save;
        private DataColumn dataColumn40;
        private DataColumn dataColumn41;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private DataColumn dataColumn42;
        private SplitContainerControl splitContainerControl1;
        private GridColumn gridColumn30;
        /// <summary>
        /// Its Table1 holds the items attached to sale lines. Each row points to its parent line's
        /// goods through goods_id_parent. The pay_amt of these rows is added to the parent's price,
        /// and their qty and full_name are appended to the parent's name.
        /// </summary>
        public DataSet dataSet2;
        private DataTable dataTable6;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        private DataColumn dataColumn46;
        private DataColumn dataColumn47;
        private DataColumn dataColumn48;
        private DataColumn dataColumn49;
        private DataColumn dataColumn50;
        private DataColumn dataColumn51;
        private DataColumn dataColumn52;
        private SimpleButton btn_DisAll;
        private System.Windows.Forms.ImageList imgGoods;
        private System.Windows.Forms.ImageList imageList1;
        private DataColumn dataColumn53;
        private RadioGroup rdio_tt;
        private DevExpress.XtraBars.Navigation.TabPane btn_grpall;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        internal GridControl gridControl1;
        internal GridView gridView3;
        private GridColumn coltrans_num;
        private GridColumn coltran_date;
        private GridColumn coltran_time;
        private GridColumn coldis_amt1;
        private GridColumn colrtprice;
        private GridColumn colpay_amt;
        private GridColumn coltable_id;
        private GridColumn colqty1;
        private GridColumn colfloor_name;
        private GridColumn colimp_name;
        private GridColumn colphone;
        private GridColumn gridColumn31;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private RepositoryItemButtonEdit repositoryItemButtonEdit8;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private DataSet dataSet_trans;
        private DataTable dataTable7;
        private DataColumn dataColumn54;
        private DataColumn dataColumn55;
        private DataColumn dataColumn56;
        private DataColumn dataColumn57;
        private DataColumn dataColumn58;
        private DataColumn dataColumn59;
        private DataColumn dataColumn60;
        private DataColumn dataColumn116;
        private DataColumn dataColumn117;
        private DataColumn dataColumn118;
        private DataColumn dataColumn119;
        private DataColumn dataColumn124;
        private DataColumn dataColumn125;
        private SimpleButton btn_Search;
        private SimpleButton simpleButton1;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage3;
        private RadioGroup radioGroup1;
        private LabelControl labelControl2;
        private XtraTabPage xtraTabPage4;
        internal LabelControl labelControl3;
        internal TextEdit textEdit3;
        internal LabelControl labelControl7;
        internal TextEdit textEdit4;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        internal LabelControl labelControl11;
        internal LabelControl labelControl12;
        internal TextEdit txt_csid;
        internal LabelControl labelControl20;
        private SearchLookUpEdit search_cs;
        private GridView gridView2;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        internal LabelControl labelControl28;
        private RepositoryItemButtonEdit btn_addRows;
        private RepositoryItemButtonEdit btn_reAddRows;
        private RepositoryItemButtonEdit btnDelRows;
        private RepositoryItemButtonEdit btn_Addtopic;
        private Panel panelControl1;
        private Panel panel1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit9;
        private string sSql = null;
        private string trnum = string.Empty;
        public bool isCanWs = false;
        /// <summary>
        /// Scale connection. LoadWeight swaps in a new instance before every open, so settings and
        /// the DataReceived handler always belong to the current object.
        /// </summary>
        private SerialPort comPort = new SerialPort();
        /// <summary>
        /// goods_id of the line last clicked in GrdTran. si_DataReceived writes each scale reading
        /// into the Table1 row with this goods_id. Until a line is clicked it is empty, and a
        /// reading matches only a row whose goods_id is empty.
        /// </summary>
        private string _goods_id = "";
        private IContainer components = null;

        public FrmSaleFasts()
        {
            // Controls must exist before the lookups and data sets below are filled.
            this.InitializeComponent();
            cControlUI.FocusedControl(this);
            // A failure while loading the goods lookups skips only the rest of them; the setup
            // after them runs in its own block.
            try
            {
                // Binds the goods search to Txt_GoodsId for the current branch.
                BOtblGoods.AddSearchLookUpEdit(this.txt_gs, this.Txt_GoodsId, "Tìm theo tên / mã vạch / chọn danh sách -> Enter", MyVariable.m_global_branchID, "", this.Goods_Look_GrdView);
                // Units go into Table2. Merge adds rows rather than replacing them, so the table
                // is cleared first and only the query's rows remain.
                DataSet ds = JaldeZa.DataAccess.MyExecuteDataset("select id ,description FROM tblUnit", "Table2");
                this.dataSet1.Tables["Table2"].Clear();
                this.dataSet1.Merge(ds.Tables["Table2"]);
                // Only promotions whose date range covers the current date and whose status is 1
                // are loaded. A failure here is swallowed after the Clear, which can leave Table3
                // empty, and then CalDiscount1 applies no dated promotion.
                try
                {
                    this.dataSet1.Tables["Table3"].Clear();
                    this.dataSet1.Tables["Table3"].Merge(JaldeZa.DataAccess.MyExecuteDataset(string.Concat(new object[] { "select dis_percent,dis_amt,piceunit, goods_id,qty_buy,qty_km,goods_id_km FROM tblGoods WHERE dis_frmdate <= '", MyVariable.m_global_cur_date, "' and dis_todate >='", MyVariable.m_global_cur_date, "' and status = 1" }), "Table3").Tables["Table3"]);
                }
                catch
                {
                }
                this.LoadListGoods("", "", "");
                this.LoadGoodsGrp();
            }
            catch
            {
            }
            try
            {
                BOtblStore.AddSearchLookUpEdit(this.search_cs_id, this.txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
                BOObject.Visible_columnSizeTimeout(this.TransDetail, true, true);
                BOObject.FormatControlQty(this.txt_EditN2);
                BOObject.FormatGridQty(this.TransDetail);
                // Runs the same handler as F2 before the price-column rule, the store list and the
                // scale are set up.
                this.btn_New_Click(this, new EventArgs());
                // Non-admin users may edit a line's price only when m_user_rtprice is false;
                // admins keep the grid's own setting.
                if (!cSystemLib.IsAdminUser())
                {
                    this.TransDetail.Columns["expprice"].OptionsColumn.AllowEdit = !MyVariable.m_user_rtprice;
                }
                BOtblBranch.AddComboBoxEdit(this.cmb_store, string.Empty, false, true, MyVariable.m_global_branchID);
                BOtblStore.AddSearchLookUpEdit(this.search_cs_id, this.txt_cs_id, "09", "Tìm theo tên/điện thọa/ mã thẻ ...", "");
                // Opens the scale only when the branch is marked as having one.
                this.LoadWeight();
                this.LoadTrans("");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Gives the scale a fresh port on each call: the old SerialPort is closed and disposed,
        /// and GetWeight configures and opens the new one. A COM port can be held open by only one
        /// object, so reopening without releasing the old one would fail. si_DataReceived calls
        /// this after every reading, so the port is rebuilt once per weight.
        /// </summary>
        private void LoadWeight()
        {
            if (!MyBranch.m_is_can_ws)
            {
                // Branches without a scale never touch the port.
                return;
            }
            this.comPort.Close();
            this.comPort.Dispose();
            this.comPort = new SerialPort();
            this.GetWeight();
        }


        /// <summary>
        /// After LoadWeight the port is always new and closed, so the else branch runs and opens
        /// COM1 at 9600 baud, 8 data bits, one stop bit, no parity and no handshake. When the port
        /// is already open, the call closes it instead. Any error, such as COM1 missing or in use,
        /// is swallowed, and the form then gets no scale readings.
        /// </summary>
        private void GetWeight()
        {
            try
            {
                if (this.comPort.IsOpen)
                {
                    this.comPort.Close();
                    this.comPort.Dispose();
                }
                else
                {
                    this.comPort.BaudRate = int.Parse("9600");
                    this.comPort.DataBits = int.Parse("8");
                    // Parsing "1" yields StopBits.One, and "None" below yields Parity.None.
                    this.comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                    this.comPort.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    this.comPort.PortName = "COM1";
                    this.comPort.Handshake = Handshake.None;
                    this.comPort.WriteTimeout = 100;
                    // The handler is attached to this instance only. Because the instance is new
                    // on each call, a reading never raises it twice.
                    this.comPort.DataReceived += new SerialDataReceivedEventHandler(this.sp_DataReceived);
                    this.comPort.Open();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, not the UI thread.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Gives the rest of the line time to arrive. ReadLine blocks until a newline, or
                // throws on timeout, and that is swallowed.
                Thread.Sleep(100);
                string data = this.comPort.ReadLine();
                // Lines without a "g" are dropped, so only lines that carry a weight unit reach
                // the form.
                if (data.Contains("g"))
                {
                    // BeginInvoke moves the work to the UI thread, because si_DataReceived changes
                    // a DataTable bound to the grid and text boxes. The port thread does not wait
                    // for it.
                    base.BeginInvoke(new SetTextDeleg(this.si_DataReceived), new object[] { data });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns one scale line into a quantity for the selected sale line. It then reprices the
        /// sale and reopens the port.
        /// </summary>
        private void si_DataReceived(string data)
        {
            data = data.ToString().Trim();
            try
            {
                // Removes "kg" and the branch's scale code, then keeps the text after the last
                // colon, or the whole text when there is no colon. Example with the code "A1": "A1
                // W: 1.250kg" becomes "A1 W: 1.250", then "W: 1.250". The last colon is at index
                // 1, so Substring(2, 6) gives " 1.250", which trims to "1.250".
                data = data.Replace("kg", "").Replace(MyBranch.m_can_ws_code, "").Trim();
                data = data.Substring(data.LastIndexOf(':') + 1, (data.Length - data.LastIndexOf(':')) - 1).Trim();
            }
            catch (Exception exception)
            {
                // A parsing error is shown, but the method still goes on with whatever text is
                // left.
                MessageBox.Show(exception.Message);
            }
            double qty = MyConvert.CVDouble(data);
            // The weight goes to the line whose goods was last clicked in the grid; with no such
            // line in Table1 it is ignored.
            DataRow[] r = this.dataSet1.Tables["Table1"].Select("goods_id = '" + this._goods_id + "'");
            // When no line holds the clicked goods, the reading is dropped but the port is still
            // reopened.
            if (r.Length > 0)
            {
                r[0]["qty"] = qty;
                // qty changed, so amount, discounts and totals must be recomputed.
                this.CalDiscount1();
            }
            // Reopens the port for the next reading, through the same close, dispose and
            // new-instance path.
            this.LoadWeight();
        }

        private void FrmFromSupp_Load(object sender, EventArgs e)
        {
        }

        private void FrmSale_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows 1-based line numbers in the row indicator. Negative handles, such as group or
        /// new-item rows, keep their default text.
        /// </summary>
        private void TransDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// F2 always starts a new sale. Every other shortcut works only while btn_Save is enabled.
        /// </summary>
        private void FrmFromSupp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.btn_New_Click(this, new EventArgs());
            }
            if (this.btn_Save.Enabled)
            {
                if (e.KeyCode == Keys.F1)
                {
                    new FrmHelpView(base.Name).Show();
                }
                if (e.KeyCode == Keys.F6)
                {
                    BOtblStore.AddCusFast(this.txt_cs_id, "09");
                }
                // Comparing ModifierKeys with Keys.Control means Ctrl alone: Ctrl+Shift+Z does not
                // match. The customer search is emptied and its list opened.
                if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Z))
                {
                    this.search_cs_id.EditValue = string.Empty;
                    this.search_cs_id.Text = string.Empty;
                    this.search_cs_id.ShowPopup();
                }
                // Ctrl+Space empties the goods search and opens its list, in the same way as the
                // customer search.
                if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.Space))
                {
                    this.txt_gs.EditValue = string.Empty;
                    this.txt_gs.Text = string.Empty;
                    this.txt_gs.ShowPopup();
                }
                if (e.KeyCode == Keys.F8)
                {
                    this.btn_addnew_Click(this, new EventArgs());
                }
                // Payment: CheckGridNull returning false stops here. The modal dialog starts with
                // the amount payable, and its value is read after it closes.
                if (e.KeyCode == Keys.F9)
                {
                    if (!BOObject.CheckGridNull(this.TransDetail, this.Txt_GoodsId))
                    {
                        return;
                    }
                    double totalAmount = MyConvert.CVDouble(this.Txt_TotalPay.EditValue);
                    frmPaygoods frm = new frmPaygoods(totalAmount);
                    frm.txt_paycus.Text = this.Txt_TotalPay.EditValue.ToString();
                    frm.ShowDialog();
                    try
                    {
                        // Example: a payable of 85000 with 100000 entered sets received to 100000
                        // and change to 15000. An entry of zero leaves both labels as they were.
                        double increaseAmount = MyConvert.CVDouble(frm.txt_paycus.EditValue);
                        if (increaseAmount != 0d)
                        {
                            this.Lbl_tiennhan.Text = increaseAmount.ToString();
                            this.Lbl_tralai.Text = (increaseAmount - totalAmount).ToString();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                if (e.KeyCode == Keys.F3)
                {
                    this.btn_DisAll_Click(this, new EventArgs());
                }
                if (e.KeyCode == Keys.F4)
                {
                    this.btn_DisOne_Click(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Remembers the clicked line's goods_id for the scale and shows its code and name. An
        /// empty grid is skipped, and a read error is swallowed.
        /// </summary>
        private void GrdTran_Click(object sender, EventArgs e)
        {
            if (this.TransDetail.RowCount == 0)
            {
                return;
            }
            try
            {
                this._goods_id = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                this.Txt_GoodsId.Text = this._goods_id;
                this.Txt_FullName.Text = BOObject.GetRowCellValueString(this.TransDetail, "full_name");
                double txtqty = BOObject.GetRowCellValueDouble(this.TransDetail, "amount");
                string piceunit = BOObject.GetRowCellValueString(this.TransDetail, "piceunit");
                tblGoods tblgoods = BOtblGoods.SelectByID(this._goods_id);
                string goodsSizes = BOObject.GetRowCellValueString(this.TransDetail, "sizes");
                string timeOut = BOObject.GetRowCellValueString(this.TransDetail, "timeout");
                string storeId = cControlUI.getcomboboxid(this.cmb_store);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A price typed into a line becomes that line's base rtprice, less the attached items'
        /// pay_amt. Example: typing 50000 with attached items worth 10000 stores rtprice 40000.
        /// CalDiscount1 then rebuilds expprice as 40000 + 10000 = 50000, so the typed price stays.
        /// Edits to any other column only trigger the recalculation.
        /// </summary>
        private void TransDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // A price typed into a line becomes its base price, less the toppings that the
                // recalculation adds back, so the typed price stays.
                if (e.Column.FieldName == "expprice")
                {
                    string goods_id = BOObject.GetRowCellValueString(this.TransDetail, "goods_id");
                    // The first row AddGridCheck returns for this goods, unit and size is taken to
                    // be the edited line.
                    DataRow[] dr = BOObject.AddGridCheck(this.dataSet1.Tables["Table1"], goods_id, BOObject.GetRowCellValueString(this.TransDetail, "piceunit"), BOObject.GetRowCellValueString(this.TransDetail, "sizes"), "");
                    dr[0]["rtprice"] = MyConvert.CVDouble(e.Value) - MyConvert.CVDouble(this.dataSet2.Tables["Table1"].Compute("sum(pay_amt)", " goods_id_parent ='" + goods_id + "'"));
                }
                this.CalDiscount1();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter adds the goods whose code is typed, trimmed of spaces.
        /// </summary>
        private void Txt_GoodsId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnAdd_Click(this.Txt_GoodsId.Text.Trim());
            }
        }

        /// <summary>
        /// Picking from the goods search copies the value into Txt_GoodsId and adds it. A null
        /// EditValue throws on ToString, and the exception is swallowed, so nothing is added.
        /// </summary>
        private void txt_gs_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.Txt_GoodsId.Text = this.txt_gs.EditValue.ToString();
                this.btnAdd_Click(this.txt_gs.EditValue.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reprices every sale line in Table1 and then writes the totals. Each line's discounts are
        /// rebuilt from zero on every call, so repeated calls do not stack them. Each discount
        /// source runs in its own try, so a failing source shows a message and the later ones still
        /// apply. The totals are computed outside the try, so they refresh even after an error.
        /// </summary>
        public void CalDiscount1()
        {
            this.GrdTran.Enabled = true;
            double discPercen = 0d;
            double discAmount = 0d;
            double amount = 0d;

            try
            {
                if (this.dataSet1.Tables["Table1"].Rows.Count > 0)
                {
                    // Kept as a double so that dividing the invoice discount among the lines keeps
                    // fractions.
                    double rc = this.dataSet1.Tables["Table1"].Rows.Count;
                    foreach (DataRow r in this.dataSet1.Tables["Table1"].Rows)
                    {
                        string goods_id = r["goods_id"].ToString().Trim();
                        string piceunit = r["piceunit"].ToString().Trim();
                        string sizes = r["sizes"].ToString().Trim();
                        string timeout = r["timeout"].ToString().Trim();
                        // Sums the attached items' pay_amt for this goods. Compute returns DBNull
                        // when no rows match.
                        double payAmt = MyConvert.CVDouble(this.dataSet2.Tables["Table1"].Compute("sum(pay_amt)", " goods_id_parent ='" + goods_id + "'"));
                        // The selling price is the base rtprice plus the pay_amt of the combo
                        // items attached to this goods in dataSet2. A price typed into expprice
                        // has already been turned into rtprice by TransDetail_CellValueChanged.
                        r["expprice"] = MyConvert.CVDouble(r["rtprice"]) + payAmt;
                        r["amount"] = MyConvert.CVDouble(r["qty"]) * MyConvert.CVDouble(r["expprice"]);
                        // pay_amt starts at the full amount and is lowered once the discounts are
                        // known.
                        r["pay_amt"] = r["amount"];
                        // Resetting both fields here is what stops the additions below from piling
                        // up across calls.
                        r["dis_percent"] = 0;
                        r["dis_amt"] = 0;
                        #region Chiet khấu từng mặt hàng
                        try
                        {
                            if (this.dataSet1.Tables["Table4"].Rows.Count > 0)
                            {
                                // A per-item discount applies only when goods, unit, size and
                                // timeout all match a Table4 row, and it replaces the zeroed
                                // values.
                                DataRow[] ckA = BOObject.AddGridCheck(this.dataSet1.Tables["Table4"], goods_id, piceunit, sizes, timeout);
                                if (ckA != null && ckA.Length > 0)
                                {
                                    r["dis_percent"] = ckA[0]["dis_percent"];
                                    r["dis_amt"] = ckA[0]["dis_amt"];
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }
                        #endregion
                        #region Chiết khấu toàn hóa đơn
                        try
                        {
                            if (this.dataSet1.Tables["Table5"].Rows.Count > 0)
                            {
                                // Only the first Table5 row counts. Its percent applies in full to
                                // every line, while a positive fixed amount is split evenly.
                                // Example: 30000 over 3 lines adds 10000 to each line.
                                DataRow f = this.dataSet1.Tables["Table5"].Rows[0];
                                double fpercen = MyConvert.CVDouble(f["dis_percent"]);
                                double famount = MyConvert.CVDouble(f["dis_amt"]);
                                if (famount > 0d)
                                {
                                    famount = famount / rc;
                                }
                                r["dis_percent"] = MyConvert.CVDouble(r["dis_percent"]) + fpercen;
                                r["dis_amt"] = MyConvert.CVDouble(r["dis_amt"]) + famount;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu từng mặt hàng");
                        }
                        #endregion

                        #region khuyến mãi theo ngày
                        try
                        {
                            if (this.dataSet1.Tables["Table3"].Rows.Count > 0)
                            {
                                // A promotion is matched by goods_id alone and adds to what is
                                // already there.
                                DataRow[] ck = this.dataSet1.Tables["Table3"].Select("goods_id ='" + goods_id + "'");
                                if (ck != null && ck.Length > 0)
                                {
                                    r["dis_percent"] = MyConvert.CVDouble(r["dis_percent"]) + MyConvert.CVDouble(ck[0]["dis_percent"]);
                                    r["dis_amt"] = MyConvert.CVDouble(r["dis_amt"]) + MyConvert.CVDouble(ck[0]["dis_amt"]);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu chương trình khuyến mại từ ngày đến ngày");
                        }
                        #endregion
                        #region Khách hàng víp
                        try
                        {
                            // The customer discount boxes count only while a customer id is
                            // entered, and they apply to every line.
                            if (!string.IsNullOrEmpty(this.txt_cs_id.Text))
                            {
                                double cusDisAmt = MyConvert.CVDouble(this.txt_cus_disAmt.EditValue);
                                double cusDisPer = MyConvert.CVDouble(this.txt_cusDisPer.EditValue);
                                r["dis_percent"] = MyConvert.CVDouble(r["dis_percent"]) + cusDisPer;
                                r["dis_amt"] = MyConvert.CVDouble(r["dis_amt"]) + cusDisAmt;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Chiết khấu khách hàng víp");
                        }
                        #endregion
                        #region Tinh toan chiết khấu và thành tiền
                        try
                        {
                            // The displayed name is rebuilt from the base fullname each time, so
                            // appended items are never repeated. Example: "Tea" with 2 "Pearl"
                            // attached shows "Tea + 2 Pearl".
                            string comboText = r["fullname"].ToString();
                            DataRow[] _dr = this.dataSet2.Tables["Table1"].Select("goods_id_parent ='" + goods_id + "'");
                            for (int i = 0; i < _dr.Length; i++)
                            {
                                if (i < _dr.Length)
                                {
                                    comboText += " + " + _dr[i]["qty"].ToString() + " " + _dr[i]["full_name"].ToString();
                                }
                            }
                            r["full_name"] = comboText;

                            discPercen = MyConvert.CVDouble(r["dis_percent"]);
                            discAmount = MyConvert.CVDouble(r["dis_amt"]);
                            amount = MyConvert.CVDouble(r["amount"]);

                            // dis_percent is a fraction of amount, so 0.05 means 5 percent.
                            // Example: qty 2 at expprice 50000 gives amount 100000. With a fixed
                            // 10000 and a percent of 0.05, the discount is 10000 + 5000 = 15000.
                            discAmount += discPercen * amount;

                            // The percent is rewritten as the whole discount's share of amount, so
                            // 15000 on 100000 is stored as 0.15. When the discount or the amount
                            // is zero, the summed percent stays as it is.
                            if (discAmount > 0d && amount > 0d)
                            {
                                discPercen = discAmount / amount;
                            }
                            r["dis_amt"] = discAmount;
                            r["dis_percent"] = discPercen;
                            // Continuing the example, the line pays 100000 - 15000 = 85000.
                            r["pay_amt"] = amount - discAmount;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Tính tổng chiết khấu và thành tiền ");
                        }
                        #endregion
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            // With no lines, each sum is DBNull, and the text boxes are then set to empty text.
            var amt = this.dataSet1.Tables["Table1"].Compute("sum(amount)", "").ToString();
            var payamt = this.dataSet1.Tables["Table1"].Compute("sum(pay_amt)", "").ToString();
            var disask = this.dataSet1.Tables["Table1"].Compute("sum(dis_amt)", "").ToString();

            this.Txt_DiscAmt.Text = disask;
            this.Txt_TotalPay.Text = payamt;
            this.Txt_TotalAmt.Text = amt;
            // The amount received is reset to the new payable, so it matches the total until F9
            // records a payment.
            this.Lbl_tiennhan.Text = payamt;
        }
    }
}
