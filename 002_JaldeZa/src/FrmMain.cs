/*
 * Hosts the program's main MDI window, which builds its ribbon at load time from menu rows in the
 * database and routes each ribbon button's click to a child form or dialog chosen by the button's
 * tag string. Load sets the date and license captions first. It then marks menu rows active: every
 * row for an admin, or only the rows the user's group may use, through UpdateSkip. Only after that
 * does it call loadmenus, which reads just the active rows, so this order must be kept. Global
 * state in MyVariable and LicKeys sets the window title, limits what can be opened while the
 * offline flag is on, and picks the license dialog. The fixed bars carry end-of-day closing, help,
 * exit and remote-support buttons.
 */
using DevExpress.XtraBars;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using System.Linq;
using System.Diagnostics;
using JaldeZa.Payment;
using JaldeZa.Orther;
namespace JaldeZa
{
    public class FrmMain : XtraForm
    {
        /// <summary>
        /// Scratch buffer for the SQL text built in UpdateSkip and khoaso; nothing read from it
        /// carries over between calls.
        /// </summary>
        string sSql = "";
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DataSet dataSet1;
        public DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// Owns xafBar1 as the main menu and xafBar2 as the status bar, both using imageList1 for
        /// their ImageIndex values.
        /// </summary>
        private DevExpress.ExpressApp.Win.Templates.Controls.XafBarManager xafBarManager1;
        private DevExpress.ExpressApp.Win.Templates.Controls.XafBar xafBar1;
        private DevExpress.ExpressApp.Win.Templates.Controls.XafBar xafBar2;
        private DevExpress.XtraBars.BarStaticItem Txt_Date;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarButtonItem bar_visibleMenu;
        private DevExpress.XtraBars.BarButtonItem bar_lic;
        private DevExpress.XtraBars.BarButtonItem bar_exit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem bar_teamview;
        private DevExpress.XtraBars.BarButtonItem bar_report;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem bar_giay;
        private DevExpress.ExpressApp.Win.Templates.Controls.XafBar xafBar3;
        private DevExpress.XtraBars.BarButtonItem bar_khoaso;
        private DevExpress.XtraBars.BarButtonItem bar_online;
        private DevExpress.XtraBars.BarButtonItem bar_help;
        /// <summary>
        /// Because its MdiParent is this form, MDI children of this window are shown as tabs with a
        /// close button on each tab header.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.Windows.Forms.Timer timer_bcOnline;
        private DevExpress.XtraBars.BarButtonItem bar_changepass;
        private DevExpress.XtraBars.BarButtonItem bar_help_globle;
        private DevExpress.XtraBars.BarButtonItem bar_corect;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        /// <summary>
        /// Holds the timers, image lists and managers created with it, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmMain()
        {
            // Must run first; ribbon and the bar items are null until it has created them.
            InitializeComponent();
            // Starts the ribbon expanded, which matches the initial "Ẩn menu" caption that
            // bar_visibleMenu_ItemClick reads as its state.
            ribbon.Minimized = false;
            //- Sử dụng giao diện bonus khi khởi động chỉ 1 lần bên Main or trong hàm InitializeComponent() and.
            DevExpress.UserSkins.BonusSkins.Register();
            //- giao diện của 1 Form cũng sử dụng giao diện bonus
            SkinManager.EnableFormSkins();
            // Offline, the title shows only the software name and user, for example "X - Tài
            // khoản: admin"; online it also shows the branch name and the database name read from
            // the NAMEDB ini key.
            if (MyVariable.m_globle_offline)
            {
                this.Text = string.Format("{0} - Tài khoản: {1}",
                 MyVariable.m_softname, 
                 MyVariable.m_global_username);
            }
            else
            {
                this.Text = string.Format("{0}  -  Cửa hàng : {1}  CSDL: {2}  Tài khoản : {3}",
               MyVariable.m_softname, MyVariable.m_global_branchName,
               cSystemLib.ReadIni("NAMEDB"),
                MyVariable.m_global_username);
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Any exception during load is dropped without a message, so the form still opens with
            // whatever part of the ribbon was built.
            try
            {
                // Two-digit day and month and a four-digit year, separated by slashes.
                Txt_Date.Caption =string.Format("{0:dd/MM/yyyy}",MyVariable.m_global_cur_date);
                // Both the license flag and a non-empty refKeys are needed for the info caption;
                // bar_lic_ItemClick applies the same test to choose its dialog.
                if (LicKeys.Keys_lic && !string.IsNullOrEmpty(LicKeys.refKeys))
                {
                    bar_lic.Caption = "Thông tin bản quyền";
                }
                else
                {
                    bar_lic.Caption = "Đăng ký bản quyền";
                }
                // Marks rows active before loadmenus runs, because loadmenus selects only rows
                // with active = 1. An admin gets every row; any other user gets only the rows
                // their group may use.
                if (!cSystemLib.IsAdminUser())
                    UpdateSkip();
                else
                    DataAccess.MyExecuteNonQuery("Update tblMenu set active =1 ");
                loadmenus();

            }
            catch
            {
            }
        }
        #region Cap nhating
        /// <summary>
        /// Shows a progress caption on the status bar while BOCorect.CorectDay runs and clears it
        /// afterwards; if CorectDay throws, the progress text stays because the clearing line is
        /// skipped.
        /// </summary>
        private void Corect()
        {
            try
            {
                bar_corect.Caption = "Đang chạy hiệu chỉnh ...";
                BOCorect.CorectDay();
                bar_corect.Caption = "";
            }
            catch { }
        }
        #endregion


        /// <summary>
        /// Sets tblMenu.active to match the current user's group rights. It first clears every row,
        /// then turns on each menu id found in the group's decoded permission list, then turns on
        /// all rows whose subitem is -1.
        /// </summary>
        public void UpdateSkip()
        {
            try
            {
                // Clearing every row first means that only ids named in the rights string end up
                // active.
                DataAccess.MyExecuteNonQuery("Update tblMenu set active =0 ");
                // Rows[0] throws if no user has this id; the catch below then shows the message,
                // and the menu is left with every row inactive.
                DataTable rights = DataAccess.MyExecuteDataTable("Select * from tblUser where id = " + MyVariable.m_global_userID + "");
                // This value is replaced two lines below by the group's menuper, so the group's
                // list is the one that is applied.
                string mright = cSecurity.SimpleCrypt(MyConvert.CVString(rights.Rows[0]["mright"]));
                string goups = MyConvert.CVString(rights.Rows[0]["Groups"]);
                // Single quotes in the group id are doubled inside the quoted literal, and a null
                // group becomes an empty string.
                DataTable gouprights = DataAccess.MyExecuteDataTable(string.Format("Select * from tblUserGrp where id = '{0}'", (goups ?? "").Replace("'", "''")));
                mright = cSecurity.SimpleCrypt(gouprights.Rows[0]["menuper"].ToString());
                mright.ToCharArray();
                int i = 0;
                // The decoded rights are a semicolon-separated list of ids; for example, "3;5;3;"
                // splits into "3", "5", "3" and a trailing "".
                string[] words = mright.Split(';');
                string menuId = null;
                string otherId = null;
                // Blanks every later copy of an id so that each id is updated only once;
                // "3","5","3","" becomes "3","5","","". The outer loop stops at the second-to-last
                // entry because the last one has nothing after it to compare.
                for (i = 0; i <= words.Length - 2; i++)
                {
                    menuId = words[i].ToString();
                    for (int j = (i + 1); j <= words.Length - 1; j++)
                    {
                        otherId = words[j].ToString();
                        if (menuId == otherId)
                        { words[j] = ""; }
                    }
                }


                int wordCount = words.Length;
                string id = null;
                DataTable tab = new DataTable();
                for (i = 0; i <= wordCount - 1; i++)
                {
                    id = words[i].ToString();
                    // Empty entries (the trailing piece and blanked duplicates) are skipped. A
                    // non-numeric entry makes int.Parse throw; the catch then reports it, and the
                    // ids after it stay inactive.
                    if (!string.IsNullOrEmpty(id))
                    {
                        sSql = " Update tblMenu set active =1 where [id] = " + int.Parse(id) + "";
                        DataAccess.MyExecuteNonQuery(sSql);
                    }
                }
                // Rows with subitem -1 are turned on for every user, whatever their rights.
                sSql = " Update tblMenu set active =1 where subitem =-1";
                DataAccess.MyExecuteNonQuery(sSql);
            }
            catch (Exception exe)
            {
                // Reports the failure in a message box and leaves whatever rows were already
                // activated.
                XtraMessageBox.Show(exe.Message, "update active menu");
            }

        }
        /// <summary>
        /// Builds a three-level ribbon from the active menu rows. Rows with parent 0 become pages.
        /// Their children with subitem 0 become groups, and the groups' children with subitem 1 or
        /// 2 become buttons. Each child level is found by matching [parent] to the id of the row
        /// above it.
        /// </summary>
        private void loadmenus()
        {
            try
            {

                DevExpress.XtraBars.Ribbon.RibbonPage rpage;
                DevExpress.XtraBars.BarButtonItem bbutton;
                DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();

                // Rows land in dataSet1 under Table1, the table that every Select below filters.
                dataSet1.Merge(DataAccess.MyExecuteDataset("SELECT * FROM tblMenu where status =1 and skip =1 and active =1 order by id", "Table1"));

                // Only root rows are selected here, so the parent == 0 test below always holds for
                // them.
                foreach (DataRow prow in dataSet1.Tables["Table1"].Select("[parent] = 0"))
                {
                    DevExpress.XtraBars.Ribbon.RibbonPageGroup group;

                    // Page captions are upper-cased; a page's imageidx indexes the ribbon's
                    // imageList1.
                    string ptext = prow["prompt"].ToString().ToUpper();
                    string tag = prow["menukey"].ToString().Trim();
                    // Convert.ToInt32 throws on a null column. The catch at the end then shows the
                    // message, and the ribbon keeps the pages already added.
                    int subitem = Convert.ToInt32(prow["subitem"]);
                    int parent = MyConvert.CVInt32(prow["parent"]);
                    int pid = Convert.ToInt32(prow["id"]);
                    int image = Convert.ToInt32(prow["imageidx"]);
                    if (parent == 0)
                    {
                        rpage = new DevExpress.XtraBars.Ribbon.RibbonPage(ptext);
                        rpage.ImageIndex = image;
                        rpage.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
                        ribbon.Pages.Add(rpage);
                        // Only subitem 0 children become groups; they are the second level of the
                        // tree.
                        DataRow[] rows = dataSet1.Tables["Table1"].Select(string.Format("[parent] ={0} and subitem = 0", pid));//lay item lon;
                        foreach (DataRow row in rows)
                        {

                            group = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
                            ptext = row["prompt"].ToString().Trim();
                            // A group row with a blank prompt is skipped together with every
                            // button under it, because its children are selected only inside this
                            // loop.
                            if (string.IsNullOrEmpty(ptext))
                                continue;
                            image = Convert.ToInt32(row["imageidx"]);
                            tag = row["menukey"].ToString().Trim();
                            parent = Convert.ToInt32(row["parent"]);
                            // pid now holds the group's id, and the Select below uses it to find
                            // the group's buttons. The next group row sets pid again before it is
                            // used.
                            pid = Convert.ToInt32(row["id"]);
                            subitem = Convert.ToInt32(row["subitem"]);

                            group.Text = ptext;
                            rpage.Groups.Add(group);

                            // Subitem 1 gives a large bold button; subitem 2 keeps the small
                            // regular style set above. Children with other subitem values are left
                            // out.
                            DataRow[] rowschills = dataSet1.Tables["Table1"].Select(string.Format("[parent] ={0} and subitem in(1,2)", pid));
                            foreach (DataRow row1 in rowschills)
                            {
                                ptext = row1["prompt"].ToString().Trim();
                                if (string.IsNullOrEmpty(ptext))
                                    continue;
                                image = Convert.ToInt32(row1["imageidx"]);
                                tag = row1["menukey"].ToString().Trim();
                                parent = Convert.ToInt32(row1["parent"]);
                                pid = Convert.ToInt32(row1["id"]);
                                subitem = Convert.ToInt32(row1["subitem"]);
                                bbutton = new DevExpress.XtraBars.BarButtonItem();
                                // The trimmed menukey becomes the key that barButtonItem_ItemClick
                                // switches on; a key with no matching case opens nothing.
                                bbutton.Tag = tag;
                                bbutton.Caption = ptext;
                                // ImageIndex draws from the ribbon's imageList1, while
                                // LargeImageIndex below draws from imageList2, so one imageidx
                                // value points into two different lists.
                                bbutton.ImageIndex = image;
                                bbutton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
                                if (subitem == 1)
                                {
                                    bbutton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
                                    bbutton.LargeImageIndex = image;
                                    bbutton.LargeWidth = 80;
                                    bbutton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                                }

                                // Every built button shares this one handler, which tells them
                                // apart only by Tag.
                                bbutton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_ItemClick);
                                group.ItemLinks.Add(bbutton);
                            }
                        }
                    }
                }
            }
            catch (Exception exe)
            {
                cSystemLib.NewMsgBox(exe.Message, "Load menu", 1);
            }

        }
        void barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string tag = e.Item.Tag.ToString();
            // While the offline flag is on, only the sale, branch and goods entries may open;
            // every other key shows a notice and stops here.
            if (MyVariable.m_globle_offline_of_online)
            {
                if (tag != "FrmPosSale" && tag != "FrmPosSaleWs" 
                    && tag != "FrmBranch" && tag != "FrmGoods")
                {
                    XtraMessageBox.Show("Mất mạng bạn chỉ được phép bán hàng");
                    return;
                }
            }
            try
            {
                // Matching is case-sensitive, so "frmGoodsUtil" and "FrmGoods" are separate keys
                // and must match menukey exactly.
                switch (e.Item.Tag.ToString())
                {
                    case "FrmUnits":
                        cSystemLib.LoadChidForm(new FrmListUnits(), this);
                        break;
                    case "FrmSupply":
                        cSystemLib.LoadChidForm(new FrmListFrmSupply(), this);
                        break;
                    case "FrmCustomer":
                        cSystemLib.LoadChidForm(new FrmListCustomer(), this);
                        break;
                    case "FrmWsCustomer":
                        cSystemLib.LoadChidForm(new FrmListCustomerWs(), this);
                        break;
                    case "FrmGoodsGrp":
                        cSystemLib.LoadChidForm(new FrmListGoodsGrp(), this);
                        break;
                    case "FrmGoods":
                        cSystemLib.LoadChidForm(new FrmListGood(this), this);
                        break;
                    case "FrmFloor":
                        cSystemLib.LoadChidForm(new FrmListFloor(), this);
                        break;
                    case "FrmTable":
                        cSystemLib.LoadChidForm(new FrmListTable(), this);
                        break;
                    case "FrmGoodsLabelPrn":
                        cSystemLib.LoadChidForm(new FrmGoodsLabelPrn(), this);
                        break;
                    case "FrmNoteLabelPrn":
                        cSystemLib.LoadChidForm(new FrmNoteLabelPrn(), this);
                        break;
                    case "FrmCurrency":
                        cSystemLib.LoadChidForm(new FrmListExchange(), this);
                        break;
                    case "FrmBranch":
                        cSystemLib.LoadChidForm(new FrmListBranch(), this);
                        break;
                    case "frmGoodsUtil":
                        cSystemLib.LoadChidForm(new FrmGoodsUtil(this), this);
                        break;
                    // Picks the offline sale form first, then the cafe form, and otherwise the
                    // standard sale form through LoadMulChidForm.
                    case "FrmPosSale":
                        if (MyVariable.m_globle_offline_of_online)
                        {
                            cSystemLib.LoadChidForm(new FrmSaleOff(), this); 
                            return;
                        }
                        if (MyVariable.m_lorvevik_isCafe)
                        {
                            cSystemLib.LoadChidForm(new FrmSaleCafe(), this);
                            return;
                        }
                        
                        cSystemLib.LoadMulChidForm(new Pos.FrmSale(), this);
                        break;
                    case "FrmSaleCafe":
                        // Opens as a modal dialog rather than as a tab in this window.
                        FrmSaleCafe fcafe = new FrmSaleCafe();
                        fcafe.ShowDialog();
                        return;
                    case "FrmPosSaleOrder":
                        cSystemLib.LoadChidForm(new FrmSaleOrder("", false), this);
                        break;
                    case "FrmSaleFasts":
                        cSystemLib.LoadMulChidForm(new FrmSaleFasts(), this);
                        break;
                    case "FrmTransList":
                        cSystemLib.LoadChidForm(new FrmTransLists(this), this);
                        break;
                    case "FrmTransListOrder":
                        cSystemLib.LoadChidForm(new FrmTransListsOrder(), this);
                        break;
                    case "frmCharPosSale":
                        cSystemLib.LoadChidForm(new frmCharPosSale(), this);
                        break;
                    case "FrmReportsSale":
                        // The flag is set before the report form is created, so it is already in
                        // place for that form. "P", "K" and "C" tell the report screens apart, and
                        // "K" and "C" both open FrmReports.
                        cControlUI.FLAG = "P";
                        cSystemLib.LoadChidForm(new FrmReportsSale(), this);
                        break;
                    case "FrmFromSupp":
                        // Opens the receipts list and then a blank receipt entry form on top of
                        // it.
                        cSystemLib.LoadChidForm(new FrmListFromSupps(this), this);
                        cSystemLib.LoadChidForm(new FrmFromSupp("", false, this), this);
                        break;
                    case "FrmFromSuppOrder":
                        cSystemLib.LoadChidForm(new FrmListFromSuppOrder(), this);
                        break;
                    case "FrmFromBal":
                        cSystemLib.LoadChidForm(new FrmListFromBal(this), this);
                        break;
                    case "FrmReports":
                        cControlUI.FLAG = "K";
                        cSystemLib.LoadChidForm(new FrmReports(), this);
                        break;
                    case "FrmStoreExits":
                        // Each branch opens FrmTonByTransaction, so the unit and size flags do not
                        // change which form opens.
                        if (MyVariable.m_lorvevik_mutilUnit)
                        {
                            cSystemLib.LoadChidForm(new FrmTonByTransaction(this), this);
                        }
                        else if (MyVariable.m_lorvevik_size)
                            cSystemLib.LoadChidForm(new FrmTonByTransaction(this), this);
                        else
                            cSystemLib.LoadChidForm(new FrmTonByTransaction(this), this);
                        break;
                    case "FrmTonByDatetime":
                        cSystemLib.LoadChidForm(new FrmTonByDatetime(this), this);
                        break;
                    case "FrmExportSupp":
                        cSystemLib.LoadChidForm(new FrmListExportSupp(this), this);
                        break;
                    case "FrmExpBal":
                        cSystemLib.LoadChidForm(new FrmListExportBal(this), this);
                        break;
                    case "FrmMoreStore":
                        cSystemLib.LoadChidForm(new FrmListMoreStore(), this);
                        break;
                    case "FrmBalExists":
                        cSystemLib.LoadChidForm(new FrmBalExists(), this);
                        break;
                    case "FrmGoodsHis":
                        cSystemLib.LoadChidForm(new FrmGoodsHis(""), this);
                        break;
                    case "FrmEndDay":
                        // Runs the same confirmed end-of-day close as the status-bar button.
                        khoaso();
                        break;
                    case "FrmPosSaleCus":
                        if (MyVariable.m_lorvevik_isCafe)
                        {
                            cSystemLib.LoadMulChidForm(new FrmSaleW("", false), this);
                        }
                            else
                        cSystemLib.LoadMulChidForm(new FrmSaleW("", false), this);
                        break;
                    case "FrmTransListWs":
                        cSystemLib.LoadChidForm(new FrmTransListsWs(this), this);
                        break;
                    case "FrmExpportWs":
                        cSystemLib.LoadChidForm(new FrmSaleW("", false), this);
                        break;
                    case "FrmExpportWsBaoGia":
                        cSystemLib.LoadChidForm(new FrmSaleWsOrder("", false, this), this);
                        break;
                    case "FrmTransListWsBaoGia":
                        cSystemLib.LoadChidForm(new FrmTransListsWsOrder(this), this);
                        break;
                    case "FrmCashGrp":
                        cSystemLib.LoadChidForm(new FrmListKhoan(), this);
                        break;
                    case "FrmCashCus":
                        cSystemLib.LoadChidForm(new FrmCashCus(), this);
                        break;
                    case "FrmCashSupp":
                        cSystemLib.LoadChidForm(new FrmCashSupp(), this);
                        break;
                    case "FrmCashStatus":
                        cSystemLib.LoadChidForm(new FrmCashStatus(), this);
                        break;
                    case "FrmInOutOtherCash":
                        cSystemLib.LoadChidForm(new FrmListInOutOtherCash(), this);
                        break;
                    case "FrmListInOutCash":
                        cSystemLib.LoadChidForm(new FrmListInOutCash(), this);
                        break;
                    case "FrmListInOutMoreCash":
                        cSystemLib.LoadChidForm(new FrmListInOutMoreCash(), this);
                        break;
                    case "FrmReportsCash":
                        cControlUI.FLAG = "C";
                        cSystemLib.LoadChidForm(new FrmReports(), this);
                        break;
                    case "frmThongke":
                        cSystemLib.LoadChidForm(new frmThongke(), this);
                        break;
                    case "frmThongKeTotal":
                        cSystemLib.LoadChidForm(new frmThongKeTotal(), this);
                        break;
                    case "FrmTongQuan":
                        cSystemLib.LoadChidForm(new frmCharPosSale(), this);
                        break;
                    case "FrmListSerialAndPattern":
                        cSystemLib.LoadChidForm(new Orther.FrmListSerialAndPattern(), this);
                        break;
                    case "FrmListAcountHDDT":
                        cSystemLib.LoadChidForm(new Payment.FrmListAcountHDDT(), this);
                        break;
                    case "FrmListHis":
                        cSystemLib.LoadChidForm(new FrmListHistory(), this);
                        break;
                    case "FrmUserGrp":
                        cSystemLib.LoadChidForm(new FrmListUserGrp(), this);
                        break;
                     
                    case "FrmRestoreData":
                        FrmRestoreData fmRes = new FrmRestoreData();
                        fmRes.ShowDialog();
                        break;
                   
                    case "FrmBkData":
                        FrmBkData fdata = new FrmBkData();
                        fdata.ShowDialog();
                        break;
                    case "FrmUser":
                        cSystemLib.LoadChidForm(new FrmListUser(), this);
                        break;
                    case "FrmUtils":
                            cSystemLib.LoadChidForm(new FrmUtils(), this);
                        break;
                    case "FrmStations":
                        cSystemLib.LoadChidForm(new Orther.FrmListStation(), this);
                        break;
                    case "FrmChangePass":
                        FrmChangePass fch = new FrmChangePass();
                        fch.ShowDialog();
                        break;
                    case "FrmResetStatus":
                        cSystemLib.LoadChidForm(new FrmResetStatus(), this);
                        break;
                    case "FrmAbout":
                        // Checks only the license flag, unlike bar_lic_ItemClick, which also needs
                        // a non-empty refKeys.
                        if(LicKeys.Keys_lic)
                        {
                        FrmLicCheckey fLic = new FrmLicCheckey();
                        fLic.ShowDialog();
                        } else 
                        {
                            FrmCheckey fkey = new FrmCheckey();                           
                            fkey.ShowDialog();
                        }
                        break;
                    case "FrmHelp":
                        FrmListHuongdan frmlt = new FrmListHuongdan();

                        frmlt.Show();
                        break;
                    case "Corect":
                        // Only an admin may run this, and only after confirming; NewMsgBox returns
                        // 1 when the user accepts. The work runs on a FrmUtils instance that is
                        // never shown.
                        if (!cSystemLib.IsAdminUser())
                        {
                            XtraMessageBox.Show("Bạn không có quyền hiệu chỉnh dữ liệu công nợ");
                            return;
                        }
                        if (!(cSystemLib.NewMsgBox("Bạn có chắc chắn muốn hiệu chỉnh công nợ không", 2) == 1))
                            return;
                        new FrmUtils().correctall("", "", true);
                        break;
                    case "CorectCash":
                        if (!cSystemLib.IsAdminUser())
                        {
                            XtraMessageBox.Show("Bạn không có quyền hiệu chỉnh dữ liệu công nợ");
                            return;
                        }
                        if (!(cSystemLib.NewMsgBox("Bạn có chắc chắn muốn hiệu chỉnh công nợ không", 2) == 1))
                            return;
                        new FrmUtils().correctCash();
                        break;
                    case "FrmChangeSysDate":
                        FrmChangeSysDate fdate = new FrmChangeSysDate();
                        fdate.ShowDialog();
                        break;
                    case "FrmRepDesign":
                        cSystemLib.LoadChidForm(new FrmRepDesign(), this);
                        break;
                    case "deleteData":
                        // DELETEDB runs only when the password dialog closes with OK set.
                        FrmPassword Fpass = new FrmPassword();
                        Fpass.ShowDialog();
                        if (!Fpass.OK) return;
                        new BOCorect().DELETEDB();
                        break;
                    case "FrmStoreAvg":
                        cSystemLib.LoadChidForm(new FrmStoreAvg(), this);
                        break;
                    case "FrmSysParams":
                        cSystemLib.LoadChidForm(new FrmSysParams(), this);
                        break;
                    case "FrmListDiscount":
                        cSystemLib.LoadChidForm(new FrmListDiscount(), this);
                        break;

                }
            }
            catch(Exception ex)
                {MessageBox.Show(ex.Message);}
        }
        /// <summary>
        /// Closes the day after confirmation. It stores the next day (the current date plus one) as
        /// org_date in tblDate, deletes rows with an empty key from four tables, backs up the data,
        /// then exits the program. The in-memory current date is not refreshed, which is why the
        /// user is told to restart.
        /// </summary>
        public void khoaso()
        {
            if (!(cSystemLib.NewMsgBox("Bạn chắc chắn muốn khóa sổ không ?", 2) == 1))
                return;
            DateTime date = MyVariable.m_global_cur_date;
            string sDate = MyConvert.CVDateString(date.AddDays(1));
            sSql = string.Format("update tblDate set org_date = '{0}'"
                , sDate);
            DataAccess.MyExecuteNonQuery(sSql);
            // Removes only rows whose key equals the empty string; rows with a null key are not
            // matched.
            DataAccess.MyExecuteNonQuery("delete from tblGoods where goods_id =''");
            DataAccess.MyExecuteNonQuery("delete from tblUnit where id =''");
            DataAccess.MyExecuteNonQuery("delete from tblGoodsGrp where id =''");
            DataAccess.MyExecuteNonQuery("delete from tblStore where id =''");


            // The backup runs after the date change, so it already holds the new org_date.
            cSysLibrary.AutoBackUpData();

            XtraMessageBox.Show("Khóa sổ thành công,Thoát chương trình để cập nhật lại ngày");
            cSystemLib.ApplicationExit();

        }

