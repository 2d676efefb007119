namespace JaldeZa
{
    partial class FrmFromSupp
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.Txt_TransNum = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_DiscPc = new DevExpress.XtraEditors.TextEdit();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_Voucher = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_TotalAmt = new DevExpress.XtraEditors.TextEdit();
            this.lbl_totalAmt = new DevExpress.XtraEditors.LabelControl();
            this.Txt_DiscAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_VatAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chk_inclVat = new DevExpress.XtraEditors.CheckEdit();
            this.Chk_includedisc = new DevExpress.XtraEditors.CheckEdit();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkLabelPrn = new DevExpress.XtraEditors.CheckEdit();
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
            this.btn_addnew = new DevExpress.XtraEditors.SimpleButton();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_vat_pc = new DevExpress.XtraEditors.TextEdit();
            this.dataColumn31 = new System.Data.DataColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ck_ckafterVat = new DevExpress.XtraEditors.CheckEdit();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.btn_thoat = new DevExpress.XtraEditors.SimpleButton();
            this.dataSet1 = new System.Data.DataSet();
            this.dataColumn35 = new System.Data.DataColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_imp_id = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_ncc_edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Goods_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addNcc = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delNcc = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_GoodsId = new DevExpress.XtraEditors.TextEdit();
            this.txt_gs = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.Goods_Look_GrdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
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
            this.btn_AddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_ReAddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_DelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_sizes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cal_timeout = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.txt_date = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cmb_unitRow = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lockup_edit_goods = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.grid_lockup_goods = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_addSizes = new DevExpress.XtraEditors.SimpleButton();
            this.txt_time = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_remarkStock = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_tran_date = new DevExpress.XtraEditors.TextEdit();
            this.dataColumn18 = new System.Data.DataColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_unit = new DevExpress.XtraEditors.TextEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_SaveNoprint = new DevExpress.XtraEditors.SimpleButton();
            this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer6 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup6 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btn_viewBar = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txt_timeout = new DevExpress.XtraEditors.TextEdit();
            this.lbl_ton = new DevExpress.XtraEditors.LabelControl();
            this.dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
            this.Txt_Qty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_amount = new DevExpress.XtraEditors.TextEdit();
            this.imgSmall = new System.Windows.Forms.ImageList(this.components);
            this.gridunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_RowUnit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rdio_tt = new DevExpress.XtraEditors.RadioGroup();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.lbl_piceunitname = new DevExpress.XtraEditors.LabelControl();
            this.txt_lastimpprice = new DevExpress.XtraEditors.TextEdit();
            this.btn_list = new DevExpress.XtraEditors.SimpleButton();
            this.btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_dis = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_changeUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_changePrice = new DevExpress.XtraEditors.SimpleButton();
            this.txt_rtprice = new DevExpress.XtraEditors.ButtonEdit();
            this.lbl_rtprice = new DevExpress.XtraEditors.LabelControl();
            this.lbl_goods_id = new DevExpress.XtraEditors.LabelControl();
            this.lbl_cs_name = new DevExpress.XtraEditors.LabelControl();
            this.txt_cs_id = new DevExpress.XtraEditors.TextEdit();
            this.search_cs_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.colrtprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwsprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.colpricevat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_dispercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscPc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_VatAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_inclVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_includedisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelPrn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vat_pc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ckafterVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_imp_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sizes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unitRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockup_edit_goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lockup_goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remarkStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
            this.navBarControl2.SuspendLayout();
            this.navBarGroupControlContainer4.SuspendLayout();
            this.navBarGroupControlContainer5.SuspendLayout();
            this.navBarGroupControlContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lastimpprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dispercent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Txt_TransNum
            // 
            this.Txt_TransNum.Enabled = false;
            this.Txt_TransNum.EnterMoveNextControl = true;
            this.Txt_TransNum.Location = new System.Drawing.Point(78, 14);
            this.Txt_TransNum.Name = "Txt_TransNum";
            this.Txt_TransNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_TransNum.Properties.Appearance.Options.UseFont = true;
            this.Txt_TransNum.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_TransNum.Properties.Mask.PlaceHolder = ' ';
            this.Txt_TransNum.Properties.MaxLength = 12;
            this.Txt_TransNum.Properties.ValidateOnEnterKey = true;
            this.Txt_TransNum.Size = new System.Drawing.Size(135, 20);
            this.Txt_TransNum.TabIndex = 5;
            this.Txt_TransNum.TabStop = false;
            this.Txt_TransNum.ToolTip = "Nhấn phím ( F5 ) tìm Số hóa đơn";
            this.Txt_TransNum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.Txt_TransNum.EditValueChanged += new System.EventHandler(this.Txt_TransNum_EditValueChanged);
            // 
            // LabelControl9
            // 
            this.LabelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl9.Location = new System.Drawing.Point(17, 17);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(41, 13);
            this.LabelControl9.TabIndex = 0;
            this.LabelControl9.Text = "Số phiếu";
            // 
            // Txt_DiscPc
            // 
            this.Txt_DiscPc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Txt_DiscPc.EnterMoveNextControl = true;
            this.Txt_DiscPc.Location = new System.Drawing.Point(88, 47);
            this.Txt_DiscPc.Name = "Txt_DiscPc";
            this.Txt_DiscPc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_DiscPc.Properties.Appearance.Options.UseFont = true;
            this.Txt_DiscPc.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_DiscPc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_DiscPc.Properties.DisplayFormat.FormatString = "p1";
            this.Txt_DiscPc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_DiscPc.Properties.EditFormat.FormatString = "p1";
            this.Txt_DiscPc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_DiscPc.Properties.Mask.EditMask = "p1";
            this.Txt_DiscPc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_DiscPc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_DiscPc.Size = new System.Drawing.Size(61, 26);
            this.Txt_DiscPc.TabIndex = 4;
            this.Txt_DiscPc.TabStop = false;
            this.Txt_DiscPc.EditValueChanged += new System.EventHandler(this.Txt_DiscPc_EditValueChanged);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Save.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_Save.Appearance.Options.UseBackColor = true;
            this.btn_Save.Appearance.Options.UseFont = true;
            this.btn_Save.Appearance.Options.UseForeColor = true;
            this.btn_Save.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_Save.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Save.AppearancePressed.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_Save.AppearancePressed.Options.UseBackColor = true;
            this.btn_Save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Save.Location = new System.Drawing.Point(818, 489);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(136, 35);
            this.btn_Save.TabIndex = 12;
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "F7 - &Lưu và in";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // Txt_Voucher
            // 
            this.Txt_Voucher.EnterMoveNextControl = true;
            this.Txt_Voucher.Location = new System.Drawing.Point(78, 41);
            this.Txt_Voucher.Name = "Txt_Voucher";
            this.Txt_Voucher.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Voucher.Properties.Appearance.Options.UseFont = true;
            this.Txt_Voucher.Properties.MaxLength = 20;
            this.Txt_Voucher.Size = new System.Drawing.Size(135, 20);
            this.Txt_Voucher.TabIndex = 10;
            this.Txt_Voucher.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(17, 44);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(43, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Số  C. từ";
            // 
            // Txt_TotalAmt
            // 
            this.Txt_TotalAmt.EnterMoveNextControl = true;
            this.Txt_TotalAmt.Location = new System.Drawing.Point(91, 111);
            this.Txt_TotalAmt.Name = "Txt_TotalAmt";
            this.Txt_TotalAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_TotalAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Txt_TotalAmt.Size = new System.Drawing.Size(173, 30);
            this.Txt_TotalAmt.TabIndex = 48;
            this.Txt_TotalAmt.TabStop = false;
            // 
            // lbl_totalAmt
            // 
            this.lbl_totalAmt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_totalAmt.Location = new System.Drawing.Point(13, 120);
            this.lbl_totalAmt.Name = "lbl_totalAmt";
            this.lbl_totalAmt.Size = new System.Drawing.Size(73, 16);
            this.lbl_totalAmt.TabIndex = 47;
            this.lbl_totalAmt.Text = "T thanh toán";
            // 
            // Txt_DiscAmt
            // 
            this.Txt_DiscAmt.EnterMoveNextControl = true;
            this.Txt_DiscAmt.Location = new System.Drawing.Point(152, 47);
            this.Txt_DiscAmt.Name = "Txt_DiscAmt";
            this.Txt_DiscAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Txt_DiscAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Txt_DiscAmt.Size = new System.Drawing.Size(113, 26);
            this.Txt_DiscAmt.TabIndex = 45;
            this.Txt_DiscAmt.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(8, 54);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 16);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "T chiết khấu";
            // 
            // Txt_VatAmt
            // 
            this.Txt_VatAmt.Location = new System.Drawing.Point(152, 79);
            this.Txt_VatAmt.Size = new System.Drawing.Size(113, 26);
            this.Txt_VatAmt.Name = "Txt_VatAmt";
            this.Txt_VatAmt.TabIndex = 0;
            this.Txt_VatAmt.Properties.NullValuePrompt = "Tiền VAT";
            this.Txt_VatAmt.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_VatAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_VatAmt.Properties.Appearance.Options.UseFont = true;
            this.Txt_VatAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_VatAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_VatAmt.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_VatAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(8, 84);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 16);
            this.labelControl11.TabIndex = 515;
            this.labelControl11.Text = "VAT (%)";
            // 
            // chk_inclVat
            // 
            this.chk_inclVat.Location = new System.Drawing.Point(76, 114);
            this.chk_inclVat.Name = "chk_inclVat";
            this.chk_inclVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_inclVat.Properties.Appearance.Options.UseFont = true;
            this.chk_inclVat.Properties.Caption = "Giá bao gồm thuế GTGT";
            this.chk_inclVat.Size = new System.Drawing.Size(137, 19);
            this.chk_inclVat.TabIndex = 12;
            this.chk_inclVat.TabStop = false;
            this.chk_inclVat.Visible = false;
            this.chk_inclVat.CheckedChanged += new System.EventHandler(this.Chk_includedisc_CheckedChanged);
            // 
            // Chk_includedisc
            // 
            this.Chk_includedisc.Location = new System.Drawing.Point(76, 93);
            this.Chk_includedisc.Name = "Chk_includedisc";
            this.Chk_includedisc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_includedisc.Properties.Appearance.Options.UseFont = true;
            this.Chk_includedisc.Properties.Caption = "Giá bao gồm chiết khấu";
            this.Chk_includedisc.Size = new System.Drawing.Size(137, 19);
            this.Chk_includedisc.TabIndex = 16;
            this.Chk_includedisc.TabStop = false;
            this.Chk_includedisc.Visible = false;
            this.Chk_includedisc.CheckedChanged += new System.EventHandler(this.Chk_includedisc_CheckedChanged);
            // 
            // GrdTran
            // 
            this.GrdTran.DataMember = "Table1";
            this.GrdTran.DataSource = this.dataSet1;
            this.GrdTran.Font = new System.Drawing.Font("Tahoma", 7F);
            this.GrdTran.MainView = this.TransDetail;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_AddRow,
            this.btn_ReAddRow,
            this.btn_DelRow,
            this.cal_timeout,
            this.txt_date,
            this.txt_EditP1,
            this.txt_EditN2,
            this.txt_EditN0,
            this.cmb_unitRow,
            this.lockup_edit_goods,
            this.grid_lockup_goods,
            this.txt_time,
            this.btn_RowUnit});
            this.GrdTran.TabStop = false;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransDetail});
            this.GrdTran.Click += new System.EventHandler(this.GrdTran_Click);
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.Location = new System.Drawing.Point(3, 148);
            this.GrdTran.Size = new System.Drawing.Size(805, 341);
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit3,
            this.btn_dis});
            // 
            // TransDetail
            // 
            this.TransDetail.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 12F);
            this.TransDetail.Appearance.Empty.Options.UseFont = true;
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
            this.gridColumn13,
            this.gridunit});
            this.TransDetail.GridControl = this.GrdTran;
            this.TransDetail.IndicatorWidth = 36;
            this.TransDetail.Name = "TransDetail";
            this.TransDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.TransDetail.OptionsBehavior.AllowIncrementalSearch = true;
            this.TransDetail.OptionsView.ShowAutoFilterRow = true;
            this.TransDetail.OptionsView.ShowFooter = true;
            this.TransDetail.OptionsView.ShowGroupPanel = false;
            this.TransDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.TransDetail_CustomDrawRowIndicator);
            this.TransDetail.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.TransDetail_CustomDrawEmptyForeground);
            this.TransDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.TransDetail_CellValueChanged);
            // 
            // chkLabelPrn
            // 
            this.chkLabelPrn.Location = new System.Drawing.Point(101, 188);
            this.chkLabelPrn.Name = "chkLabelPrn";
            this.chkLabelPrn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLabelPrn.Properties.Appearance.Options.UseFont = true;
            this.chkLabelPrn.Properties.Caption = "Tạo danh sách in tem";
            this.chkLabelPrn.Size = new System.Drawing.Size(137, 19);
            this.chkLabelPrn.TabIndex = 427;
            this.chkLabelPrn.TabStop = false;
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
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23});
            this.dataTable1.TableName = "Table1";
            this.dataTable1.Columns.Add(new System.Data.DataColumn("pricevat", typeof(decimal)));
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
            this.colgoods_id.MinWidth = 60;
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.OptionsColumn.AllowEdit = false;
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 1;
            this.colgoods_id.Width = 68;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.MinWidth = 110;
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.OptionsColumn.AllowEdit = false;
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 2;
            this.colfull_name.Width = 117;
            // 
            // colpiceunit
            // 
            this.colpiceunit.Caption = "Đ.Vị";
            this.colpiceunit.FieldName = "piceunit";
            this.colpiceunit.MinWidth = 50;
            this.colpiceunit.Name = "colpiceunit";
            this.colpiceunit.OptionsColumn.AllowEdit = false;
            this.colpiceunit.Visible = true;
            this.colpiceunit.VisibleIndex = 7;
            this.colpiceunit.Width = 50;
            // 
            // collastimpprice
            // 
            this.collastimpprice.AppearanceCell.BackColor = System.Drawing.SystemColors.MenuBar;
            this.collastimpprice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.collastimpprice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.collastimpprice.AppearanceCell.Options.UseBackColor = true;
            this.collastimpprice.AppearanceCell.Options.UseFont = true;
            this.collastimpprice.AppearanceCell.Options.UseForeColor = true;
            this.collastimpprice.Caption = "Giá nhập";
            this.collastimpprice.ColumnEdit = this.txt_EditN0;
            this.collastimpprice.DisplayFormat.FormatString = "n0";
            this.collastimpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.collastimpprice.FieldName = "impprice";
            this.collastimpprice.MinWidth = 60;
            this.collastimpprice.Name = "collastimpprice";
            this.collastimpprice.Visible = true;
            this.collastimpprice.VisibleIndex = 11;
            this.collastimpprice.Width = 60;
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
            this.colqty.VisibleIndex = 9;
            this.colqty.Width = 60;
            // 
            // colamount
            // 
            this.colamount.Caption = "Thanh toán";
            this.colamount.DisplayFormat.FormatString = "n0";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "pay_amt";
            this.colamount.MinWidth = 70;
            this.colamount.Name = "colamount";
            this.colamount.OptionsColumn.AllowEdit = false;
            this.colamount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "pay_amt", "{0:n0}")});
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 13;
            this.colamount.Width = 86;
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
            this.coldiscount.Width = 55;
            this.coldiscount.ColumnEdit = this.btn_dis;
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
            // btn_addnew
            // 
            this.btn_addnew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_addnew.Location = new System.Drawing.Point(4, 11);
            this.btn_addnew.Name = "btn_addnew";
            this.btn_addnew.Size = new System.Drawing.Size(27, 32);
            this.btn_addnew.TabIndex = 0;
            this.btn_addnew.TabStop = false;
            this.btn_addnew.ToolTip = "Thêm mới mặt hàng";
            this.btn_addnew.Click += new System.EventHandler(this.btn_addnew_Click);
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
            // txt_vat_pc
            // 
            this.txt_vat_pc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_vat_pc.EnterMoveNextControl = true;
            this.txt_vat_pc.Location = new System.Drawing.Point(88, 79);
            this.txt_vat_pc.Name = "txt_vat_pc";
            this.txt_vat_pc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_vat_pc.Properties.Appearance.Options.UseFont = true;
            this.txt_vat_pc.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_vat_pc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_vat_pc.Properties.DisplayFormat.FormatString = "p1";
            this.txt_vat_pc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vat_pc.Properties.EditFormat.FormatString = "p1";
            this.txt_vat_pc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_vat_pc.Properties.Mask.EditMask = "p1";
            this.txt_vat_pc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_vat_pc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_vat_pc.Size = new System.Drawing.Size(61, 26);
            this.txt_vat_pc.TabIndex = 6;
            this.txt_vat_pc.TabStop = false;
            this.txt_vat_pc.EditValueChanged += new System.EventHandler(this.txt_vat_pc_EditValueChanged);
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
            this.gridColumn6.Caption = "% Vat";
            this.gridColumn6.ColumnEdit = this.txt_EditP1;
            this.gridColumn6.DisplayFormat.FormatString = "{0:p1}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "vat_percent";
            this.gridColumn6.MinWidth = 50;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Width = 50;
            // 
            // ck_ckafterVat
            // 
            this.ck_ckafterVat.Location = new System.Drawing.Point(912, 46);
            this.ck_ckafterVat.Name = "ck_ckafterVat";
            this.ck_ckafterVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_ckafterVat.Properties.Appearance.Options.UseFont = true;
            this.ck_ckafterVat.Properties.Caption = "Chiết khấu sau thuế";
            this.ck_ckafterVat.Size = new System.Drawing.Size(134, 19);
            this.ck_ckafterVat.TabIndex = 486;
            this.ck_ckafterVat.TabStop = false;
            this.ck_ckafterVat.Visible = false;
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
            // btn_thoat
            // 
            this.btn_thoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_thoat.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_thoat.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_thoat.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_thoat.Appearance.Options.UseBackColor = true;
            this.btn_thoat.Appearance.Options.UseFont = true;
            this.btn_thoat.Appearance.Options.UseForeColor = true;
            this.btn_thoat.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_thoat.AppearanceHovered.Options.UseBackColor = true;
            this.btn_thoat.AppearancePressed.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_thoat.AppearancePressed.Options.UseBackColor = true;
            this.btn_thoat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_thoat.ImageIndex = 0;
            this.btn_thoat.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_thoat.Location = new System.Drawing.Point(1029, 489);
            this.btn_thoat.Name = "btn_thoat";
            this.btn_thoat.Size = new System.Drawing.Size(67, 35);
            this.btn_thoat.TabIndex = 14;
            this.btn_thoat.Text = "Đóng";
            this.btn_thoat.ToolTip = "Đóng Form";
            this.btn_thoat.Click += new System.EventHandler(this.btn_thoat_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            this.dataSet1.Tables.Add(new System.Data.DataTable("Table4"));
            this.dataSet1.Tables["Table4"].Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("goods_id"),
            new System.Data.DataColumn("piceunit"),
            new System.Data.DataColumn("sizes"),
            new System.Data.DataColumn("timeout"),
            new System.Data.DataColumn("dis_amt", typeof(decimal)),
            new System.Data.DataColumn("dis_percent", typeof(decimal))});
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
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 12;
            this.gridColumn7.Width = 62;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            // 
            // cmb_imp_id
            // 
            this.cmb_imp_id.EnterMoveNextControl = true;
            this.cmb_imp_id.Location = new System.Drawing.Point(24, 58);
            this.cmb_imp_id.Name = "cmb_imp_id";
            this.cmb_imp_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_imp_id.Properties.Appearance.Options.UseFont = true;
            this.cmb_imp_id.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_imp_id.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_imp_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_imp_id.Properties.NullValuePrompt = "Chưa đăng ký nhà CC";
            this.cmb_imp_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmb_imp_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_imp_id.Size = new System.Drawing.Size(214, 20);
            this.cmb_imp_id.TabIndex = 505;
            this.cmb_imp_id.TabStop = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "gridColumn9";
            // 
            // btn_ncc_edit
            // 
            this.btn_ncc_edit.Location = new System.Drawing.Point(80, 90);
            this.btn_ncc_edit.Size = new System.Drawing.Size(68, 26);
            this.btn_ncc_edit.Name = "btn_ncc_edit";
            this.btn_ncc_edit.Text = "Sửa NCC";
            this.btn_ncc_edit.TabIndex = 1;
            this.btn_ncc_edit.Click += new System.EventHandler(this.btn_ncc_edit_Click);
            // 
            // btn_Goods_Edit
            // 
            this.btn_Goods_Edit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_Goods_Edit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Goods_Edit.Location = new System.Drawing.Point(33, 11);
            this.btn_Goods_Edit.Name = "btn_Goods_Edit";
            this.btn_Goods_Edit.Size = new System.Drawing.Size(25, 32);
            this.btn_Goods_Edit.TabIndex = 1;
            this.btn_Goods_Edit.TabStop = false;
            this.btn_Goods_Edit.ToolTip = "Sửa thông tin hàng";
            this.btn_Goods_Edit.Click += new System.EventHandler(this.btn_Goods_Edit_Click);
            // 
            // btn_addNcc
            // 
            this.btn_addNcc.Location = new System.Drawing.Point(6, 90);
            this.btn_addNcc.Size = new System.Drawing.Size(68, 26);
            this.btn_addNcc.Name = "btn_addNcc";
            this.btn_addNcc.Text = "Thêm NCC";
            this.btn_addNcc.TabIndex = 2;
            this.btn_addNcc.Click += new System.EventHandler(this.btn_addNcc_Click);
            // 
            // btn_delNcc
            // 
            this.btn_delNcc.Location = new System.Drawing.Point(154, 90);
            this.btn_delNcc.Size = new System.Drawing.Size(68, 26);
            this.btn_delNcc.Name = "btn_delNcc";
            this.btn_delNcc.Text = "Xóa NCC";
            this.btn_delNcc.TabIndex = 3;
            this.btn_delNcc.Click += new System.EventHandler(this.btn_delNcc_Click);
            // 
            // Txt_GoodsId
            // 
            this.Txt_GoodsId.Location = new System.Drawing.Point(7, 12);
            this.Txt_GoodsId.Name = "Txt_GoodsId";
            this.Txt_GoodsId.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.Txt_GoodsId.Properties.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_GoodsId.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_GoodsId.Properties.Appearance.Options.UseFont = true;
            this.Txt_GoodsId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Txt_GoodsId.Properties.MaxLength = 20;
            this.Txt_GoodsId.Properties.NullValuePrompt = "Tìm mặt hàng theo mã / tên / mã vạch/ -> enter";
            this.Txt_GoodsId.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_GoodsId.Size = new System.Drawing.Size(508, 32);
            this.Txt_GoodsId.TabIndex = 1;
            this.Txt_GoodsId.ToolTip = "Tìm mã hàng theo mã vạch/tên  hàng - > enter";
            this.Txt_GoodsId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_GoodsId_KeyDown);
            // 
            // txt_gs
            // 
            this.txt_gs.Location = new System.Drawing.Point(4, 11);
            this.txt_gs.Name = "txt_gs";
            this.txt_gs.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_gs.Properties.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_gs.Properties.Appearance.Options.UseBackColor = true;
            this.txt_gs.Properties.Appearance.Options.UseFont = true;
            this.txt_gs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.txt_gs.Properties.NullText = "";
            this.txt_gs.Properties.NullValuePrompt = "Click vào đây chọn đơn vị";
            this.txt_gs.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_gs.Properties.View = this.Goods_Look_GrdView;
            this.txt_gs.Size = new System.Drawing.Size(528, 34);
            this.txt_gs.TabIndex = 2;
            this.txt_gs.TabStop = false;
            this.txt_gs.ToolTip = "Click vào mũi tên tìm mặt hàng theo bất kỳ ký tự nào";
            this.txt_gs.Popup += new System.EventHandler(this.txt_gs_Popup);
            this.txt_gs.EditValueChanged += new System.EventHandler(this.txt_gs_EditValueChanged);
            // 
            // Goods_Look_GrdView
            // 
            this.Goods_Look_GrdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn19});
            this.Goods_Look_GrdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Goods_Look_GrdView.Name = "Goods_Look_GrdView";
            this.Goods_Look_GrdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Goods_Look_GrdView.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(17, 70);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 517;
            this.labelControl12.Text = "Ngày xuất";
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
            this.dataColumn13.ColumnName = "wsprice";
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = " +";
            this.gridColumn2.ColumnEdit = this.btn_AddRow;
            this.gridColumn2.MaxWidth = 22;
            this.gridColumn2.MinWidth = 22;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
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
            this.gridColumn3.VisibleIndex = 10;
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
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 30;
            // 
            // cmb_sizes
            // 
            this.cmb_sizes.Location = new System.Drawing.Point(284, 50);
            this.cmb_sizes.Name = "cmb_sizes";
            this.cmb_sizes.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.cmb_sizes.Properties.Appearance.Options.UseFont = true;
            this.cmb_sizes.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_sizes.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_sizes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_sizes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_sizes.Size = new System.Drawing.Size(149, 30);
            this.cmb_sizes.TabIndex = 8;
            this.cmb_sizes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sizes_KeyDown);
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
            this.dataColumn17,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26});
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
            this.gridColumn10.ColumnEdit = this.txt_time;
            this.gridColumn10.FieldName = "timeout";
            this.gridColumn10.MaxWidth = 80;
            this.gridColumn10.MinWidth = 90;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 90;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Size/color";
            this.gridColumn11.FieldName = "sizes";
            this.gridColumn11.MinWidth = 50;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 50;
            // 
            // cal_timeout
            // 
            this.cal_timeout.AutoHeight = false;
            this.cal_timeout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cal_timeout.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.cal_timeout.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cal_timeout.EditFormat.FormatString = "dd/MM/yyyy";
            this.cal_timeout.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cal_timeout.Mask.EditMask = "dd/MM/yyyy";
            this.cal_timeout.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.cal_timeout.Name = "cal_timeout";
            // 
            // txt_date
            // 
            this.txt_date.AutoHeight = false;
            this.txt_date.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_date.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_date.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_date.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_date.Mask.EditMask = "dd/MM/yyyy";
            this.txt_date.Name = "txt_date";
            // 
            // cmb_unitRow
            // 
            this.cmb_unitRow.AutoHeight = false;
            this.cmb_unitRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_unitRow.Name = "cmb_unitRow";
            // 
            // lockup_edit_goods
            // 
            this.lockup_edit_goods.AutoHeight = false;
            this.lockup_edit_goods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lockup_edit_goods.Name = "lockup_edit_goods";
            // 
            // grid_lockup_goods
            // 
            this.grid_lockup_goods.AutoHeight = false;
            this.grid_lockup_goods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.grid_lockup_goods.Name = "grid_lockup_goods";
            this.grid_lockup_goods.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18});
            // 
            // btn_addSizes
            // 
            this.btn_addSizes.Location = new System.Drawing.Point(228, 90);
            this.btn_addSizes.Size = new System.Drawing.Size(68, 26);
            this.btn_addSizes.Name = "btn_addSizes";
            this.btn_addSizes.Text = "Thêm size";
            this.btn_addSizes.TabIndex = 4;
            this.btn_addSizes.Click += new System.EventHandler(this.btn_addSizes_Click);
            // 
            // txt_time
            // 
            this.txt_time.AutoHeight = false;
            this.txt_time.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_time.DisplayFormat.FormatString = "(0[1-9]|[12][0-9]|3[01])[/](0[1-9]|1[012])[/](201|202|203)[0-9]{1}";
            this.txt_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_time.EditFormat.FormatString = "(0[1-9]|[12][0-9]|3[01])[/](0[1-9]|1[012])[/](201|202|203)[0-9]{1}";
            this.txt_time.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_time.Mask.EditMask = "(0[1-9]|[12][0-9]|3[01])[/](0[1-9]|1[012])[/](201|202|203)[0-9]{1}";
            this.txt_time.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_time.Name = "txt_time";
            // 
            // txt_remarkStock
            // 
            this.txt_remarkStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_remarkStock.EnterMoveNextControl = true;
            this.txt_remarkStock.Location = new System.Drawing.Point(449, 497);
            this.txt_remarkStock.Name = "txt_remarkStock";
            this.txt_remarkStock.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_remarkStock.Properties.Appearance.Options.UseFont = true;
            this.txt_remarkStock.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_remarkStock.Properties.NullValuePrompt = "Ghi chú công nợ";
            this.txt_remarkStock.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_remarkStock.Size = new System.Drawing.Size(293, 20);
            this.txt_remarkStock.TabIndex = 15;
            this.txt_remarkStock.TabStop = false;
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Txt_Remark.EnterMoveNextControl = true;
            this.Txt_Remark.Location = new System.Drawing.Point(3, 497);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Remark.Properties.Appearance.Options.UseFont = true;
            this.Txt_Remark.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Remark.Properties.NullValuePrompt = "Ghi chú phiếu xuất";
            this.Txt_Remark.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Remark.Size = new System.Drawing.Size(440, 20);
            this.Txt_Remark.TabIndex = 16;
            this.Txt_Remark.TabStop = false;
            // 
            // txt_tran_date
            // 
            this.txt_tran_date.EditValue = "";
            this.txt_tran_date.Location = new System.Drawing.Point(78, 67);
            this.txt_tran_date.Name = "txt_tran_date";
            this.txt_tran_date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tran_date.Properties.Appearance.Options.UseFont = true;
            this.txt_tran_date.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tran_date.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_tran_date.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_tran_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_tran_date.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_tran_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_tran_date.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txt_tran_date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_tran_date.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_tran_date.Size = new System.Drawing.Size(135, 20);
            this.txt_tran_date.TabIndex = 516;
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "End_qty";
            this.dataColumn18.DataType = typeof(decimal);
            this.dataColumn18.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Số lô";
            this.gridColumn12.FieldName = "invoice";
            this.gridColumn12.MinWidth = 40;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Width = 48;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Giá bán";
            this.gridColumn13.DisplayFormat.FormatString = "n0";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "expprice";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // txt_unit
            // 
            this.txt_unit.Enabled = false;
            this.txt_unit.Location = new System.Drawing.Point(194, 50);
            this.txt_unit.Name = "txt_unit";
            this.txt_unit.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.txt_unit.Properties.Appearance.Options.UseFont = true;
            this.txt_unit.Size = new System.Drawing.Size(86, 30);
            this.txt_unit.TabIndex = 8;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Mã hàng";
            this.gridColumn14.FieldName = "goods_id";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Mã vạch";
            this.gridColumn15.FieldName = "barcode";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Tên hàng";
            this.gridColumn16.FieldName = "full_name";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Giá bán";
            this.gridColumn17.DisplayFormat.FormatString = "n0";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "rtprice";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Tồn";
            this.gridColumn19.FieldName = "end_qty";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // btn_SaveNoprint
            // 
            this.btn_SaveNoprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SaveNoprint.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_SaveNoprint.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveNoprint.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_SaveNoprint.Appearance.Options.UseBackColor = true;
            this.btn_SaveNoprint.Appearance.Options.UseFont = true;
            this.btn_SaveNoprint.Appearance.Options.UseForeColor = true;
            this.btn_SaveNoprint.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btn_SaveNoprint.AppearanceHovered.Options.UseBackColor = true;
            this.btn_SaveNoprint.AppearancePressed.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_SaveNoprint.AppearancePressed.Options.UseBackColor = true;
            this.btn_SaveNoprint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_SaveNoprint.Image = global::JaldeZa.Properties.Resources.Shield_16x16;
            this.btn_SaveNoprint.Location = new System.Drawing.Point(959, 489);
            this.btn_SaveNoprint.Name = "btn_SaveNoprint";
            this.btn_SaveNoprint.Size = new System.Drawing.Size(66, 35);
            this.btn_SaveNoprint.TabIndex = 13;
            this.btn_SaveNoprint.TabStop = false;
            this.btn_SaveNoprint.Text = "Lưu";
            this.btn_SaveNoprint.Click += new System.EventHandler(this.btn_SaveNoprint_Click);
            // 
            // navBarControl2
            // 
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer5);
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer6);
            this.navBarControl2.ActiveGroup = this.navBarGroup4;
            this.navBarControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.navBarControl2.BackColor = System.Drawing.Color.White;
            this.navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup4,
            this.navBarGroup5,
            this.navBarGroup6});
            this.navBarControl2.Location = new System.Drawing.Point(818, 34);
            this.navBarControl2.Name = "navBarControl2";
            this.navBarControl2.OptionsNavPane.ExpandedWidth = 279;
            this.navBarControl2.Size = new System.Drawing.Size(279, 455);
            this.navBarControl2.StoreDefaultPaintStyleName = true;
            this.navBarControl2.TabIndex = 11;
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.navBarGroup4.Appearance.Options.UseFont = true;
            this.navBarGroup4.Caption = "Thông tin phiếu nhập";
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup4.Expanded = true;
            this.navBarGroup4.GroupClientHeight = 142;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.ImageUri.Uri = "Preview";
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Controls.Add(this.Txt_TransNum);
            this.navBarGroupControlContainer4.Controls.Add(this.LabelControl9);
            this.navBarGroupControlContainer4.Controls.Add(this.Txt_Voucher);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl6);
            this.navBarGroupControlContainer4.Controls.Add(this.chk_inclVat);
            this.navBarGroupControlContainer4.Controls.Add(this.Chk_includedisc);
            this.navBarGroupControlContainer4.Controls.Add(this.labelControl12);
            this.navBarGroupControlContainer4.Controls.Add(this.txt_tran_date);
            this.navBarGroupControlContainer4.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer4.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(271, 138);
            this.navBarGroupControlContainer4.TabIndex = 0;
            // 
            // navBarGroupControlContainer5
            // 
            this.navBarGroupControlContainer5.Controls.Add(this.cmb_imp_id);
            this.navBarGroupControlContainer5.Controls.Add(this.lbl_cs_name);
            this.navBarGroupControlContainer5.Controls.Add(this.txt_cs_id);
            this.navBarGroupControlContainer5.Controls.Add(this.search_cs_id);
            this.navBarGroupControlContainer5.Controls.Add(this.labelControl2);
            this.navBarGroupControlContainer5.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer5.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            this.navBarGroupControlContainer5.Size = new System.Drawing.Size(271, 81);
            this.navBarGroupControlContainer5.TabIndex = 1;
            // 
            // navBarGroupControlContainer6
            // 
            this.navBarGroupControlContainer6.Controls.Add(this.Txt_DiscPc);
            this.navBarGroupControlContainer6.Controls.Add(this.Txt_TotalAmt);
            this.navBarGroupControlContainer6.Controls.Add(this.lbl_totalAmt);
            this.navBarGroupControlContainer6.Controls.Add(this.Txt_DiscAmt);
            this.navBarGroupControlContainer6.Controls.Add(this.labelControl10);
            this.navBarGroupControlContainer6.Controls.Add(this.chkLabelPrn);
            this.navBarGroupControlContainer6.Controls.Add(this.txt_vat_pc);
            this.navBarGroupControlContainer6.Controls.Add(this.Txt_VatAmt);
            this.navBarGroupControlContainer6.Controls.Add(this.labelControl11);
            this.navBarGroupControlContainer6.Controls.Add(this.labelControl1);
            this.navBarGroupControlContainer6.Controls.Add(this.txt_amount);
            this.navBarGroupControlContainer6.Controls.Add(this.rdio_tt);
            this.navBarGroupControlContainer6.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer6.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer6.Name = "navBarGroupControlContainer6";
            this.navBarGroupControlContainer6.Size = new System.Drawing.Size(271, 273);
            this.navBarGroupControlContainer6.TabIndex = 2;
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.navBarGroup5.Appearance.Options.UseFont = true;
            this.navBarGroup5.Caption = "Nơi nhập xuất";
            this.navBarGroup5.ControlContainer = this.navBarGroupControlContainer5;
            this.navBarGroup5.Expanded = true;
            this.navBarGroup5.GroupClientHeight = 85;
            this.navBarGroup5.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup5.ImageUri.Uri = "AddNewDataSource";
            this.navBarGroup5.Name = "navBarGroup5";
            // 
            // navBarGroup6
            // 
            this.navBarGroup6.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.navBarGroup6.Appearance.Options.UseFont = true;
            this.navBarGroup6.Caption = "Thông tin đơn hàng";
            this.navBarGroup6.ControlContainer = this.navBarGroupControlContainer6;
            this.navBarGroup6.Expanded = true;
            this.navBarGroup6.GroupClientHeight = 277;
            this.navBarGroup6.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup6.ImageUri.Uri = "Currency";
            this.navBarGroup6.Name = "navBarGroup6";
            // 
            // btn_viewBar
            // 
            this.btn_viewBar.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_viewBar.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.btn_viewBar.Appearance.Options.UseBackColor = true;
            this.btn_viewBar.Appearance.Options.UseFont = true;
            this.btn_viewBar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btn_viewBar.ImageIndex = 1;
            this.btn_viewBar.ImageList = this.imageList1;
            this.btn_viewBar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_viewBar.Location = new System.Drawing.Point(3, 49);
            this.btn_viewBar.Name = "btn_viewBar";
            this.btn_viewBar.Size = new System.Drawing.Size(64, 32);
            this.btn_viewBar.TabIndex = 6;
            this.btn_viewBar.TabStop = false;
            this.btn_viewBar.ToolTip = "Chế độ nhập";
            this.btn_viewBar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btn_viewBar.Click += new System.EventHandler(this.btn_viewBar_Click);
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add("Barcode_scanner_hide.png", new System.Drawing.Bitmap(16, 16));
            this.imageList1.Images.Add("Barcode_scanner.png", new System.Drawing.Bitmap(16, 16));
            // 
            // txt_timeout
            // 
            this.txt_timeout.Location = new System.Drawing.Point(524, 90);
            this.txt_timeout.Size = new System.Drawing.Size(80, 20);
            this.txt_timeout.Name = "txt_timeout";
            this.txt_timeout.TabIndex = 5;
            this.txt_timeout.Properties.NullValuePrompt = "Hạn dùng";
            this.txt_timeout.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_timeout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_timeout_KeyDown);
            // 
            // lbl_ton
            // 
            this.lbl_ton.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl_ton.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_ton.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_ton.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_ton.Location = new System.Drawing.Point(534, 11);
            this.lbl_ton.Name = "lbl_ton";
            this.lbl_ton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_ton.Size = new System.Drawing.Size(67, 33);
            this.lbl_ton.TabIndex = 5;
            // 
            // dropDownButton2
            // 
            this.dropDownButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton2.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.dropDownButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dropDownButton2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dropDownButton2.Appearance.Options.UseBackColor = true;
            this.dropDownButton2.Appearance.Options.UseFont = true;
            this.dropDownButton2.Appearance.Options.UseForeColor = true;
            this.dropDownButton2.AppearanceHovered.BackColor = System.Drawing.Color.DarkSlateGray;
            this.dropDownButton2.AppearanceHovered.Options.UseBackColor = true;
            this.dropDownButton2.AppearancePressed.BackColor = System.Drawing.Color.DarkSlateGray;
            this.dropDownButton2.AppearancePressed.Options.UseBackColor = true;
            this.dropDownButton2.Image = global::JaldeZa.Properties.Resources._001_58;
            this.dropDownButton2.ImageList = this.imgSmall;
            this.dropDownButton2.Location = new System.Drawing.Point(1005, 2);
            this.dropDownButton2.Name = "dropDownButton2";
            this.dropDownButton2.Size = new System.Drawing.Size(91, 29);
            this.dropDownButton2.TabIndex = 17;
            this.dropDownButton2.TabStop = false;
            this.dropDownButton2.Text = "Tiện ích";
            // 
            // Txt_Qty
            // 
            this.Txt_Qty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Txt_Qty.Enabled = false;
            this.Txt_Qty.Location = new System.Drawing.Point(68, 50);
            this.Txt_Qty.Name = "Txt_Qty";
            this.Txt_Qty.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.Txt_Qty.Properties.Appearance.Options.UseFont = true;
            this.Txt_Qty.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_Qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_Qty.Properties.DisplayFormat.FormatString = "n2";
            this.Txt_Qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Qty.Properties.EditFormat.FormatString = "n2";
            this.Txt_Qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Qty.Properties.Mask.EditMask = "n2";
            this.Txt_Qty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Txt_Qty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Qty.Properties.NullText = "1";
            this.Txt_Qty.Size = new System.Drawing.Size(122, 30);
            this.Txt_Qty.TabIndex = 7;
            this.Txt_Qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Qty_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(10, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 16);
            this.labelControl1.TabIndex = 513;
            this.labelControl1.Text = "Tổng HĐ:";
            // 
            // txt_amount
            // 
            this.txt_amount.EnterMoveNextControl = true;
            this.txt_amount.Location = new System.Drawing.Point(88, 11);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_amount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_amount.Properties.Appearance.Options.UseBackColor = true;
            this.txt_amount.Properties.Appearance.Options.UseFont = true;
            this.txt_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amount.Properties.DisplayFormat.FormatString = "n0";
            this.txt_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.EditFormat.FormatString = "n0";
            this.txt_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.Mask.EditMask = "n0";
            this.txt_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_amount.Properties.ReadOnly = true;
            this.txt_amount.Size = new System.Drawing.Size(177, 30);
            this.txt_amount.TabIndex = 514;
            this.txt_amount.TabStop = false;
            // 
            // imgSmall
            // 
            this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSmall.Images.Add("barcode.png", new System.Drawing.Bitmap(16, 16));
            this.imgSmall.Images.Add("Excel.png", new System.Drawing.Bitmap(16, 16));
            this.imgSmall.Images.Add("expExcel.png", new System.Drawing.Bitmap(16, 16));
            this.imgSmall.Images.Add("Repair.gif", new System.Drawing.Bitmap(16, 16));
            this.imgSmall.Images.Add("Report.gif", new System.Drawing.Bitmap(16, 16));
            this.imgSmall.Images.Add("Wrench.gif", new System.Drawing.Bitmap(16, 16));
            this.imgSmall.Images.Add("List.gif", new System.Drawing.Bitmap(16, 16));
            this.imgSmall.Images.Add("Modify.gif", new System.Drawing.Bitmap(16, 16));
            // 
            // gridunit
            // 
            this.gridunit.Caption = "F12";
            this.gridunit.ColumnEdit = this.btn_RowUnit;
            this.gridunit.FieldName = "unit";
            this.gridunit.MaxWidth = 30;
            this.gridunit.MinWidth = 30;
            this.gridunit.Name = "gridunit";
            this.gridunit.ToolTip = "Chọn đơn vị nhập";
            this.gridunit.Visible = true;
            this.gridunit.VisibleIndex = 6;
            this.gridunit.Width = 30;
            // 
            // btn_RowUnit
            // 
            this.btn_RowUnit.AutoHeight = false;
            this.btn_RowUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.btn_RowUnit.Name = "btn_RowUnit";
            this.btn_RowUnit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_RowUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_RowUnit_ButtonClick);
            // 
            // rdio_tt
            // 
            this.rdio_tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdio_tt.EditValue = "TM";
            this.rdio_tt.Location = new System.Drawing.Point(13, 222);
            this.rdio_tt.Name = "rdio_tt";
            this.rdio_tt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdio_tt.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_tt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdio_tt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TM", "Tiền mặt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("THE", "Qua thẻ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CK", "C khoản")});
            this.rdio_tt.Size = new System.Drawing.Size(257, 27);
            this.rdio_tt.TabIndex = 613;
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "packunit";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "medunit";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "medqty";
            this.dataColumn21.DataType = typeof(decimal);
            this.dataColumn21.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "piceunit_name";
            // 
            // lbl_piceunitname
            // 
            this.lbl_piceunitname.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl_piceunitname.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_piceunitname.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_piceunitname.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_piceunitname.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_piceunitname.Location = new System.Drawing.Point(538, 11);
            this.lbl_piceunitname.Name = "lbl_piceunitname";
            this.lbl_piceunitname.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_piceunitname.Size = new System.Drawing.Size(26, 33);
            this.lbl_piceunitname.TabIndex = 487;
            this.lbl_piceunitname.Visible = false;
            // 
            // txt_lastimpprice
            // 
            this.txt_lastimpprice.EditValue = "0";
            this.txt_lastimpprice.Location = new System.Drawing.Point(607, 12);
            this.txt_lastimpprice.Name = "txt_lastimpprice";
            this.txt_lastimpprice.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.txt_lastimpprice.Properties.Appearance.Options.UseFont = true;
            this.txt_lastimpprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lastimpprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lastimpprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_lastimpprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lastimpprice.Properties.EditFormat.FormatString = "n0";
            this.txt_lastimpprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lastimpprice.Properties.Mask.EditMask = "n0";
            this.txt_lastimpprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lastimpprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_lastimpprice.Properties.NullText = "1";
            this.txt_lastimpprice.Size = new System.Drawing.Size(92, 30);
            this.txt_lastimpprice.TabIndex = 10;
            this.txt_lastimpprice.Visible = false;
            this.txt_lastimpprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lastimpprice_KeyDown);
            this.txt_lastimpprice.EditValueChanged += new System.EventHandler(this.txt_lastimpprice_EditValueChanged);
            // 
            // btn_list
            // 
            this.btn_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_list.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_list.Appearance.Options.UseFont = true;
            this.btn_list.Image = global::JaldeZa.Properties.Resources.view20x20;
            this.btn_list.Location = new System.Drawing.Point(819, 3);
            this.btn_list.Name = "btn_list";
            this.btn_list.Size = new System.Drawing.Size(183, 28);
            this.btn_list.TabIndex = 488;
            this.btn_list.TabStop = false;
            this.btn_list.Text = "Danh sách phiếu nhập";
            this.btn_list.ToolTipTitle = "F2 - Thêm mới mặt hàng";
            this.btn_list.Click += new System.EventHandler(this.btn_list_Click);
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_add.Appearance.Options.UseFont = true;
            this.btn_add.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_add.Image = global::JaldeZa.Properties.Resources.down_green;
            this.btn_add.Location = new System.Drawing.Point(738, 56);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(70, 28);
            this.btn_add.TabIndex = 489;
            this.btn_add.TabStop = false;
            this.btn_add.Text = "Thêm";
            this.btn_add.ToolTipTitle = "F2 - Thêm mới mặt hàng";
            this.btn_add.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Tồn";
            this.gridColumn18.DisplayFormat.FormatString = "{0:n0}";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "end_qty";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 4;
            // 
            // btn_dis
            // 
            this.btn_dis.AutoHeight = false;
            this.btn_dis.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_dis.Name = "btn_dis";
            this.btn_dis.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_dis_ButtonClick);
            // 
            // btn_changeUnit
            // 
            this.btn_changeUnit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_changeUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_changeUnit.Appearance.Options.UseBackColor = true;
            this.btn_changeUnit.Appearance.Options.UseFont = true;
            this.btn_changeUnit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_changeUnit.ImageIndex = 0;
            this.btn_changeUnit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_changeUnit.Name = "btn_changeUnit";
            this.btn_changeUnit.TabStop = false;
            this.btn_changeUnit.Text = "F12 - Đổi đơn vị";
            this.btn_changeUnit.ToolTip = "Thay đổi đơn vị  sản phẩm";
            this.btn_changeUnit.Click += new System.EventHandler(this.btn_changeUnit_Click);
            this.btn_changeUnit.Location = new System.Drawing.Point(376, 90);
            this.btn_changeUnit.Size = new System.Drawing.Size(68, 26);
            // 
            // btn_changePrice
            // 
            this.btn_changePrice.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_changePrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_changePrice.Appearance.Options.UseBackColor = true;
            this.btn_changePrice.Appearance.Options.UseFont = true;
            this.btn_changePrice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_changePrice.ImageIndex = 0;
            this.btn_changePrice.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_changePrice.Name = "btn_changePrice";
            this.btn_changePrice.TabStop = false;
            this.btn_changePrice.Text = "F11 - Đổi giá bán";
            this.btn_changePrice.ToolTip = "Thay đổi giá bán sản phẩm";
            this.btn_changePrice.Click += new System.EventHandler(this.btn_changePrice_Click);
            this.btn_changePrice.Location = new System.Drawing.Point(302, 90);
            this.btn_changePrice.Size = new System.Drawing.Size(68, 26);
            // 
            // txt_rtprice
            // 
            this.txt_rtprice.Location = new System.Drawing.Point(610, 90);
            this.txt_rtprice.Size = new System.Drawing.Size(80, 20);
            this.txt_rtprice.Name = "txt_rtprice";
            this.txt_rtprice.TabIndex = 6;
            this.txt_rtprice.Properties.NullValuePrompt = "Giá bán";
            this.txt_rtprice.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_rtprice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txt_rtprice_ButtonClick);
            // 
            // lbl_rtprice
            // 
            this.lbl_rtprice.Location = new System.Drawing.Point(696, 93);
            this.lbl_rtprice.Size = new System.Drawing.Size(60, 13);
            this.lbl_rtprice.Name = "lbl_rtprice";
            this.lbl_rtprice.Text = "";
            this.lbl_rtprice.TabIndex = 7;
            // 
            // lbl_goods_id
            // 
            this.lbl_goods_id.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            this.lbl_goods_id.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_goods_id.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_goods_id.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_goods_id.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_goods_id.Location = new System.Drawing.Point(578, 11);
            this.lbl_goods_id.Name = "lbl_goods_id";
            this.lbl_goods_id.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_goods_id.Size = new System.Drawing.Size(23, 33);
            this.lbl_goods_id.TabIndex = 527;
            this.lbl_goods_id.Visible = false;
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
            this.lbl_cs_name.Location = new System.Drawing.Point(6, 34);
            this.lbl_cs_name.Name = "lbl_cs_name";
            this.lbl_cs_name.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_cs_name.Size = new System.Drawing.Size(169, 18);
            this.lbl_cs_name.TabIndex = 16;
            // 
            // txt_cs_id
            // 
            this.txt_cs_id.Location = new System.Drawing.Point(83, 9);
            this.txt_cs_id.Name = "txt_cs_id";
            this.txt_cs_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_cs_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_cs_id.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cs_id.Properties.Appearance.Options.UseFont = true;
            this.txt_cs_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_cs_id.Properties.MaxLength = 20;
            this.txt_cs_id.Properties.NullValuePrompt = "CTR + Z tìm khách hàng";
            this.txt_cs_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_cs_id.Size = new System.Drawing.Size(183, 18);
            this.txt_cs_id.TabIndex = 25;
            this.txt_cs_id.TabStop = false;
            this.txt_cs_id.ToolTip = "CTR + Z : Tìm khách hàng";
            this.txt_cs_id.EditValueChanged += new System.EventHandler(this.txt_cs_id_EditValueChanged_1);
            this.txt_cs_id.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txt_cs_id_MouseDown);
            // 
            // search_cs_id
            // 
            this.search_cs_id.EditValue = "";
            this.search_cs_id.Location = new System.Drawing.Point(80, 8);
            this.search_cs_id.Name = "search_cs_id";
            this.search_cs_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.search_cs_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.search_cs_id.Properties.Appearance.Options.UseBackColor = true;
            this.search_cs_id.Properties.Appearance.Options.UseFont = true;
            this.search_cs_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.search_cs_id.Properties.NullText = "";
            this.search_cs_id.Properties.NullValuePrompt = "Click vào đây tìm khách hàng";
            this.search_cs_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.search_cs_id.Properties.View = this.gridView1;
            this.search_cs_id.Size = new System.Drawing.Size(208, 20);
            this.search_cs_id.TabIndex = 1;
            this.search_cs_id.TabStop = false;
            this.search_cs_id.ToolTip = "Click vào mũi tên tìm khách hàng";
            this.search_cs_id.EditValueChanged += new System.EventHandler(this.search_cs_id_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn23,
            this.gridColumn22,
            this.gridColumn24,
            this.gridColumn25});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.colrtprice,
            this.colwsprice,
            this.colpricevat});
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
            this.gridColumn22.MinWidth = 60;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Địa chỉ";
            this.gridColumn23.FieldName = "address";
            this.gridColumn23.MinWidth = 120;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 2;
            this.gridColumn23.Width = 120;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Mã thẻ";
            this.gridColumn24.FieldName = "card_id";
            this.gridColumn24.MinWidth = 30;
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Điểm";
            this.gridColumn25.FieldName = "point";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Size/color";
            this.gridColumn26.FieldName = "sizes";
            this.gridColumn26.MinWidth = 50;
            this.gridColumn26.Name = "gridColumn26";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "avg";
            this.dataColumn23.DataType = typeof(decimal);
            this.dataColumn23.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // colrtprice
            // 
            this.colrtprice.Caption = "Giá bán";
            this.colrtprice.FieldName = "rtprice";
            this.colrtprice.Name = "colrtprice";
            this.colrtprice.Visible = true;
            this.colrtprice.VisibleIndex = 7;
            // 
            // colwsprice
            // 
            this.colwsprice.Caption = "Giá sỉ";
            this.colwsprice.FieldName = "wsprice";
            this.colwsprice.Name = "colwsprice";
            this.colwsprice.Visible = true;
            this.colwsprice.VisibleIndex = 8;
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
            // colpricevat
            // 
            this.colpricevat.Caption = "Giá có VAT";
            this.colpricevat.FieldName = "pricevat";
            this.colpricevat.Name = "colpricevat";
            this.colpricevat.Visible = true;
            this.colpricevat.VisibleIndex = 9;
            // 
            // txt_dispercent
            // 
            this.txt_dispercent.Location = new System.Drawing.Point(6, 122);
            this.txt_dispercent.Size = new System.Drawing.Size(80, 20);
            this.txt_dispercent.Name = "txt_dispercent";
            this.txt_dispercent.TabIndex = 8;
            this.txt_dispercent.Properties.NullValuePrompt = "CK %";
            this.txt_dispercent.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_dispercent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dispercent_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Location = new System.Drawing.Point(132, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Điển";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Mã số";
            this.gridColumn20.FieldName = "id";
            this.gridColumn20.MinWidth = 30;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            // 
            // FrmFromSupp
            // 
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.btn_addnew);
            this.Controls.Add(this.ck_ckafterVat);
            this.Controls.Add(this.btn_thoat);
            this.Controls.Add(this.btn_ncc_edit);
            this.Controls.Add(this.btn_Goods_Edit);
            this.Controls.Add(this.btn_addNcc);
            this.Controls.Add(this.btn_delNcc);
            this.Controls.Add(this.Txt_GoodsId);
            this.Controls.Add(this.txt_gs);
            this.Controls.Add(this.cmb_sizes);
            this.Controls.Add(this.btn_addSizes);
            this.Controls.Add(this.txt_remarkStock);
            this.Controls.Add(this.Txt_Remark);
            this.Controls.Add(this.txt_unit);
            this.Controls.Add(this.btn_SaveNoprint);
            this.Controls.Add(this.navBarControl2);
            this.Controls.Add(this.btn_viewBar);
            this.Controls.Add(this.txt_timeout);
            this.Controls.Add(this.lbl_ton);
            this.Controls.Add(this.dropDownButton2);
            this.Controls.Add(this.Txt_Qty);
            this.Controls.Add(this.lbl_piceunitname);
            this.Controls.Add(this.txt_lastimpprice);
            this.Controls.Add(this.btn_list);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_changeUnit);
            this.Controls.Add(this.btn_changePrice);
            this.Controls.Add(this.txt_rtprice);
            this.Controls.Add(this.lbl_rtprice);
            this.Controls.Add(this.lbl_goods_id);
            this.Controls.Add(this.txt_dispercent);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 529);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmFromSupp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "PHIẾU NHẬP HÀNG";
            this.Load += new System.EventHandler(this.FrmFromSupp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFromSupp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscPc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_VatAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_inclVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_includedisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLabelPrn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vat_pc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ckafterVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_imp_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sizes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_timeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unitRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockup_edit_goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lockup_goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remarkStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
            this.navBarControl2.ResumeLayout(false);
            this.navBarGroupControlContainer4.ResumeLayout(false);
            this.navBarGroupControlContainer4.PerformLayout();
            this.navBarGroupControlContainer5.ResumeLayout(false);
            this.navBarGroupControlContainer6.ResumeLayout(false);
            this.navBarGroupControlContainer6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lastimpprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dispercent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
