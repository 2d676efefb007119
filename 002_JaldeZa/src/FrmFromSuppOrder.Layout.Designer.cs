namespace JaldeZa
{
    partial class FrmFromSuppOrder
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.Txt_TransNum = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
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
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Chk_includedisc = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkLabelPrn = new DevExpress.XtraEditors.CheckEdit();
            this.Txt_Price = new DevExpress.XtraEditors.TextEdit();
            this.lbl_price = new DevExpress.XtraEditors.LabelControl();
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_addnew = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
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
            this.dataColumn35 = new System.Data.DataColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ton = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_imp_id = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_exp_id = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_ncc_edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Goods_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addNcc = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delNcc = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ck = new DevExpress.XtraEditors.SimpleButton();
            this.btn_vat = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_GoodsId = new DevExpress.XtraEditors.TextEdit();
            this.txt_gs = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.Goods_Look_GrdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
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
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_size = new DevExpress.XtraEditors.LabelControl();
            this.lbl_timeout = new DevExpress.XtraEditors.LabelControl();
            this.cmb_sizes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Txt_Qty = new DevExpress.XtraEditors.SpinEdit();
            this.txt_timeout = new DevExpress.XtraEditors.TextEdit();
            this.cal_timeout = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.txt_date = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cmb_unitRow = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lockup_edit_goods = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.grid_lockup_goods = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rdio_input = new DevExpress.XtraEditors.RadioGroup();
            this.panel_ck = new System.Windows.Forms.Panel();
            this.btn_addSizes = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_barcode = new DevExpress.XtraEditors.LabelControl();
            this.txt_time = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.btn_change_unit = new DevExpress.XtraEditors.SimpleButton();
            this.txt_rtprice = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_tran_date = new DevExpress.XtraEditors.TextEdit();
            this.lbl_lo = new DevExpress.XtraEditors.LabelControl();
            this.txt_lo = new DevExpress.XtraEditors.TextEdit();
            this.dataColumn18 = new System.Data.DataColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_unit = new DevExpress.XtraEditors.TextEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataSet1 = new System.Data.DataSet();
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
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vat_pc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ckafterVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_imp_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_exp_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_timeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unitRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockup_edit_goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lockup_goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_input.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // Txt_FullName
            // 
            this.Txt_FullName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.Txt_FullName.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.Txt_FullName.Appearance.BorderColor = System.Drawing.Color.White;
            this.Txt_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Txt_FullName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Txt_FullName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Txt_FullName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Txt_FullName.Location = new System.Drawing.Point(595, 9);
            this.Txt_FullName.Size = new System.Drawing.Size(190, 30);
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
            this.Txt_TransNum.EditValueChanged += new System.EventHandler(this.Txt_TransNum_EditValueChanged);
            // 
            // LabelControl9
            // 
            this.LabelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Text = "Số phiếu";
            this.LabelControl9.Location = new System.Drawing.Point(6, 29);
            this.LabelControl9.Size = new System.Drawing.Size(80, 13);
            // 
            // LabelControl2
            // 
            this.LabelControl2.Location = new System.Drawing.Point(92, 113);
            this.LabelControl2.Size = new System.Drawing.Size(80, 13);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Text = "";
            this.LabelControl2.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Image = global::JaldeZa.Properties.Resources.down_green;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Thêm";
            this.btnAdd.ToolTip = "Thêm mặt hàng vào lưới tạm";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Location = new System.Drawing.Point(311, 76);
            this.btnAdd.Size = new System.Drawing.Size(62, 26);
            // 
            // LabelControl4
            // 
            this.LabelControl4.Location = new System.Drawing.Point(178, 113);
            this.LabelControl4.Size = new System.Drawing.Size(80, 13);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Text = "";
            this.LabelControl4.TabIndex = 1;
            // 
            // Txt_DiscPc
            // 
            this.Txt_DiscPc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.Txt_DiscPc.EnterMoveNextControl = true;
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
            this.Txt_DiscPc.TabStop = false;
            this.Txt_DiscPc.Location = new System.Drawing.Point(92, 54);
            this.Txt_DiscPc.Size = new System.Drawing.Size(54, 22);
            // 
            // btn_Save
            // 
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
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "F7 - &Lưu và in";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(818, 500);
            this.btn_Save.Size = new System.Drawing.Size(136, 35);
            // 
            // Txt_Voucher
            // 
            this.Txt_Voucher.EnterMoveNextControl = true;
            this.Txt_Voucher.Name = "Txt_Voucher";
            this.Txt_Voucher.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Voucher.Properties.Appearance.Options.UseFont = true;
            this.Txt_Voucher.Properties.MaxLength = 20;
            this.Txt_Voucher.TabStop = false;
            this.Txt_Voucher.Location = new System.Drawing.Point(92, 52);
            this.Txt_Voucher.Size = new System.Drawing.Size(150, 20);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Số C từ";
            this.labelControl6.Location = new System.Drawing.Point(6, 55);
            this.labelControl6.Size = new System.Drawing.Size(80, 13);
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
            this.Txt_TotalAmt.Location = new System.Drawing.Point(92, 26);
            this.Txt_TotalAmt.Size = new System.Drawing.Size(170, 22);
            // 
            // lbl_totalAmt
            // 
            this.lbl_totalAmt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_totalAmt.Name = "lbl_totalAmt";
            this.lbl_totalAmt.Text = "T thanh toán";
            this.lbl_totalAmt.Location = new System.Drawing.Point(6, 29);
            this.lbl_totalAmt.Size = new System.Drawing.Size(80, 13);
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
            this.Txt_DiscAmt.Location = new System.Drawing.Point(152, 54);
            this.Txt_DiscAmt.Size = new System.Drawing.Size(110, 22);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "T chiết khấu";
            this.labelControl10.Location = new System.Drawing.Point(6, 57);
            this.labelControl10.Size = new System.Drawing.Size(80, 13);
            // 
            // Txt_VatAmt
            // 
            this.Txt_VatAmt.Location = new System.Drawing.Point(152, 82);
            this.Txt_VatAmt.Size = new System.Drawing.Size(110, 22);
            this.Txt_VatAmt.Name = "Txt_VatAmt";
            this.Txt_VatAmt.TabIndex = 2;
            this.Txt_VatAmt.Properties.NullValuePrompt = "Tiền VAT";
            this.Txt_VatAmt.Properties.NullValuePromptShowForEmptyValue = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Location = new System.Drawing.Point(6, 113);
            this.labelControl11.Size = new System.Drawing.Size(80, 13);
            // 
            // chk_inclVat
            // 
            this.chk_inclVat.Name = "chk_inclVat";
            this.chk_inclVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_inclVat.Properties.Appearance.Options.UseFont = true;
            this.chk_inclVat.Properties.Caption = "Giá bao gồm thuế GTGT";
            this.chk_inclVat.TabStop = false;
            this.chk_inclVat.Visible = false;
            this.chk_inclVat.CheckedChanged += new System.EventHandler(this.Chk_includedisc_CheckedChanged);
            this.chk_inclVat.Location = new System.Drawing.Point(6, 43);
            this.chk_inclVat.Size = new System.Drawing.Size(135, 19);
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add("Barcode_scanner_hide.png", new System.Drawing.Bitmap(16, 16));
            this.imageList1.Images.Add("Barcode_scanner.png", new System.Drawing.Bitmap(16, 16));
            // 
            // Chk_includedisc
            // 
            this.Chk_includedisc.Name = "Chk_includedisc";
            this.Chk_includedisc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chk_includedisc.Properties.Appearance.Options.UseFont = true;
            this.Chk_includedisc.Properties.Caption = "Giá bao gồm chiết khấu";
            this.Chk_includedisc.TabStop = false;
            this.Chk_includedisc.Visible = false;
            this.Chk_includedisc.CheckedChanged += new System.EventHandler(this.Chk_includedisc_CheckedChanged);
            this.Chk_includedisc.Location = new System.Drawing.Point(6, 18);
            this.Chk_includedisc.Size = new System.Drawing.Size(135, 19);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(6, 85);
            this.labelControl23.Size = new System.Drawing.Size(80, 13);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "VAT (%)";
            this.labelControl23.TabIndex = 3;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "Nhà cung cấp";
            this.labelControl20.Location = new System.Drawing.Point(6, 21);
            this.labelControl20.Size = new System.Drawing.Size(80, 13);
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
            this.txt_time});
            this.GrdTran.TabStop = false;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransDetail});
            this.GrdTran.Click += new System.EventHandler(this.GrdTran_Click);
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.Location = new System.Drawing.Point(3, 108);
            this.GrdTran.Size = new System.Drawing.Size(800, 384);
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit3});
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
            // chkLabelPrn
            // 
            this.chkLabelPrn.Name = "chkLabelPrn";
            this.chkLabelPrn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLabelPrn.Properties.Appearance.Options.UseFont = true;
            this.chkLabelPrn.Properties.Caption = "Tạo danh sách in tem";
            this.chkLabelPrn.TabStop = false;
            this.chkLabelPrn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkLabelPrn.Location = new System.Drawing.Point(450, 500);
            this.chkLabelPrn.Size = new System.Drawing.Size(160, 19);
            // 
            // Txt_Price
            // 
            this.Txt_Price.Location = new System.Drawing.Point(3, 76);
            this.Txt_Price.Size = new System.Drawing.Size(110, 26);
            this.Txt_Price.Name = "Txt_Price";
            this.Txt_Price.TabIndex = 4;
            this.Txt_Price.Properties.NullValuePrompt = "Giá nhập";
            this.Txt_Price.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Price_KeyDown);
            // 
            // lbl_price
            // 
            this.lbl_price.Location = new System.Drawing.Point(119, 79);
            this.lbl_price.Size = new System.Drawing.Size(60, 13);
            this.lbl_price.Name = "lbl_price";
            this.lbl_price.Text = "Giá nhập";
            this.lbl_price.TabIndex = 5;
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
            this.dataColumn18});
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelControl20);
            this.groupBox2.Controls.Add(this.cmb_imp_id);
            this.groupBox2.Controls.Add(this.cmb_exp_id);
            this.groupBox2.Controls.Add(this.btn_ncc_edit);
            this.groupBox2.Controls.Add(this.btn_addNcc);
            this.groupBox2.Controls.Add(this.btn_delNcc);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(810, 106);
            this.groupBox2.Size = new System.Drawing.Size(285, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "Nhà cung cấp - kho nhập";
            this.groupBox2.TabIndex = 6;
            // 
            // btn_addnew
            // 
            this.btn_addnew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_addnew.Name = "btn_addnew";
            this.btn_addnew.TabStop = false;
            this.btn_addnew.ToolTip = "Thêm mới mặt hàng";
            this.btn_addnew.Click += new System.EventHandler(this.btn_addnew_Click);
            this.btn_addnew.Location = new System.Drawing.Point(3, 6);
            this.btn_addnew.Size = new System.Drawing.Size(27, 32);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chk_inclVat);
            this.groupBox4.Controls.Add(this.Chk_includedisc);
            this.groupBox4.Controls.Add(this.ck_ckafterVat);
            this.groupBox4.Controls.Add(this.btn_ck);
            this.groupBox4.Controls.Add(this.btn_vat);
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Location = new System.Drawing.Point(810, 372);
            this.groupBox4.Size = new System.Drawing.Size(285, 120);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "Tùy chọn";
            this.groupBox4.TabIndex = 7;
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
            this.txt_vat_pc.TabStop = false;
            this.txt_vat_pc.Location = new System.Drawing.Point(92, 82);
            this.txt_vat_pc.Size = new System.Drawing.Size(54, 22);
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
            this.ck_ckafterVat.Name = "ck_ckafterVat";
            this.ck_ckafterVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_ckafterVat.Properties.Appearance.Options.UseFont = true;
            this.ck_ckafterVat.Properties.Caption = "Chiết khấu sau thuế";
            this.ck_ckafterVat.TabStop = false;
            this.ck_ckafterVat.Visible = false;
            this.ck_ckafterVat.Location = new System.Drawing.Point(6, 68);
            this.ck_ckafterVat.Size = new System.Drawing.Size(135, 19);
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
            this.btn_thoat.Name = "btn_thoat";
            this.btn_thoat.Text = "Đóng";
            this.btn_thoat.ToolTip = "Đóng Form";
            this.btn_thoat.Click += new System.EventHandler(this.btn_thoat_Click);
            this.btn_thoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_thoat.Location = new System.Drawing.Point(960, 500);
            this.btn_thoat.Size = new System.Drawing.Size(67, 35);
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
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "Tồn";
            this.labelControl16.Location = new System.Drawing.Point(569, 9);
            this.labelControl16.Size = new System.Drawing.Size(20, 13);
            // 
            // lbl_ton
            // 
            this.lbl_ton.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl_ton.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_ton.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_ton.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_ton.Name = "lbl_ton";
            this.lbl_ton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_ton.Location = new System.Drawing.Point(503, 9);
            this.lbl_ton.Size = new System.Drawing.Size(60, 20);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            // 
            // cmb_imp_id
            // 
            this.cmb_imp_id.EnterMoveNextControl = true;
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
            this.cmb_imp_id.TabStop = false;
            this.cmb_imp_id.Location = new System.Drawing.Point(92, 74);
            this.cmb_imp_id.Size = new System.Drawing.Size(180, 20);
            // 
            // cmb_exp_id
            // 
            this.cmb_exp_id.EnterMoveNextControl = true;
            this.cmb_exp_id.Name = "cmb_exp_id";
            this.cmb_exp_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_exp_id.Properties.Appearance.Options.UseFont = true;
            this.cmb_exp_id.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_exp_id.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_exp_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_exp_id.Properties.NullValuePrompt = "Chưa đăng ký kho/quầy";
            this.cmb_exp_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmb_exp_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_exp_id.TabStop = false;
            this.cmb_exp_id.Location = new System.Drawing.Point(92, 18);
            this.cmb_exp_id.Size = new System.Drawing.Size(180, 20);
            this.cmb_exp_id.SelectedIndexChanged += new System.EventHandler(this.cmb_exp_id_SelectedIndexChanged);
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
            this.btn_ncc_edit.Location = new System.Drawing.Point(92, 44);
            this.btn_ncc_edit.Size = new System.Drawing.Size(80, 24);
            this.btn_ncc_edit.Name = "btn_ncc_edit";
            this.btn_ncc_edit.Text = "Sửa NCC";
            this.btn_ncc_edit.TabIndex = 8;
            this.btn_ncc_edit.Click += new System.EventHandler(this.btn_ncc_edit_Click);
            // 
            // btn_Goods_Edit
            // 
            this.btn_Goods_Edit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_Goods_Edit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Goods_Edit.Name = "btn_Goods_Edit";
            this.btn_Goods_Edit.TabStop = false;
            this.btn_Goods_Edit.ToolTip = "Sửa thông tin hàng";
            this.btn_Goods_Edit.Click += new System.EventHandler(this.btn_Goods_Edit_Click);
            this.btn_Goods_Edit.Location = new System.Drawing.Point(36, 6);
            this.btn_Goods_Edit.Size = new System.Drawing.Size(25, 32);
            // 
            // btn_addNcc
            // 
            this.btn_addNcc.Location = new System.Drawing.Point(6, 44);
            this.btn_addNcc.Size = new System.Drawing.Size(80, 24);
            this.btn_addNcc.Name = "btn_addNcc";
            this.btn_addNcc.Text = "Thêm NCC";
            this.btn_addNcc.TabIndex = 9;
            this.btn_addNcc.Click += new System.EventHandler(this.btn_addNcc_Click);
            // 
            // btn_delNcc
            // 
            this.btn_delNcc.Location = new System.Drawing.Point(178, 44);
            this.btn_delNcc.Size = new System.Drawing.Size(80, 24);
            this.btn_delNcc.Name = "btn_delNcc";
            this.btn_delNcc.Text = "Xóa NCC";
            this.btn_delNcc.TabIndex = 10;
            this.btn_delNcc.Click += new System.EventHandler(this.btn_delNcc_Click);
            // 
            // btn_ck
            // 
            this.btn_ck.Location = new System.Drawing.Point(6, 93);
            this.btn_ck.Size = new System.Drawing.Size(100, 24);
            this.btn_ck.Name = "btn_ck";
            this.btn_ck.Text = "Chiết khấu";
            this.btn_ck.TabIndex = 11;
            this.btn_ck.Click += new System.EventHandler(this.btn_ck_Click);
            // 
            // btn_vat
            // 
            this.btn_vat.Location = new System.Drawing.Point(112, 93);
            this.btn_vat.Size = new System.Drawing.Size(100, 24);
            this.btn_vat.Name = "btn_vat";
            this.btn_vat.Text = "VAT";
            this.btn_vat.TabIndex = 12;
            this.btn_vat.Click += new System.EventHandler(this.btn_vat_Click);
            // 
            // Txt_GoodsId
            // 
            this.Txt_GoodsId.Name = "Txt_GoodsId";
            this.Txt_GoodsId.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.Txt_GoodsId.Properties.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_GoodsId.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_GoodsId.Properties.Appearance.Options.UseFont = true;
            this.Txt_GoodsId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Txt_GoodsId.Properties.MaxLength = 20;
            this.Txt_GoodsId.Properties.NullValuePrompt = "Tìm mặt hàng theo mã / tên / mã vạch/ -> enter";
            this.Txt_GoodsId.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_GoodsId.ToolTip = "Tìm mã hàng theo mã vạch/tên  hàng - > enter";
            this.Txt_GoodsId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_GoodsId_KeyDown);
            this.Txt_GoodsId.Location = new System.Drawing.Point(64, 6);
            this.Txt_GoodsId.Size = new System.Drawing.Size(430, 32);
            this.Txt_GoodsId.Leave += new System.EventHandler(this.Txt_GoodsId_Leave);
            // 
            // txt_gs
            // 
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
            this.txt_gs.TabStop = false;
            this.txt_gs.ToolTip = "Click vào mũi tên tìm mặt hàng theo bất kỳ ký tự nào";
            this.txt_gs.EditValueChanged += new System.EventHandler(this.txt_gs_EditValueChanged);
            this.txt_gs.Location = new System.Drawing.Point(67, 6);
            this.txt_gs.Size = new System.Drawing.Size(430, 32);
            // 
            // Goods_Look_GrdView
            // 
            this.Goods_Look_GrdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.Goods_Look_GrdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Goods_Look_GrdView.Name = "Goods_Look_GrdView";
            this.Goods_Look_GrdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Goods_Look_GrdView.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Ngày xuất";
            this.labelControl12.Location = new System.Drawing.Point(6, 81);
            this.labelControl12.Size = new System.Drawing.Size(80, 13);
            // 
            // groupControl3
            // 
            this.groupControl3.Location = new System.Drawing.Point(620, 500);
            this.groupControl3.Size = new System.Drawing.Size(20, 20);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "";
            this.groupControl3.Visible = false;
            this.groupControl3.TabIndex = 13;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.LabelControl2);
            this.groupControl4.Controls.Add(this.LabelControl4);
            this.groupControl4.Controls.Add(this.Txt_DiscPc);
            this.groupControl4.Controls.Add(this.Txt_TotalAmt);
            this.groupControl4.Controls.Add(this.lbl_totalAmt);
            this.groupControl4.Controls.Add(this.Txt_DiscAmt);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.Txt_VatAmt);
            this.groupControl4.Controls.Add(this.labelControl11);
            this.groupControl4.Controls.Add(this.labelControl23);
            this.groupControl4.Controls.Add(this.txt_vat_pc);
            this.groupControl4.CaptionImageUri.Uri = "Currency";
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Text = "Thông tin thanh toán";
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.Location = new System.Drawing.Point(810, 219);
            this.groupControl4.Size = new System.Drawing.Size(285, 150);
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
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Kho nhập";
            this.labelControl7.Location = new System.Drawing.Point(6, 77);
            this.labelControl7.Size = new System.Drawing.Size(80, 13);
            // 
            // lbl_size
            // 
            this.lbl_size.Location = new System.Drawing.Point(487, 47);
            this.lbl_size.Size = new System.Drawing.Size(40, 13);
            this.lbl_size.Name = "lbl_size";
            this.lbl_size.Text = "Size";
            this.lbl_size.TabIndex = 14;
            // 
            // lbl_timeout
            // 
            this.lbl_timeout.Location = new System.Drawing.Point(629, 47);
            this.lbl_timeout.Size = new System.Drawing.Size(40, 13);
            this.lbl_timeout.Name = "lbl_timeout";
            this.lbl_timeout.Text = "Hạn";
            this.lbl_timeout.TabIndex = 15;
            // 
            // cmb_sizes
            // 
            this.cmb_sizes.Name = "cmb_sizes";
            this.cmb_sizes.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.cmb_sizes.Properties.Appearance.Options.UseFont = true;
            this.cmb_sizes.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_sizes.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_sizes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_sizes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_sizes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sizes_KeyDown);
            this.cmb_sizes.Location = new System.Drawing.Point(381, 44);
            this.cmb_sizes.Size = new System.Drawing.Size(100, 26);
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
            // Txt_Qty
            // 
            this.Txt_Qty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Txt_Qty.Enabled = false;
            this.Txt_Qty.Name = "Txt_Qty";
            this.Txt_Qty.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Txt_Qty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Qty.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_Qty.Properties.Appearance.Options.UseFont = true;
            this.Txt_Qty.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_Qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_Qty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Txt_Qty.Properties.DisplayFormat.FormatString = "n2";
            this.Txt_Qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Qty.Properties.EditFormat.FormatString = "n2";
            this.Txt_Qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Qty.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.Txt_Qty.Properties.Mask.EditMask = "n2";
            this.Txt_Qty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Qty.Properties.NullText = "1";
            this.Txt_Qty.TabStop = false;
            this.Txt_Qty.Location = new System.Drawing.Point(209, 44);
            this.Txt_Qty.Size = new System.Drawing.Size(80, 26);
            this.Txt_Qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Qty_KeyDown);
            // 
            // txt_timeout
            // 
            this.txt_timeout.Location = new System.Drawing.Point(533, 44);
            this.txt_timeout.Size = new System.Drawing.Size(90, 20);
            this.txt_timeout.Name = "txt_timeout";
            this.txt_timeout.TabIndex = 16;
            this.txt_timeout.Properties.NullValuePrompt = "Hạn dùng";
            this.txt_timeout.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_timeout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_timeout_KeyDown);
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
            // rdio_input
            // 
            this.rdio_input.Location = new System.Drawing.Point(3, 44);
            this.rdio_input.Size = new System.Drawing.Size(200, 26);
            this.rdio_input.Name = "rdio_input";
            this.rdio_input.TabIndex = 17;
            this.rdio_input.EditValue = "0";
            this.rdio_input.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "Quét mã vạch"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Nhập số lượng")});
            this.rdio_input.SelectedIndexChanged += new System.EventHandler(this.rdio_input_SelectedIndexChanged);
            // 
            // panel_ck
            // 
            this.panel_ck.Location = new System.Drawing.Point(645, 500);
            this.panel_ck.Size = new System.Drawing.Size(20, 20);
            this.panel_ck.Name = "panel_ck";
            this.panel_ck.Visible = false;
            this.panel_ck.TabIndex = 18;
            // 
            // btn_addSizes
            // 
            this.btn_addSizes.Location = new System.Drawing.Point(379, 76);
            this.btn_addSizes.Size = new System.Drawing.Size(80, 26);
            this.btn_addSizes.Name = "btn_addSizes";
            this.btn_addSizes.Text = "Thêm size";
            this.btn_addSizes.TabIndex = 19;
            this.btn_addSizes.Click += new System.EventHandler(this.btn_addSizes_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Txt_TransNum);
            this.groupControl1.Controls.Add(this.LabelControl9);
            this.groupControl1.Controls.Add(this.Txt_Voucher);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.txt_tran_date);
            this.groupControl1.CaptionImageUri.Uri = "Apply";
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Thông tin phiếu";
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Location = new System.Drawing.Point(810, 3);
            this.groupControl1.Size = new System.Drawing.Size(285, 100);
            // 
            // lbl_barcode
            // 
            this.lbl_barcode.Location = new System.Drawing.Point(185, 79);
            this.lbl_barcode.Size = new System.Drawing.Size(120, 13);
            this.lbl_barcode.Name = "lbl_barcode";
            this.lbl_barcode.Text = "";
            this.lbl_barcode.TabIndex = 20;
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
            // Txt_Remark
            // 
            this.Txt_Remark.EnterMoveNextControl = true;
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Remark.Properties.Appearance.Options.UseFont = true;
            this.Txt_Remark.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Remark.Properties.NullValuePrompt = "Ghi chú phiếu xuất";
            this.Txt_Remark.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Remark.TabStop = false;
            this.Txt_Remark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Txt_Remark.Location = new System.Drawing.Point(3, 500);
            this.Txt_Remark.Size = new System.Drawing.Size(440, 20);
            // 
            // btn_change_unit
            // 
            this.btn_change_unit.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.btn_change_unit.Appearance.Options.UseForeColor = true;
            this.btn_change_unit.Name = "btn_change_unit";
            this.btn_change_unit.TabStop = false;
            this.btn_change_unit.Text = "F12 - Thay đổi số lương, đơn vị, giá";
            this.btn_change_unit.ToolTipTitle = "Thêm nhóm";
            this.btn_change_unit.Location = new System.Drawing.Point(465, 76);
            this.btn_change_unit.Size = new System.Drawing.Size(120, 26);
            // 
            // txt_rtprice
            // 
            this.txt_rtprice.Location = new System.Drawing.Point(591, 79);
            this.txt_rtprice.Size = new System.Drawing.Size(80, 20);
            this.txt_rtprice.Name = "txt_rtprice";
            this.txt_rtprice.TabIndex = 23;
            this.txt_rtprice.Properties.NullValuePrompt = "Giá bán";
            this.txt_rtprice.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_rtprice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txt_rtprice_ButtonClick);
            // 
            // txt_tran_date
            // 
            this.txt_tran_date.EditValue = "";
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
            this.txt_tran_date.Location = new System.Drawing.Point(92, 78);
            this.txt_tran_date.Size = new System.Drawing.Size(150, 20);
            // 
            // lbl_lo
            // 
            this.lbl_lo.Location = new System.Drawing.Point(771, 47);
            this.lbl_lo.Size = new System.Drawing.Size(30, 13);
            this.lbl_lo.Name = "lbl_lo";
            this.lbl_lo.Text = "Lô";
            this.lbl_lo.TabIndex = 21;
            // 
            // txt_lo
            // 
            this.txt_lo.Location = new System.Drawing.Point(675, 44);
            this.txt_lo.Size = new System.Drawing.Size(90, 20);
            this.txt_lo.Name = "txt_lo";
            this.txt_lo.TabIndex = 22;
            this.txt_lo.Properties.NullValuePrompt = "Số lô";
            this.txt_lo.Properties.NullValuePromptShowForEmptyValue = true;
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "invoice";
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
            this.txt_unit.Name = "txt_unit";
            this.txt_unit.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F);
            this.txt_unit.Properties.Appearance.Options.UseFont = true;
            this.txt_unit.Location = new System.Drawing.Point(295, 44);
            this.txt_unit.Size = new System.Drawing.Size(80, 26);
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
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // FrmFromSuppOrder
            // 
            this.Controls.Add(this.Txt_FullName);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.chkLabelPrn);
            this.Controls.Add(this.Txt_Price);
            this.Controls.Add(this.lbl_price);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_addnew);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btn_thoat);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.lbl_ton);
            this.Controls.Add(this.btn_Goods_Edit);
            this.Controls.Add(this.Txt_GoodsId);
            this.Controls.Add(this.txt_gs);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.lbl_size);
            this.Controls.Add(this.lbl_timeout);
            this.Controls.Add(this.cmb_sizes);
            this.Controls.Add(this.Txt_Qty);
            this.Controls.Add(this.txt_timeout);
            this.Controls.Add(this.rdio_input);
            this.Controls.Add(this.panel_ck);
            this.Controls.Add(this.btn_addSizes);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lbl_barcode);
            this.Controls.Add(this.Txt_Remark);
            this.Controls.Add(this.btn_change_unit);
            this.Controls.Add(this.txt_rtprice);
            this.Controls.Add(this.lbl_lo);
            this.Controls.Add(this.txt_lo);
            this.Controls.Add(this.txt_unit);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 560);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmFromSuppOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "PHIẾU ĐẶT HÀNG NHÀ CUNG CẤP";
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
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vat_pc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_ckafterVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_imp_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_exp_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_timeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_timeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unitRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockup_edit_goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lockup_goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_input.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