        /// <summary>
        /// Exits the whole program only when the user confirms.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {

            if (!(cSystemLib.NewMsgBox("Bạn chắc chắn thoát khỏi chương trình ?", 2) == 1))
                return;
            cSystemLib.ApplicationExit();
        }

        private void bar_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(cSystemLib.NewMsgBox("Bạn chắc chắn thoát khỏi chương trình ?", 2) == 1))
                return;
            cSystemLib.ApplicationExit();
        }

        private void bar_lic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same test as the caption set in FrmMain_Load, so the dialog shown matches the
            // caption.
            if (LicKeys.Keys_lic && !string.IsNullOrEmpty(LicKeys.refKeys))
            {
                FrmLicCheckey fkey = new FrmLicCheckey();
                fkey.ShowDialog();
            }
            else
            {
                FrmCheckey fkey = new FrmCheckey();
                fkey.ShowDialog();
            }
        }

        private void bar_help_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait dialog is shown while the help view is created and opened, and closed once
            // Show returns.
            DevExpress.Utils.WaitDialogForm form = new DevExpress.Utils.WaitDialogForm("Xin đợi một chút ....", "Đang cập nhật dữ liệu");
            FrmHelpView fkey = new FrmHelpView("100");
            fkey.Show();
            form.Close();
        }

        /// <summary>
        /// Tries the remote-support program at the 32-bit install path first and then at the 64-bit
        /// path, returning as soon as one starts. If both fail, it opens the download link. Each
        /// failure is dropped so the next attempt runs.
        /// </summary>
        private void bar_teamview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                Process.Start(@"C:\Program Files (x86)\UltraViewer\UltraViewer_Desktop");
                return;

            }
            catch
            {
            }
            try
            {
                Process.Start(@"C:\Program Files\UltraViewer\UltraViewer_Desktop");
                return;
            }
            catch
            {
            }
            try
            {
                Process.Start("http://support-download.example//UltraViewerSetup.exe");
            }
            catch { }

        }

        private void bar_report_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
        }

        private void bar_win_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://help-site.example/tt/huong-dan-chay-phan-mem-khi-cai-lai-window-17");
            }
            catch { }
        }

        /// <summary>
        /// The caption is the toggle's state: "Ẩn menu" means the ribbon is expanded and clicking
        /// collapses it, and the caption then changes to "Hiện menu".
        /// </summary>
        private void bar_visibleMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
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

        private void bar_help_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmListHuongdan frmlt = new FrmListHuongdan();

            frmlt.Show();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work even when a child form has focus. Equality
        /// with Keys.Control needs Ctrl alone; Ctrl+Shift+H does not match.
        /// </summary>
        private void FrmMainTab_KeyDown(object sender, KeyEventArgs e)
        {
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.H))
            {
                // Opens without blocking; the offline-to-online form below opens as a modal dialog
                // instead.
                FrmExeSQL fm = new FrmExeSQL();
                fm.Show();
            }
            if (ModifierKeys.Equals(Keys.Control) && e.KeyCode.Equals(Keys.I))
            {
                FrmOfflineToOnline frmlt = new FrmOfflineToOnline();
                frmlt.ShowDialog();
            }
        }

        private void bar_changepass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmChangePass fch = new FrmChangePass();
            fch.ShowDialog();
        }

        private void bar_help_globle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            FrmHelpGloble frmlt = new FrmHelpGloble();

            frmlt.Show();

        }

        private static void getDataForOfflineReport()
        {
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Launching the page through the shell can fail; the failure is dropped without a
            // message.
            try
            {
                System.Diagnostics.Process.Start("http://pos-vendor.example");
            }
            catch { }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows only a licensing notice; barButtonItem5 shows the same notice.
            XtraMessageBox.Show("Tính năng nhắn tin cho khách hàng theo số điện thoại này bạn phải đăng ký bản quyền mới dùng được");
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Tính năng nhắn tin cho khách hàng theo số điện thoại này bạn phải đăng ký bản quyền mới dùn được");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Any exception raised while releasing components or the base form is caught, so
            // disposal never throws out of this method.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch { }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.xafBarManager1 = new DevExpress.ExpressApp.Win.Templates.Controls.XafBarManager(this.components);
            this.xafBar1 = new DevExpress.ExpressApp.Win.Templates.Controls.XafBar();
            this.bar_khoaso = new DevExpress.XtraBars.BarButtonItem();
            this.bar_visibleMenu = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.Txt_Date = new DevExpress.XtraBars.BarStaticItem();
            this.bar_lic = new DevExpress.XtraBars.BarButtonItem();
            this.bar_online = new DevExpress.XtraBars.BarButtonItem();
            this.bar_exit = new DevExpress.XtraBars.BarButtonItem();
            this.bar_changepass = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.xafBar2 = new DevExpress.ExpressApp.Win.Templates.Controls.XafBar();
            this.bar_help = new DevExpress.XtraBars.BarButtonItem();
            this.bar_help_globle = new DevExpress.XtraBars.BarButtonItem();
            this.bar_corect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.bar_teamview = new DevExpress.XtraBars.BarButtonItem();
            this.bar_report = new DevExpress.XtraBars.BarButtonItem();
            this.bar_giay = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.xafBar3 = new DevExpress.ExpressApp.Win.Templates.Controls.XafBar();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.timer_bcOnline = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xafBarManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.imageList1;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem1,
            this.barButtonItem2});
            this.ribbon.LargeImages = this.imageList2;
            this.ribbon.Location = new System.Drawing.Point(0, 29);
            this.ribbon.MaxItemId = 4;
            this.ribbon.Name = "ribbon";
            this.ribbon.Size = new System.Drawing.Size(1215, 49);
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "expport.png");
            this.imageList1.Images.SetKeyName(1, "impport.png");
            this.imageList1.Images.SetKeyName(2, "sale.png");
            this.imageList1.Images.SetKeyName(3, "sale1.png");
            this.imageList1.Images.SetKeyName(4, "shop24.png");
            this.imageList1.Images.SetKeyName(5, "to.png");
            this.imageList1.Images.SetKeyName(6, "card_import.png");
            this.imageList1.Images.SetKeyName(7, "Application.gif");
            this.imageList1.Images.SetKeyName(8, "tonghop24.png");
            this.imageList1.Images.SetKeyName(9, "card_import.png");
            this.imageList1.Images.SetKeyName(10, "Accounting.gif");
            this.imageList1.Images.SetKeyName(11, "Dollar.gif");
            this.imageList1.Images.SetKeyName(12, "3d bar chart.gif");
            this.imageList1.Images.SetKeyName(13, "Buy.gif");
            this.imageList1.Images.SetKeyName(14, "Shopping cart.gif");
            this.imageList1.Images.SetKeyName(15, "001_50.png");
            this.imageList1.Images.SetKeyName(16, "help.png");
            this.imageList1.Images.SetKeyName(17, "lock_unlock.png");
            this.imageList1.Images.SetKeyName(18, "TeamViewer.gif");
            this.imageList1.Images.SetKeyName(19, "Gift.gif");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "barcode.png");
            this.imageList2.Images.SetKeyName(1, "barcode1.png");
            this.imageList2.Images.SetKeyName(2, "can_1.png");
            this.imageList2.Images.SetKeyName(3, "chart_1.png");
            this.imageList2.Images.SetKeyName(4, "config_1.png");
            this.imageList2.Images.SetKeyName(5, "exp.png");
            this.imageList2.Images.SetKeyName(6, "group.png");
            this.imageList2.Images.SetKeyName(7, "imp.png");
            this.imageList2.Images.SetKeyName(8, "kiemke_1.png");
            this.imageList2.Images.SetKeyName(9, "List (1).png");
            this.imageList2.Images.SetKeyName(10, "list_1.png");
            this.imageList2.Images.SetKeyName(11, "ruler.png");
            this.imageList2.Images.SetKeyName(12, "shop_1.png");
            this.imageList2.Images.SetKeyName(13, "store_1.png");
            this.imageList2.Images.SetKeyName(14, "user_man_kid.png");
            this.imageList2.Images.SetKeyName(15, "barcode.png");
            this.imageList2.Images.SetKeyName(16, "barcode.png");
            this.imageList2.Images.SetKeyName(17, "sale1.png");
            this.imageList2.Images.SetKeyName(18, "store.png");
            this.imageList2.Images.SetKeyName(19, "Send_to_Back.png");
            this.imageList2.Images.SetKeyName(20, "trasua.png");
            this.imageList2.Images.SetKeyName(21, "shop.png");
            this.imageList2.Images.SetKeyName(22, "sale.png");
            this.imageList2.Images.SetKeyName(23, "tag_1.png");
            this.imageList2.Images.SetKeyName(24, "Home_1.png");
            this.imageList2.Images.SetKeyName(25, "card.png");
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 5";
            // 
            // xafBarManager1
            // 
            this.xafBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.xafBar1,
            this.xafBar2});
            this.xafBarManager1.DockControls.Add(this.barDockControlTop);
            this.xafBarManager1.DockControls.Add(this.barDockControlBottom);
            this.xafBarManager1.DockControls.Add(this.barDockControlLeft);
            this.xafBarManager1.DockControls.Add(this.barDockControlRight);
            this.xafBarManager1.Form = this;
            this.xafBarManager1.Images = this.imageList1;
            this.xafBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.Txt_Date,
            this.bar_lic,
            this.bar_visibleMenu,
            this.bar_exit,
            this.barButtonItem6,
            this.bar_teamview,
            this.bar_report,
            this.bar_giay,
            this.bar_khoaso,
            this.bar_online,
            this.bar_help,
            this.bar_changepass,
            this.bar_help_globle,
            this.bar_corect,
            this.barLinkContainerItem1,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5});
            this.xafBarManager1.MainMenu = this.xafBar1;
            this.xafBarManager1.MaxItemId = 24;
            this.xafBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.xafBarManager1.StatusBar = this.xafBar2;
            // 
            // xafBar1
            // 
            this.xafBar1.BarName = "Main Menu";
            this.xafBar1.DockCol = 0;
            this.xafBar1.DockRow = 0;
            this.xafBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.xafBar1.FloatLocation = new System.Drawing.Point(80, 194);
            this.xafBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_khoaso, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_visibleMenu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Txt_Date),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_lic, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_online, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_exit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_changepass, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.xafBar1.OptionsBar.MultiLine = true;
            this.xafBar1.OptionsBar.UseWholeRow = true;
            this.xafBar1.TargetPageCategoryColor = System.Drawing.Color.Empty;
            this.xafBar1.Text = "Main Menu";
            // 
            // bar_khoaso
            // 
            this.bar_khoaso.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bar_khoaso.Caption = "Khóa sổ cuối ngày";
            this.bar_khoaso.Id = 13;
            this.bar_khoaso.ImageUri.Uri = "SwitchTimeScalesTo";
            this.bar_khoaso.Name = "bar_khoaso";
            this.bar_khoaso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_khoaso_ItemClick);
            // 
            // bar_visibleMenu
            // 
            this.bar_visibleMenu.Caption = "Ẩn menu";
            this.bar_visibleMenu.Id = 5;
            this.bar_visibleMenu.ImageIndex = 48;
            this.bar_visibleMenu.ImageUri.Uri = "AlignJustify";
            this.bar_visibleMenu.Name = "bar_visibleMenu";
            this.bar_visibleMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_visibleMenu_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Ngày hệ thống: ";
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.ImageUri.Uri = "Today";
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Txt_Date
            // 
            this.Txt_Date.Caption = "10/10/2014";
            this.Txt_Date.Id = 2;
            this.Txt_Date.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txt_Date.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.Txt_Date.ItemAppearance.Normal.Options.UseFont = true;
            this.Txt_Date.ItemAppearance.Normal.Options.UseForeColor = true;
            this.Txt_Date.Name = "Txt_Date";
            this.Txt_Date.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bar_lic
            // 
            this.bar_lic.Caption = "Đăng ký bản quyền";
            this.bar_lic.Id = 4;
            this.bar_lic.ImageIndex = 17;
            this.bar_lic.Name = "bar_lic";
            this.bar_lic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_lic_ItemClick);
            // 
            // bar_online
            // 
            this.bar_online.Caption = "Báo cáo online";
            this.bar_online.Id = 14;
            this.bar_online.ImageUri.Uri = "Chart";
            this.bar_online.Name = "bar_online";
            this.bar_online.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_report_ItemClick);
            // 
            // bar_exit
            // 
            this.bar_exit.Caption = "THOÁT";
            this.bar_exit.Id = 6;
            this.bar_exit.ImageIndex = 43;
            this.bar_exit.ImageUri.Uri = "Home";
            this.bar_exit.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bar_exit.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.bar_exit.ItemAppearance.Normal.Options.UseFont = true;
            this.bar_exit.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bar_exit.Name = "bar_exit";
            this.bar_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_exit_ItemClick);
            // 
            // bar_changepass
            // 
            this.bar_changepass.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bar_changepass.Caption = "Đổi mật khẩu";
            this.bar_changepass.Id = 17;
            this.bar_changepass.ImageIndex = 17;
            this.bar_changepass.Name = "bar_changepass";
            this.bar_changepass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_changepass_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Nhắn tin Zalo khách hàng";
            this.barButtonItem5.Id = 23;
            this.barButtonItem5.ImageIndex = 15;
            this.barButtonItem5.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barButtonItem5.ItemAppearance.Normal.ForeColor = System.Drawing.Color.DarkRed;
            this.barButtonItem5.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem5.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // xafBar2
            // 
            this.xafBar2.BarName = "StatusBar";
            this.xafBar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.xafBar2.DockCol = 0;
            this.xafBar2.DockRow = 0;
            this.xafBar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.xafBar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_help, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_help_globle, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_corect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.xafBar2.OptionsBar.AllowQuickCustomization = false;
            this.xafBar2.OptionsBar.DrawDragBorder = false;
            this.xafBar2.OptionsBar.UseWholeRow = true;
            this.xafBar2.TargetPageCategoryColor = System.Drawing.Color.Empty;
            this.xafBar2.Text = "StatusBar";
            // 
            // bar_help
            // 
            this.bar_help.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bar_help.Caption = "Hướng dẫn sử dụng";
            this.bar_help.Id = 15;
            this.bar_help.ImageIndex = 16;
            this.bar_help.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bar_help.ItemAppearance.Normal.Options.UseFont = true;
            this.bar_help.Name = "bar_help";
            this.bar_help.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_help_ItemClick_1);
            // 
            // bar_help_globle
            // 
            this.bar_help_globle.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bar_help_globle.Caption = "Hướng dẫn chung";
            this.bar_help_globle.Id = 18;
            this.bar_help_globle.ImageIndex = 16;
            this.bar_help_globle.Name = "bar_help_globle";
            this.bar_help_globle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_help_globle_ItemClick);
            // 
            // bar_corect
            // 
            this.bar_corect.Id = 19;
            this.bar_corect.Name = "bar_corect";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem3.Caption = "PHẦN MỀM BÁN HÀNG: POS-VENDOR.EXAMPLE; Hotline: 0900.000.000";
            this.barButtonItem3.Id = 21;            
            this.barButtonItem3.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barButtonItem3.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItem3.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barButtonItem3.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem3.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.barButtonItem3.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem3.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem3.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barButtonItem3.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barButtonItem3.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barButtonItem3.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1215, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 445);
            this.barDockControlBottom.Size = new System.Drawing.Size(1215, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 416);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1215, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 416);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Hỗ tợ từ xa";
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // bar_teamview
            // 
            this.bar_teamview.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.bar_teamview.Caption = "Hỗ trợ từ xa";
            this.bar_teamview.Id = 8;
            this.bar_teamview.ImageIndex = 18;
            this.bar_teamview.Name = "bar_teamview";
            this.bar_teamview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_teamview_ItemClick);
            // 
            // bar_report
            // 
            this.bar_report.Caption = "Xem báo cáo online";
            this.bar_report.Id = 9;
            this.bar_report.ImageIndex = 44;
            this.bar_report.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bar_report.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.bar_report.ItemAppearance.Normal.Options.UseFont = true;
            this.bar_report.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bar_report.Name = "bar_report";
            this.bar_report.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_report_ItemClick);
            // 
            // bar_giay
            // 
            this.bar_giay.Caption = "Bạn cần mua giấy in, máy in ?";
            this.bar_giay.Id = 12;
            this.bar_giay.ImageIndex = 20;
            this.bar_giay.Name = "bar_giay";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "pos-vendor.example";
            this.barLinkContainerItem1.Id = 20;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem4.Caption = "SMS Nhắn khách hàng";
            this.barButtonItem4.Id = 22;
            this.barButtonItem4.ImageIndex = 15;
            this.barButtonItem4.ImageUri.Uri = "EditDataSource";
            this.barButtonItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barButtonItem4.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.barButtonItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem4.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // xafBar3
            // 
            this.xafBar3.BarName = "Main Menu";
            this.xafBar3.DockCol = 0;
            this.xafBar3.DockRow = 0;
            this.xafBar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.xafBar3.FloatLocation = new System.Drawing.Point(80, 194);
            this.xafBar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Txt_Date),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_lic, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_exit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.xafBar3.OptionsBar.UseWholeRow = true;
            this.xafBar3.TargetPageCategoryColor = System.Drawing.Color.Empty;
            this.xafBar3.Text = "Main Menu";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Near;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2007 Blue";
            // 
            // FrmMain
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1215, 472);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Office 2010 Blue";
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.Name = "FrmMain";
            this.Text = "PHẦN MỀM QUẢN LÝ BÁN HÀNG";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMainTab_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xafBarManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
 
 
    }
}
