namespace JaldeZa
{
    partial class FrmSaleFasts
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.Txt_TransNum = new DevExpress.XtraEditors.TextEdit();
            this.Txt_TotalPay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_DiscAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dataTable1 = new System.Data.DataTable();
            this.goods_id = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collastimpprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.dataColumn35 = new System.Data.DataColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_store = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Txt_GoodsId = new DevExpress.XtraEditors.TextEdit();
            this.txt_gs = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.Goods_Look_GrdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.txt_EditN0 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_EditN2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_EditP1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Txt_TotalAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cs_id = new DevExpress.XtraEditors.TextEdit();
            this.btn_EditCus = new DevExpress.XtraEditors.SimpleButton();
            this.search_cs_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_addcus = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DisOne = new DevExpress.XtraEditors.SimpleButton();
            this.Lbl_tiennhan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_tralai = new DevExpress.XtraEditors.TextEdit();
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.btn_Goods_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addnew = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_cs_name = new DevExpress.XtraEditors.LabelControl();
            this.lbl_point = new DevExpress.XtraEditors.LabelControl();
            this.txt_point = new DevExpress.XtraEditors.LabelControl();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cus_disAmt = new DevExpress.XtraEditors.TextEdit();
            this.txt_cusDisPer = new DevExpress.XtraEditors.TextEdit();
            this.lbl_cs_type = new DevExpress.XtraEditors.LabelControl();
            this.dataColumn30 = new System.Data.DataColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_AddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_ReAddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_DelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.btn_New = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataSet2 = new System.Data.DataSet();
            this.dataTable6 = new System.Data.DataTable();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.btn_DisAll = new DevExpress.XtraEditors.SimpleButton();
            this.imgGoods = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dataColumn53 = new System.Data.DataColumn();
            this.rdio_tt = new DevExpress.XtraEditors.RadioGroup();
            this.btn_grpall = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltrans_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldis_amt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrtprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpay_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltable_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfloor_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dataSet_trans = new System.Data.DataSet();
            this.dataTable7 = new System.Data.DataTable();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn55 = new System.Data.DataColumn();
            this.dataColumn56 = new System.Data.DataColumn();
            this.dataColumn57 = new System.Data.DataColumn();
            this.dataColumn58 = new System.Data.DataColumn();
            this.dataColumn59 = new System.Data.DataColumn();
            this.dataColumn60 = new System.Data.DataColumn();
            this.dataColumn116 = new System.Data.DataColumn();
            this.dataColumn117 = new System.Data.DataColumn();
            this.dataColumn118 = new System.Data.DataColumn();
            this.dataColumn119 = new System.Data.DataColumn();
            this.dataColumn124 = new System.Data.DataColumn();
            this.dataColumn125 = new System.Data.DataColumn();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_csid = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.search_cs = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.btn_addRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_reAddRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnDelRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_Addtopic = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.repositoryItemButtonEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tiennhan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tralai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).BeginInit();
            this.btn_grpall.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_trans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_csid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_addRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_reAddRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Addtopic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit9)).BeginInit();
            this.SuspendLayout();
            // 
            // Txt_TransNum
            // 
            this.Txt_TransNum.Enabled = false;
            this.Txt_TransNum.EnterMoveNextControl = true;
            this.Txt_TransNum.Name = "Txt_TransNum";
            this.Txt_TransNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_TransNum.Properties.Appearance.Options.UseFont = true;
            this.Txt_TransNum.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_TransNum.Properties.Mask.PlaceHolder = ' ';
            this.Txt_TransNum.Properties.MaxLength = 12;
            this.Txt_TransNum.Properties.ValidateOnEnterKey = true;
            this.Txt_TransNum.TabStop = false;
            this.Txt_TransNum.ToolTip = "Nhấn phím ( F5 ) tìm Số hóa đơn";
            this.Txt_TransNum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.Txt_TransNum.Location = new System.Drawing.Point(92, 26);
            this.Txt_TransNum.Size = new System.Drawing.Size(150, 20);
            // 
            // Txt_TotalPay
            // 
            this.Txt_TotalPay.EditValue = "0";
            this.Txt_TotalPay.EnterMoveNextControl = true;
            this.Txt_TotalPay.Name = "Txt_TotalPay";
            this.Txt_TotalPay.Properties.Appearance.BackColor = System.Drawing.Color.SpringGreen;
            this.Txt_TotalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.Txt_TotalPay.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_TotalPay.Properties.Appearance.Options.UseFont = true;
            this.Txt_TotalPay.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_TotalPay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_TotalPay.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_TotalPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalPay.Properties.EditFormat.FormatString = "n0";
            this.Txt_TotalPay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalPay.Properties.Mask.EditMask = "n0";
            this.Txt_TotalPay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_TotalPay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_TotalPay.Properties.ReadOnly = true;
            this.Txt_TotalPay.TabStop = false;
            this.Txt_TotalPay.Location = new System.Drawing.Point(850, 424);
            this.Txt_TotalPay.Size = new System.Drawing.Size(150, 32);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Tổng Thanh toán";
            this.labelControl8.Location = new System.Drawing.Point(764, 427);
            this.labelControl8.Size = new System.Drawing.Size(80, 13);
            // 
            // Txt_DiscAmt
            // 
            this.Txt_DiscAmt.EditValue = "0";
            this.Txt_DiscAmt.EnterMoveNextControl = true;
            this.Txt_DiscAmt.Name = "Txt_DiscAmt";
            this.Txt_DiscAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_DiscAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_DiscAmt.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_DiscAmt.Properties.Appearance.Options.UseFont = true;
            this.Txt_DiscAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_DiscAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_DiscAmt.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_DiscAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_DiscAmt.Properties.EditFormat.FormatString = "n0";
            this.Txt_DiscAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_DiscAmt.Properties.Mask.EditMask = "n0";
            this.Txt_DiscAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_DiscAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_DiscAmt.Properties.ReadOnly = true;
            this.Txt_DiscAmt.TabStop = false;
            this.Txt_DiscAmt.Location = new System.Drawing.Point(850, 396);
            this.Txt_DiscAmt.Size = new System.Drawing.Size(150, 22);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "T chiết khấu";
            this.labelControl10.Location = new System.Drawing.Point(764, 399);
            this.labelControl10.Size = new System.Drawing.Size(80, 13);
            // 
            // GrdTran
            // 
            this.GrdTran.DataMember = "Table1";
            this.GrdTran.DataSource = this.dataSet1;
            this.GrdTran.MainView = this.TransDetail;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_AddRow,
            this.btn_ReAddRow,
            this.btn_DelRow});
            this.GrdTran.TabStop = false;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransDetail});
            this.GrdTran.Click += new System.EventHandler(this.GrdTran_Click);
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.Location = new System.Drawing.Point(3, 98);
            this.GrdTran.Size = new System.Drawing.Size(754, 540);
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit3,
            this.txt_EditN0,
            this.txt_EditN2,
            this.txt_EditP1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5,
            this.repositoryItemTextEdit2,
            this.repositoryItemButtonEdit6,
            this.repositoryItemButtonEdit7,
            this.repositoryItemButtonEdit8,
            this.repositoryItemTextEdit3,
            this.btn_addRows,
            this.btn_reAddRows,
            this.btnDelRows,
            this.btn_Addtopic,
            this.repositoryItemButtonEdit9});
            // 
            // TransDetail
            // 
            this.TransDetail.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransDetail.Appearance.FooterPanel.Options.UseFont = true;
            this.TransDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransDetail.Appearance.HeaderPanel.Options.UseFont = true;
            this.TransDetail.Appearance.Row.Options.UseFont = true;
            this.TransDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit,
            this.collastimpprice,
            this.colqty,
            this.colamount,
            this.coldiscount,
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.TransDetail.GridControl = this.GrdTran;
            this.TransDetail.IndicatorWidth = 36;
            this.TransDetail.Name = "TransDetail";
            this.TransDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.TransDetail.OptionsBehavior.AllowIncrementalSearch = true;
            this.TransDetail.OptionsView.ShowAutoFilterRow = true;
            this.TransDetail.OptionsView.ShowFooter = true;
            this.TransDetail.OptionsView.ShowGroupPanel = false;
            this.TransDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.TransDetail_CustomDrawRowIndicator);
            this.TransDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.TransDetail_CellValueChanged);
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.goods_id,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn4,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn31,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn5,
            this.dataColumn30,
            new System.Data.DataColumn("fullname"),
            new System.Data.DataColumn("piceunit_name"),
            new System.Data.DataColumn("invoice")});
            this.dataTable1.TableName = "Table1";
            // 
            // goods_id
            // 
            this.goods_id.AllowDBNull = false;
            this.goods_id.ColumnName = "goods_id";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "full_name";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "piceunit";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "impprice";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn7.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "qty";
            this.dataColumn1.DataType = typeof(decimal);
            this.dataColumn1.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "amount";
            this.dataColumn2.DataType = typeof(decimal);
            this.dataColumn2.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "dis_percent";
            this.dataColumn4.DataType = typeof(decimal);
            this.dataColumn4.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.MinWidth = 70;
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.OptionsColumn.AllowEdit = false;
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 0;
            this.colgoods_id.Width = 70;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.MinWidth = 120;
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.OptionsColumn.AllowEdit = false;
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 1;
            this.colfull_name.Width = 150;
            this.colfull_name.ColumnEdit = this.btn_Addtopic;
            // 
            // colpiceunit
            // 
            this.colpiceunit.Caption = "Đ.Vị";
            this.colpiceunit.FieldName = "piceunit";
            this.colpiceunit.MinWidth = 40;
            this.colpiceunit.Name = "colpiceunit";
            this.colpiceunit.OptionsColumn.AllowEdit = false;
            this.colpiceunit.Visible = true;
            this.colpiceunit.VisibleIndex = 4;
            this.colpiceunit.Width = 40;
            // 
            // collastimpprice
            // 
            this.collastimpprice.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.collastimpprice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.collastimpprice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.collastimpprice.AppearanceCell.Options.UseBackColor = true;
            this.collastimpprice.AppearanceCell.Options.UseFont = true;
            this.collastimpprice.AppearanceCell.Options.UseForeColor = true;
            this.collastimpprice.Caption = "Giá xuất";
            this.collastimpprice.ColumnEdit = this.txt_EditN0;
            this.collastimpprice.DisplayFormat.FormatString = "n0";
            this.collastimpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collastimpprice.FieldName = "expprice";
            this.collastimpprice.MinWidth = 60;
            this.collastimpprice.Name = "collastimpprice";
            this.collastimpprice.OptionsColumn.AllowEdit = false;
            this.collastimpprice.Visible = true;
            this.collastimpprice.VisibleIndex = 8;
            this.collastimpprice.Width = 105;
            // 
            // colqty
            // 
            this.colqty.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.colqty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.colqty.AppearanceCell.ForeColor = System.Drawing.Color.Maroon;
            this.colqty.AppearanceCell.Options.UseBackColor = true;
            this.colqty.AppearanceCell.Options.UseFont = true;
            this.colqty.AppearanceCell.Options.UseForeColor = true;
            this.colqty.Caption = "S.Lượng";
            this.colqty.ColumnEdit = this.txt_EditN2;
            this.colqty.DisplayFormat.FormatString = "n2";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.MinWidth = 60;
            this.colqty.Name = "colqty";
            this.colqty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty", "{0:n2}")});
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 6;
            this.colqty.Width = 68;
            // 
            // colamount
            // 
            this.colamount.Caption = "Thanh toán";
            this.colamount.DisplayFormat.FormatString = "n0";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "pay_amt";
            this.colamount.MinWidth = 80;
            this.colamount.Name = "colamount";
            this.colamount.OptionsColumn.AllowEdit = false;
            this.colamount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pay_amt", "{0:n0}")});
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 11;
            this.colamount.Width = 92;
            // 
            // coldiscount
            // 
            this.coldiscount.Caption = "CK";
            this.coldiscount.DisplayFormat.FormatString = "n0";
            this.coldiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldiscount.FieldName = "dis_amt";
            this.coldiscount.MinWidth = 40;
            this.coldiscount.Name = "coldiscount";
            this.coldiscount.OptionsColumn.AllowEdit = false;
            this.coldiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "dis_amt", "{0:n0}")});
            this.coldiscount.Visible = true;
            this.coldiscount.VisibleIndex = 10;
            this.coldiscount.Width = 55;
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "rtprice";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn8.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "barcode";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "idx";
            this.dataColumn10.DataType = typeof(int);
            this.dataColumn10.DefaultValue = 1;
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "timespan";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "timespan";
            this.gridColumn1.FieldName = "timespan";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "vat_percent";
            this.dataColumn31.DataType = typeof(decimal);
            this.dataColumn31.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.Caption = "% Thuế";
            this.gridColumn6.ColumnEdit = this.txt_EditP1;
            this.gridColumn6.DisplayFormat.FormatString = "{0:p1}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "vat_percent";
            this.gridColumn6.MinWidth = 50;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Width = 77;
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "dis_amt";
            this.dataColumn33.DataType = typeof(decimal);
            this.dataColumn33.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "vat_amt";
            this.dataColumn34.DataType = typeof(decimal);
            this.dataColumn34.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dataTable3,
            this.dataTable4,
            this.dataTable5});
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "pay_amt";
            this.dataColumn35.DataType = typeof(decimal);
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.gridColumn7.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.Caption = "%CK";
            this.gridColumn7.ColumnEdit = this.txt_EditP1;
            this.gridColumn7.DisplayFormat.FormatString = "p1";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "dis_percent";
            this.gridColumn7.MinWidth = 50;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 81;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            // 
            // cmb_store
            // 
            this.cmb_store.EnterMoveNextControl = true;
            this.cmb_store.Name = "cmb_store";
            this.cmb_store.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_store.Properties.Appearance.Options.UseFont = true;
            this.cmb_store.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_store.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_store.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_store.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_store.TabStop = false;
            this.cmb_store.Location = new System.Drawing.Point(92, 52);
            this.cmb_store.Size = new System.Drawing.Size(150, 20);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "gridColumn9";
            // 
            // Txt_GoodsId
            // 
            this.Txt_GoodsId.Location = new System.Drawing.Point(5, 5);
            this.Txt_GoodsId.Name = "Txt_GoodsId";
            this.Txt_GoodsId.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.Txt_GoodsId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_GoodsId.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_GoodsId.Properties.Appearance.Options.UseFont = true;
            this.Txt_GoodsId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Txt_GoodsId.Properties.MaxLength = 20;
            this.Txt_GoodsId.Properties.NullValuePrompt = "Tìm mặt hàng theo mã / tên / mã vạch/ -> enter";
            this.Txt_GoodsId.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_GoodsId.Size = new System.Drawing.Size(392, 28);
            this.Txt_GoodsId.TabIndex = 1;
            this.Txt_GoodsId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_GoodsId_KeyDown);
            // 
            // txt_gs
            // 
            this.txt_gs.Location = new System.Drawing.Point(3, 4);
            this.txt_gs.Name = "txt_gs";
            this.txt_gs.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_gs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_gs.Properties.Appearance.Options.UseBackColor = true;
            this.txt_gs.Properties.Appearance.Options.UseFont = true;
            this.txt_gs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.txt_gs.Properties.NullText = "";
            this.txt_gs.Properties.NullValuePrompt = "Click vào đây chọn đơn vị";
            this.txt_gs.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_gs.Properties.View = this.Goods_Look_GrdView;
            this.txt_gs.Size = new System.Drawing.Size(414, 30);
            this.txt_gs.TabIndex = 516;
            this.txt_gs.TabStop = false;
            this.txt_gs.ToolTip = "Click vào mũi tên tìm mặt hàng";
            this.txt_gs.EditValueChanged += new System.EventHandler(this.txt_gs_EditValueChanged);
            // 
            // Goods_Look_GrdView
            // 
            this.Goods_Look_GrdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.Goods_Look_GrdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Goods_Look_GrdView.Name = "Goods_Look_GrdView";
            this.Goods_Look_GrdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Goods_Look_GrdView.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.DisplayFormat.FormatString = "n0";
            this.repositoryItemButtonEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit2.EditFormat.FormatString = "n0";
            this.repositoryItemButtonEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit2.Mask.EditMask = "n0";
            this.repositoryItemButtonEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "p0";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "0";
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.DisplayFormat.FormatString = "p1";
            this.repositoryItemButtonEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit3.EditFormat.FormatString = "p1";
            this.repositoryItemButtonEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit3.Mask.EditMask = "p1";
            this.repositoryItemButtonEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.NullText = "0";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "sizes";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "qtych";
            this.dataColumn13.DataType = typeof(decimal);
            this.dataColumn13.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "expprice";
            this.dataColumn14.DataType = typeof(decimal);
            this.dataColumn14.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "packqty";
            this.dataColumn15.DataType = typeof(decimal);
            this.dataColumn15.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txt_EditN0
            // 
            this.txt_EditN0.AutoHeight = false;
            this.txt_EditN0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_EditN0.DisplayFormat.FormatString = "n0";
            this.txt_EditN0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN0.EditFormat.FormatString = "n0";
            this.txt_EditN0.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN0.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.txt_EditN0.Mask.EditMask = "n0";
            this.txt_EditN0.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_EditN0.Name = "txt_EditN0";
            // 
            // txt_EditN2
            // 
            this.txt_EditN2.AutoHeight = false;
            this.txt_EditN2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_EditN2.DisplayFormat.FormatString = "n2";
            this.txt_EditN2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN2.EditFormat.FormatString = "n2";
            this.txt_EditN2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditN2.Mask.EditMask = "n2";
            this.txt_EditN2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_EditN2.Name = "txt_EditN2";
            // 
            // txt_EditP1
            // 
            this.txt_EditP1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_EditP1.Appearance.Options.UseFont = true;
            this.txt_EditP1.AutoHeight = false;
            this.txt_EditP1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_EditP1.DisplayFormat.FormatString = "p1";
            this.txt_EditP1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditP1.EditFormat.FormatString = "p1";
            this.txt_EditP1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EditP1.Mask.EditMask = "p1";
            this.txt_EditP1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_EditP1.Name = "txt_EditP1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " +";
            this.gridColumn2.ColumnEdit = this.btn_AddRow;
            this.gridColumn2.MaxWidth = 22;
            this.gridColumn2.MinWidth = 22;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 22;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = " - ";
            this.gridColumn3.ColumnEdit = this.btn_ReAddRow;
            this.gridColumn3.MaxWidth = 22;
            this.gridColumn3.MinWidth = 22;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            this.gridColumn3.Width = 22;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Xóa";
            this.gridColumn5.ColumnEdit = this.btn_DelRow;
            this.gridColumn5.MaxWidth = 30;
            this.gridColumn5.MinWidth = 30;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 12;
            this.gridColumn5.Width = 30;
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "timeout";
            this.dataColumn5.DefaultValue = "";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17});
            this.dataTable2.TableName = "Table2";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "description";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "id";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Hạn dùng";
            this.gridColumn10.FieldName = "timeout";
            this.gridColumn10.MaxWidth = 80;
            this.gridColumn10.MinWidth = 75;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            this.gridColumn10.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Size/color";
            this.gridColumn11.FieldName = "sizes";
            this.gridColumn11.MinWidth = 50;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Giá nhập";
            this.gridColumn12.DisplayFormat.FormatString = "n0";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "impprice";
            this.gridColumn12.MinWidth = 70;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // Txt_TotalAmt
            // 
            this.Txt_TotalAmt.EditValue = "0";
            this.Txt_TotalAmt.EnterMoveNextControl = true;
            this.Txt_TotalAmt.Name = "Txt_TotalAmt";
            this.Txt_TotalAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_TotalAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_TotalAmt.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_TotalAmt.Properties.Appearance.Options.UseFont = true;
            this.Txt_TotalAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_TotalAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_TotalAmt.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_TotalAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalAmt.Properties.EditFormat.FormatString = "n0";
            this.Txt_TotalAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_TotalAmt.Properties.Mask.EditMask = "n0";
            this.Txt_TotalAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_TotalAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_TotalAmt.Properties.ReadOnly = true;
            this.Txt_TotalAmt.TabStop = false;
            this.Txt_TotalAmt.Location = new System.Drawing.Point(850, 368);
            this.Txt_TotalAmt.Size = new System.Drawing.Size(150, 22);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "T hóa đơn";
            this.labelControl5.Location = new System.Drawing.Point(764, 371);
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            // 
            // txt_cs_id
            // 
            this.txt_cs_id.Name = "txt_cs_id";
            this.txt_cs_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_cs_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_cs_id.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cs_id.Properties.Appearance.Options.UseFont = true;
            this.txt_cs_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_cs_id.Properties.NullValuePrompt = "CTR + Z tìm khách hàng";
            this.txt_cs_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_cs_id.TabStop = false;
            this.txt_cs_id.ToolTip = "CTR + Z : Tìm khách hàng";
            this.txt_cs_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cs_id_KeyDown);
            this.txt_cs_id.Leave += new System.EventHandler(this.txt_cs_id_Leave);
            this.txt_cs_id.Location = new System.Drawing.Point(6, 104);
            this.txt_cs_id.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_EditCus
            // 
            this.btn_EditCus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_EditCus.Image = global::JaldeZa.Properties.Resources.edit_row;
            this.btn_EditCus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_EditCus.Name = "btn_EditCus";
            this.btn_EditCus.TabStop = false;
            this.btn_EditCus.ToolTip = "Sửa thông tin khách hàng";
            this.btn_EditCus.Click += new System.EventHandler(this.btn_EditCus_Click);
            this.btn_EditCus.Location = new System.Drawing.Point(136, 78);
            this.btn_EditCus.Size = new System.Drawing.Size(38, 20);
            // 
            // search_cs_id
            // 
            this.search_cs_id.EditValue = "";
            this.search_cs_id.Name = "search_cs_id";
            this.search_cs_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.search_cs_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.search_cs_id.Properties.Appearance.Options.UseBackColor = true;
            this.search_cs_id.Properties.Appearance.Options.UseFont = true;
            this.search_cs_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.search_cs_id.Properties.NullText = "";
            this.search_cs_id.Properties.NullValuePrompt = "Click vào đây tìm khách hàng";
            this.search_cs_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.search_cs_id.Properties.View = this.gridView1;
            this.search_cs_id.TabStop = false;
            this.search_cs_id.ToolTip = "Click vào mũi tên tìm khách hàng";
            this.search_cs_id.EditValueChanged += new System.EventHandler(this.search_cs_id_EditValueChanged);
            this.search_cs_id.Location = new System.Drawing.Point(6, 130);
            this.search_cs_id.Size = new System.Drawing.Size(190, 20);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30});
            // 
            // btn_addcus
            // 
            this.btn_addcus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_addcus.Image = global::JaldeZa.Properties.Resources.add_round;
            this.btn_addcus.Name = "btn_addcus";
            this.btn_addcus.TabStop = false;
            this.btn_addcus.Text = "F6";
            this.btn_addcus.ToolTip = "Thêm mới khách hàng";
            this.btn_addcus.Click += new System.EventHandler(this.btn_addcus_Click);
            this.btn_addcus.Location = new System.Drawing.Point(92, 78);
            this.btn_addcus.Size = new System.Drawing.Size(38, 20);
            // 
            // btn_DisOne
            // 
            this.btn_DisOne.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.btn_DisOne.Appearance.Options.UseForeColor = true;
            this.btn_DisOne.Name = "btn_DisOne";
            this.btn_DisOne.TabStop = false;
            this.btn_DisOne.Text = "F4 - CK  mặt hàng";
            this.btn_DisOne.ToolTipTitle = "Thêm nhóm";
            this.btn_DisOne.Click += new System.EventHandler(this.btn_DisOne_Click);
            this.btn_DisOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DisOne.Location = new System.Drawing.Point(892, 3);
            this.btn_DisOne.Size = new System.Drawing.Size(122, 22);
            // 
            // Lbl_tiennhan
            // 
            this.Lbl_tiennhan.EnterMoveNextControl = true;
            this.Lbl_tiennhan.Name = "Lbl_tiennhan";
            this.Lbl_tiennhan.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Lbl_tiennhan.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F);
            this.Lbl_tiennhan.Properties.Appearance.Options.UseBackColor = true;
            this.Lbl_tiennhan.Properties.Appearance.Options.UseFont = true;
            this.Lbl_tiennhan.Properties.Appearance.Options.UseTextOptions = true;
            this.Lbl_tiennhan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_tiennhan.Properties.DisplayFormat.FormatString = "n0";
            this.Lbl_tiennhan.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Lbl_tiennhan.Properties.EditFormat.FormatString = "n0";
            this.Lbl_tiennhan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Lbl_tiennhan.Properties.Mask.EditMask = "n0";
            this.Lbl_tiennhan.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Lbl_tiennhan.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Lbl_tiennhan.Properties.NullText = "0";
            this.Lbl_tiennhan.TabStop = false;
            this.Lbl_tiennhan.EditValueChanged += new System.EventHandler(this.Lbl_tiennhan_EditValueChanged);
            this.Lbl_tiennhan.Location = new System.Drawing.Point(850, 462);
            this.Lbl_tiennhan.Size = new System.Drawing.Size(150, 24);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "Tiền nhận F9";
            this.labelControl15.Location = new System.Drawing.Point(764, 465);
            this.labelControl15.Size = new System.Drawing.Size(80, 13);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "Tiền trả lại";
            this.labelControl17.Location = new System.Drawing.Point(764, 495);
            this.labelControl17.Size = new System.Drawing.Size(80, 13);
            // 
            // Lbl_tralai
            // 
            this.Lbl_tralai.EnterMoveNextControl = true;
            this.Lbl_tralai.Name = "Lbl_tralai";
            this.Lbl_tralai.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Lbl_tralai.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F);
            this.Lbl_tralai.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Lbl_tralai.Properties.Appearance.Options.UseBackColor = true;
            this.Lbl_tralai.Properties.Appearance.Options.UseFont = true;
            this.Lbl_tralai.Properties.Appearance.Options.UseForeColor = true;
            this.Lbl_tralai.Properties.Appearance.Options.UseTextOptions = true;
            this.Lbl_tralai.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Lbl_tralai.Properties.DisplayFormat.FormatString = "n0";
            this.Lbl_tralai.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Lbl_tralai.Properties.EditFormat.FormatString = "n0";
            this.Lbl_tralai.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Lbl_tralai.Properties.Mask.EditMask = "n0";
            this.Lbl_tralai.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Lbl_tralai.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Lbl_tralai.Properties.NullText = "0";
            this.Lbl_tralai.Properties.ReadOnly = true;
            this.Lbl_tralai.TabStop = false;
            this.Lbl_tralai.Location = new System.Drawing.Point(850, 492);
            this.Lbl_tralai.Size = new System.Drawing.Size(150, 24);
            // 
            // Txt_FullName
            // 
            this.Txt_FullName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.Txt_FullName.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.Txt_FullName.Appearance.BorderColor = System.Drawing.Color.White;
            this.Txt_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_FullName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Txt_FullName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Txt_FullName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.Txt_FullName.Location = new System.Drawing.Point(476, 5);
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Txt_FullName.Size = new System.Drawing.Size(167, 29);
            this.Txt_FullName.TabIndex = 24;
            // 
            // btn_Goods_Edit
            // 
            this.btn_Goods_Edit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Goods_Edit.Location = new System.Drawing.Point(447, 5);
            this.btn_Goods_Edit.Name = "btn_Goods_Edit";
            this.btn_Goods_Edit.Size = new System.Drawing.Size(25, 30);
            this.btn_Goods_Edit.TabIndex = 552;
            this.btn_Goods_Edit.TabStop = false;
            this.btn_Goods_Edit.ToolTip = "Sửa nhà cung cấp";
            this.btn_Goods_Edit.ToolTipTitle = "Sửa nhà cung cấp";
            this.btn_Goods_Edit.Click += new System.EventHandler(this.btn_Goods_Edit_Click);
            // 
            // btn_addnew
            // 
            this.btn_addnew.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_addnew.Location = new System.Drawing.Point(420, 4);
            this.btn_addnew.Name = "btn_addnew";
            this.btn_addnew.Size = new System.Drawing.Size(25, 31);
            this.btn_addnew.TabIndex = 551;
            this.btn_addnew.TabStop = false;
            this.btn_addnew.ToolTipTitle = "Thêm mới nhà cung cấp";
            this.btn_addnew.Click += new System.EventHandler(this.btn_addnew_Click);
            // 
            // lbl_cs_name
            // 
            this.lbl_cs_name.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_cs_name.Appearance.BackColor2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_cs_name.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_cs_name.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_cs_name.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_cs_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_cs_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_cs_name.Name = "lbl_cs_name";
            this.lbl_cs_name.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_cs_name.Location = new System.Drawing.Point(6, 159);
            this.lbl_cs_name.Size = new System.Drawing.Size(240, 18);
            // 
            // lbl_point
            // 
            this.lbl_point.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_point.Appearance.BackColor2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_point.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_point.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_point.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_point.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_point.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_point.Name = "lbl_point";
            this.lbl_point.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_point.Location = new System.Drawing.Point(132, 183);
            this.lbl_point.Size = new System.Drawing.Size(100, 18);
            // 
            // txt_point
            // 
            this.txt_point.Location = new System.Drawing.Point(92, 259);
            this.txt_point.Size = new System.Drawing.Size(60, 13);
            this.txt_point.Name = "txt_point";
            this.txt_point.Text = "";
            this.txt_point.TabIndex = 0;
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23});
            this.dataTable3.TableName = "Table3";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "goods_id";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "dis_amt";
            this.dataColumn19.DataType = typeof(decimal);
            this.dataColumn19.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "dis_percent";
            this.dataColumn20.DataType = typeof(decimal);
            this.dataColumn20.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "goods_id_km";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "qty_buy";
            this.dataColumn22.DataType = typeof(decimal);
            this.dataColumn22.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "qty_km";
            this.dataColumn23.DataType = typeof(decimal);
            this.dataColumn23.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn32,
            this.dataColumn36});
            this.dataTable4.TableName = "Table4";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "goods_id";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "dis_amt";
            this.dataColumn25.DataType = typeof(decimal);
            this.dataColumn25.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "dis_percent";
            this.dataColumn26.DataType = typeof(decimal);
            this.dataColumn26.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "piceunit";
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn28,
            this.dataColumn29});
            this.dataTable5.TableName = "Table5";
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42});
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "dis_amt";
            this.dataColumn28.DataType = typeof(decimal);
            this.dataColumn28.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "dis_percent";
            this.dataColumn29.DataType = typeof(decimal);
            this.dataColumn29.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "CK %";
            this.labelControl14.Location = new System.Drawing.Point(6, 207);
            this.labelControl14.Size = new System.Drawing.Size(80, 13);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "CK";
            this.labelControl13.Location = new System.Drawing.Point(158, 207);
            this.labelControl13.Size = new System.Drawing.Size(80, 13);
            // 
            // txt_cus_disAmt
            // 
            this.txt_cus_disAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_cus_disAmt.Enabled = false;
            this.txt_cus_disAmt.EnterMoveNextControl = true;
            this.txt_cus_disAmt.Name = "txt_cus_disAmt";
            this.txt_cus_disAmt.Properties.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_cus_disAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_cus_disAmt.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cus_disAmt.Properties.Appearance.Options.UseFont = true;
            this.txt_cus_disAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cus_disAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cus_disAmt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_cus_disAmt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_cus_disAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cus_disAmt.Properties.EditFormat.FormatString = "n0";
            this.txt_cus_disAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cus_disAmt.Properties.Mask.EditMask = "n0";
            this.txt_cus_disAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cus_disAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_cus_disAmt.TabStop = false;
            this.txt_cus_disAmt.Location = new System.Drawing.Point(6, 230);
            this.txt_cus_disAmt.Size = new System.Drawing.Size(80, 20);
            // 
            // txt_cusDisPer
            // 
            this.txt_cusDisPer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_cusDisPer.Enabled = false;
            this.txt_cusDisPer.EnterMoveNextControl = true;
            this.txt_cusDisPer.Name = "txt_cusDisPer";
            this.txt_cusDisPer.Properties.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_cusDisPer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_cusDisPer.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cusDisPer.Properties.Appearance.Options.UseFont = true;
            this.txt_cusDisPer.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cusDisPer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_cusDisPer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_cusDisPer.Properties.DisplayFormat.FormatString = "p1";
            this.txt_cusDisPer.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cusDisPer.Properties.EditFormat.FormatString = "p1";
            this.txt_cusDisPer.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cusDisPer.Properties.Mask.EditMask = "p1";
            this.txt_cusDisPer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cusDisPer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_cusDisPer.TabStop = false;
            this.txt_cusDisPer.Location = new System.Drawing.Point(92, 204);
            this.txt_cusDisPer.Size = new System.Drawing.Size(60, 20);
            // 
            // lbl_cs_type
            // 
            this.lbl_cs_type.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_cs_type.Appearance.BackColor2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lbl_cs_type.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_cs_type.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_cs_type.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_cs_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_cs_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_cs_type.Name = "lbl_cs_type";
            this.lbl_cs_type.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_cs_type.Location = new System.Drawing.Point(6, 183);
            this.lbl_cs_type.Size = new System.Drawing.Size(120, 18);
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "iskit";
            this.dataColumn30.DataType = typeof(bool);
            this.dataColumn30.DefaultValue = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Gói";
            this.gridColumn13.FieldName = "iskit";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "sizes";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "timeout";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "qty_km";
            this.dataColumn37.DataType = typeof(decimal);
            this.dataColumn37.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "piceunit";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "invoice";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Mã hàng";
            this.gridColumn14.FieldName = "goods_id";
            this.gridColumn14.FieldNameSortGroup = "goods_id";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Mã vạch";
            this.gridColumn15.FieldName = "barcode";
            this.gridColumn15.FieldNameSortGroup = "barcode";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Tên hàng";
            this.gridColumn16.FieldName = "full_name";
            this.gridColumn16.FieldNameSortGroup = "full_name";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Giá bán";
            this.gridColumn17.FieldName = "rtprice";
            this.gridColumn17.FieldNameSortGroup = "rtprice";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Mã số";
            this.gridColumn20.FieldName = "id";
            this.gridColumn20.MinWidth = 60;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 60;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Họ tên";
            this.gridColumn21.FieldName = "fullname";
            this.gridColumn21.MinWidth = 150;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            this.gridColumn21.Width = 150;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Đ.Thoại";
            this.gridColumn22.FieldName = "phone";
            this.gridColumn22.MinWidth = 150;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 2;
            this.gridColumn22.Width = 150;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Địa chỉ";
            this.gridColumn23.FieldName = "address";
            this.gridColumn23.MinWidth = 120;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 3;
            this.gridColumn23.Width = 120;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Mã thẻ";
            this.gridColumn24.FieldName = "card_id";
            this.gridColumn24.MinWidth = 90;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 4;
            this.gridColumn24.Width = 90;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Điểm";
            this.gridColumn25.FieldName = "point";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Width = 20;
            // 
            // btn_AddRow
            // 
            this.btn_AddRow.AutoHeight = false;
            this.btn_AddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_AddRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_AddRow_ButtonClick);
            // 
            // btn_ReAddRow
            // 
            this.btn_ReAddRow.AutoHeight = false;
            this.btn_ReAddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btn_ReAddRow.Name = "btn_ReAddRow";
            this.btn_ReAddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_ReAddRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_ReAddRow_ButtonClick);
            // 
            // btn_DelRow
            // 
            this.btn_DelRow.AutoHeight = false;
            this.btn_DelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btn_DelRow.Name = "btn_DelRow";
            this.btn_DelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_DelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_delRow_ButtonClick);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.Txt_TransNum);
            this.groupControl3.Controls.Add(this.cmb_store);
            this.groupControl3.Controls.Add(this.txt_cs_id);
            this.groupControl3.Controls.Add(this.btn_EditCus);
            this.groupControl3.Controls.Add(this.search_cs_id);
            this.groupControl3.Controls.Add(this.btn_addcus);
            this.groupControl3.Controls.Add(this.lbl_cs_name);
            this.groupControl3.Controls.Add(this.lbl_point);
            this.groupControl3.Controls.Add(this.txt_point);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.txt_cus_disAmt);
            this.groupControl3.Controls.Add(this.txt_cusDisPer);
            this.groupControl3.Controls.Add(this.lbl_cs_type);
            this.groupControl3.Controls.Add(this.labelControl19);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.simpleButton3);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Location = new System.Drawing.Point(762, 30);
            this.groupControl3.Size = new System.Drawing.Size(261, 330);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Thông tin phiếu";
            this.groupControl3.TabIndex = 1;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(6, 259);
            this.labelControl19.Size = new System.Drawing.Size(80, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "Điểm";
            this.labelControl19.TabIndex = 2;
            // 
            // btn_New
            // 
            this.btn_New.Image = global::JaldeZa.Properties.Resources.add_round;
            this.btn_New.Name = "btn_New";
            this.btn_New.Text = "F2-Tạo GD mới";
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            this.btn_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_New.Location = new System.Drawing.Point(915, 642);
            this.btn_New.Size = new System.Drawing.Size(105, 28);
            // 
            // btn_Save
            // 
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "F7 - &Lưu và in";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(818, 642);
            this.btn_Save.Size = new System.Drawing.Size(94, 28);
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "sizes";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "timeout";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Mã vạch";
            this.gridColumn28.FieldName = "barcode";
            this.gridColumn28.MinWidth = 95;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 95;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Mã vạch";
            this.gridColumn29.FieldName = "barcode";
            this.gridColumn29.MinWidth = 90;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Width = 90;
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "piceunit_name";
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Thành tiền";
            this.gridColumn30.DisplayFormat.FormatString = "n0";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "amount";
            this.gridColumn30.MinWidth = 65;
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount", "{0:n0}")});
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable6});
            // 
            // dataTable6
            // 
            this.dataTable6.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46,
            this.dataColumn47,
            this.dataColumn48,
            this.dataColumn49,
            this.dataColumn50,
            this.dataColumn51,
            this.dataColumn52});
            this.dataTable6.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "goods_id",
                        "goods_id_parent"}, true)});
            this.dataTable6.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn43,
        this.dataColumn44};
            this.dataTable6.TableName = "Table1";
            // 
            // dataColumn43
            // 
            this.dataColumn43.AllowDBNull = false;
            this.dataColumn43.ColumnName = "goods_id";
            // 
            // dataColumn44
            // 
            this.dataColumn44.AllowDBNull = false;
            this.dataColumn44.ColumnName = "goods_id_parent";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "piceunit";
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "expprice";
            this.dataColumn46.DataType = typeof(decimal);
            this.dataColumn46.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "dis_amt";
            this.dataColumn47.DataType = typeof(decimal);
            this.dataColumn47.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn48
            // 
            this.dataColumn48.ColumnName = "dis_percent";
            this.dataColumn48.DataType = typeof(decimal);
            this.dataColumn48.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn49
            // 
            this.dataColumn49.ColumnName = "amount";
            this.dataColumn49.DataType = typeof(decimal);
            this.dataColumn49.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn50
            // 
            this.dataColumn50.ColumnName = "pay_amt";
            this.dataColumn50.DataType = typeof(decimal);
            this.dataColumn50.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn51
            // 
            this.dataColumn51.ColumnName = "qty";
            this.dataColumn51.DataType = typeof(decimal);
            this.dataColumn51.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn52
            // 
            this.dataColumn52.ColumnName = "full_name";
            // 
            // btn_DisAll
            // 
            this.btn_DisAll.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.btn_DisAll.Appearance.Options.UseForeColor = true;
            this.btn_DisAll.Name = "btn_DisAll";
            this.btn_DisAll.TabStop = false;
            this.btn_DisAll.Text = "F3 - CK đơn hàng";
            this.btn_DisAll.ToolTipTitle = "Thêm nhóm";
            this.btn_DisAll.Click += new System.EventHandler(this.btn_DisAll_Click);
            this.btn_DisAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DisAll.Location = new System.Drawing.Point(764, 3);
            this.btn_DisAll.Size = new System.Drawing.Size(122, 22);
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add("arrow_down_blue.png", new System.Drawing.Bitmap(16, 16));
            // 
            // rdio_tt
            // 
            this.rdio_tt.EditValue = "TM";
            this.rdio_tt.Name = "rdio_tt";
            this.rdio_tt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdio_tt.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_tt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdio_tt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TM", "Tiền mặt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("THE", "Qua thẻ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CK", "Chuyển khoản")});
            this.rdio_tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdio_tt.Location = new System.Drawing.Point(546, 641);
            this.rdio_tt.Size = new System.Drawing.Size(267, 27);
            // 
            // btn_grpall
            // 
            this.btn_grpall.Controls.Add(this.tabNavigationPage1);
            this.btn_grpall.Controls.Add(this.tabNavigationPage2);
            this.btn_grpall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_grpall.Location = new System.Drawing.Point(1028, 3);
            this.btn_grpall.Size = new System.Drawing.Size(519, 674);
            this.btn_grpall.Name = "btn_grpall";
            this.btn_grpall.TabIndex = 3;
            this.btn_grpall.SelectedTab = this.tabNavigationPage1;
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Controls.Add(this.panelControl1);
            this.tabNavigationPage1.Controls.Add(this.simpleButton1);
            this.tabNavigationPage1.Controls.Add(this.panel1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.TabIndex = 4;
            this.tabNavigationPage1.Text = "Thực đơn";
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Controls.Add(this.xtraTabControl2);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.TabIndex = 5;
            this.tabNavigationPage2.Text = "Hóa đơn";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(3, 36);
            this.gridControl1.Size = new System.Drawing.Size(505, 580);
            this.gridControl1.MainView = this.gridView3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 6;
            this.gridControl1.DataMember = "Table1";
            this.gridControl1.DataSource = this.dataSet_trans;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltrans_num,
            this.coltran_date,
            this.coltran_time,
            this.coltable_id,
            this.colfloor_name,
            this.colqty1,
            this.colrtprice,
            this.coldis_amt1,
            this.colpay_amt,
            this.colimp_name,
            this.colphone,
            this.gridColumn31});
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // coltrans_num
            // 
            this.coltrans_num.Caption = "Số phiếu";
            this.coltrans_num.FieldName = "trans_num";
            this.coltrans_num.Name = "coltrans_num";
            this.coltrans_num.Visible = true;
            this.coltrans_num.VisibleIndex = 0;
            // 
            // coltran_date
            // 
            this.coltran_date.Caption = "Ngày";
            this.coltran_date.FieldName = "tran_date";
            this.coltran_date.Name = "coltran_date";
            this.coltran_date.Visible = true;
            this.coltran_date.VisibleIndex = 1;
            // 
            // coltran_time
            // 
            this.coltran_time.Caption = "Giờ";
            this.coltran_time.FieldName = "tran_time";
            this.coltran_time.Name = "coltran_time";
            this.coltran_time.Visible = true;
            this.coltran_time.VisibleIndex = 2;
            // 
            // coldis_amt1
            // 
            this.coldis_amt1.Caption = "Chiết khấu";
            this.coldis_amt1.FieldName = "dis_amt";
            this.coldis_amt1.Name = "coldis_amt1";
            this.coldis_amt1.Visible = true;
            this.coldis_amt1.VisibleIndex = 7;
            // 
            // colrtprice
            // 
            this.colrtprice.Caption = "Giá";
            this.colrtprice.FieldName = "rtprice";
            this.colrtprice.Name = "colrtprice";
            this.colrtprice.Visible = true;
            this.colrtprice.VisibleIndex = 6;
            // 
            // colpay_amt
            // 
            this.colpay_amt.Caption = "Thanh toán";
            this.colpay_amt.FieldName = "pay_amt";
            this.colpay_amt.Name = "colpay_amt";
            this.colpay_amt.Visible = true;
            this.colpay_amt.VisibleIndex = 8;
            // 
            // coltable_id
            // 
            this.coltable_id.Caption = "Bàn";
            this.coltable_id.FieldName = "table_id";
            this.coltable_id.Name = "coltable_id";
            this.coltable_id.Visible = true;
            this.coltable_id.VisibleIndex = 3;
            // 
            // colqty1
            // 
            this.colqty1.Caption = "SL";
            this.colqty1.FieldName = "qty";
            this.colqty1.Name = "colqty1";
            this.colqty1.Visible = true;
            this.colqty1.VisibleIndex = 5;
            // 
            // colfloor_name
            // 
            this.colfloor_name.Caption = "Khu vực";
            this.colfloor_name.FieldName = "floor_name";
            this.colfloor_name.Name = "colfloor_name";
            this.colfloor_name.Visible = true;
            this.colfloor_name.VisibleIndex = 4;
            // 
            // colimp_name
            // 
            this.colimp_name.Caption = "Khách hàng";
            this.colimp_name.FieldName = "imp_name";
            this.colimp_name.Name = "colimp_name";
            this.colimp_name.Visible = true;
            this.colimp_name.VisibleIndex = 9;
            // 
            // colphone
            // 
            this.colphone.Caption = "Điện thoại";
            this.colphone.FieldName = "phone";
            this.colphone.Name = "colphone";
            this.colphone.Visible = true;
            this.colphone.VisibleIndex = 10;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "F12";
            this.gridColumn31.FieldName = "unit";
            this.gridColumn31.MaxWidth = 30;
            this.gridColumn31.MinWidth = 30;
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 4;
            this.gridColumn31.Width = 30;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemButtonEdit6
            // 
            this.repositoryItemButtonEdit6.AutoHeight = false;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            // 
            // repositoryItemButtonEdit7
            // 
            this.repositoryItemButtonEdit7.AutoHeight = false;
            this.repositoryItemButtonEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit7.Name = "repositoryItemButtonEdit7";
            // 
            // repositoryItemButtonEdit8
            // 
            this.repositoryItemButtonEdit8.AutoHeight = false;
            this.repositoryItemButtonEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit8.Name = "repositoryItemButtonEdit8";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // dataSet_trans
            // 
            this.dataSet_trans.DataSetName = "NewDataSet";
            this.dataSet_trans.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable7});
            // 
            // dataTable7
            // 
            this.dataTable7.TableName = "Table1";
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(218, 6);
            this.btn_Search.Size = new System.Drawing.Size(80, 26);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Text = "Tìm";
            this.btn_Search.TabIndex = 7;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton1.Size = new System.Drawing.Size(500, 28);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "Tất cả mặt hàng";
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.TabIndex = 9;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControl1);
            this.xtraTabPage3.Controls.Add(this.btn_Search);
            this.xtraTabPage3.Controls.Add(this.radioGroup1);
            this.xtraTabPage3.Controls.Add(this.textEdit3);
            this.xtraTabPage3.Controls.Add(this.textEdit4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Hóa đơn trong ngày";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(304, 6);
            this.radioGroup1.Size = new System.Drawing.Size(160, 26);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Điển";
            this.labelControl2.Location = new System.Drawing.Point(6, 287);
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.txt_csid);
            this.xtraTabPage4.Controls.Add(this.search_cs);
            this.xtraTabPage4.Controls.Add(this.labelControl28);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "Khách hàng";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Đã thanh toán";
            this.labelControl3.Location = new System.Drawing.Point(178, 287);
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(6, 6);
            this.textEdit3.Size = new System.Drawing.Size(100, 20);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.TabIndex = 11;
            this.textEdit3.Properties.NullValuePrompt = "Từ ngày";
            this.textEdit3.Properties.NullValuePromptShowForEmptyValue = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Ghi chú";
            this.labelControl7.Location = new System.Drawing.Point(6, 55);
            this.labelControl7.Size = new System.Drawing.Size(80, 13);
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(112, 6);
            this.textEdit4.Size = new System.Drawing.Size(100, 20);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.TabIndex = 12;
            this.textEdit4.Properties.NullValuePrompt = "Đến ngày";
            this.textEdit4.Properties.NullValuePromptShowForEmptyValue = true;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton2.Image = global::JaldeZa.Properties.Resources._001_58;
            this.simpleButton2.ImageIndex = 0;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "F10 - CK Điểm";
            this.simpleButton2.ToolTip = "Chiết khấu mặt hàng";
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Location = new System.Drawing.Point(764, 524);
            this.simpleButton2.Size = new System.Drawing.Size(256, 24);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton3.Appearance.Options.UseBackColor = true;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton3.ImageIndex = 0;
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "Điểm sử dụng";
            this.simpleButton3.ToolTip = "Thay đổi đơn vị  sản phẩm";
            this.simpleButton3.Location = new System.Drawing.Point(158, 256);
            this.simpleButton3.Size = new System.Drawing.Size(90, 22);
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Location = new System.Drawing.Point(92, 287);
            this.labelControl11.Size = new System.Drawing.Size(80, 13);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Ngày xuất";
            this.labelControl12.Location = new System.Drawing.Point(6, 29);
            this.labelControl12.Size = new System.Drawing.Size(80, 13);
            // 
            // txt_csid
            // 
            this.txt_csid.Location = new System.Drawing.Point(92, 6);
            this.txt_csid.Size = new System.Drawing.Size(120, 20);
            this.txt_csid.Name = "txt_csid";
            this.txt_csid.TabIndex = 13;
            this.txt_csid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_csid_KeyDown);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "Thuế VAT";
            this.labelControl20.Location = new System.Drawing.Point(6, 81);
            this.labelControl20.Size = new System.Drawing.Size(80, 13);
            // 
            // search_cs
            // 
            this.search_cs.Location = new System.Drawing.Point(218, 6);
            this.search_cs.Size = new System.Drawing.Size(200, 20);
            this.search_cs.Properties.View = this.gridView2;
            this.search_cs.Name = "search_cs";
            this.search_cs.TabIndex = 14;
            this.search_cs.EditValueChanged += new System.EventHandler(this.search_cs_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37});
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "F4";
            this.gridColumn32.MaxWidth = 30;
            this.gridColumn32.MinWidth = 30;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 10;
            this.gridColumn32.Width = 30;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Mã KH";
            this.gridColumn33.FieldName = "id";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 1;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Mã thẻ";
            this.gridColumn34.FieldName = "card_id";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 2;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Tên khách hàng";
            this.gridColumn35.FieldName = "fullname";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 3;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Địa chỉ";
            this.gridColumn36.FieldName = "address";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 4;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Điện thoại";
            this.gridColumn37.FieldName = "phone";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 5;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(6, 9);
            this.labelControl28.Size = new System.Drawing.Size(80, 13);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Text = "Khách hàng";
            this.labelControl28.TabIndex = 15;
            // 
            // btn_addRows
            // 
            this.btn_addRows.AutoHeight = false;
            this.btn_addRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.btn_addRows.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btn_addRows.Name = "btn_addRows";
            this.btn_addRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_addRows.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_AddRow_ButtonClick);
            // 
            // btn_reAddRows
            // 
            this.btn_reAddRows.AutoHeight = false;
            this.btn_reAddRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.btn_reAddRows.Name = "btn_reAddRows";
            this.btn_reAddRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnDelRows
            // 
            this.btnDelRows.AutoHeight = false;
            this.btnDelRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.Delete_row, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.btnDelRows.Name = "btnDelRows";
            this.btnDelRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDelRows.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_delRow_ButtonClick);
            // 
            // btn_Addtopic
            // 
            this.btn_Addtopic.AutoHeight = false;
            this.btn_Addtopic.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_Addtopic.Name = "btn_Addtopic";
            this.btn_Addtopic.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_Addtopic_ButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.TabIndex = 16;
            this.panelControl1.AutoScroll = true;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(500, 120);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 17;
            this.panel1.AutoScroll = true;
            // 
            // repositoryItemButtonEdit9
            // 
            this.repositoryItemButtonEdit9.AutoHeight = false;
            this.repositoryItemButtonEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit9.Name = "repositoryItemButtonEdit9";
            // 
            // FrmSaleFasts
            // 
            this.Controls.Add(this.Txt_TotalPay);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.Txt_DiscAmt);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.Txt_GoodsId);
            this.Controls.Add(this.txt_gs);
            this.Controls.Add(this.Txt_TotalAmt);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.btn_DisOne);
            this.Controls.Add(this.Lbl_tiennhan);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.Lbl_tralai);
            this.Controls.Add(this.Txt_FullName);
            this.Controls.Add(this.btn_Goods_Edit);
            this.Controls.Add(this.btn_addnew);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_DisAll);
            this.Controls.Add(this.rdio_tt);
            this.Controls.Add(this.btn_grpall);
            this.Controls.Add(this.simpleButton2);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1550, 680);
            this.KeyPreview = true;
            this.Name = "FrmSaleFasts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "BÁN NHANH";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmFromSupp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFromSupp_KeyDown);
            this.Activated += new System.EventHandler(this.FrmSale_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tiennhan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tralai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).EndInit();
            this.btn_grpall.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_trans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_csid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_addRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_reAddRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Addtopic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
