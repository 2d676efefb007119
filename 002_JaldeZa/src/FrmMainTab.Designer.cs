namespace JaldeZa
{
    partial class FrmMainTab 
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            { }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainTab));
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
            this.xafBar2 = new DevExpress.ExpressApp.Win.Templates.Controls.XafBar();
            this.bar_teamview = new DevExpress.XtraBars.BarButtonItem();
            this.bar_win = new DevExpress.XtraBars.BarButtonItem();
            this.bar_help = new DevExpress.XtraBars.BarButtonItem();
            this.bar_help_globle = new DevExpress.XtraBars.BarButtonItem();
            this.bar_corect = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.bar_report = new DevExpress.XtraBars.BarButtonItem();
            this.bar_giay = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.xafBar3 = new DevExpress.ExpressApp.Win.Templates.Controls.XafBar();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.timer_bcOnline = new System.Windows.Forms.Timer(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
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
            this.ribbon.Size = new System.Drawing.Size(1321, 24);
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
            this.imageList2.Images.SetKeyName(2, "can.png");
            this.imageList2.Images.SetKeyName(3, "chart.png");
            this.imageList2.Images.SetKeyName(4, "config.png");
            this.imageList2.Images.SetKeyName(5, "exp.png");
            this.imageList2.Images.SetKeyName(6, "group.png");
            this.imageList2.Images.SetKeyName(7, "imp.png");
            this.imageList2.Images.SetKeyName(8, "kiemke.png");
            this.imageList2.Images.SetKeyName(9, "List (1).png");
            this.imageList2.Images.SetKeyName(10, "list.png");
            this.imageList2.Images.SetKeyName(11, "ruler.png");
            this.imageList2.Images.SetKeyName(12, "shopping.png");
            this.imageList2.Images.SetKeyName(13, "store1.png");
            this.imageList2.Images.SetKeyName(14, "user_man_kid.png");
            this.imageList2.Images.SetKeyName(15, "barcode.png");
            this.imageList2.Images.SetKeyName(16, "barcode.png");
            this.imageList2.Images.SetKeyName(17, "sale1.png");
            this.imageList2.Images.SetKeyName(18, "Send_to_Back.png");
            this.imageList2.Images.SetKeyName(19, "Send_to_Back.png");
            this.imageList2.Images.SetKeyName(20, "trasua.png");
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
            this.bar_win,
            this.bar_giay,
            this.bar_khoaso,
            this.bar_online,
            this.bar_help,
            this.bar_changepass,
            this.bar_help_globle,
            this.bar_corect});
            this.xafBarManager1.MainMenu = this.xafBar1;
            this.xafBarManager1.MaxItemId = 20;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_khoaso, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_visibleMenu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Txt_Date),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_lic, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_online, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_exit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_changepass, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.bar_khoaso.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bar_khoaso.ItemAppearance.Normal.Options.UseFont = true;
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
            this.Txt_Date.ItemAppearance.Normal.ForeColor = System.Drawing.Color.RoyalBlue;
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
            this.bar_exit.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bar_exit.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            // xafBar2
            // 
            this.xafBar2.BarName = "StatusBar";
            this.xafBar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.xafBar2.DockCol = 0;
            this.xafBar2.DockRow = 0;
            this.xafBar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.xafBar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_teamview, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_win, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_help, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bar_help_globle, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_corect)});
            this.xafBar2.OptionsBar.AllowQuickCustomization = false;
            this.xafBar2.OptionsBar.DrawDragBorder = false;
            this.xafBar2.OptionsBar.UseWholeRow = true;
            this.xafBar2.TargetPageCategoryColor = System.Drawing.Color.Empty;
            this.xafBar2.Text = "StatusBar";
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
            // bar_win
            // 
            this.bar_win.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bar_win.Caption = "Lưu ý cài lại window ?";
            this.bar_win.Id = 11;
            this.bar_win.ImageIndex = 15;
            this.bar_win.Name = "bar_win";
            this.bar_win.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_win_ItemClick);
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
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1321, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 530);
            this.barDockControlBottom.Size = new System.Drawing.Size(1321, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 501);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1321, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 501);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Hỗ tợ từ xa";
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.Name = "barButtonItem6";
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
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 999999;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Far;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2007 Blue";
            // 
            // timer_bcOnline
            // 
            this.timer_bcOnline.Enabled = true;
            this.timer_bcOnline.Interval = 600000;
            this.timer_bcOnline.Tick += new System.EventHandler(this.timer_bcOnline_Tick);
            // 
            // alertControl1
            // 
            this.alertControl1.AllowHtmlText = true;
            this.alertControl1.AutoFormDelay = 20000;
            this.alertControl1.AutoHeight = true;
            this.alertControl1.Images = this.imageList1;
            // 
            // FrmMainTab
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1321, 557);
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
            this.Name = "FrmMainTab";
            this.Text = "Phần mềm quản lý bán hàng";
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
