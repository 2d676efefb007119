/*
 * Builds the main MDI window and its menus, and routes menu clicks to the child forms that do the
 * work. The constructor sets the window title and the online or offline behaviour from the
 * MyVariable globals. On load, the form marks which rows of tblMenusTab the current user may see,
 * then turns those rows into ribbon pages, groups and buttons. Each generated button carries its
 * menukey in Tag, and barButtonItem_ItemClick switches on that key to open the matching form
 * inside this container. UpdateSkip must run before loadMenu, because loadMenu reads only rows
 * with skip = 1. Two timers poll the server, and the bar buttons handle exit, licence, help,
 * password change and the end-of-day close.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraNavBar;
using JaldeZa;
using System.Diagnostics;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Management;
using System.Drawing;
using System.Net.NetworkInformation;
namespace JaldeZa
{
    public partial class FrmMainTab : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        /// <summary>
        /// Holds the menu rows under the table name "Table1". loadMenu merges its query result in
        /// here and then reads the rows back by parent id.
        /// </summary>
        private System.Data.DataSet dataSet1;
        public DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.ExpressApp.Win.Templates.Controls.XafBarManager xafBarManager1;
        private DevExpress.ExpressApp.Win.Templates.Controls.XafBar xafBar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        /// <summary>
        /// Shows the working date. FrmMain_Load overwrites the designer caption with
        /// MyVariable.m_global_cur_date in dd/MM/yyyy form.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem Txt_Date;
        private DevExpress.ExpressApp.Win.Templates.Controls.XafBar xafBar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        /// <summary>
        /// Its caption also serves as the show/hide state; bar_visibleMenu_ItemClick compares the
        /// caption text to decide what to do.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bar_visibleMenu;
        private DevExpress.XtraBars.BarButtonItem bar_lic;
        private DevExpress.XtraBars.BarButtonItem bar_exit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem bar_teamview;
        private DevExpress.XtraBars.BarButtonItem bar_report;
        /// <summary>
        /// Polls for the server coming back while the program runs offline. The constructor stops
        /// it when the program starts in offline mode.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem bar_win;
        private DevExpress.XtraBars.BarButtonItem bar_giay;
        private DevExpress.ExpressApp.Win.Templates.Controls.XafBar xafBar3;
        private DevExpress.XtraBars.BarButtonItem bar_khoaso;
        /// <summary>
        /// Shown only in online mode, and only when the system variable m_date_auto is exactly "1".
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bar_online;
        private DevExpress.XtraBars.BarButtonItem bar_help;       
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// Fires every 600000 ms, which is ten minutes, and calls CsOnline.AutoUpdateServer.
        /// </summary>
        private System.Windows.Forms.Timer timer_bcOnline;
        private DevExpress.XtraBars.BarButtonItem bar_changepass;
        /// <summary>
        /// Scratch SQL text that khoaso fills; it holds only the last statement built.
        /// </summary>
        private string sSql = "";
        private DevExpress.XtraBars.BarButtonItem bar_help_globle;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraBars.BarButtonItem bar_corect;
        #region Constructor, Initializer, Event handlers
        public FrmMainTab()
        {
            InitializeComponent();
            // The ribbon starts collapsed, so only the page tabs show; bar_visibleMenu toggles it
            // later.
            ribbon.Minimized = true;
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            // Only the day of the month is kept. Further down it decides whether the server check
            // runs.
            int d = (MyVariable.m_global_cur_date).Day;
            // In offline mode the title shows just the software name and the user, and timer1 is
            // stopped, so its tick never runs in this session.
            if (MyVariable.m_globle_offline == true)
            {
                this.Text = MyVariable.m_softname + " - Tài khoản: " + MyVariable.m_global_username;
                timer1.Enabled = false;
            }
            else
            {
                // An exact string comparison. Any other value, including an empty one, hides the
                // online report button.
                if (cSystemLib.GetSysVar("m_date_auto") == "1")
                {
                    bar_online.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    bar_online.Visibility = BarItemVisibility.Never;
                }
                // The online title also names the branch, the database name read from the ini
                // file, and the user.
                this.Text = String.Format("{0}  -  Cửa hàng : {1}  CSDL: {2}  Tài khoản : {3}", MyVariable.m_softname,
                            MyVariable.m_global_branchName, cSystemLib.ReadIni("NAMEDB"), MyVariable.m_global_username);
                // On the 5th, 15th and 25th of the month the program calls CsOnline.CK_Free_Server
                // and exits when it returns false. On any other day the check is skipped, so a
                // working date on the 15th runs it and one on the 16th does not.
                switch (d)
                {
                    case 5:
                    case 15:
                    case 25:
                        if (CsOnline.CK_Free_Server() == false)
                        {
                            cSystemLib.ApplicationExit();
                        }
                        break;
                }
            }
        }
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // BOObject.IntApp runs first. Then the menu rights are applied and the ribbon is
            // built, and the alert is shown last.
            BOObject.IntApp();
            Txt_Date.Caption = String.Format("{0:dd/MM/yyyy}", MyVariable.m_global_cur_date);
            // The "licence information" caption needs both Keys_lic set to true and a non-empty
            // refKeys. bar_lic_ItemClick uses the same test to pick which dialog to open.
            if (LicKeys.Keys_lic == true && !string.IsNullOrEmpty(LicKeys.refKeys))
            {
                bar_lic.Caption = "Thông tin bản quyền";
            }
            else
            {
                bar_lic.Caption = "Đăng ký bản quyền";
            }            
            // Non-admin users go through UpdateSkip, which grants only the ids their group allows.
            // For admins every row gets skip = 1, so loadMenu shows every active menu.
            if (cSystemLib.IsAdminUser() == false) UpdateSkip();
            else DataAccess.MyExecuteNonQuery(@"Update tblMenusTab set Skip =1 ");
            loadMenu();
            Txt_Date.Caption = String.Format("{0:dd/MM/yyyy}", MyVariable.m_global_cur_date);
            // The alert pop-ups use imageList1 and close themselves after 20000 ms, as set by
            // AutoFormDelay in the designer.
            CsOnline.AlertThongbao(this, alertControl1, imageList1);
        }
        private void Corect()
        {
            try
            {
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rewrites the skip column of tblMenusTab for the current user. Every row is first reset
        /// to 0, then each menu id in the group's permission list is set to 1, and last the rows
        /// with subitem = -1 are switched on. The list is tblUserGrp.menuper passed through
        /// cSecurity.SimpleCrypt and split on ';'.
        /// </summary>
        public void UpdateSkip()
        {
            try
            {
                DataAccess.MyExecuteNonQuery(@"Update tblMenusTab set Skip =0 ");
                // Rows[0] requires the user row to exist. If it is missing, the exception goes to
                // the catch below after all flags were already reset to 0, so a non-admin user
                // sees no menus at all.
                DataTable mDataTable = DataAccess.MyExecuteDataTable("Select * from tblUser where id = " + MyVariable.m_global_userID + "" + "");
                string sRight = cSecurity.SimpleCrypt(MyConvert.CVString(mDataTable.Rows[0]["mright"]));
                // Group id used to look up tblUserGrp. The ids that are finally applied come from
                // that group's menuper, not from the user row.
                string Groups = MyConvert.CVString(mDataTable.Rows[0]["Groups"]);
                DataTable mDataGrp = DataAccess.MyExecuteDataTable("Select * from tblUserGrp where id = '" + Groups.Replace("'", "''") + "'");
                sRight = cSecurity.SimpleCrypt(mDataGrp.Rows[0]["menuper"].ToString());
                sRight.ToCharArray();
                int i = 0;
                string[] arrayList = sRight.Split(';');
                string strS = null, strN = null;
                // Removes duplicates in place by blanking later copies. For "3;7;3;" the split
                // gives ["3","7","3",""], and the second "3" becomes "", so id 3 is updated only
                // once.
                for (i = 0; i <= arrayList.Length - 2; i++)
                {
                    strS = arrayList[i].ToString();
                    for (int j = i + 1; j <= arrayList.Length - 1; j++)
                    {
                        strN = arrayList[j].ToString();
                        if (strS == strN)
                        {
                            arrayList[j] = "";
                        }
                    }
                }
                int cnt = arrayList.Length;
                string sKey = null;
                DataTable mDataSource = new DataTable();
                for (i = 0; i <= cnt - 1; i++)
                {
                    sKey = arrayList[i].ToString();
                    // Empty entries are skipped; these are the blanked duplicates and the piece
                    // after a trailing ';'. A non-numeric entry makes int.Parse throw, which stops
                    // the remaining updates, including the subitem step.
                    if (!string.IsNullOrEmpty(sKey))
                    {
                        DataAccess.MyExecuteNonQuery(" Update tblMenusTab set Skip =1 where [id] = " + int.Parse(sKey) + "");

                    }
                }
                // Rows with subitem = -1 are switched on for every non-admin user, whatever the
                // group's rights.
                DataAccess.MyExecuteNonQuery(" Update tblMenusTab set Skip =1 where subitem =-1");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "update skip menu");
            }
        }

        /// <summary>
        /// Builds the ribbon three levels deep from the permitted menu rows. A row with parent 0
        /// becomes a page. Each of its children becomes its own group with one large button, and a
        /// child's children become small buttons in an extra group that follows it. For rows id 1
        /// (parent 0), id 2 (parent 1) and id 5 (parent 2), page 1 gets a group with button 2 and
        /// then a group with button 5; anything below id 5 is never shown.
        /// </summary>
        private void loadMenu()
        {
            try
            {
                RibbonPage RP;
                RibbonStatusBar rs = new RibbonStatusBar();
                DevExpress.XtraBars.BarButtonItem item;
                DevExpress.XtraBars.BarSubItem subitem;
                DevExpress.XtraBars.Ribbon.RibbonPageGroup Rg;
                // Only active (status 1) and permitted (skip 1) rows are read. Ordering by id
                // fixes the order of pages and groups.
                string stext = "SELECT * FROM tblMenusTab where status =1 and skip =1 order by id";                
                dataSet1.Merge(DataAccess.MyExecuteDataset(stext, "Table1"));
                foreach (DataRow dr in dataSet1.Tables["Table1"].Rows)
                {
                    string sPrompt = dr["prompt"].ToString();
                    string sKey = dr["menukey"].ToString().Trim();
                    int sParent = Convert.ToInt32(dr["parent"]);
                    int sId = Convert.ToInt32(dr["id"]);
                    int imageid = Convert.ToInt32(dr["imageidx"]);
                    // The outer loop acts only on top-level rows; every other row is reached
                    // through Select on its parent id. A row whose parent was filtered out
                    // therefore never appears.
                    if (sParent == 0)
                    {
                        // The page ImageIndex points into ribbon.Images (imageList1).
                        // LargeImageIndex on the buttons below points into ribbon.LargeImages
                        // (imageList2).
                        RP = new RibbonPage(sPrompt.ToUpper());
                        RP.ImageIndex = imageid;
                        RP.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
                        this.ribbon.Pages.Add(RP);
                        DataRow[] detailsArray = dataSet1.Tables["Table1"].Select("[parent] =" + sId + "");
                        foreach (DataRow dr1 in detailsArray)
                        {
                            sPrompt = dr1["prompt"].ToString().Trim();
                            imageid = Convert.ToInt32(dr1["imageidx"]);
                            sKey = dr1["menukey"].ToString().Trim();
                            sParent = Convert.ToInt32(dr1["parent"]);
                            sId = Convert.ToInt32((dr1["id"]));
                            // A new group is made for each second-level row, so each of these
                            // groups holds exactly one large button.
                            Rg = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
                            RP.Groups.Add(Rg);
                            item = new DevExpress.XtraBars.BarButtonItem();
                            item.Tag = sKey;
                            item.Caption = sPrompt;
                            item.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
                            item.LargeWidth = 100;
                            item.LargeImageIndex = imageid;
                            item.RibbonStyle = RibbonItemStyles.All;
                            // Every generated button shares this handler; the trimmed menukey in
                            // Tag decides which form opens.
                            item.ItemClick += new ItemClickEventHandler(barButtonItem_ItemClick);
                            Rg.ItemLinks.Add(item);
                            this.ribbon.Items.Add(item);
                            DataRow[] detailsArray1 = dataSet1.Tables["Table1"].Select("[parent] =" + sId + "");
                            // Third-level rows go into a separate group placed right after their
                            // parent's group. Their buttons use the default ribbon style and a
                            // width of 200.
                            if (detailsArray1.Count() != 0)
                            {
                                subitem = new DevExpress.XtraBars.BarSubItem();
                                subitem.Caption = sPrompt;
                                Rg = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
                                RP.Groups.Add(Rg);
                                foreach (DataRow dr2 in detailsArray1)
                                {
                                    sPrompt = dr2["prompt"].ToString().Trim();
                                    sKey = dr2["menukey"].ToString().Trim();
                                    imageid = Convert.ToInt32(dr2["imageidx"]);
                                    item = new DevExpress.XtraBars.BarButtonItem();
                                    item.Tag = sKey;
                                    item.Caption = sPrompt;
                                    item.ImageIndex = imageid;
                                    item.RibbonStyle = RibbonItemStyles.Default;
                                    item.ItemClick += new ItemClickEventHandler(barButtonItem_ItemClick);
                                    item.Width = 200;
                                    Rg.ItemLinks.Add(item);
                                    
                                }
                                this.ribbon.Items.Add(item);
                            }
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load menu");
            }
        }
        /// <summary>
        /// Routes a ribbon click by the menukey string stored in Tag. Keys are case-sensitive and
        /// must match tblMenusTab.menukey exactly; a key with no matching case does nothing. Most
        /// forms open as tabbed children through cSystemLib.LoadChidForm, some through
        /// LoadMulChidForm, and a few as modal dialogs.
        /// </summary>
        void barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every button built by loadMenu gets a string Tag, so the string conversion here
            // always has a value to work with.
            string btn = e.Item.Tag.ToString();
            // When m_globle_offline_of_online is set, only the keys FrmPosSale, FrmPosSaleWs,
            // FrmBranch and FrmGoods pass. Any other key shows a message and returns before the
            // switch.
            if (MyVariable.m_globle_offline_of_online == true)
            {
                if (btn != "FrmPosSale" && btn != "FrmPosSaleWs" && btn != "FrmBranch" && btn != "FrmGoods")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Mất mạng bạn chỉ được phép bán hàng");
                    return;
                }
            }
            try
            {
                switch (e.Item.Tag.ToString())
                {
                    case "FrmUnits":
                        {
                            cSystemLib.LoadChidForm(new FrmListUnits(), this);
                            break;
                        }
                    case "FrmSupply":
                        {
                            cSystemLib.LoadChidForm(new FrmListFrmSupply(), this);
                            break;
                        }
                    case "FrmCustomer":
                        {
                            cSystemLib.LoadChidForm(new FrmListCustomer(), this);
                            break;
                        }
                    case "FrmCustomerWs":
                        {
                            cSystemLib.LoadChidForm(new FrmListCustomerWs(), this);
                            break;
                        }
                    case "FrmGoodsGrp":
                        {
                            cSystemLib.LoadChidForm(new FrmListGoodsGrp(), this);
                            break;
                        }
                    case "FrmGoods":
                        {
                            cSystemLib.LoadChidForm(new FrmListGood(this), this);
                            break;
                        }
                    case "FrmFloor":
                        {
                            cSystemLib.LoadChidForm(new FrmListFloor(), this);
                            break;
                        }
                    case "FrmTable":
                        {
                            cSystemLib.LoadChidForm(new FrmListTable(), this);
                            break;
                        }
                    case "FrmGoodsLabelPrn":
                        {
                            cSystemLib.LoadChidForm(new FrmGoodsLabelPrn(), this);
                            break;
                        }
                    case "FrmNoteLabelPrn":
                        {
                            cSystemLib.LoadChidForm(new FrmNoteLabelPrn(), this);
                            break;
                        }
                    case "FrmCurrency":
                        {
                            cSystemLib.LoadChidForm(new FrmListExchange(), this);
                            break;
                        }
                    case "FrmBranch":
                        {
                            cSystemLib.LoadChidForm(new FrmListBranch(), this);
                            break;
                        }
                    case "frmGoodsUtil":
                        {
                            cSystemLib.LoadChidForm(new FrmGoodsUtil(this), this);
                            break;
                        }
                    case "FrmPosSale":
                        {
                            // The offline sale form is checked first, and its break leaves the
                            // switch. Otherwise the café flag picks FrmSaleCafe, and if it is not
                            // set a FrmSale opens through LoadMulChidForm.
                            if (MyVariable.m_globle_offline_of_online == true)
                            {
                                cSystemLib.LoadChidForm(new FrmSaleOff(),this);
                                break;
                            }
                            if (MyVariable.m_lorvevik_isCafe==true)
                            {
                                cSystemLib.LoadChidForm(new FrmSaleCafe(), this);
                            }
                            else
                                cSystemLib.LoadMulChidForm(new JaldeZa.Pos.FrmSale(), this);
                            break;
                        }
                    case "FrmPosSaleOrder":
                        {
                            cSystemLib.LoadChidForm(new FrmSaleOrder("", false), this);
                            break;
                        }
                    case "FrmSaleFasts":
                        {
                            cSystemLib.LoadMulChidForm(new FrmSaleFasts(), this);
                            break;
                        }
                    case "FrmTransList":
                        {
                            cSystemLib.LoadChidForm(new FrmTransLists(this), this);
                            break;
                        }
                    case "FrmTransListOrder":
                        {
                            cSystemLib.LoadChidForm(new FrmTransListsOrder(), this);
                            break;
                        }
                    case "frmCharPosSale":
                        {
                            cSystemLib.LoadChidForm(new frmCharPosSale(), this);
                            break;
                        }
                    case "FrmReportsSale":
                        {
                            // cControlUI.FLAG is set before the report form is built: "P" here,
                            // "K" for FrmReports and "C" for FrmReportsCash. FrmReports serves two
                            // keys, and the flag is the only difference between them.
                            cControlUI.FLAG = "P";
                            cSystemLib.LoadChidForm(new FrmReportsSale(), this);
                            break;
                        }
                    case "FrmFromSupp":
                        {
                            // This key opens two tabs: the supplier receipt list and an empty
                            // entry form.
                            cSystemLib.LoadChidForm(new FrmListFromSupps(this), this);
                            cSystemLib.LoadChidForm(new FrmFromSupp("", false, this), this);
                            break;
                        }
                    case "FrmFromSuppOrder":
                        {
                            cSystemLib.LoadChidForm(new FrmListFromSuppOrder(), this);
                            break;
                        }
                    case "FrmFromBal":
                        {
                            cSystemLib.LoadChidForm(new FrmListFromBal(this), this);
                            break;
                        }
                    case "FrmReports":
                        {
                            cControlUI.FLAG = "K";
                            cSystemLib.LoadChidForm(new FrmReports(), this);
                            break;
                        }
                    case "FrmStoreExits":
                        {
                            cSystemLib.LoadChidForm(new FrmTonByTransaction(this), this);
                            break;
                        }
                    case "FrmTonByDatetime":
                        {
                            cSystemLib.LoadChidForm(new FrmTonByDatetime(this), this);
                            break;
                        }
                    case "FrmExportSupp":
                        {
                            cSystemLib.LoadChidForm(new FrmListExportSupp(this), this);
                            break;
                        }
                    case "FrmExpBal":
                        {
                            cSystemLib.LoadChidForm(new FrmListExportBal((this)), this);
                            break;
                        }
                    case "FrmMoreStore":
                        {
                            cSystemLib.LoadChidForm(new FrmListMoreStore(), this);
                            break;
                        }
                    case "FrmBalExists":
                        {
                            cSystemLib.LoadChidForm(new FrmBalExists(), this);
                            break;
                        }
                    case "FrmGoodsHis":
                        {
                            cSystemLib.LoadChidForm(new FrmGoodsHis(""), this);
                            break;
                        }
                    case "FrmStoreAvg":
                        {
                            cSystemLib.LoadChidForm(new FrmStoreAvg(), this);
                            break;
                        }
                    case "FrmEndDay":
                        {
                            // Runs the same confirm, advance date, back up and exit sequence as
                            // the bar_khoaso button.
                            khoaso();
                            break;
                        }
                    case "FrmPosSaleCus":
                        {
                            cSystemLib.LoadChidForm(new FrmSaleW("", false), this);
                            break;
                        }
                    case "FrmTransListWs":
                        {
                            cSystemLib.LoadChidForm(new FrmTransListsWs(this), this);
                            break;
                        }
                    case "FrmExpportWs":
                        {
                            cSystemLib.LoadMulChidForm(new FrmSaleW("", false), this);
                            break;
                        }
                    case "FrmExpportWsBaoGia":
                        {
                            cSystemLib.LoadChidForm(new FrmSaleWsOrder("", false, this), this);
                            break;
                        }
                    case "FrmPosSaleWsOrder":
                        {
                            cSystemLib.LoadChidForm(new FrmSaleWsOrder("", false, this), this);
                            break;
                        }
                    case "FrmTransListWsOrder":
                        {
                            cSystemLib.LoadChidForm(new FrmTransListsWsOrder(this), this);
                            break;
                        }
                    // FrmTransListWsBaoGia, FrmTransListWsOrder and FrmTransListwsOrder (which
                    // differ only in case) all open the same list form.
                    case "FrmTransListWsBaoGia":
                        {
                            cSystemLib.LoadChidForm(new FrmTransListsWsOrder(this), this);
                            break;
                        }
                    case "FrmTransListwsOrder":
                        {
                            cSystemLib.LoadChidForm(new FrmTransListsWsOrder(this), this);
                            break;
                        }
                    case "FrmCashGrp":
                        {
                            cSystemLib.LoadChidForm(new FrmListKhoan(), this);
                            break;
                        }
                    case "FrmCashCus":
                        {
                            cSystemLib.LoadChidForm(new FrmCashCus(), this);
                            break;
                        }
                    case "FrmCashSupp":
                        {
                            cSystemLib.LoadChidForm(new FrmCashSupp(), this);
                            break;
                        }
                    case "FrmCashStatus":
                        {
                            cSystemLib.LoadChidForm(new FrmCashStatus(), this);
                            break;
                        }
                    case "FrmInOutOtherCash":
                        {
                            cSystemLib.LoadChidForm(new FrmListInOutOtherCash(), this);
                            break;
                        }
                    case "FrmListInOutMoreCash":
                        {
                            cSystemLib.LoadChidForm(new FrmListInOutMoreCash(), this);
                            break;
                        }
                    case "FrmReportsCash":
                        {
                            cControlUI.FLAG = "C";
                            cSystemLib.LoadChidForm(new FrmReports(), this);
                            break;
                        }
                    case "frmThongke":
                        {
                            cSystemLib.LoadChidForm(new frmThongke(), this);
                            break;
                        }
                    case "frmThongKeTotal":
                        {
                            cSystemLib.LoadChidForm(new frmThongKeTotal(), this);
                            break;
                        }
                    case "FrmListHis":
                        {
                            cSystemLib.LoadChidForm(new FrmListHistory(), this);
                            break;
                        }
                    case "FrmUserGrp":
                        {
                            cSystemLib.LoadChidForm(new FrmListUserGrp(),this);
                            break;
                        }
                    case "FrmRestoreData":
                        {
                            // Restore and backup run as modal dialogs and block the main window
                            // until they close.
                            new FrmRestoreData().ShowDialog();                            
                            break;
                        }
                    case "FrmBkData":
                        {
                            new FrmBkData().ShowDialog();
                            break;
                        }
                    case "FrmUser":
                        {
                            cSystemLib.LoadChidForm(new FrmListUser(), this);
                            break;
                        }
                    case "FrmUtils":
                        {
                            cSystemLib.LoadChidForm(new FrmUtils(), this);
                            break;
                        }
                    case "FrmStations":
                        {
                            cSystemLib.LoadChidForm(new FrmListStation(), this);
                            break;
                        }
                    case "FrmChangePass":
                        {
                            new FrmChangePass().ShowDialog();
                            break;
                        }
                    case "FrmResetStatus":
                        {
                            cSystemLib.LoadChidForm(new FrmResetStatus(), this);
                            break;
                        }
                    case "FrmAbout":
                        {
                            // Here only Keys_lic is tested. bar_lic_ItemClick also requires
                            // refKeys to be non-empty.
                            if (LicKeys.Keys_lic == true)
                            {
                                new FrmLicCheckey().ShowDialog();
                            }
                            else 
                            { 
                                new FrmCheckey().ShowDialog(); 
                            }                            
                            break;
                        }
                    case "FrmHelp":
                        {
                            new FrmListHuongdan().Show();
                            break;
                        }
                }
            }
            catch (Exception ex)
            { 
                    // Errors raised while building or showing a form are reported in a plain
                    // message box, and the menu stays usable.
                    MessageBox.Show(ex.Message); 
            }
        }
        /// <summary>
        /// End-of-day close. After the user confirms, org_date in tblDate moves to the day after
        /// the working date. AddDays(1) rolls the month and year over, so the last day of a month
        /// becomes the first of the next. Rows with empty keys are then removed from four tables, a
        /// backup runs, and the program exits so that the new date is read on the next start.
        /// </summary>
        public void khoaso()
        {
            // A result other than 1 from the two-button prompt cancels the close before anything
            // is written.
            if (cSystemLib.NewMsgBox("Bạn chắc chắn muốn khóa sổ không ?", 2) != 1) return;
            DateTime sCur = MyVariable.m_global_cur_date;
            sSql = "update tblDate set org_date = '" + MyConvert.CVDateString(sCur.AddDays(1)) + "'";
            DataAccess.MyExecuteNonQuery(sSql);
            DataAccess.MyExecuteNonQuery("delete from tblGoods where goods_id =''");
            DataAccess.MyExecuteNonQuery("delete from tblUnit where id =''");
            DataAccess.MyExecuteNonQuery("delete from tblGoodsGrp where id =''");
            DataAccess.MyExecuteNonQuery("delete from tblStore where id =''");
            // The backup runs after the date update and the deletes, so it includes both.
            cSysLibrary.AutoBackUpData();
            DevExpress.XtraEditors.XtraMessageBox.Show("Khóa sổ thành công,Thoát chương trình để cập nhật lại ngày");
            cSystemLib.ApplicationExit();

        }
        /// <summary>
        /// This runs after the form has already closed. Declining the prompt only skips the call to
        /// ApplicationExit.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (cSystemLib.NewMsgBox("Bạn chắc chắn thoát khỏi chương trình ?", 2) != 1) return;
            cSystemLib.ApplicationExit();
        }
        #endregion        
        #region Ribbon item click event handlers

        /// <summary>
        /// Same confirm-then-exit sequence as closing the window.
        /// </summary>
        private void bar_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cSystemLib.NewMsgBox("Bạn chắc chắn thoát khỏi chương trình ?", 2) != 1) return;
            cSystemLib.ApplicationExit();
        }
        private void bar_lic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same two-part licence test as in FrmMain_Load, so the dialog always matches the
            // caption shown.
            if (LicKeys.Keys_lic == true && !string.IsNullOrEmpty(LicKeys.refKeys))
            {
                new FrmLicCheckey().ShowDialog();
            }
            else new FrmCheckey().ShowDialog();
        }
        private void bar_help_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait dialog covers the construction of FrmHelpView. It closes as soon as Show
            // returns, not when the help view closes.
            DevExpress.Utils.WaitDialogForm d = new DevExpress.Utils.WaitDialogForm("Xin đợi một chút ....", "Đang cập nhật dữ liệu");
            new FrmHelpView("100").Show();
            d.Close();
        }

        private void bar_teamview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a download link through the operating system shell. Any failure to start the
            // process is ignored.
            try { Process pr = new Process(); pr.StartInfo.FileName = "http://download.example//UltraViewerSetup.exe"; pr.Start(); }
            catch { }
        }
        /// <summary>
        /// Both bar_online and bar_report use this handler. Non-admin users are stopped first, then
        /// a failed server ping stops the action, and only after both checks does the modal
        /// FrmRegOnline open.
        /// </summary>
        private void bar_report_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!cSysLibrary.IsAdminUser())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chỉ quản trị mới có quyền sử dụng tính năng này");
                return;
            }
            if (CsOnline.PingServer() == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Không kết nối được server , Xin thử lại");
                return;
            }
            FrmRegOnline a = new FrmRegOnline();
            a.ShowDialog();
        }
        /// <summary>
        /// Acts only when the ping succeeds and the program is running offline after starting
        /// online. It then tries to open a SQL connection with cSystemLib.strSQLconn. If that
        /// throws, the tick returns silently and tries again next time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (CsOnline.PingServer() == true && MyVariable.m_globle_offline_of_online == true)
            {
                try
                {
                    string connest = cSystemLib.strSQLconn;
                    System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connest);
                    conn.Open();
                    // The connection is opened only to test that the database can be reached, and
                    // is closed right away.
                    if (conn.State == ConnectionState.Open) conn.Close();
                }
                catch
                {
                    return;
                }
                // The prompt appears again on every tick until the user accepts. Accepting clears
                // both offline flags, which lifts the menu limit in barButtonItem_ItemClick.
                if (cSystemLib.NewMsgBox("Đã kết nối được với server chuyển sang chế độ online ?", "", 2) == 1)
                {
                    MyVariable.m_globle_offline_of_online = false;
                    MyVariable.m_globle_offline = false;
                }
            }
        }
        private void bar_win_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a guide page through the shell. Any failure is ignored.
            try { Process pr = new Process(); pr.StartInfo.FileName = "http://guide.example/tt/huong-dan-chay-phan-mem-khi-cai-lai-window-17"; pr.Start(); }
            catch { }
        }
        private void bar_visibleMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon starts minimized while the caption starts as the "hide" text. So the
            // first click only changes the caption, and the second click expands the ribbon.
            if (bar_visibleMenu.Caption == "Ẩn menu")
            {
                bar_visibleMenu.Caption = "Hiện menu";
                ribbon.Minimized = true;
            }
            else
            {
                ribbon.Minimized = false;
                bar_visibleMenu.Caption = "Ẩn menu";
            }
        }
        private void bar_khoaso_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            khoaso();
        }
        #endregion

        private void bar_help_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the guide list without blocking; this is the handler the designer attaches to
            // bar_help.
            new FrmListHuongdan().Show();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cSystemLib.LoadChidForm(new FrmListUnits(), this);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cSystemLib.LoadChidForm(new FrmListGoodsGrp(), this);
        }

        private void timer_bcOnline_Tick(object sender, EventArgs e)
        {
            // Called every ten minutes while the form is open.
            CsOnline.AutoUpdateServer();
        }

        private void FrmMainTab_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work even when a child form has focus.
            // Equals(Keys.Control) needs Control pressed alone, so Ctrl+Shift+D does not match.
            // Ctrl+D opens FrmExeSQL without blocking.
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.D))
            {
                new FrmExeSQL().Show();
            }
            if (Control.ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.F9))
            {
                // Ctrl+F9 opens FrmOfflineToOnline as a modal dialog.
                new FrmOfflineToOnline().ShowDialog();
            }
        }

        private void bar_changepass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the same password dialog as the FrmChangePass menu key, modally.
            FrmChangePass f = new FrmChangePass();
            f.ShowDialog();
        }

        private void bar_help_globle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the general guide without blocking, so several copies can be open at once.
            FrmHelpGloble f = new FrmHelpGloble();
            f.Show();
        }
    }
}
