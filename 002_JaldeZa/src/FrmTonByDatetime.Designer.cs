namespace JaldeZa
{
    partial class FrmTonByDatetime
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTonByDatetime));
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
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrp_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbegin_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_ncc_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_cd_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_nb_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_resale_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexp_ncc_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexp_cd_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexp_nb_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexp_sale_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaverimppr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsizes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_amtexp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrtprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnIntem = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.Txt_ToDate = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_FrDate = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_store = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.dataSet2 = new System.Data.DataSet();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.rdio_status = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIntem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_status.Properties)).BeginInit();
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
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn19,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Mã Kho/quầy";
            this.dataColumn1.ColumnName = "id";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Mã nhóm";
            this.dataColumn2.ColumnName = "grp_id";
            // 
            // dataColumn3
            // 
            this.dataColumn3.AllowDBNull = false;
            this.dataColumn3.Caption = "Mã hàng";
            this.dataColumn3.ColumnName = "goods_id";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "Tên hàng";
            this.dataColumn4.ColumnName = "full_name";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "Tồn đầu";
            this.dataColumn5.ColumnName = "begin_qty";
            this.dataColumn5.DataType = typeof(decimal);
            this.dataColumn5.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "Nhập NCC";
            this.dataColumn6.ColumnName = "imp_ncc_qty";
            this.dataColumn6.DataType = typeof(decimal);
            this.dataColumn6.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "Nhập cân đối";
            this.dataColumn7.ColumnName = "imp_cd_qty";
            this.dataColumn7.DataType = typeof(decimal);
            this.dataColumn7.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "Nhập nội bộ";
            this.dataColumn8.ColumnName = "imp_nb_qty";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn8.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "Nhập trả lại";
            this.dataColumn9.ColumnName = "imp_resale_qty";
            this.dataColumn9.DataType = typeof(decimal);
            this.dataColumn9.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "Xuất trả NCC";
            this.dataColumn10.ColumnName = "exp_ncc_qty";
            this.dataColumn10.DataType = typeof(decimal);
            this.dataColumn10.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "Xuất cân đối";
            this.dataColumn11.ColumnName = "exp_cd_qty";
            this.dataColumn11.DataType = typeof(decimal);
            this.dataColumn11.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "Xuất nội bộ";
            this.dataColumn12.ColumnName = "exp_nb_qty";
            this.dataColumn12.DataType = typeof(decimal);
            this.dataColumn12.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "Xuất bán";
            this.dataColumn14.ColumnName = "exp_sale_qty";
            this.dataColumn14.DataType = typeof(decimal);
            this.dataColumn14.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "Tồn cuối";
            this.dataColumn15.ColumnName = "end_qty";
            this.dataColumn15.DataType = typeof(decimal);
            this.dataColumn15.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "Giá trị tồn";
            this.dataColumn16.ColumnName = "end_amt";
            this.dataColumn16.DataType = typeof(decimal);
            this.dataColumn16.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "Giá vốn";
            this.dataColumn17.ColumnName = "averimppr";
            this.dataColumn17.DataType = typeof(decimal);
            this.dataColumn17.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "Size/color";
            this.dataColumn19.ColumnName = "sizes";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "Nhóm hàng";
            this.dataColumn21.ColumnName = "grp_name";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "Kho/quầy";
            this.dataColumn22.ColumnName = "id_name";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "timeout";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "supp_name";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "supp_id";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "piceunit";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "end_amtexp";
            this.dataColumn27.DataType = typeof(decimal);
            this.dataColumn27.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "rtprice";
            this.dataColumn28.DataType = typeof(decimal);
            this.dataColumn28.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataMember = "Table1";
            this.gridControl1.DataSource = this.dataSet1;
            this.gridControl1.Location = new System.Drawing.Point(2, 48);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnIntem});
            this.gridControl1.Size = new System.Drawing.Size(1785, 487);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colgrp_id,
            this.colgoods_id,
            this.colfull_name,
            this.colbegin_qty,
            this.colimp_ncc_qty,
            this.colimp_cd_qty,
            this.colimp_nb_qty,
            this.colimp_resale_qty,
            this.colexp_ncc_qty,
            this.colexp_cd_qty,
            this.colexp_nb_qty,
            this.colexp_sale_qty,
            this.colend_qty,
            this.colend_amt,
            this.colaverimppr,
            this.colsizes,
            this.colgrp_name,
            this.colid_name,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.colend_amtexp,
            this.colrtprice});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "begin_qty", null, "                        Tồn đầu: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_qty", null, "                        Nhập: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_qty", null, "                        Xuất: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_qty", null, "                        Tồn cuối: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_amt", null, "                        G.Trị tồn: {0:n2}")});
            this.gridView1.IndicatorWidth = 36;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // colgrp_id
            // 
            this.colgrp_id.FieldName = "grp_id";
            this.colgrp_id.Name = "colgrp_id";
            // 
            // colgoods_id
            // 
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.MinWidth = 50;
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 3;
            this.colgoods_id.Width = 60;
            // 
            // colfull_name
            // 
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.MinWidth = 120;
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 4;
            this.colfull_name.Width = 120;
            // 
            // colbegin_qty
            // 
            this.colbegin_qty.DisplayFormat.FormatString = "n2";
            this.colbegin_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbegin_qty.FieldName = "begin_qty";
            this.colbegin_qty.GroupFormat.FormatString = "n2";
            this.colbegin_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbegin_qty.MinWidth = 50;
            this.colbegin_qty.Name = "colbegin_qty";
            this.colbegin_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "begin_qty", "{0:n2}")});
            this.colbegin_qty.Visible = true;
            this.colbegin_qty.VisibleIndex = 9;
            this.colbegin_qty.Width = 62;
            // 
            // colimp_ncc_qty
            // 
            this.colimp_ncc_qty.Caption = "Nhập";
            this.colimp_ncc_qty.DisplayFormat.FormatString = "n2";
            this.colimp_ncc_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimp_ncc_qty.FieldName = "imp_ncc_qty";
            this.colimp_ncc_qty.GroupFormat.FormatString = "n2";
            this.colimp_ncc_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimp_ncc_qty.MinWidth = 50;
            this.colimp_ncc_qty.Name = "colimp_ncc_qty";
            this.colimp_ncc_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_ncc_qty", "{0:n2}")});
            this.colimp_ncc_qty.Visible = true;
            this.colimp_ncc_qty.VisibleIndex = 10;
            this.colimp_ncc_qty.Width = 50;
            // 
            // colimp_cd_qty
            // 
            this.colimp_cd_qty.DisplayFormat.FormatString = "n2";
            this.colimp_cd_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimp_cd_qty.FieldName = "imp_cd_qty";
            this.colimp_cd_qty.GroupFormat.FormatString = "n2";
            this.colimp_cd_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimp_cd_qty.MinWidth = 50;
            this.colimp_cd_qty.Name = "colimp_cd_qty";
            this.colimp_cd_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_cd_qty", "{0:n2}")});
            this.colimp_cd_qty.Width = 62;
            // 
            // colimp_nb_qty
            // 
            this.colimp_nb_qty.DisplayFormat.FormatString = "n2";
            this.colimp_nb_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimp_nb_qty.FieldName = "imp_nb_qty";
            this.colimp_nb_qty.GroupFormat.FormatString = "n2";
            this.colimp_nb_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimp_nb_qty.MinWidth = 50;
            this.colimp_nb_qty.Name = "colimp_nb_qty";
            this.colimp_nb_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_nb_qty", "{0:n2}")});
            this.colimp_nb_qty.Width = 76;
            // 
            // colimp_resale_qty
            // 
            this.colimp_resale_qty.Caption = "Trả lại";
            this.colimp_resale_qty.DisplayFormat.FormatString = "n2";
            this.colimp_resale_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimp_resale_qty.FieldName = "imp_resale_qty";
            this.colimp_resale_qty.GroupFormat.FormatString = "n2";
            this.colimp_resale_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimp_resale_qty.MinWidth = 50;
            this.colimp_resale_qty.Name = "colimp_resale_qty";
            this.colimp_resale_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "imp_resale_qty", "{0:n2}")});
            this.colimp_resale_qty.Visible = true;
            this.colimp_resale_qty.VisibleIndex = 13;
            this.colimp_resale_qty.Width = 50;
            // 
            // colexp_ncc_qty
            // 
            this.colexp_ncc_qty.Caption = "Xuất";
            this.colexp_ncc_qty.DisplayFormat.FormatString = "n2";
            this.colexp_ncc_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexp_ncc_qty.FieldName = "exp_ncc_qty";
            this.colexp_ncc_qty.GroupFormat.FormatString = "n2";
            this.colexp_ncc_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexp_ncc_qty.MinWidth = 50;
            this.colexp_ncc_qty.Name = "colexp_ncc_qty";
            this.colexp_ncc_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_ncc_qty", "{0:n2}")});
            this.colexp_ncc_qty.Visible = true;
            this.colexp_ncc_qty.VisibleIndex = 11;
            this.colexp_ncc_qty.Width = 50;
            // 
            // colexp_cd_qty
            // 
            this.colexp_cd_qty.DisplayFormat.FormatString = "n2";
            this.colexp_cd_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexp_cd_qty.FieldName = "exp_cd_qty";
            this.colexp_cd_qty.GroupFormat.FormatString = "n2";
            this.colexp_cd_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexp_cd_qty.MinWidth = 50;
            this.colexp_cd_qty.Name = "colexp_cd_qty";
            this.colexp_cd_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_cd_qty", "{0:n2}")});
            this.colexp_cd_qty.Width = 93;
            // 
            // colexp_nb_qty
            // 
            this.colexp_nb_qty.DisplayFormat.FormatString = "n2";
            this.colexp_nb_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexp_nb_qty.FieldName = "exp_nb_qty";
            this.colexp_nb_qty.GroupFormat.FormatString = "n2";
            this.colexp_nb_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexp_nb_qty.MinWidth = 50;
            this.colexp_nb_qty.Name = "colexp_nb_qty";
            this.colexp_nb_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_nb_qty", "{0:n2}")});
            this.colexp_nb_qty.Width = 76;
            // 
            // colexp_sale_qty
            // 
            this.colexp_sale_qty.Caption = "Bán";
            this.colexp_sale_qty.DisplayFormat.FormatString = "n2";
            this.colexp_sale_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexp_sale_qty.FieldName = "exp_sale_qty";
            this.colexp_sale_qty.GroupFormat.FormatString = "n2";
            this.colexp_sale_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexp_sale_qty.MinWidth = 50;
            this.colexp_sale_qty.Name = "colexp_sale_qty";
            this.colexp_sale_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "exp_sale_qty", "{0:n2}")});
            this.colexp_sale_qty.Visible = true;
            this.colexp_sale_qty.VisibleIndex = 12;
            this.colexp_sale_qty.Width = 50;
            // 
            // colend_qty
            // 
            this.colend_qty.DisplayFormat.FormatString = "n2";
            this.colend_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_qty.FieldName = "end_qty";
            this.colend_qty.GroupFormat.FormatString = "n2";
            this.colend_qty.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_qty.MinWidth = 50;
            this.colend_qty.Name = "colend_qty";
            this.colend_qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_qty", "{0:n2}")});
            this.colend_qty.Visible = true;
            this.colend_qty.VisibleIndex = 14;
            this.colend_qty.Width = 71;
            // 
            // colend_amt
            // 
            this.colend_amt.DisplayFormat.FormatString = "n0";
            this.colend_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_amt.FieldName = "end_amt";
            this.colend_amt.GroupFormat.FormatString = "n0";
            this.colend_amt.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_amt.MinWidth = 100;
            this.colend_amt.Name = "colend_amt";
            this.colend_amt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_amt", "{0:n0}")});
            this.colend_amt.Visible = true;
            this.colend_amt.VisibleIndex = 15;
            this.colend_amt.Width = 100;
            // 
            // colaverimppr
            // 
            this.colaverimppr.DisplayFormat.FormatString = "n0";
            this.colaverimppr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaverimppr.FieldName = "averimppr";
            this.colaverimppr.GroupFormat.FormatString = "n0";
            this.colaverimppr.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaverimppr.MinWidth = 80;
            this.colaverimppr.Name = "colaverimppr";
            this.colaverimppr.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "averimppr", "{0:n0}")});
            this.colaverimppr.Visible = true;
            this.colaverimppr.VisibleIndex = 8;
            this.colaverimppr.Width = 80;
            // 
            // colsizes
            // 
            this.colsizes.FieldName = "sizes";
            this.colsizes.MinWidth = 50;
            this.colsizes.Name = "colsizes";
            this.colsizes.Visible = true;
            this.colsizes.VisibleIndex = 7;
            this.colsizes.Width = 60;
            // 
            // colgrp_name
            // 
            this.colgrp_name.FieldName = "grp_name";
            this.colgrp_name.MinWidth = 100;
            this.colgrp_name.Name = "colgrp_name";
            this.colgrp_name.Visible = true;
            this.colgrp_name.VisibleIndex = 2;
            this.colgrp_name.Width = 100;
            // 
            // colid_name
            // 
            this.colid_name.FieldName = "id_name";
            this.colid_name.MinWidth = 100;
            this.colid_name.Name = "colid_name";
            this.colid_name.Visible = true;
            this.colid_name.VisibleIndex = 0;
            this.colid_name.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Hạn dùng";
            this.gridColumn1.FieldName = "timeout";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 62;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nhà CC";
            this.gridColumn2.FieldName = "supp_name";
            this.gridColumn2.MinWidth = 60;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 73;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Đ. Vị";
            this.gridColumn3.FieldName = "piceunit";
            this.gridColumn3.MinWidth = 40;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            // 
            // colend_amtexp
            // 
            this.colend_amtexp.Caption = "Tồn theo giá bán";
            this.colend_amtexp.DisplayFormat.FormatString = "n0";
            this.colend_amtexp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_amtexp.FieldName = "end_amtexp";
            this.colend_amtexp.Name = "colend_amtexp";
            this.colend_amtexp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "end_amtexp", "{0:n0}")});
            this.colend_amtexp.Visible = true;
            this.colend_amtexp.VisibleIndex = 16;
            // 
            // colrtprice
            // 
            this.colrtprice.Caption = "Giá bán";
            this.colrtprice.DisplayFormat.FormatString = "n0";
            this.colrtprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrtprice.FieldName = "rtprice";
            this.colrtprice.Name = "colrtprice";
            this.colrtprice.Visible = true;
            this.colrtprice.VisibleIndex = 5;
            // 
            // btnIntem
            // 
            this.btnIntem.Appearance.Image = global::JaldeZa.Properties.Resources.barcode;
            this.btnIntem.Appearance.Options.UseImage = true;
            this.btnIntem.AutoHeight = false;
            this.btnIntem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.barcode, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnIntem.Name = "btnIntem";
            this.btnIntem.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.btnIntem_BeforeShowMenu);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.gridControl1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            this.printableComponentLink1.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink1_CreateReportHeaderArea);
            // 
            // Txt_ToDate
            // 
            this.Txt_ToDate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
            this.Txt_ToDate.Location = new System.Drawing.Point(547, 28);
            this.Txt_ToDate.Name = "Txt_ToDate";
            this.Txt_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Txt_ToDate.Size = new System.Drawing.Size(72, 20);
            this.Txt_ToDate.TabIndex = 3;
            // 
            // LabelControl1
            // 
            this.LabelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl1.Location = new System.Drawing.Point(496, 31);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(45, 13);
            this.LabelControl1.TabIndex = 2;
            this.LabelControl1.Text = "đến ngày";
            // 
            // Txt_FrDate
            // 
            this.Txt_FrDate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
            this.Txt_FrDate.EnterMoveNextControl = true;
            this.Txt_FrDate.Location = new System.Drawing.Point(421, 29);
            this.Txt_FrDate.Name = "Txt_FrDate";
            this.Txt_FrDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Txt_FrDate.Size = new System.Drawing.Size(69, 20);
            this.Txt_FrDate.TabIndex = 1;
            // 
            // LabelControl18
            // 
            this.LabelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl18.Location = new System.Drawing.Point(365, 33);
            this.LabelControl18.Name = "LabelControl18";
            this.LabelControl18.Size = new System.Drawing.Size(40, 13);
            this.LabelControl18.TabIndex = 0;
            this.LabelControl18.Text = "Từ ngày";
            // 
            // btn_OK
            // 
            this.btn_OK.Image = global::JaldeZa.Properties.Resources.back;
            this.btn_OK.Location = new System.Drawing.Point(625, 26);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(86, 23);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "F0 - Nạp";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.cmb_store);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.dropDownButton1);
            this.groupControl1.Controls.Add(this.Txt_FrDate);
            this.groupControl1.Controls.Add(this.LabelControl18);
            this.groupControl1.Controls.Add(this.btn_OK);
            this.groupControl1.Controls.Add(this.LabelControl1);
            this.groupControl1.Controls.Add(this.Txt_ToDate);
            this.groupControl1.Location = new System.Drawing.Point(-147, -8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(2037, 58);
            this.groupControl1.TabIndex = 0;
            // 
            // cmb_store
            // 
            this.cmb_store.EnterMoveNextControl = true;
            this.cmb_store.Location = new System.Drawing.Point(215, 29);
            this.cmb_store.Name = "cmb_store";
            this.cmb_store.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_store.Properties.Appearance.Options.UseFont = true;
            this.cmb_store.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_store.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_store.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_store.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_store.Size = new System.Drawing.Size(204, 20);
            this.cmb_store.TabIndex = 581;
            this.cmb_store.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(157, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(55, 13);
            this.labelControl8.TabIndex = 582;
            this.labelControl8.Text = "Kho/quầy";
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton1.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.dropDownButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.dropDownButton1.Appearance.Options.UseBackColor = true;
            this.dropDownButton1.Appearance.Options.UseFont = true;
            this.dropDownButton1.Appearance.Options.UseForeColor = true;
            this.dropDownButton1.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.dropDownButton1.AppearanceHovered.Options.UseBackColor = true;
            this.dropDownButton1.AppearancePressed.BackColor = System.Drawing.Color.SteelBlue;
            this.dropDownButton1.AppearancePressed.Options.UseBackColor = true;
            this.dropDownButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dropDownButton1.Image = global::JaldeZa.Properties.Resources._001_58;
            this.dropDownButton1.Location = new System.Drawing.Point(1846, 25);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(87, 26);
            this.dropDownButton1.TabIndex = 580;
            this.dropDownButton1.Text = "Tiện ích";
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable3});
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn18,
            this.dataColumn20});
            this.dataTable3.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "goods_id",
                        "id"}, true)});
            this.dataTable3.PrimaryKey = new System.Data.DataColumn[] {
            this.dataColumn18,
            this.dataColumn13};
            this.dataTable3.TableName = "Table1";
            // 
            // dataColumn13
            // 
            this.dataColumn13.AllowDBNull = false;
            this.dataColumn13.Caption = "Kho/quầy";
            this.dataColumn13.ColumnName = "id";
            // 
            // dataColumn18
            // 
            this.dataColumn18.AllowDBNull = false;
            this.dataColumn18.Caption = "Mã hàng";
            this.dataColumn18.ColumnName = "goods_id";
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "averimppr";
            this.dataColumn20.ColumnName = "averimppr";
            this.dataColumn20.DataType = typeof(decimal);
            this.dataColumn20.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "001_58.png");
            this.imageList1.Images.SetKeyName(1, "Repair.gif");
            this.imageList1.Images.SetKeyName(2, "Report.gif");
            this.imageList1.Images.SetKeyName(3, "Excel.png");
            this.imageList1.Images.SetKeyName(4, "expExcel.png");
            this.imageList1.Images.SetKeyName(5, "Print.gif");
            this.imageList1.Images.SetKeyName(6, "Text preview.gif");
            this.imageList1.Images.SetKeyName(7, "Table.gif");
            this.imageList1.Images.SetKeyName(8, "barcode.png");
            this.imageList1.Images.SetKeyName(9, "Company.gif");
            // 
            // rdio_status
            // 
            this.rdio_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdio_status.EditValue = "0";
            this.rdio_status.Location = new System.Drawing.Point(1536, 54);
            this.rdio_status.Name = "rdio_status";
            this.rdio_status.Properties.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.rdio_status.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdio_status.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_status.Properties.Appearance.Options.UseFont = true;
            this.rdio_status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "Tất cả"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Còn hàng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Hết hàng")});
            this.rdio_status.Size = new System.Drawing.Size(250, 39);
            this.rdio_status.TabIndex = 588;
            this.rdio_status.ToolTip = "Xem theo trạng thái hàng tồn";
            this.rdio_status.SelectedIndexChanged += new System.EventHandler(this.rdio_status_SelectedIndexChanged);
            // 
            // FrmTonByDatetime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1789, 538);
            this.Controls.Add(this.rdio_status);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridControl1);
            this.Name = "FrmTonByDatetime";
            this.Text = "Xuất nhập tồn theo thời gian";
            this.Load += new System.EventHandler(this.FrmTonByDatetime_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTonByDatetime_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIntem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_status.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        internal DevExpress.XtraEditors.TextEdit Txt_ToDate;
        internal DevExpress.XtraEditors.LabelControl LabelControl1;
        internal DevExpress.XtraEditors.TextEdit Txt_FrDate;
        internal DevExpress.XtraEditors.LabelControl LabelControl18;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Data.DataSet dataSet2;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colgrp_id;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colbegin_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colimp_ncc_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colimp_cd_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colimp_nb_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colimp_resale_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colexp_ncc_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colexp_cd_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colexp_nb_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colexp_sale_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colend_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colend_amt;
        private DevExpress.XtraGrid.Columns.GridColumn colaverimppr;
        private DevExpress.XtraGrid.Columns.GridColumn colsizes;
        private DevExpress.XtraGrid.Columns.GridColumn colgrp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colid_name;
        private System.Data.DataColumn dataColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private System.Windows.Forms.ImageList imageList1;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_store;
        internal DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Data.DataColumn dataColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.RadioGroup rdio_status;
        private System.Data.DataColumn dataColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn colend_amtexp;
        private System.Data.DataColumn dataColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn colrtprice;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnIntem;
    }
}
