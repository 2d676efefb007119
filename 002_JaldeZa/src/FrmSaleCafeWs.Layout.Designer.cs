namespace JaldeZa
{
    partial class FrmSaleCafeWs
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Grd_table = new DevExpress.XtraGrid.GridControl();
            this.TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dataSet_table = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.goods_id = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldis_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfloorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataSet_listgoods = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataSet_trans = new System.Data.DataSet();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.lbl_table_id = new DevExpress.XtraEditors.LabelControl();
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_tableInfo = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rdio_choisetable = new DevExpress.XtraEditors.RadioGroup();
            this.btl_datban = new DevExpress.XtraEditors.SimpleButton();
            this.btn_chuyenhuy = new DevExpress.XtraEditors.SimpleButton();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataSet_grpGoods = new System.Data.DataSet();
            this.dataTable6 = new System.Data.DataTable();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_print_bep = new DevExpress.XtraEditors.SimpleButton();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn55 = new System.Data.DataColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SmallImage = new System.Windows.Forms.ImageList(this.components);
            this.lbl_chuacokhach = new DevExpress.XtraEditors.LabelControl();
            this.lbl_khachdat = new DevExpress.XtraEditors.LabelControl();
            this.dataColumn56 = new System.Data.DataColumn();
            this.txt_timeout = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.btn_upd_timein = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dataColumn57 = new System.Data.DataColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.lbl_fullname = new DevExpress.XtraEditors.LabelControl();
            this.Ds_ListGrpGoods = new System.Data.DataSet();
            this.dataTable7 = new System.Data.DataTable();
            this.dataColumn58 = new System.Data.DataColumn();
            this.dataColumn59 = new System.Data.DataColumn();
            this.dataColumn60 = new System.Data.DataColumn();
            this.dataTable8 = new System.Data.DataTable();
            this.dataColumn69 = new System.Data.DataColumn();
            this.dataColumn70 = new System.Data.DataColumn();
            this.dataColumn71 = new System.Data.DataColumn();
            this.dataColumn61 = new System.Data.DataColumn();
            this.dataColumn62 = new System.Data.DataColumn();
            this.dataColumn63 = new System.Data.DataColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.del = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reAdd = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_thanhtoan = new DevExpress.XtraEditors.SimpleButton();
            this.Lbl_tralai = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_tiennhan = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_totalDisAmt = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_TotalPay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_TotalAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.btn_end = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_cokhach = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.dataTable9 = new System.Data.DataTable();
            this.dataColumn64 = new System.Data.DataColumn();
            this.dataColumn65 = new System.Data.DataColumn();
            this.dataColumn66 = new System.Data.DataColumn();
            this.btn_ckAll = new DevExpress.XtraEditors.SimpleButton();
            this.imgGoods = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_upd = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dataColumn67 = new System.Data.DataColumn();
            this.ds_tol_tableinfo = new System.Data.DataSet();
            this.dataTable10 = new System.Data.DataTable();
            this.dataColumn68 = new System.Data.DataColumn();
            this.dataColumn72 = new System.Data.DataColumn();
            this.dataColumn73 = new System.Data.DataColumn();
            this.dataColumn74 = new System.Data.DataColumn();
            this.dataColumn75 = new System.Data.DataColumn();
            this.dataColumn76 = new System.Data.DataColumn();
            this.dataTable11 = new System.Data.DataTable();
            this.dataTable12 = new System.Data.DataTable();
            this.dataTable13 = new System.Data.DataTable();
            this.dataColumn78 = new System.Data.DataColumn();
            this.dataColumn79 = new System.Data.DataColumn();
            this.dataColumn77 = new System.Data.DataColumn();
            this.ds_tmp = new System.Data.DataSet();
            this.dataTable14 = new System.Data.DataTable();
            this.dataColumn80 = new System.Data.DataColumn();
            this.dataColumn81 = new System.Data.DataColumn();
            this.dataColumn82 = new System.Data.DataColumn();
            this.dataColumn83 = new System.Data.DataColumn();
            this.dataColumn84 = new System.Data.DataColumn();
            this.dataColumn85 = new System.Data.DataColumn();
            this.dataColumn86 = new System.Data.DataColumn();
            this.dataColumn87 = new System.Data.DataColumn();
            this.dataColumn88 = new System.Data.DataColumn();
            this.dataColumn89 = new System.Data.DataColumn();
            this.dataColumn90 = new System.Data.DataColumn();
            this.dataColumn91 = new System.Data.DataColumn();
            this.dataColumn92 = new System.Data.DataColumn();
            this.dataColumn93 = new System.Data.DataColumn();
            this.dataColumn94 = new System.Data.DataColumn();
            this.dataColumn95 = new System.Data.DataColumn();
            this.dataColumn96 = new System.Data.DataColumn();
            this.dataColumn97 = new System.Data.DataColumn();
            this.dataColumn98 = new System.Data.DataColumn();
            this.dataColumn99 = new System.Data.DataColumn();
            this.dataColumn100 = new System.Data.DataColumn();
            this.dataColumn101 = new System.Data.DataColumn();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_store = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataColumn104 = new System.Data.DataColumn();
            this.dataColumn105 = new System.Data.DataColumn();
            this.dataColumn106 = new System.Data.DataColumn();
            this.dataColumn107 = new System.Data.DataColumn();
            this.dataColumn102 = new System.Data.DataColumn();
            this.dataColumn103 = new System.Data.DataColumn();
            this.dataColumn108 = new System.Data.DataColumn();
            this.dataColumn109 = new System.Data.DataColumn();
            this.dataColumn110 = new System.Data.DataColumn();
            this.dataColumn111 = new System.Data.DataColumn();
            this.dataColumn112 = new System.Data.DataColumn();
            this.dataColumn113 = new System.Data.DataColumn();
            this.dataColumn114 = new System.Data.DataColumn();
            this.dataColumn115 = new System.Data.DataColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_addd = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cusDisPer = new DevExpress.XtraEditors.TextEdit();
            this.lbl_point = new DevExpress.XtraEditors.LabelControl();
            this.txt_cus_disAmt = new DevExpress.XtraEditors.TextEdit();
            this.btn_EditCus = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addcus = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_cs_name = new DevExpress.XtraEditors.LabelControl();
            this.lbl_cs_type = new DevExpress.XtraEditors.LabelControl();
            this.txt_cs_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.search_cs_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.rdio_tt = new DevExpress.XtraEditors.RadioGroup();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btn_RowQtyPay = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txt_rowDis = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dataColumn116 = new System.Data.DataColumn();
            this.dataColumn117 = new System.Data.DataColumn();
            this.dataColumn118 = new System.Data.DataColumn();
            this.dataColumn119 = new System.Data.DataColumn();
            this.txt_gs = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.Goods_Look_GrdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_ck = new DevExpress.XtraEditors.SimpleButton();
            this.dataColumn120 = new System.Data.DataColumn();
            this.dataColumn121 = new System.Data.DataColumn();
            this.dataColumn123 = new System.Data.DataColumn();
            this.dataColumn122 = new System.Data.DataColumn();
            this.txt_timein = new DevExpress.XtraEditors.TextEdit();
            this.dataColumn124 = new System.Data.DataColumn();
            this.dataColumn125 = new System.Data.DataColumn();
            this.btn_addGrp = new DevExpress.XtraEditors.SimpleButton();
            this.txt_goodid = new DevExpress.XtraEditors.TextEdit();
            this.txt_editprice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_rown2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_vatamt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_vat_pc = new DevExpress.XtraEditors.TextEdit();
            this.dataColumn126 = new System.Data.DataColumn();
            this.dataColumn127 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Grd_table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_listgoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_trans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_choisetable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_grpGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ds_ListGrpGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tralai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tiennhan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_totalDisAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TotalPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TotalAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_upd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_tol_tableinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_tmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_addd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowQtyPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rowDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timein.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goodid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_editprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_rown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vatamt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vat_pc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Grd_table
            // 
            this.Grd_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd_table.MainView = this.TransDetail;
            this.Grd_table.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransDetail});
            this.Grd_table.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.del,
            this.reAdd,
            this.repositoryItemTextEdit1,
            this.btn_upd,
            this.btn_addd,
            this.btn_RowQtyPay,
            this.txt_rowDis,
            this.txt_editprice,
            this.btn_rown2});
            this.Grd_table.Name = "Grd_table";
            this.Grd_table.TabIndex = 0;
            this.Grd_table.DataMember = "Table1";
            this.Grd_table.DataSource = this.dataSet_table;
            this.Grd_table.Click += new System.EventHandler(this.Grd_table_Click);
            // 
            // TransDetail
            // 
            this.TransDetail.GridControl = this.Grd_table;
            this.TransDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.coldescription,
            this.colfloorname,
            this.gridColumn1,
            this.colqty,
            this.gridColumn2,
            this.gridColumn4,
            this.colamount,
            this.coldis_amt,
            this.gridColumn7,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn3,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn12,
            this.gridColumn13});
            this.TransDetail.Name = "TransDetail";
            this.TransDetail.OptionsView.ShowGroupPanel = false;
            this.TransDetail.OptionsView.ShowFooter = true;
            this.TransDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.TransDetail_CustomDrawRowIndicator);
            this.TransDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.TransDetail_CellValueChanged);
            // 
            // dataSet_table
            // 
            this.dataSet_table.DataSetName = "NewDataSet";
            this.dataSet_table.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable11,
            this.dataTable12,
            this.dataTable13});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.goods_id,
            this.dataColumn9,
            new System.Data.DataColumn("vat_percent", typeof(double)) { DefaultValue = 0d },
            new System.Data.DataColumn("vat_amt", typeof(double)) { DefaultValue = 0d }});
            this.dataTable1.TableName = "Table1";
            // 
            // goods_id
            // 
            this.goods_id.ColumnName = "goods_id";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "ok";
            this.dataColumn9.DataType = typeof(bool);
            this.dataColumn9.DefaultValue = true;
            // 
            // colid
            // 
            this.colid.Caption = "Mã hàng";
            this.colid.FieldName = "goods_id";
            this.colid.Name = "colid";
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            // 
            // coldescription
            // 
            this.coldescription.Caption = "Tên hàng";
            this.coldescription.FieldName = "full_name";
            this.coldescription.Name = "coldescription";
            this.coldescription.Visible = true;
            this.coldescription.VisibleIndex = 1;
            // 
            // colqty
            // 
            this.colqty.Caption = "SL";
            this.colqty.FieldName = "qty";
            this.colqty.Name = "colqty";
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 4;
            // 
            // colamount
            // 
            this.colamount.Caption = "Thành tiền";
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 7;
            // 
            // coldis_amt
            // 
            this.coldis_amt.Caption = "Chiết khấu";
            this.coldis_amt.FieldName = "dis_amt";
            this.coldis_amt.Name = "coldis_amt";
            this.coldis_amt.Visible = true;
            this.coldis_amt.VisibleIndex = 8;
            this.coldis_amt.ColumnEdit = this.txt_rowDis;
            // 
            // colfloorname
            // 
            this.colfloorname.Caption = "ĐVT";
            this.colfloorname.FieldName = "piceunit";
            this.colfloorname.Name = "colfloorname";
            this.colfloorname.Visible = true;
            this.colfloorname.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Đơn giá";
            this.gridColumn1.FieldName = "expprice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.ColumnEdit = this.txt_editprice;
            // 
            // dataSet_listgoods
            // 
            this.dataSet_listgoods.DataSetName = "NewDataSet";
            this.dataSet_listgoods.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.TableName = "Table1";
            // 
            // dataSet_trans
            // 
            this.dataSet_trans.DataSetName = "NewDataSet";
            this.dataSet_trans.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable3});
            // 
            // dataTable3
            // 
            this.dataTable3.TableName = "Table1";
            // 
            // lbl_table_id
            // 
            this.lbl_table_id.Location = new System.Drawing.Point(92, 9);
            this.lbl_table_id.Size = new System.Drawing.Size(90, 19);
            this.lbl_table_id.Name = "lbl_table_id";
            this.lbl_table_id.Text = "";
            this.lbl_table_id.TabIndex = 1;
            this.lbl_table_id.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            // 
            // Txt_FullName
            // 
            this.Txt_FullName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.Txt_FullName.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.Txt_FullName.Appearance.BorderColor = System.Drawing.Color.White;
            this.Txt_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Txt_FullName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Txt_FullName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Txt_FullName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Txt_FullName.Location = new System.Drawing.Point(274, 9);
            this.Txt_FullName.Size = new System.Drawing.Size(80, 13);
            // 
            // Lbl_tableInfo
            // 
            this.Lbl_tableInfo.Location = new System.Drawing.Point(188, 9);
            this.Lbl_tableInfo.Size = new System.Drawing.Size(80, 13);
            this.Lbl_tableInfo.Name = "Lbl_tableInfo";
            this.Lbl_tableInfo.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.xtraTabControl2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(600, 190);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "Thông tin bàn";
            this.groupBox1.TabIndex = 3;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.AutoHeight = false;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Thanh toán";
            this.gridColumn7.FieldName = "pay_amt";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            // 
            // rdio_choisetable
            // 
            this.rdio_choisetable.Location = new System.Drawing.Point(6, 6);
            this.rdio_choisetable.Size = new System.Drawing.Size(330, 28);
            this.rdio_choisetable.Name = "rdio_choisetable";
            this.rdio_choisetable.TabIndex = 4;
            this.rdio_choisetable.EditValue = "";
            this.rdio_choisetable.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "Tất cả"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("and isbusy = true", "Có khách"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("and isBooked = true", "Khách đặt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("and isbusy = false and isBooked = false", "Bàn trống")});
            this.rdio_choisetable.SelectedIndexChanged += new System.EventHandler(this.rdio_choisetable_SelectedIndexChanged);
            // 
            // btl_datban
            // 
            this.btl_datban.Location = new System.Drawing.Point(6, 6);
            this.btl_datban.Size = new System.Drawing.Size(100, 28);
            this.btl_datban.Name = "btl_datban";
            this.btl_datban.Text = "Đặt bàn";
            this.btl_datban.TabIndex = 5;
            this.btl_datban.Click += new System.EventHandler(this.btl_datban_Click);
            // 
            // btn_chuyenhuy
            // 
            this.btn_chuyenhuy.Location = new System.Drawing.Point(112, 6);
            this.btn_chuyenhuy.Size = new System.Drawing.Size(100, 28);
            this.btn_chuyenhuy.Name = "btn_chuyenhuy";
            this.btn_chuyenhuy.Text = "Chuyển / hủy bàn";
            this.btn_chuyenhuy.TabIndex = 6;
            this.btn_chuyenhuy.Click += new System.EventHandler(this.btn_chuyenhuy_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable4,
            this.dataTable5});
            // 
            // dataTable4
            // 
            this.dataTable4.TableName = "Table1";
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn42,
            this.dataColumn43});
            this.dataTable5.TableName = "Table5";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "dis_amt";
            this.dataColumn42.DataType = typeof(decimal);
            this.dataColumn42.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "dis_percent";
            this.dataColumn43.DataType = typeof(decimal);
            this.dataColumn43.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataSet_grpGoods
            // 
            this.dataSet_grpGoods.DataSetName = "NewDataSet";
            this.dataSet_grpGoods.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable6});
            // 
            // dataTable6
            // 
            this.dataTable6.TableName = "Table1";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "SL tách";
            this.gridColumn10.FieldName = "qtypay";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            this.gridColumn10.ColumnEdit = this.btn_RowQtyPay;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Ghi chú";
            this.gridColumn11.FieldName = "notes";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            // 
            // btn_print_bep
            // 
            this.btn_print_bep.Location = new System.Drawing.Point(112, 150);
            this.btn_print_bep.Size = new System.Drawing.Size(100, 28);
            this.btn_print_bep.Name = "btn_print_bep";
            this.btn_print_bep.Text = "In bếp";
            this.btn_print_bep.TabIndex = 7;
            this.btn_print_bep.Click += new System.EventHandler(this.btn_print_bep_Click);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Bàn";
            this.gridColumn12.FieldName = "table_id";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "SL gọi";
            this.gridColumn13.FieldName = "qtytmp";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = false;
            // 
            // SmallImage
            // 
            this.SmallImage.Images.Add("busy", new System.Drawing.Bitmap(16, 16));
            this.SmallImage.Images.Add("free", new System.Drawing.Bitmap(16, 16));
            this.SmallImage.Images.Add("booked", new System.Drawing.Bitmap(16, 16));
            // 
            // lbl_chuacokhach
            // 
            this.lbl_chuacokhach.Location = new System.Drawing.Point(514, 9);
            this.lbl_chuacokhach.Size = new System.Drawing.Size(80, 13);
            this.lbl_chuacokhach.Name = "lbl_chuacokhach";
            this.lbl_chuacokhach.TabIndex = 8;
            // 
            // lbl_khachdat
            // 
            this.lbl_khachdat.Location = new System.Drawing.Point(428, 9);
            this.lbl_khachdat.Size = new System.Drawing.Size(80, 13);
            this.lbl_khachdat.Name = "lbl_khachdat";
            this.lbl_khachdat.TabIndex = 9;
            // 
            // txt_timeout
            // 
            this.txt_timeout.Location = new System.Drawing.Point(334, 31);
            this.txt_timeout.Size = new System.Drawing.Size(150, 20);
            this.txt_timeout.Name = "txt_timeout";
            this.txt_timeout.TabIndex = 10;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(6, 34);
            this.labelControl17.Size = new System.Drawing.Size(80, 13);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "Giờ vào";
            this.labelControl17.TabIndex = 11;
            // 
            // btn_upd_timein
            // 
            this.btn_upd_timein.Location = new System.Drawing.Point(490, 31);
            this.btn_upd_timein.Size = new System.Drawing.Size(100, 28);
            this.btn_upd_timein.Name = "btn_upd_timein";
            this.btn_upd_timein.Text = "Cập nhật giờ";
            this.btn_upd_timein.TabIndex = 12;
            this.btn_upd_timein.Click += new System.EventHandler(this.btn_upd_timein_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(248, 34);
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Giờ ra";
            this.labelControl5.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 9);
            this.labelControl7.Size = new System.Drawing.Size(80, 13);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Bàn:";
            this.labelControl7.TabIndex = 14;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabIndex = 15;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Sơ đồ bàn";
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage1_Paint);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panel2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "Thực đơn";
            // 
            // lbl_fullname
            // 
            this.lbl_fullname.Location = new System.Drawing.Point(298, 77);
            this.lbl_fullname.Size = new System.Drawing.Size(80, 13);
            this.lbl_fullname.Name = "lbl_fullname";
            this.lbl_fullname.TabIndex = 16;
            // 
            // Ds_ListGrpGoods
            // 
            this.Ds_ListGrpGoods.DataSetName = "NewDataSet";
            this.Ds_ListGrpGoods.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable7,
            this.dataTable8,
            this.dataTable9});
            // 
            // dataTable7
            // 
            this.dataTable7.TableName = "Table1";
            // 
            // dataTable8
            // 
            this.dataTable8.TableName = "Table2";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "+";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Xóa";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 12;
            this.gridColumn3.ColumnEdit = this.del;
            // 
            // del
            // 
            this.del.AutoHeight = false;
            this.del.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.del.Name = "del";
            this.del.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.del_ButtonClick);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "-";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.ColumnEdit = this.reAdd;
            // 
            // reAdd
            // 
            this.reAdd.AutoHeight = false;
            this.reAdd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.reAdd.Name = "reAdd";
            this.reAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.reAdd_ButtonClick);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.xtraTabControl3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Size = new System.Drawing.Size(600, 250);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "Thanh toán";
            this.groupBox2.TabIndex = 17;
            // 
            // btn_thanhtoan
            // 
            this.btn_thanhtoan.Location = new System.Drawing.Point(6, 150);
            this.btn_thanhtoan.Size = new System.Drawing.Size(100, 28);
            this.btn_thanhtoan.Name = "btn_thanhtoan";
            this.btn_thanhtoan.Text = "F7 - Thanh toán";
            this.btn_thanhtoan.TabIndex = 18;
            this.btn_thanhtoan.Click += new System.EventHandler(this.btn_thanhtoan_Click);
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
            this.Lbl_tralai.Location = new System.Drawing.Point(334, 90);
            this.Lbl_tralai.Size = new System.Drawing.Size(150, 20);
            this.Lbl_tralai.Properties.ReadOnly = true;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(248, 93);
            this.labelControl10.Size = new System.Drawing.Size(80, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Trả lại";
            this.labelControl10.TabIndex = 19;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(6, 93);
            this.labelControl9.Size = new System.Drawing.Size(80, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Tiền nhận";
            this.labelControl9.TabIndex = 20;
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
            this.Lbl_tiennhan.Location = new System.Drawing.Point(92, 90);
            this.Lbl_tiennhan.Size = new System.Drawing.Size(150, 20);
            this.Lbl_tiennhan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Lbl_tiennhan_KeyDown);
            // 
            // Lbl_totalDisAmt
            // 
            this.Lbl_totalDisAmt.Location = new System.Drawing.Point(334, 6);
            this.Lbl_totalDisAmt.Size = new System.Drawing.Size(150, 20);
            this.Lbl_totalDisAmt.Name = "Lbl_totalDisAmt";
            this.Lbl_totalDisAmt.TabIndex = 21;
            this.Lbl_totalDisAmt.Properties.ReadOnly = true;
            // 
            // Lbl_TotalPay
            // 
            this.Lbl_TotalPay.Location = new System.Drawing.Point(6, 58);
            this.Lbl_TotalPay.Size = new System.Drawing.Size(180, 26);
            this.Lbl_TotalPay.Name = "Lbl_TotalPay";
            this.Lbl_TotalPay.TabIndex = 22;
            this.Lbl_TotalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Lbl_TotalPay.Properties.ReadOnly = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(92, 62);
            this.labelControl8.Size = new System.Drawing.Size(80, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 23;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(248, 9);
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Chiết khấu";
            this.labelControl4.TabIndex = 24;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(404, 35);
            this.labelControl6.Size = new System.Drawing.Size(80, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Thanh toán";
            this.labelControl6.TabIndex = 25;
            // 
            // Lbl_TotalAmt
            // 
            this.Lbl_TotalAmt.Location = new System.Drawing.Point(92, 6);
            this.Lbl_TotalAmt.Size = new System.Drawing.Size(150, 20);
            this.Lbl_TotalAmt.Name = "Lbl_TotalAmt";
            this.Lbl_TotalAmt.TabIndex = 26;
            this.Lbl_TotalAmt.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 9);
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Tổng tiền";
            this.labelControl2.TabIndex = 27;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(6, 119);
            this.labelControl18.Size = new System.Drawing.Size(80, 13);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "Hình thức TT";
            this.labelControl18.TabIndex = 28;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(92, 119);
            this.labelControl19.Size = new System.Drawing.Size(80, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "Phiếu";
            this.labelControl19.TabIndex = 29;
            // 
            // btn_end
            // 
            this.btn_end.Location = new System.Drawing.Point(430, 150);
            this.btn_end.Size = new System.Drawing.Size(100, 28);
            this.btn_end.Name = "btn_end";
            this.btn_end.Text = "Kết ca";
            this.btn_end.TabIndex = 30;
            this.btn_end.Click += new System.EventHandler(this.btn_end_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(6, 43);
            this.labelControl16.Size = new System.Drawing.Size(80, 13);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.TabIndex = 31;
            // 
            // lbl_cokhach
            // 
            this.lbl_cokhach.Location = new System.Drawing.Point(342, 9);
            this.lbl_cokhach.Size = new System.Drawing.Size(80, 13);
            this.lbl_cokhach.Name = "lbl_cokhach";
            this.lbl_cokhach.TabIndex = 32;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.TabIndex = 33;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.lbl_table_id);
            this.xtraTabPage3.Controls.Add(this.Txt_FullName);
            this.xtraTabPage3.Controls.Add(this.Lbl_tableInfo);
            this.xtraTabPage3.Controls.Add(this.txt_timeout);
            this.xtraTabPage3.Controls.Add(this.labelControl17);
            this.xtraTabPage3.Controls.Add(this.btn_upd_timein);
            this.xtraTabPage3.Controls.Add(this.labelControl5);
            this.xtraTabPage3.Controls.Add(this.labelControl7);
            this.xtraTabPage3.Controls.Add(this.labelControl27);
            this.xtraTabPage3.Controls.Add(this.cmb_store);
            this.xtraTabPage3.Controls.Add(this.txt_gs);
            this.xtraTabPage3.Controls.Add(this.txt_timein);
            this.xtraTabPage3.Controls.Add(this.btn_addGrp);
            this.xtraTabPage3.Controls.Add(this.txt_goodid);
            this.xtraTabPage3.Controls.Add(this.labelControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Bàn - gọi món";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.lbl_fullname);
            this.xtraTabPage4.Controls.Add(this.labelControl3);
            this.xtraTabPage4.Controls.Add(this.txt_cusDisPer);
            this.xtraTabPage4.Controls.Add(this.lbl_point);
            this.xtraTabPage4.Controls.Add(this.txt_cus_disAmt);
            this.xtraTabPage4.Controls.Add(this.btn_EditCus);
            this.xtraTabPage4.Controls.Add(this.btn_addcus);
            this.xtraTabPage4.Controls.Add(this.lbl_cs_name);
            this.xtraTabPage4.Controls.Add(this.lbl_cs_type);
            this.xtraTabPage4.Controls.Add(this.txt_cs_id);
            this.xtraTabPage4.Controls.Add(this.labelControl20);
            this.xtraTabPage4.Controls.Add(this.search_cs_id);
            this.xtraTabPage4.Controls.Add(this.labelControl28);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "Khách hàng";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(92, 43);
            this.labelControl15.Size = new System.Drawing.Size(80, 13);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 34;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(178, 43);
            this.labelControl21.Size = new System.Drawing.Size(80, 13);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.TabIndex = 35;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(264, 43);
            this.labelControl22.Size = new System.Drawing.Size(80, 13);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.TabIndex = 36;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(350, 43);
            this.labelControl23.Size = new System.Drawing.Size(80, 13);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.TabIndex = 37;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(436, 43);
            this.labelControl24.Size = new System.Drawing.Size(80, 13);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.TabIndex = 38;
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage6,
            this.xtraTabPage7});
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage6;
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.TabIndex = 39;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.btn_print_bep);
            this.xtraTabPage6.Controls.Add(this.btn_thanhtoan);
            this.xtraTabPage6.Controls.Add(this.Lbl_tralai);
            this.xtraTabPage6.Controls.Add(this.labelControl10);
            this.xtraTabPage6.Controls.Add(this.labelControl9);
            this.xtraTabPage6.Controls.Add(this.Lbl_tiennhan);
            this.xtraTabPage6.Controls.Add(this.Lbl_totalDisAmt);
            this.xtraTabPage6.Controls.Add(this.Lbl_TotalPay);
            this.xtraTabPage6.Controls.Add(this.labelControl4);
            this.xtraTabPage6.Controls.Add(this.labelControl6);
            this.xtraTabPage6.Controls.Add(this.Lbl_TotalAmt);
            this.xtraTabPage6.Controls.Add(this.labelControl2);
            this.xtraTabPage6.Controls.Add(this.labelControl18);
            this.xtraTabPage6.Controls.Add(this.labelControl19);
            this.xtraTabPage6.Controls.Add(this.btn_end);
            this.xtraTabPage6.Controls.Add(this.btn_ckAll);
            this.xtraTabPage6.Controls.Add(this.rdio_tt);
            this.xtraTabPage6.Controls.Add(this.btn_ck);
            this.xtraTabPage6.Controls.Add(this.txt_vatamt);
            this.xtraTabPage6.Controls.Add(this.labelControl11);
            this.xtraTabPage6.Controls.Add(this.txt_vat_pc);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Text = "Thanh toán";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.btl_datban);
            this.xtraTabPage7.Controls.Add(this.btn_chuyenhuy);
            this.xtraTabPage7.Controls.Add(this.labelControl8);
            this.xtraTabPage7.Controls.Add(this.labelControl16);
            this.xtraTabPage7.Controls.Add(this.labelControl15);
            this.xtraTabPage7.Controls.Add(this.labelControl21);
            this.xtraTabPage7.Controls.Add(this.labelControl22);
            this.xtraTabPage7.Controls.Add(this.labelControl23);
            this.xtraTabPage7.Controls.Add(this.labelControl24);
            this.xtraTabPage7.Controls.Add(this.textEdit1);
            this.xtraTabPage7.Controls.Add(this.labelControl30);
            this.xtraTabPage7.Controls.Add(this.labelControl29);
            this.xtraTabPage7.Controls.Add(this.simpleButton1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Text = "Đặt bàn - chuyển bàn";
            // 
            // dataTable9
            // 
            this.dataTable9.TableName = "Table3";
            // 
            // btn_ckAll
            // 
            this.btn_ckAll.Location = new System.Drawing.Point(324, 150);
            this.btn_ckAll.Size = new System.Drawing.Size(100, 28);
            this.btn_ckAll.Name = "btn_ckAll";
            this.btn_ckAll.Text = "F3 - CK hóa đơn";
            this.btn_ckAll.TabIndex = 40;
            this.btn_ckAll.Click += new System.EventHandler(this.btn_ckAll_Click);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 41;
            this.panel2.AutoScroll = true;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.panel3);
            this.splitContainerControl1.Panel2.Controls.Add(this.Grd_table);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.TabIndex = 42;
            this.splitContainerControl1.SplitterPosition = 620;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rdio_choisetable);
            this.panel3.Controls.Add(this.lbl_chuacokhach);
            this.panel3.Controls.Add(this.lbl_khachdat);
            this.panel3.Controls.Add(this.lbl_cokhach);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(600, 36);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 43;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Cập nhật";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 14;
            this.gridColumn5.ColumnEdit = this.btn_upd;
            // 
            // btn_upd
            // 
            this.btn_upd.AutoHeight = false;
            this.btn_upd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_upd.Name = "btn_upd";
            // 
            // ds_tol_tableinfo
            // 
            this.ds_tol_tableinfo.DataSetName = "NewDataSet";
            this.ds_tol_tableinfo.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable10});
            // 
            // dataTable10
            // 
            this.dataTable10.TableName = "Table1";
            // 
            // dataTable11
            // 
            this.dataTable11.TableName = "Table3";
            // 
            // dataTable12
            // 
            this.dataTable12.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn78,
            this.dataColumn79,
            this.dataColumn77,
            this.dataColumn104,
            this.dataColumn105,
            this.dataColumn106});
            this.dataTable12.TableName = "Table4";
            // 
            // dataTable13
            // 
            this.dataTable13.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn107,
            this.dataColumn102});
            this.dataTable13.TableName = "Table5";
            // 
            // dataColumn78
            // 
            this.dataColumn78.ColumnName = "goods_id";
            // 
            // dataColumn79
            // 
            this.dataColumn79.ColumnName = "piceunit";
            // 
            // dataColumn77
            // 
            this.dataColumn77.ColumnName = "sizes";
            // 
            // ds_tmp
            // 
            this.ds_tmp.DataSetName = "NewDataSet";
            this.ds_tmp.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable14});
            // 
            // dataTable14
            // 
            this.dataTable14.TableName = "Table1";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(6, 68);
            this.labelControl27.Size = new System.Drawing.Size(80, 13);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Text = "Kho";
            this.labelControl27.TabIndex = 44;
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
            this.cmb_store.Location = new System.Drawing.Point(92, 65);
            this.cmb_store.Size = new System.Drawing.Size(150, 20);
            // 
            // dataColumn104
            // 
            this.dataColumn104.ColumnName = "timeout";
            // 
            // dataColumn105
            // 
            this.dataColumn105.ColumnName = "dis_amt";
            this.dataColumn105.DataType = typeof(decimal);
            this.dataColumn105.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn106
            // 
            this.dataColumn106.ColumnName = "dis_percent";
            this.dataColumn106.DataType = typeof(decimal);
            this.dataColumn106.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn107
            // 
            this.dataColumn107.ColumnName = "dis_amt";
            this.dataColumn107.DataType = typeof(decimal);
            this.dataColumn107.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn102
            // 
            this.dataColumn102.ColumnName = "dis_percent";
            this.dataColumn102.DataType = typeof(decimal);
            this.dataColumn102.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Giảm giá";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 13;
            this.gridColumn6.ColumnEdit = this.btn_addd;
            // 
            // btn_addd
            // 
            this.btn_addd.AutoHeight = false;
            this.btn_addd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_addd.Name = "btn_addd";
            this.btn_addd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_addd_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 96);
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Chiết khấu KH";
            this.labelControl3.TabIndex = 45;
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
            this.txt_cusDisPer.Location = new System.Drawing.Point(92, 93);
            this.txt_cusDisPer.Size = new System.Drawing.Size(150, 20);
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
            this.lbl_point.Location = new System.Drawing.Point(92, 122);
            this.lbl_point.Size = new System.Drawing.Size(80, 13);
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
            this.txt_cus_disAmt.Location = new System.Drawing.Point(248, 93);
            this.txt_cus_disAmt.Size = new System.Drawing.Size(150, 20);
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
            this.btn_EditCus.Location = new System.Drawing.Point(6, 40);
            this.btn_EditCus.Size = new System.Drawing.Size(100, 28);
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
            this.btn_addcus.Location = new System.Drawing.Point(504, 6);
            this.btn_addcus.Size = new System.Drawing.Size(100, 28);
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
            this.lbl_cs_name.Location = new System.Drawing.Point(6, 77);
            this.lbl_cs_name.Size = new System.Drawing.Size(200, 13);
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
            this.lbl_cs_type.Location = new System.Drawing.Point(212, 77);
            this.lbl_cs_type.Size = new System.Drawing.Size(80, 13);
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
            this.txt_cs_id.Location = new System.Drawing.Point(92, 6);
            this.txt_cs_id.Size = new System.Drawing.Size(150, 20);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(6, 9);
            this.labelControl20.Size = new System.Drawing.Size(80, 13);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "Khách hàng";
            this.labelControl20.TabIndex = 46;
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
            this.search_cs_id.Location = new System.Drawing.Point(248, 6);
            this.search_cs_id.Size = new System.Drawing.Size(250, 20);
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
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Mã KH";
            this.gridColumn20.FieldName = "id";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Mã thẻ";
            this.gridColumn21.FieldName = "card_id";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Tên khách hàng";
            this.gridColumn22.FieldName = "fullname";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 2;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Địa chỉ";
            this.gridColumn23.FieldName = "address";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 3;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Điện thoại";
            this.gridColumn24.FieldName = "phone";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 4;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Điểm";
            this.gridColumn25.FieldName = "point";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 5;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(6, 122);
            this.labelControl28.Size = new System.Drawing.Size(80, 13);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Text = "Điểm";
            this.labelControl28.TabIndex = 47;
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
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CK", "C khoản")});
            this.rdio_tt.Location = new System.Drawing.Point(178, 116);
            this.rdio_tt.Size = new System.Drawing.Size(250, 28);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(178, 59);
            this.textEdit1.Size = new System.Drawing.Size(150, 20);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.TabIndex = 48;
            // 
            // btn_RowQtyPay
            // 
            this.btn_RowQtyPay.AutoHeight = false;
            this.btn_RowQtyPay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_RowQtyPay.Name = "btn_RowQtyPay";
            this.btn_RowQtyPay.EditValueChanged += new System.EventHandler(this.btn_RowQtyPay_EditValueChanged);
            this.btn_RowQtyPay.Leave += new System.EventHandler(this.btn_RowQtyPay_Leave);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(6, 62);
            this.labelControl30.Size = new System.Drawing.Size(80, 13);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.TabIndex = 49;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(522, 43);
            this.labelControl29.Size = new System.Drawing.Size(80, 13);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.TabIndex = 50;
            // 
            // txt_rowDis
            // 
            this.txt_rowDis.AutoHeight = false;
            this.txt_rowDis.Name = "txt_rowDis";
            // 
            // txt_gs
            // 
            this.txt_gs.Name = "txt_gs";
            this.txt_gs.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_gs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txt_gs.Properties.Appearance.Options.UseBackColor = true;
            this.txt_gs.Properties.Appearance.Options.UseFont = true;
            this.txt_gs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.txt_gs.Properties.NullText = "";
            this.txt_gs.Properties.NullValuePrompt = "Click vào đây chọn đơn vị";
            this.txt_gs.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_gs.Properties.View = this.Goods_Look_GrdView;
            this.txt_gs.TabStop = false;
            this.txt_gs.ToolTip = "Click vào mũi tên tìm mặt hàng";
            this.txt_gs.EditValueChanged += new System.EventHandler(this.txt_gs_EditValueChanged);
            this.txt_gs.Location = new System.Drawing.Point(6, 91);
            this.txt_gs.Size = new System.Drawing.Size(300, 20);
            // 
            // Goods_Look_GrdView
            // 
            this.Goods_Look_GrdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn8});
            this.Goods_Look_GrdView.Name = "Goods_Look_GrdView";
            this.Goods_Look_GrdView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Mã hàng";
            this.gridColumn15.FieldName = "goods_id";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Mã vạch";
            this.gridColumn16.FieldName = "barcode";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Tên hàng";
            this.gridColumn17.FieldName = "full_name";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Giá bán";
            this.gridColumn19.FieldName = "rtprice";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "ĐVT";
            this.gridColumn8.FieldName = "piceunit";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // btn_ck
            // 
            this.btn_ck.Location = new System.Drawing.Point(218, 150);
            this.btn_ck.Size = new System.Drawing.Size(100, 28);
            this.btn_ck.Name = "btn_ck";
            this.btn_ck.Text = "F4 - CK mặt hàng";
            this.btn_ck.TabIndex = 51;
            this.btn_ck.Click += new System.EventHandler(this.btn_ck_Click);
            // 
            // txt_timein
            // 
            this.txt_timein.Location = new System.Drawing.Point(92, 31);
            this.txt_timein.Size = new System.Drawing.Size(150, 20);
            this.txt_timein.Name = "txt_timein";
            this.txt_timein.TabIndex = 52;
            // 
            // btn_addGrp
            // 
            this.btn_addGrp.Location = new System.Drawing.Point(312, 91);
            this.btn_addGrp.Size = new System.Drawing.Size(100, 28);
            this.btn_addGrp.Name = "btn_addGrp";
            this.btn_addGrp.Text = "Nhóm hàng";
            this.btn_addGrp.TabIndex = 53;
            this.btn_addGrp.Click += new System.EventHandler(this.btn_addGrp_Click);
            // 
            // txt_goodid
            // 
            this.txt_goodid.Location = new System.Drawing.Point(334, 65);
            this.txt_goodid.Size = new System.Drawing.Size(150, 20);
            this.txt_goodid.Name = "txt_goodid";
            this.txt_goodid.TabIndex = 54;
            this.txt_goodid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_goodid_KeyDown);
            this.txt_goodid.EditValueChanged += new System.EventHandler(this.txt_goodid_EditValueChanged);
            // 
            // txt_editprice
            // 
            this.txt_editprice.AutoHeight = false;
            this.txt_editprice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_editprice.Name = "txt_editprice";
            // 
            // btn_rown2
            // 
            this.btn_rown2.AutoHeight = false;
            this.btn_rown2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_rown2.Name = "btn_rown2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(248, 68);
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Mã hàng";
            this.labelControl1.TabIndex = 55;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(218, 6);
            this.simpleButton1.Size = new System.Drawing.Size(100, 28);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "Tạm tính";
            this.simpleButton1.TabIndex = 56;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txt_vatamt
            // 
            this.txt_vatamt.EditValue = "0";
            this.txt_vatamt.EnterMoveNextControl = true;
            this.txt_vatamt.Name = "txt_vatamt";
            this.txt_vatamt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_vatamt.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_vatamt.Properties.Appearance.Options.UseBackColor = true;
            this.txt_vatamt.Properties.Appearance.Options.UseFont = true;
            this.txt_vatamt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_vatamt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_vatamt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_vatamt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vatamt.Properties.EditFormat.FormatString = "n0";
            this.txt_vatamt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vatamt.Properties.Mask.EditMask = "n0";
            this.txt_vatamt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_vatamt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_vatamt.Properties.ReadOnly = true;
            this.txt_vatamt.TabStop = false;
            this.txt_vatamt.Location = new System.Drawing.Point(248, 32);
            this.txt_vatamt.Size = new System.Drawing.Size(150, 20);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(6, 35);
            this.labelControl11.Size = new System.Drawing.Size(80, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "VAT (%)";
            this.labelControl11.TabIndex = 57;
            // 
            // txt_vat_pc
            // 
            this.txt_vat_pc.EditValue = "0.0 %";
            this.txt_vat_pc.EnterMoveNextControl = true;
            this.txt_vat_pc.Name = "txt_vat_pc";
            this.txt_vat_pc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_vat_pc.Properties.Appearance.Options.UseFont = true;
            this.txt_vat_pc.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_vat_pc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_vat_pc.Properties.DisplayFormat.FormatString = "p1";
            this.txt_vat_pc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vat_pc.Properties.EditFormat.FormatString = "p1";
            this.txt_vat_pc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vat_pc.Properties.Mask.EditMask = "p1";
            this.txt_vat_pc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_vat_pc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_vat_pc.TabStop = false;
            this.txt_vat_pc.EditValueChanged += new System.EventHandler(this.txt_vat_pc_EditValueChanged);
            this.txt_vat_pc.Location = new System.Drawing.Point(92, 32);
            this.txt_vat_pc.Size = new System.Drawing.Size(150, 20);
            // 
            // FrmSaleCafeWs
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Name = "FrmSaleCafeWs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BÁN SỈ CAFÉ - NHÀ HÀNG";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.FrmStrList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Grd_table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_listgoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_trans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_choisetable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_grpGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ds_ListGrpGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tralai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tiennhan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_totalDisAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TotalPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TotalAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_upd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_tol_tableinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_tmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_addd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowQtyPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rowDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timein.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goodid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_editprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_rown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vatamt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vat_pc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
