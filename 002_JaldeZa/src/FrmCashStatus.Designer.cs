namespace JaldeZa
{
    partial class FrmCashStatus
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCashStatus));
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink4 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dataSet2 = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccount_id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcredit_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldebit_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.printableComponentLink5 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.GrdTransList = new DevExpress.XtraGrid.GridControl();
            this.TransView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltrans_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstk_trannum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrans_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliscredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcorracc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colforex_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexchange_rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_printListTrans = new DevExpress.XtraEditors.SimpleButton();
            this.btn_printSatus = new DevExpress.XtraEditors.SimpleButton();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.btn_refesh = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txt_impid = new DevExpress.XtraEditors.TextEdit();
            this.lbl_impidtext = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_delSodu = new DevExpress.XtraEditors.SimpleButton();
            this.btn_reset1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_ToDate = new DevExpress.XtraEditors.TextEdit();
            this.Txt_FrDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_report = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataSet3 = new System.Data.DataSet();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.btn_delDu = new DevExpress.XtraEditors.GroupControl();
            this.btn_detailRp = new DevExpress.XtraEditors.SimpleButton();
            this.btn_start = new DevExpress.XtraEditors.SimpleButton();
            this.btn_printTrans = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.printableComponentLink2 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.rdio_view = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTransList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_impid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_report.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_delDu)).BeginInit();
            this.btn_delDu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_view.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn15,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn16,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn13,
            this.dataColumn14});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "trans_num"}, true)});
            this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "trans_num";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "stk_trannum";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "tran_date";
            this.dataColumn3.DataType = typeof(System.DateTime);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "trans_code";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "trans_name";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "tran_time";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "iscredit";
            this.dataColumn7.DataType = typeof(bool);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "id";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "corracc_id";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "amount";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "forex_id";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "exchange_rate";
            this.dataColumn12.DataType = typeof(decimal);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "address";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "remark";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "user_name";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "status";
            this.dataColumn19.DataType = typeof(bool);
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "credit_amt";
            this.dataColumn26.DataType = typeof(decimal);
            this.dataColumn26.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "debit_amt";
            this.dataColumn27.DataType = typeof(decimal);
            this.dataColumn27.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "phone";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "voucher";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "fullname";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "store_id";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "store_name";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "id_name";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink4,
            this.printableComponentLink5});
            // 
            // printableComponentLink4
            // 
            this.printableComponentLink4.Component = this.gridControl1;
            this.printableComponentLink4.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink4.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink4_CreateReportHeaderArea);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataMember = "Table1";
            this.gridControl1.DataSource = this.dataSet2;
            this.gridControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridControl1.Location = new System.Drawing.Point(2, 27);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(400, 478);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn21,
            this.dataColumn20});
            this.dataTable2.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "id"}, true)});
            this.dataTable2.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn22};
            this.dataTable2.TableName = "Table1";
            // 
            // dataColumn22
            // 
            this.dataColumn22.AllowDBNull = false;
            this.dataColumn22.ColumnName = "id";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "credit_amt";
            this.dataColumn23.DataType = typeof(decimal);
            this.dataColumn23.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "debit_amt";
            this.dataColumn24.DataType = typeof(decimal);
            this.dataColumn24.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "end_amt";
            this.dataColumn25.DataType = typeof(decimal);
            this.dataColumn25.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "fullname";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "iscash";
            this.dataColumn20.DataType = typeof(bool);
            this.dataColumn20.DefaultValue = false;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccount_id1,
            this.colcredit_amt,
            this.coldebit_amt,
            this.colend_amt,
            this.gridColumn1,
            this.gridColumn7});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty", null, "                  S Lượng :  {0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "dis_amt", null, "                  Chiết khấu : {0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amount", null, "                   Thành tiền : {0:n0}")});
            this.gridView1.IndicatorWidth = 20;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colAccount_id1
            // 
            this.colAccount_id1.Caption = "Mã";
            this.colAccount_id1.FieldName = "id";
            this.colAccount_id1.MinWidth = 30;
            this.colAccount_id1.Name = "colAccount_id1";
            this.colAccount_id1.Visible = true;
            this.colAccount_id1.VisibleIndex = 0;
            this.colAccount_id1.Width = 42;
            // 
            // colcredit_amt
            // 
            this.colcredit_amt.Caption = "Tổng thu";
            this.colcredit_amt.DisplayFormat.FormatString = "n0";
            this.colcredit_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcredit_amt.FieldName = "credit_amt";
            this.colcredit_amt.MinWidth = 80;
            this.colcredit_amt.Name = "colcredit_amt";
            this.colcredit_amt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "credit_amt", "{0:n0}")});
            this.colcredit_amt.Visible = true;
            this.colcredit_amt.VisibleIndex = 2;
            this.colcredit_amt.Width = 80;
            // 
            // coldebit_amt
            // 
            this.coldebit_amt.Caption = "Tổng chi";
            this.coldebit_amt.DisplayFormat.FormatString = "{0:n0}";
            this.coldebit_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldebit_amt.FieldName = "debit_amt";
            this.coldebit_amt.MinWidth = 80;
            this.coldebit_amt.Name = "coldebit_amt";
            this.coldebit_amt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "debit_amt", "{0:n0}")});
            this.coldebit_amt.Visible = true;
            this.coldebit_amt.VisibleIndex = 3;
            this.coldebit_amt.Width = 80;
            // 
            // colend_amt
            // 
            this.colend_amt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colend_amt.AppearanceCell.Options.UseFont = true;
            this.colend_amt.Caption = "Số dư cuối";
            this.colend_amt.DisplayFormat.FormatString = "{0:n0}";
            this.colend_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_amt.FieldName = "end_amt";
            this.colend_amt.MinWidth = 80;
            this.colend_amt.Name = "colend_amt";
            this.colend_amt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_amt", "{0:n0}")});
            this.colend_amt.Visible = true;
            this.colend_amt.VisibleIndex = 4;
            this.colend_amt.Width = 81;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Quỹ tài khoản";
            this.gridColumn1.FieldName = "fullname";
            this.gridColumn1.MinWidth = 100;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "IsCash";
            this.gridColumn7.FieldName = "iscash";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // printableComponentLink5
            // 
            this.printableComponentLink5.Component = this.GrdTransList;
            this.printableComponentLink5.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink5.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink5_CreateReportHeaderArea);
            // 
            // GrdTransList
            // 
            this.GrdTransList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTransList.DataMember = "Table1";
            this.GrdTransList.DataSource = this.dataSet1;
            this.GrdTransList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GrdTransList.Location = new System.Drawing.Point(3, 27);
            this.GrdTransList.MainView = this.TransView;
            this.GrdTransList.Name = "GrdTransList";
            this.GrdTransList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.GrdTransList.Size = new System.Drawing.Size(780, 475);
            this.GrdTransList.TabIndex = 7;
            this.GrdTransList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransView,
            this.GridView2});
            this.GrdTransList.Click += new System.EventHandler(this.GrdTransList_Click);
            // 
            // TransView
            // 
            this.TransView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransView.Appearance.FooterPanel.Options.UseFont = true;
            this.TransView.Appearance.GroupPanel.Options.UseFont = true;
            this.TransView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransView.Appearance.HeaderPanel.Options.UseFont = true;
            this.TransView.Appearance.Row.Options.UseFont = true;
            this.TransView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltrans_num,
            this.colstk_trannum,
            this.coltran_date,
            this.coltrans_code,
            this.coltrName,
            this.coltran_time,
            this.coliscredit,
            this.colcorracc_id,
            this.colforex_id,
            this.colexchange_rate,
            this.colremark,
            this.coluser_id,
            this.colstatus,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.TransView.GridControl = this.GrdTransList;
            this.TransView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "credit_amt", null, "                  Tổng thu : {0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "debit_amt", null, "                   Tổng chi : {0:n0}")});
            this.TransView.IndicatorWidth = 35;
            this.TransView.Name = "TransView";
            this.TransView.OptionsBehavior.AutoExpandAllGroups = true;
            this.TransView.OptionsBehavior.Editable = false;
            this.TransView.OptionsFind.AlwaysVisible = true;
            this.TransView.OptionsView.ShowAutoFilterRow = true;
            this.TransView.OptionsView.ShowFooter = true;
            this.TransView.OptionsView.ShowGroupPanel = false;
            this.TransView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.TransView_CustomDrawRowIndicator);
            // 
            // coltrans_num
            // 
            this.coltrans_num.Caption = "Số phiếu";
            this.coltrans_num.FieldName = "trans_num";
            this.coltrans_num.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.coltrans_num.MinWidth = 80;
            this.coltrans_num.Name = "coltrans_num";
            this.coltrans_num.Visible = true;
            this.coltrans_num.VisibleIndex = 1;
            this.coltrans_num.Width = 80;
            // 
            // colstk_trannum
            // 
            this.colstk_trannum.Caption = "Theo số phiếu";
            this.colstk_trannum.FieldName = "stk_trannum";
            this.colstk_trannum.MinWidth = 80;
            this.colstk_trannum.Name = "colstk_trannum";
            this.colstk_trannum.Visible = true;
            this.colstk_trannum.VisibleIndex = 3;
            this.colstk_trannum.Width = 80;
            // 
            // coltran_date
            // 
            this.coltran_date.Caption = "Ngày";
            this.coltran_date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.coltran_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coltran_date.FieldName = "tran_date";
            this.coltran_date.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.coltran_date.GroupFormat.FormatString = "dd/MM/yyyy";
            this.coltran_date.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coltran_date.MinWidth = 80;
            this.coltran_date.Name = "coltran_date";
            this.coltran_date.Visible = true;
            this.coltran_date.VisibleIndex = 0;
            this.coltran_date.Width = 80;
            // 
            // coltrans_code
            // 
            this.coltrans_code.Caption = "Loại";
            this.coltrans_code.FieldName = "trans_code";
            this.coltrans_code.MinWidth = 50;
            this.coltrans_code.Name = "coltrans_code";
            this.coltrans_code.Width = 61;
            // 
            // coltrName
            // 
            this.coltrName.Caption = "Tên phiếu";
            this.coltrName.FieldName = "trans_name";
            this.coltrName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.coltrName.MinWidth = 100;
            this.coltrName.Name = "coltrName";
            this.coltrName.Visible = true;
            this.coltrName.VisibleIndex = 2;
            this.coltrName.Width = 100;
            // 
            // coltran_time
            // 
            this.coltran_time.Caption = "Giờ ";
            this.coltran_time.FieldName = "tran_time";
            this.coltran_time.Name = "coltran_time";
            this.coltran_time.Width = 58;
            // 
            // coliscredit
            // 
            this.coliscredit.Caption = "Ghi có";
            this.coliscredit.FieldName = "iscredit";
            this.coliscredit.Name = "coliscredit";
            // 
            // colcorracc_id
            // 
            this.colcorracc_id.Caption = "Quỹ";
            this.colcorracc_id.FieldName = "corracc_id";
            this.colcorracc_id.Name = "colcorracc_id";
            this.colcorracc_id.Width = 61;
            // 
            // colforex_id
            // 
            this.colforex_id.Caption = "Đơn vị";
            this.colforex_id.FieldName = "forex_id";
            this.colforex_id.Name = "colforex_id";
            // 
            // colexchange_rate
            // 
            this.colexchange_rate.Caption = "Tỷ giá";
            this.colexchange_rate.FieldName = "exchange_rate";
            this.colexchange_rate.Name = "colexchange_rate";
            // 
            // colremark
            // 
            this.colremark.Caption = "Diễn giải";
            this.colremark.FieldName = "remark";
            this.colremark.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colremark.MinWidth = 150;
            this.colremark.Name = "colremark";
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 9;
            this.colremark.Width = 150;
            // 
            // coluser_id
            // 
            this.coluser_id.Caption = "Người tạo";
            this.coluser_id.FieldName = "user_name";
            this.coluser_id.Name = "coluser_id";
            this.coluser_id.Visible = true;
            this.coluser_id.VisibleIndex = 4;
            // 
            // colstatus
            // 
            this.colstatus.Caption = "Trạng thái";
            this.colstatus.FieldName = "status";
            this.colstatus.Name = "colstatus";
            this.colstatus.Width = 72;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Thu tiền";
            this.gridColumn2.DisplayFormat.FormatString = "n0";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "credit_amt";
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridColumn2.MinWidth = 70;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "credit_amt", "{0:n0}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 70;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Chi tiền";
            this.gridColumn3.DisplayFormat.FormatString = "n0";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "debit_amt";
            this.gridColumn3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridColumn3.MinWidth = 70;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "debit_amt", "{0:n0}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 70;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Họ tên";
            this.gridColumn4.FieldName = "fullname";
            this.gridColumn4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridColumn4.MinWidth = 100;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Địa chỉ";
            this.gridColumn5.FieldName = "address";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Điện thoại";
            this.gridColumn6.FieldName = "phone";
            this.gridColumn6.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridColumn6.MinWidth = 80;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 80;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // GridView2
            // 
            this.GridView2.GridControl = this.GrdTransList;
            this.GridView2.Name = "GridView2";
            // 
            // btn_printListTrans
            // 
            this.btn_printListTrans.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_printListTrans.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_printListTrans.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_printListTrans.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_printListTrans.Appearance.Options.UseBackColor = true;
            this.btn_printListTrans.Appearance.Options.UseFont = true;
            this.btn_printListTrans.Appearance.Options.UseForeColor = true;
            this.btn_printListTrans.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_printListTrans.AppearanceHovered.Options.UseBackColor = true;
            this.btn_printListTrans.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_printListTrans.AppearancePressed.Options.UseBackColor = true;
            this.btn_printListTrans.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_printListTrans.Image = global::JaldeZa.Properties.Resources.print1;
            this.btn_printListTrans.Location = new System.Drawing.Point(1008, 29);
            this.btn_printListTrans.Name = "btn_printListTrans";
            this.btn_printListTrans.Size = new System.Drawing.Size(104, 28);
            this.btn_printListTrans.TabIndex = 7;
            this.btn_printListTrans.Text = "In danh sách";
            this.btn_printListTrans.Click += new System.EventHandler(this.btn_printAll_Click);
            // 
            // btn_printSatus
            // 
            this.btn_printSatus.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_printSatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_printSatus.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_printSatus.Appearance.Options.UseBackColor = true;
            this.btn_printSatus.Appearance.Options.UseFont = true;
            this.btn_printSatus.Appearance.Options.UseForeColor = true;
            this.btn_printSatus.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_printSatus.AppearanceHovered.Options.UseBackColor = true;
            this.btn_printSatus.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_printSatus.AppearancePressed.Options.UseBackColor = true;
            this.btn_printSatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_printSatus.Image = global::JaldeZa.Properties.Resources.print1;
            this.btn_printSatus.Location = new System.Drawing.Point(440, 29);
            this.btn_printSatus.Name = "btn_printSatus";
            this.btn_printSatus.Size = new System.Drawing.Size(105, 28);
            this.btn_printSatus.TabIndex = 6;
            this.btn_printSatus.Text = "In danh sách";
            this.btn_printSatus.Click += new System.EventHandler(this.btn_printSatus_Click);
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // btn_refesh
            // 
            this.btn_refesh.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_refesh.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_refesh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_refesh.Appearance.Options.UseBackColor = true;
            this.btn_refesh.Appearance.Options.UseFont = true;
            this.btn_refesh.Appearance.Options.UseForeColor = true;
            this.btn_refesh.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_refesh.AppearanceHovered.Options.UseBackColor = true;
            this.btn_refesh.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_refesh.AppearancePressed.Options.UseBackColor = true;
            this.btn_refesh.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_refesh.Image = global::JaldeZa.Properties.Resources.back;
            this.btn_refesh.Location = new System.Drawing.Point(548, 29);
            this.btn_refesh.Name = "btn_refesh";
            this.btn_refesh.Size = new System.Drawing.Size(86, 28);
            this.btn_refesh.TabIndex = 0;
            this.btn_refesh.Text = " F10 - Nạp";
            this.btn_refesh.Click += new System.EventHandler(this.btn_refesh_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(1, 64);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainer1.Panel1.Controls.Add(this.txt_impid);
            this.splitContainer1.Panel1.Controls.Add(this.lbl_impidtext);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btn_delSodu);
            this.splitContainer1.Panel2.Controls.Add(this.btn_reset1);
            this.splitContainer1.Panel2.Controls.Add(this.labelControl3);
            this.splitContainer1.Panel2.Controls.Add(this.labelControl9);
            this.splitContainer1.Panel2.Controls.Add(this.Txt_ToDate);
            this.splitContainer1.Panel2.Controls.Add(this.Txt_FrDate);
            this.splitContainer1.Panel2.Controls.Add(this.labelControl5);
            this.splitContainer1.Panel2.Controls.Add(this.cmb_report);
            this.splitContainer1.Panel2.Controls.Add(this.GrdTransList);
            this.splitContainer1.Size = new System.Drawing.Size(1190, 507);
            this.splitContainer1.SplitterDistance = 402;
            this.splitContainer1.TabIndex = 1;
            // 
            // txt_impid
            // 
            this.txt_impid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_impid.EnterMoveNextControl = true;
            this.txt_impid.Location = new System.Drawing.Point(82, 195);
            this.txt_impid.Name = "txt_impid";
            this.txt_impid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_impid.Properties.Appearance.Options.UseFont = true;
            this.txt_impid.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_impid.Properties.Mask.PlaceHolder = ' ';
            this.txt_impid.Properties.MaxLength = 12;
            this.txt_impid.Properties.ReadOnly = true;
            this.txt_impid.Properties.ValidateOnEnterKey = true;
            this.txt_impid.Size = new System.Drawing.Size(71, 20);
            this.txt_impid.TabIndex = 2;
            this.txt_impid.ToolTip = "Nhấn phím ( F5 ) tìm số giao dịch";
            this.txt_impid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txt_impid.EditValueChanged += new System.EventHandler(this.txt_impid_EditValueChanged);
            // 
            // lbl_impidtext
            // 
            this.lbl_impidtext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_impidtext.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.lbl_impidtext.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.lbl_impidtext.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_impidtext.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_impidtext.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_impidtext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_impidtext.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_impidtext.Location = new System.Drawing.Point(159, 198);
            this.lbl_impidtext.Name = "lbl_impidtext";
            this.lbl_impidtext.Size = new System.Drawing.Size(223, 17);
            this.lbl_impidtext.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(6, 200);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Tài khoản quỹ";
            // 
            // btn_delSodu
            // 
            this.btn_delSodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_delSodu.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_delSodu.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_delSodu.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_delSodu.Appearance.Options.UseBackColor = true;
            this.btn_delSodu.Appearance.Options.UseFont = true;
            this.btn_delSodu.Appearance.Options.UseForeColor = true;
            this.btn_delSodu.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_delSodu.AppearanceHovered.Options.UseBackColor = true;
            this.btn_delSodu.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_delSodu.AppearancePressed.Options.UseBackColor = true;
            this.btn_delSodu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_delSodu.Image = ((System.Drawing.Image)(resources.GetObject("btn_delSodu.Image")));
            this.btn_delSodu.Location = new System.Drawing.Point(700, 37);
            this.btn_delSodu.Name = "btn_delSodu";
            this.btn_delSodu.Size = new System.Drawing.Size(79, 28);
            this.btn_delSodu.TabIndex = 9;
            this.btn_delSodu.Text = "Xóa";
            this.btn_delSodu.Visible = false;
            this.btn_delSodu.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btn_reset1
            // 
            this.btn_reset1.Image = global::JaldeZa.Properties.Resources.back;
            this.btn_reset1.Location = new System.Drawing.Point(371, 3);
            this.btn_reset1.Name = "btn_reset1";
            this.btn_reset1.Size = new System.Drawing.Size(60, 22);
            this.btn_reset1.TabIndex = 6;
            this.btn_reset1.Text = " Nạp";
            this.btn_reset1.Click += new System.EventHandler(this.btn_reset1_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(175, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Từ";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(269, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Đến";
            // 
            // Txt_ToDate
            // 
            this.Txt_ToDate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
            this.Txt_ToDate.EnterMoveNextControl = true;
            this.Txt_ToDate.Location = new System.Drawing.Point(290, 4);
            this.Txt_ToDate.Name = "Txt_ToDate";
            this.Txt_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Txt_ToDate.Properties.Appearance.Options.UseFont = true;
            this.Txt_ToDate.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_ToDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_ToDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_ToDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_ToDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.Txt_ToDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_ToDate.Size = new System.Drawing.Size(78, 20);
            this.Txt_ToDate.TabIndex = 5;
            // 
            // Txt_FrDate
            // 
            this.Txt_FrDate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
            this.Txt_FrDate.EnterMoveNextControl = true;
            this.Txt_FrDate.Location = new System.Drawing.Point(190, 4);
            this.Txt_FrDate.Name = "Txt_FrDate";
            this.Txt_FrDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Txt_FrDate.Properties.Appearance.Options.UseFont = true;
            this.Txt_FrDate.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_FrDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_FrDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_FrDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_FrDate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.Txt_FrDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_FrDate.Size = new System.Drawing.Size(78, 20);
            this.Txt_FrDate.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(9, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Kỳ báo báo";
            // 
            // cmb_report
            // 
            this.cmb_report.EditValue = "Hôm nay";
            this.cmb_report.EnterMoveNextControl = true;
            this.cmb_report.Location = new System.Drawing.Point(71, 3);
            this.cmb_report.Name = "cmb_report";
            this.cmb_report.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cmb_report.Properties.Appearance.Options.UseFont = true;
            this.cmb_report.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmb_report.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_report.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_report.Properties.Items.AddRange(new object[] {
            "Hôm nay",
            "Hôm qua",
            "Hôm kia",
            "Tuần này",
            "Tháng này",
            "Tháng trước",
            "Quý này",
            "Năm này",
            "Chọn ngày"});
            this.cmb_report.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_report.Size = new System.Drawing.Size(100, 20);
            this.cmb_report.TabIndex = 1;
            this.cmb_report.TabStop = false;
            this.cmb_report.SelectedIndexChanged += new System.EventHandler(this.cmb_report_SelectedIndexChanged);
            // 
            // dataSet3
            // 
            this.dataSet3.DataSetName = "NewDataSet";
            this.dataSet3.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable3});
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43});
            this.dataTable3.TableName = "Table1";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "tran_date";
            this.dataColumn31.DataType = typeof(System.DateTime);
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "branch_id";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "amt_sale";
            this.dataColumn33.DataType = typeof(decimal);
            this.dataColumn33.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "amt_re_sale";
            this.dataColumn34.DataType = typeof(decimal);
            this.dataColumn34.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "amt_in";
            this.dataColumn35.DataType = typeof(decimal);
            this.dataColumn35.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "amt_out";
            this.dataColumn36.DataType = typeof(decimal);
            this.dataColumn36.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "amt_salews";
            this.dataColumn37.DataType = typeof(decimal);
            this.dataColumn37.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "amt_re_salews";
            this.dataColumn38.DataType = typeof(decimal);
            this.dataColumn38.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "end_amt";
            this.dataColumn39.DataType = typeof(decimal);
            this.dataColumn39.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "amt";
            this.dataColumn40.DataType = typeof(decimal);
            this.dataColumn40.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "amt_sale_no";
            this.dataColumn41.DataType = typeof(decimal);
            this.dataColumn41.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "amt_salews_no";
            this.dataColumn42.DataType = typeof(decimal);
            this.dataColumn42.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "amtws";
            this.dataColumn43.DataType = typeof(decimal);
            this.dataColumn43.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // btn_delDu
            // 
            this.btn_delDu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_delDu.Controls.Add(this.btn_detailRp);
            this.btn_delDu.Controls.Add(this.btn_start);
            this.btn_delDu.Controls.Add(this.btn_printTrans);
            this.btn_delDu.Controls.Add(this.btn_Edit);
            this.btn_delDu.Controls.Add(this.btn_Del);
            this.btn_delDu.Controls.Add(this.btn_Add);
            this.btn_delDu.Controls.Add(this.btn_printListTrans);
            this.btn_delDu.Controls.Add(this.btn_printSatus);
            this.btn_delDu.Controls.Add(this.btn_refesh);
            this.btn_delDu.Location = new System.Drawing.Point(-6, -11);
            this.btn_delDu.Name = "btn_delDu";
            this.btn_delDu.Size = new System.Drawing.Size(1340, 69);
            this.btn_delDu.TabIndex = 0;
            // 
            // btn_detailRp
            // 
            this.btn_detailRp.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_detailRp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_detailRp.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_detailRp.Appearance.Options.UseBackColor = true;
            this.btn_detailRp.Appearance.Options.UseFont = true;
            this.btn_detailRp.Appearance.Options.UseForeColor = true;
            this.btn_detailRp.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_detailRp.AppearanceHovered.Options.UseBackColor = true;
            this.btn_detailRp.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_detailRp.AppearancePressed.Options.UseBackColor = true;
            this.btn_detailRp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_detailRp.Image = global::JaldeZa.Properties.Resources.view20x20;
            this.btn_detailRp.Location = new System.Drawing.Point(361, 29);
            this.btn_detailRp.Name = "btn_detailRp";
            this.btn_detailRp.Size = new System.Drawing.Size(77, 28);
            this.btn_detailRp.TabIndex = 5;
            this.btn_detailRp.Text = "Bảng kê";
            this.btn_detailRp.Click += new System.EventHandler(this.btn_detailRp_Click);
            // 
            // btn_start
            // 
            this.btn_start.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_start.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_start.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_start.Appearance.Options.UseBackColor = true;
            this.btn_start.Appearance.Options.UseFont = true;
            this.btn_start.Appearance.Options.UseForeColor = true;
            this.btn_start.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_start.AppearanceHovered.Options.UseBackColor = true;
            this.btn_start.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_start.AppearancePressed.Options.UseBackColor = true;
            this.btn_start.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_start.Image = global::JaldeZa.Properties.Resources.Earth;
            this.btn_start.Location = new System.Drawing.Point(99, 29);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(110, 28);
            this.btn_start.TabIndex = 2;
            this.btn_start.Text = "Tạo số dư đầu";
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // btn_printTrans
            // 
            this.btn_printTrans.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_printTrans.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_printTrans.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_printTrans.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_printTrans.Appearance.Options.UseBackColor = true;
            this.btn_printTrans.Appearance.Options.UseFont = true;
            this.btn_printTrans.Appearance.Options.UseForeColor = true;
            this.btn_printTrans.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_printTrans.AppearanceHovered.Options.UseBackColor = true;
            this.btn_printTrans.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_printTrans.AppearancePressed.Options.UseBackColor = true;
            this.btn_printTrans.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_printTrans.Image = global::JaldeZa.Properties.Resources.print;
            this.btn_printTrans.Location = new System.Drawing.Point(1114, 29);
            this.btn_printTrans.Name = "btn_printTrans";
            this.btn_printTrans.Size = new System.Drawing.Size(78, 28);
            this.btn_printTrans.TabIndex = 8;
            this.btn_printTrans.Text = "In phiếu";
            this.btn_printTrans.Click += new System.EventHandler(this.btn_printTrans_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Edit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_Edit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Edit.Appearance.Options.UseBackColor = true;
            this.btn_Edit.Appearance.Options.UseFont = true;
            this.btn_Edit.Appearance.Options.UseForeColor = true;
            this.btn_Edit.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Edit.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Edit.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Edit.AppearancePressed.Options.UseBackColor = true;
            this.btn_Edit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Edit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Edit.Image")));
            this.btn_Edit.Location = new System.Drawing.Point(211, 29);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(73, 28);
            this.btn_Edit.TabIndex = 3;
            this.btn_Edit.Text = "F6 - &Sửa";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Del.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_Del.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Del.Appearance.Options.UseBackColor = true;
            this.btn_Del.Appearance.Options.UseFont = true;
            this.btn_Del.Appearance.Options.UseForeColor = true;
            this.btn_Del.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Del.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Del.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Del.AppearancePressed.Options.UseBackColor = true;
            this.btn_Del.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Del.Image = ((System.Drawing.Image)(resources.GetObject("btn_Del.Image")));
            this.btn_Del.Location = new System.Drawing.Point(286, 29);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(73, 28);
            this.btn_Del.TabIndex = 4;
            this.btn_Del.Text = "F8 - &Xóa";
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Add.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_Add.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Add.Appearance.Options.UseBackColor = true;
            this.btn_Add.Appearance.Options.UseFont = true;
            this.btn_Add.Appearance.Options.UseForeColor = true;
            this.btn_Add.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Add.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Add.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Add.AppearancePressed.Options.UseBackColor = true;
            this.btn_Add.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.Image")));
            this.btn_Add.Location = new System.Drawing.Point(8, 29);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(89, 28);
            this.btn_Add.TabIndex = 1;
            this.btn_Add.Text = "F2 - &Thêm";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // printableComponentLink2
            // 
            this.printableComponentLink2.PrintingSystemBase = this.printingSystem1;
            // 
            // rdio_view
            // 
            this.rdio_view.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdio_view.EditValue = " and A.status =1";
            this.rdio_view.Location = new System.Drawing.Point(832, 575);
            this.rdio_view.Name = "rdio_view";
            this.rdio_view.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdio_view.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_view.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdio_view.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(" and A.status =1", "Xem sách giao dịch hoàn thành"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(" and A.status =0", "Danh sách giao dịch bị xóa")});
            this.rdio_view.Size = new System.Drawing.Size(359, 22);
            this.rdio_view.TabIndex = 512;
            this.rdio_view.SelectedIndexChanged += new System.EventHandler(this.rdio_view_SelectedIndexChanged);
            // 
            // FrmCashStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 601);
            this.Controls.Add(this.rdio_view);
            this.Controls.Add(this.btn_delDu);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.Name = "FrmCashStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "FrmCashStatus";
            this.Text = "Danh sách tài khoản quỹ";
            this.Activated += new System.EventHandler(this.FrmCashStatus_Activated);
            this.Load += new System.EventHandler(this.FrmStrList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmStrList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTransList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView2)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_impid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_report.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_delDu)).EndInit();
            this.btn_delDu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdio_view.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTable1;
        internal DevExpress.XtraEditors.SimpleButton btn_printListTrans;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn18;
		private System.Data.DataColumn dataColumn19;
		private System.Data.DataSet dataSet2;
		private System.Data.DataTable dataTable2;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colAccount_id1;
		private DevExpress.XtraGrid.Columns.GridColumn colcredit_amt;
		private DevExpress.XtraGrid.Columns.GridColumn coldebit_amt;
		private DevExpress.XtraGrid.Columns.GridColumn colend_amt;
		private System.Data.DataColumn dataColumn21;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private System.Data.DataColumn dataColumn22;
		private System.Data.DataColumn dataColumn23;
		private System.Data.DataColumn dataColumn24;
		private System.Data.DataColumn dataColumn25;
        internal DevExpress.XtraEditors.SimpleButton btn_printSatus;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink4;
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink5;
		private System.Data.DataColumn dataColumn26;
		private System.Data.DataColumn dataColumn27;
		private DevExpress.XtraEditors.SimpleButton btn_refesh;
		private System.Data.DataColumn dataColumn28;
		private System.Data.DataColumn dataColumn16;
		private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.GroupControl btn_delDu;
        internal DevExpress.XtraEditors.TextEdit txt_impid;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Data.DataColumn dataColumn29;
		private System.Data.DataColumn dataColumn30;
        internal DevExpress.XtraEditors.LabelControl lbl_impidtext;
        internal DevExpress.XtraGrid.GridControl GrdTransList;
        internal DevExpress.XtraGrid.Views.Grid.GridView TransView;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        internal DevExpress.XtraGrid.Views.Grid.GridView GridView2;
        private DevExpress.XtraGrid.Columns.GridColumn coltrans_num;
		private DevExpress.XtraGrid.Columns.GridColumn colstk_trannum;
		private DevExpress.XtraGrid.Columns.GridColumn coltran_date;
		private DevExpress.XtraGrid.Columns.GridColumn coltrans_code;
		private DevExpress.XtraGrid.Columns.GridColumn coltrName;
		private DevExpress.XtraGrid.Columns.GridColumn coltran_time;
		private DevExpress.XtraGrid.Columns.GridColumn coliscredit;
		private DevExpress.XtraGrid.Columns.GridColumn colcorracc_id;
		private DevExpress.XtraGrid.Columns.GridColumn colforex_id;
		private DevExpress.XtraGrid.Columns.GridColumn colexchange_rate;
		private DevExpress.XtraGrid.Columns.GridColumn colremark;
		private DevExpress.XtraGrid.Columns.GridColumn coluser_id;
		private DevExpress.XtraGrid.Columns.GridColumn colstatus;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink2;
		private System.Data.DataSet dataSet3;
		private System.Data.DataTable dataTable3;
		private System.Data.DataColumn dataColumn31;
		private System.Data.DataColumn dataColumn32;
		private System.Data.DataColumn dataColumn33;
		private System.Data.DataColumn dataColumn34;
		private System.Data.DataColumn dataColumn35;
		private System.Data.DataColumn dataColumn36;
		private System.Data.DataColumn dataColumn37;
		private System.Data.DataColumn dataColumn38;
		private System.Data.DataColumn dataColumn39;
		private System.Data.DataColumn dataColumn40;
		private System.Data.DataColumn dataColumn41;
		private System.Data.DataColumn dataColumn42;
		private System.Data.DataColumn dataColumn43;
        private DevExpress.XtraEditors.SimpleButton btn_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_Del;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.RadioGroup rdio_view;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn14;
        internal DevExpress.XtraEditors.SimpleButton btn_printTrans;
		private System.Data.DataColumn dataColumn20;
        private DevExpress.XtraEditors.SimpleButton btn_start;
        private DevExpress.XtraEditors.SimpleButton btn_detailRp;
        private DevExpress.XtraEditors.SimpleButton btn_reset1;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.LabelControl labelControl9;
        internal DevExpress.XtraEditors.TextEdit Txt_ToDate;
        internal DevExpress.XtraEditors.TextEdit Txt_FrDate;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_report;
        private DevExpress.XtraEditors.SimpleButton btn_delSodu;
    }
}
