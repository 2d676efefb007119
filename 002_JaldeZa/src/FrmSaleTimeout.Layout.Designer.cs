namespace JaldeZa
{
    partial class FrmSaleTimeout
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.Txt_TransNum = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_Voucher = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_TotalPay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_DiscAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_rtprice = new DevExpress.XtraEditors.TextEdit();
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
            this.lbl_ton = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_store = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Txt_Qty = new DevExpress.XtraEditors.SpinEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_TotalAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_cs_id = new DevExpress.XtraEditors.TextEdit();
            this.btn_EditCus = new DevExpress.XtraEditors.SimpleButton();
            this.search_cs_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_addcus = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DisOne = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DisAll = new DevExpress.XtraEditors.SimpleButton();
            this.rdio_tt = new DevExpress.XtraEditors.RadioGroup();
            this.btn_end = new DevExpress.XtraEditors.SimpleButton();
            this.btn_hoan = new DevExpress.XtraEditors.SimpleButton();
            this.btn_dshoan = new DevExpress.XtraEditors.SimpleButton();
            this.Lbl_tiennhan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_tralai = new DevExpress.XtraEditors.TextEdit();
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.btn_Goods_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addnew = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_cs_name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_point = new DevExpress.XtraEditors.LabelControl();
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
            this.ck_iskit = new DevExpress.XtraEditors.CheckEdit();
            this.dataColumn30 = new System.Data.DataColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_expOrder = new DevExpress.XtraEditors.SimpleButton();
            this.txt_tran_date = new DevExpress.XtraEditors.TextEdit();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_AddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_ReAddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_DelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.btn_New = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SaveNoprint = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_sizes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_timeout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.ck_malunit = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_unit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Txt_GoodsId = new DevExpress.XtraEditors.TextEdit();
            this.txt_gs = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.Goods_Look_GrdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_viewBar = new DevExpress.XtraEditors.SimpleButton();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_EditN0 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_EditN2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_EditP1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_addRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_reAddRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnDelRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_unit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tiennhan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tralai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_iskit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sizes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_timeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_malunit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_addRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_reAddRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_unit)).BeginInit();
            this.SuspendLayout();
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Txt_Remark.EnterMoveNextControl = true;
            this.Txt_Remark.Location = new System.Drawing.Point(3, 480);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Remark.Properties.Appearance.Options.UseFont = true;
            this.Txt_Remark.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Remark.Properties.NullValuePrompt = "Ghi chú";
            this.Txt_Remark.Properties.NullValuePromptShowForEmptyValue = true;
            this.Txt_Remark.Size = new System.Drawing.Size(537, 20);
            this.Txt_Remark.TabIndex = 51;
            this.Txt_Remark.TabStop = false;
            // 
            // Txt_TransNum
            // 
            this.Txt_TransNum.Enabled = false;
            this.Txt_TransNum.EnterMoveNextControl = true;
            this.Txt_TransNum.Location = new System.Drawing.Point(56, 27);
            this.Txt_TransNum.Name = "Txt_TransNum";
            this.Txt_TransNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_TransNum.Properties.Appearance.Options.UseFont = true;
            this.Txt_TransNum.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Txt_TransNum.Properties.Mask.PlaceHolder = ' ';
            this.Txt_TransNum.Properties.MaxLength = 12;
            this.Txt_TransNum.Properties.ValidateOnEnterKey = true;
            this.Txt_TransNum.Size = new System.Drawing.Size(117, 20);
            this.Txt_TransNum.TabIndex = 5;
            this.Txt_TransNum.TabStop = false;
            this.Txt_TransNum.ToolTip = "Nhấn phím ( F5 ) tìm Số hóa đơn";
            this.Txt_TransNum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // LabelControl9
            // 
            this.LabelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelControl9.Location = new System.Drawing.Point(9, 30);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(41, 13);
            this.LabelControl9.TabIndex = 0;
            this.LabelControl9.Text = "Số phiếu";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Image = global::JaldeZa.Properties.Resources.down_green;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.ImageList = this.imageList1;
            this.btnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(695, 66);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(62, 26);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Thêm";
            this.btnAdd.ToolTip = "Thêm mặt hàng vào lưới tạm";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // Txt_Voucher
            // 
            this.Txt_Voucher.EnterMoveNextControl = true;
            this.Txt_Voucher.Location = new System.Drawing.Point(56, 50);
            this.Txt_Voucher.Name = "Txt_Voucher";
            this.Txt_Voucher.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Voucher.Properties.Appearance.Options.UseFont = true;
            this.Txt_Voucher.Properties.MaxLength = 20;
            this.Txt_Voucher.Size = new System.Drawing.Size(202, 20);
            this.Txt_Voucher.TabIndex = 10;
            this.Txt_Voucher.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(9, 53);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Số C từ";
            // 
            // Txt_TotalPay
            // 
            this.Txt_TotalPay.EditValue = "0";
            this.Txt_TotalPay.EnterMoveNextControl = true;
            this.Txt_TotalPay.Location = new System.Drawing.Point(97, 78);
            this.Txt_TotalPay.Name = "Txt_TotalPay";
            this.Txt_TotalPay.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.Txt_TotalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Txt_TotalPay.Size = new System.Drawing.Size(159, 36);
            this.Txt_TotalPay.TabIndex = 48;
            this.Txt_TotalPay.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(8, 92);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(83, 16);
            this.labelControl8.TabIndex = 47;
            this.labelControl8.Text = "T thanh toán";
            // 
            // Txt_DiscAmt
            // 
            this.Txt_DiscAmt.EditValue = "0";
            this.Txt_DiscAmt.EnterMoveNextControl = true;
            this.Txt_DiscAmt.Location = new System.Drawing.Point(97, 54);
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
            this.Txt_DiscAmt.Size = new System.Drawing.Size(159, 20);
            this.Txt_DiscAmt.TabIndex = 45;
            this.Txt_DiscAmt.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(10, 57);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 13);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "T chiết khấu";
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add("arrow_down_blue.png", new System.Drawing.Bitmap(16, 16));
            // 
            // GrdTran
            // 
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.DataMember = "Table1";
            this.GrdTran.DataSource = this.dataSet1;
            this.GrdTran.Location = new System.Drawing.Point(3, 98);
            this.GrdTran.MainView = this.TransDetail;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_AddRow,
            this.btn_ReAddRow,
            this.btn_DelRow});
            this.GrdTran.Size = new System.Drawing.Size(754, 376);
            this.GrdTran.TabIndex = 426;
            this.GrdTran.TabStop = false;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransDetail});
            this.GrdTran.Click += new System.EventHandler(this.GrdTran_Click);
            this.GrdTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit3,
            this.txt_EditN0,
            this.txt_EditN2,
            this.txt_EditP1,
            this.btn_addRows,
            this.btn_reAddRows,
            this.btnDelRows,
            this.btn_unit});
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
            this.TransDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.btnunit});
            this.TransDetail.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.TransDetail_CustomDrawEmptyForeground);
            // 
            // txt_rtprice
            // 
            this.txt_rtprice.Enabled = false;
            this.txt_rtprice.Location = new System.Drawing.Point(307, 37);
            this.txt_rtprice.Name = "txt_rtprice";
            this.txt_rtprice.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.txt_rtprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rtprice.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txt_rtprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_rtprice.Properties.Appearance.Options.UseFont = true;
            this.txt_rtprice.Properties.Appearance.Options.UseForeColor = true;
            this.txt_rtprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rtprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rtprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_rtprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtprice.Properties.EditFormat.FormatString = "n0";
            this.txt_rtprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtprice.Properties.Mask.EditMask = "n0";
            this.txt_rtprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rtprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_rtprice.Properties.NullText = "0";
            this.txt_rtprice.Size = new System.Drawing.Size(336, 30);
            this.txt_rtprice.TabIndex = 4;
            this.txt_rtprice.TabStop = false;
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
            // lbl_ton
            // 
            this.lbl_ton.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.lbl_ton.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.lbl_ton.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_ton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_ton.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_ton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_ton.Location = new System.Drawing.Point(673, 7);
            this.lbl_ton.Name = "lbl_ton";
            this.lbl_ton.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_ton.Size = new System.Drawing.Size(79, 29);
            this.lbl_ton.TabIndex = 488;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmb_store.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_store.TabStop = false;
            this.cmb_store.SelectedIndexChanged += new System.EventHandler(this.cmb_store_SelectedIndexChanged);
            this.cmb_store.Location = new System.Drawing.Point(56, 74);
            this.cmb_store.Size = new System.Drawing.Size(202, 20);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Name = "gridColumn9";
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
            // Txt_Qty
            // 
            this.Txt_Qty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Txt_Qty.Enabled = false;
            this.Txt_Qty.Location = new System.Drawing.Point(3, 36);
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
            this.Txt_Qty.Size = new System.Drawing.Size(131, 30);
            this.Txt_Qty.TabIndex = 2;
            this.Txt_Qty.TabStop = false;
            this.Txt_Qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Qty_KeyDown);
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
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 14);
            this.labelControl1.TabIndex = 518;
            this.labelControl1.Text = "Nơi xuất";
            this.labelControl1.Location = new System.Drawing.Point(9, 77);
            // 
            // Txt_TotalAmt
            // 
            this.Txt_TotalAmt.EditValue = "0";
            this.Txt_TotalAmt.EnterMoveNextControl = true;
            this.Txt_TotalAmt.Location = new System.Drawing.Point(97, 28);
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
            this.Txt_TotalAmt.Size = new System.Drawing.Size(159, 22);
            this.Txt_TotalAmt.TabIndex = 514;
            this.Txt_TotalAmt.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(8, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 513;
            this.labelControl5.Text = "T hóa đơn";
            // 
            // txt_cs_id
            // 
            this.txt_cs_id.Location = new System.Drawing.Point(67, 20);
            this.txt_cs_id.Name = "txt_cs_id";
            this.txt_cs_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_cs_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_cs_id.Properties.Appearance.Options.UseBackColor = true;
            this.txt_cs_id.Properties.Appearance.Options.UseFont = true;
            this.txt_cs_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_cs_id.Properties.MaxLength = 20;
            this.txt_cs_id.Properties.NullValuePrompt = "CTR + Z tìm khách hàng";
            this.txt_cs_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_cs_id.Size = new System.Drawing.Size(173, 18);
            this.txt_cs_id.TabIndex = 2;
            this.txt_cs_id.TabStop = false;
            this.txt_cs_id.ToolTip = "CTR + Z : Tìm khách hàng";
            this.txt_cs_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cs_id_KeyDown);
            this.txt_cs_id.Leave += new System.EventHandler(this.txt_cs_id_Leave);
            // 
            // btn_EditCus
            // 
            this.btn_EditCus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_EditCus.Image = global::JaldeZa.Properties.Resources.edit_row;
            this.btn_EditCus.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_EditCus.Location = new System.Drawing.Point(24, 43);
            this.btn_EditCus.Name = "btn_EditCus";
            this.btn_EditCus.Size = new System.Drawing.Size(38, 20);
            this.btn_EditCus.TabIndex = 3;
            this.btn_EditCus.TabStop = false;
            this.btn_EditCus.ToolTip = "Sửa thông tin khách hàng";
            this.btn_EditCus.ToolTipTitle = "Thêm nhóm";
            this.btn_EditCus.Click += new System.EventHandler(this.btn_EditCus_Click);
            // 
            // search_cs_id
            // 
            this.search_cs_id.EditValue = "";
            this.search_cs_id.Location = new System.Drawing.Point(66, 19);
            this.search_cs_id.Name = "search_cs_id";
            this.search_cs_id.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.search_cs_id.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.search_cs_id.Properties.Appearance.Options.UseBackColor = true;
            this.search_cs_id.Properties.Appearance.Options.UseFont = true;
            this.search_cs_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.search_cs_id.Properties.NullText = "";
            this.search_cs_id.Properties.NullValuePrompt = "Click vào đây tìm khách hàng";
            this.search_cs_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.search_cs_id.Properties.View = this.gridView1;
            this.search_cs_id.Size = new System.Drawing.Size(190, 20);
            this.search_cs_id.TabIndex = 1;
            this.search_cs_id.TabStop = false;
            this.search_cs_id.ToolTip = "Click vào mũi tên tìm khách hàng";
            this.search_cs_id.EditValueChanged += new System.EventHandler(this.search_cs_id_EditValueChanged);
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
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // btn_addcus
            // 
            this.btn_addcus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_addcus.Image = global::JaldeZa.Properties.Resources.add_round;
            this.btn_addcus.Location = new System.Drawing.Point(23, 20);
            this.btn_addcus.Name = "btn_addcus";
            this.btn_addcus.Size = new System.Drawing.Size(38, 20);
            this.btn_addcus.TabIndex = 0;
            this.btn_addcus.TabStop = false;
            this.btn_addcus.Text = "F6";
            this.btn_addcus.ToolTip = "Thêm mới khách hàng";
            this.btn_addcus.ToolTipTitle = "Thêm nhóm";
            this.btn_addcus.Click += new System.EventHandler(this.btn_addcus_Click);
            // 
            // btn_DisOne
            // 
            this.btn_DisOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DisOne.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.btn_DisOne.Appearance.Options.UseForeColor = true;
            this.btn_DisOne.Location = new System.Drawing.Point(892, 3);
            this.btn_DisOne.Name = "btn_DisOne";
            this.btn_DisOne.Size = new System.Drawing.Size(122, 20);
            this.btn_DisOne.TabIndex = 548;
            this.btn_DisOne.TabStop = false;
            this.btn_DisOne.Text = "F4 - CK  mặt hàng";
            this.btn_DisOne.ToolTipTitle = "Thêm nhóm";
            this.btn_DisOne.Click += new System.EventHandler(this.btn_DisOne_Click);
            // 
            // btn_DisAll
            // 
            this.btn_DisAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DisAll.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.btn_DisAll.Appearance.Options.UseForeColor = true;
            this.btn_DisAll.Location = new System.Drawing.Point(764, 3);
            this.btn_DisAll.Name = "btn_DisAll";
            this.btn_DisAll.Size = new System.Drawing.Size(122, 20);
            this.btn_DisAll.TabIndex = 547;
            this.btn_DisAll.TabStop = false;
            this.btn_DisAll.Text = "F3 - CK đơn hàng";
            this.btn_DisAll.ToolTipTitle = "Thêm nhóm";
            this.btn_DisAll.Click += new System.EventHandler(this.btn_DisAll_Click);
            // 
            // rdio_tt
            // 
            this.rdio_tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdio_tt.EditValue = "TM";
            this.rdio_tt.Location = new System.Drawing.Point(546, 479);
            this.rdio_tt.Name = "rdio_tt";
            this.rdio_tt.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdio_tt.Properties.Appearance.Options.UseBackColor = true;
            this.rdio_tt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdio_tt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TM", "Tiền mặt"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("THE", "Qua thẻ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CK", "Chuyển khoản")});
            this.rdio_tt.Size = new System.Drawing.Size(267, 27);
            this.rdio_tt.TabIndex = 537;
            // 
            // btn_end
            // 
            this.btn_end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_end.Location = new System.Drawing.Point(915, 510);
            this.btn_end.Size = new System.Drawing.Size(105, 25);
            this.btn_end.Name = "btn_end";
            this.btn_end.Text = "Kết ca";
            this.btn_end.TabIndex = 0;
            this.btn_end.Click += new System.EventHandler(this.btn_end_Click);
            // 
            // btn_hoan
            // 
            this.btn_hoan.Image = global::JaldeZa.Properties.Resources.Copy;
            this.btn_hoan.Name = "btn_hoan";
            this.btn_hoan.TabStop = false;
            this.btn_hoan.Text = "Hoãn phiếu";
            this.btn_hoan.Visible = false;
            this.btn_hoan.Click += new System.EventHandler(this.btn_hoan_Click);
            this.btn_hoan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_hoan.Location = new System.Drawing.Point(546, 510);
            this.btn_hoan.Size = new System.Drawing.Size(130, 25);
            // 
            // btn_dshoan
            // 
            this.btn_dshoan.Image = global::JaldeZa.Properties.Resources.Paste;
            this.btn_dshoan.Name = "btn_dshoan";
            this.btn_dshoan.TabStop = false;
            this.btn_dshoan.Text = "Phiếu hoãn";
            this.btn_dshoan.Visible = false;
            this.btn_dshoan.Click += new System.EventHandler(this.btn_dshoan_Click);
            this.btn_dshoan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_dshoan.Location = new System.Drawing.Point(682, 510);
            this.btn_dshoan.Size = new System.Drawing.Size(130, 25);
            // 
            // Lbl_tiennhan
            // 
            this.Lbl_tiennhan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_tiennhan.EnterMoveNextControl = true;
            this.Lbl_tiennhan.Location = new System.Drawing.Point(97, 151);
            this.Lbl_tiennhan.Name = "Lbl_tiennhan";
            this.Lbl_tiennhan.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Lbl_tiennhan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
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
            this.Lbl_tiennhan.Properties.ReadOnly = true;
            this.Lbl_tiennhan.Size = new System.Drawing.Size(159, 20);
            this.Lbl_tiennhan.TabIndex = 518;
            this.Lbl_tiennhan.TabStop = false;
            this.Lbl_tiennhan.EditValueChanged += new System.EventHandler(this.Lbl_tiennhan_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Location = new System.Drawing.Point(10, 155);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(62, 13);
            this.labelControl15.TabIndex = 516;
            this.labelControl15.Text = "Tiền nhận F9";
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Location = new System.Drawing.Point(11, 179);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(50, 13);
            this.labelControl17.TabIndex = 517;
            this.labelControl17.Text = "Tiền trả lại";
            // 
            // Lbl_tralai
            // 
            this.Lbl_tralai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_tralai.EnterMoveNextControl = true;
            this.Lbl_tralai.Location = new System.Drawing.Point(97, 175);
            this.Lbl_tralai.Name = "Lbl_tralai";
            this.Lbl_tralai.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Lbl_tralai.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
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
            this.Lbl_tralai.Size = new System.Drawing.Size(158, 20);
            this.Lbl_tralai.TabIndex = 515;
            this.Lbl_tralai.TabStop = false;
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
            this.lbl_cs_name.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.lbl_cs_name.Appearance.BackColor2 = System.Drawing.Color.SkyBlue;
            this.lbl_cs_name.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_cs_name.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_cs_name.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_cs_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_cs_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_cs_name.Location = new System.Drawing.Point(67, 42);
            this.lbl_cs_name.Name = "lbl_cs_name";
            this.lbl_cs_name.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_cs_name.Size = new System.Drawing.Size(189, 18);
            this.lbl_cs_name.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 17);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Đặt trước";
            this.labelControl2.Location = new System.Drawing.Point(10, 155);
            // 
            // lbl_point
            // 
            this.lbl_point.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_point.Location = new System.Drawing.Point(162, 66);
            this.lbl_point.Name = "lbl_point";
            this.lbl_point.Size = new System.Drawing.Size(0, 14);
            this.lbl_point.TabIndex = 8;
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
            this.dataColumn41});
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
            this.labelControl14.Location = new System.Drawing.Point(162, 87);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(30, 14);
            this.labelControl14.TabIndex = 10;
            this.labelControl14.Text = "CK %";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(45, 89);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(13, 13);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "CK";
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
            this.txt_cus_disAmt.Location = new System.Drawing.Point(67, 84);
            this.txt_cus_disAmt.Name = "txt_cus_disAmt";
            this.txt_cus_disAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_cus_disAmt.Properties.Appearance.Options.UseFont = true;
            this.txt_cus_disAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cus_disAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_cus_disAmt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_cus_disAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cus_disAmt.Properties.EditFormat.FormatString = "n0";
            this.txt_cus_disAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cus_disAmt.Properties.Mask.EditMask = "n0";
            this.txt_cus_disAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cus_disAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_cus_disAmt.Size = new System.Drawing.Size(80, 20);
            this.txt_cus_disAmt.TabIndex = 7;
            this.txt_cus_disAmt.TabStop = false;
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
            this.txt_cusDisPer.Location = new System.Drawing.Point(192, 84);
            this.txt_cusDisPer.Name = "txt_cusDisPer";
            this.txt_cusDisPer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt_cusDisPer.Properties.Appearance.Options.UseFont = true;
            this.txt_cusDisPer.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_cusDisPer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_cusDisPer.Properties.DisplayFormat.FormatString = "p1";
            this.txt_cusDisPer.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cusDisPer.Properties.EditFormat.FormatString = "p1";
            this.txt_cusDisPer.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_cusDisPer.Properties.Mask.EditMask = "p1";
            this.txt_cusDisPer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_cusDisPer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_cusDisPer.Size = new System.Drawing.Size(64, 20);
            this.txt_cusDisPer.TabIndex = 11;
            this.txt_cusDisPer.TabStop = false;
            // 
            // lbl_cs_type
            // 
            this.lbl_cs_type.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.lbl_cs_type.Appearance.BackColor2 = System.Drawing.Color.SkyBlue;
            this.lbl_cs_type.Appearance.BorderColor = System.Drawing.Color.White;
            this.lbl_cs_type.Appearance.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbl_cs_type.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_cs_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_cs_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.lbl_cs_type.Location = new System.Drawing.Point(67, 62);
            this.lbl_cs_type.Name = "lbl_cs_type";
            this.lbl_cs_type.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbl_cs_type.Size = new System.Drawing.Size(80, 18);
            this.lbl_cs_type.TabIndex = 5;
            // 
            // ck_iskit
            // 
            this.ck_iskit.Location = new System.Drawing.Point(307, 74);
            this.ck_iskit.Name = "ck_iskit";
            this.ck_iskit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_iskit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ck_iskit.Properties.Appearance.Options.UseFont = true;
            this.ck_iskit.Properties.Appearance.Options.UseForeColor = true;
            this.ck_iskit.Properties.Caption = "Là gói sản phẩm";
            this.ck_iskit.Size = new System.Drawing.Size(106, 19);
            this.ck_iskit.TabIndex = 556;
            this.ck_iskit.Visible = false;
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
            // btn_expOrder
            // 
            this.btn_expOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_expOrder.Location = new System.Drawing.Point(3, 510);
            this.btn_expOrder.Size = new System.Drawing.Size(120, 25);
            this.btn_expOrder.Name = "btn_expOrder";
            this.btn_expOrder.Text = "Xuất đơn hàng";
            this.btn_expOrder.TabIndex = 1;
            this.btn_expOrder.Click += new System.EventHandler(this.btn_expOrder_Click);
            // 
            // txt_tran_date
            // 
            this.txt_tran_date.EditValue = "";
            this.txt_tran_date.Name = "txt_tran_date";
            this.txt_tran_date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_tran_date.Properties.Appearance.Options.UseFont = true;
            this.txt_tran_date.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tran_date.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_tran_date.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_tran_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_tran_date.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_tran_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_tran_date.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txt_tran_date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_tran_date.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_tran_date.TabStop = false;
            this.txt_tran_date.Location = new System.Drawing.Point(176, 27);
            this.txt_tran_date.Size = new System.Drawing.Size(80, 20);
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
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Mã số";
            this.gridColumn20.FieldName = "id";
            this.gridColumn20.MinWidth = 30;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Họ tên";
            this.gridColumn21.FieldName = "fullname";
            this.gridColumn21.MinWidth = 150;
            this.gridColumn21.Name = "gridColumn21";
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
            this.gridColumn22.VisibleIndex = 2;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Địa chỉ";
            this.gridColumn23.FieldName = "address";
            this.gridColumn23.MinWidth = 120;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 3;
            this.gridColumn23.Width = 120;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Mã thẻ";
            this.gridColumn24.FieldName = "card_id";
            this.gridColumn24.MinWidth = 30;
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.Txt_TransNum);
            this.groupControl1.Controls.Add(this.LabelControl9);
            this.groupControl1.Controls.Add(this.Txt_Voucher);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.cmb_store);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txt_tran_date);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.CaptionImageUri.Uri = "Apply";
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Thông tin phiếu";
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Location = new System.Drawing.Point(762, 53);
            this.groupControl1.Size = new System.Drawing.Size(261, 106);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(-2, 43);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(0, 13);
            this.labelControl11.TabIndex = 515;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.txt_cs_id);
            this.groupControl3.Controls.Add(this.btn_EditCus);
            this.groupControl3.Controls.Add(this.search_cs_id);
            this.groupControl3.Controls.Add(this.btn_addcus);
            this.groupControl3.Controls.Add(this.lbl_cs_name);
            this.groupControl3.Controls.Add(this.lbl_point);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.txt_cus_disAmt);
            this.groupControl3.Controls.Add(this.txt_cusDisPer);
            this.groupControl3.Controls.Add(this.lbl_cs_type);
            this.groupControl3.Controls.Add(this.labelControl19);
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Location = new System.Drawing.Point(762, 161);
            this.groupControl3.Size = new System.Drawing.Size(261, 104);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Khách hàng";
            this.groupControl3.TabIndex = 2;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(6, 2);
            this.labelControl19.Size = new System.Drawing.Size(80, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "";
            this.labelControl19.TabIndex = 3;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.Txt_TotalPay);
            this.groupControl4.Controls.Add(this.labelControl8);
            this.groupControl4.Controls.Add(this.Txt_DiscAmt);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.Txt_TotalAmt);
            this.groupControl4.Controls.Add(this.labelControl5);
            this.groupControl4.Controls.Add(this.Lbl_tiennhan);
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Controls.Add(this.Lbl_tralai);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.CaptionImageUri.Uri = "Currency";
            this.groupControl4.Location = new System.Drawing.Point(763, 267);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(261, 207);
            this.groupControl4.TabIndex = 518;
            this.groupControl4.Text = "Thông tin thanh toán";
            // 
            // btn_New
            // 
            this.btn_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_New.Image = global::JaldeZa.Properties.Resources.add_round;
            this.btn_New.Location = new System.Drawing.Point(915, 479);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(105, 25);
            this.btn_New.TabIndex = 540;
            this.btn_New.Text = "F2-Tạo GD mới";
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(818, 480);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(94, 25);
            this.btn_Save.TabIndex = 8;
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "F7 - &Lưu và in";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_SaveNoprint
            // 
            this.btn_SaveNoprint.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_SaveNoprint.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_SaveNoprint.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn_SaveNoprint.Appearance.Options.UseBackColor = true;
            this.btn_SaveNoprint.Appearance.Options.UseFont = true;
            this.btn_SaveNoprint.Appearance.Options.UseForeColor = true;
            this.btn_SaveNoprint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_SaveNoprint.Image = global::JaldeZa.Properties.Resources.Shield_16x16;
            this.btn_SaveNoprint.Name = "btn_SaveNoprint";
            this.btn_SaveNoprint.TabStop = false;
            this.btn_SaveNoprint.Text = "F8 - Lưu";
            this.btn_SaveNoprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SaveNoprint.Location = new System.Drawing.Point(818, 510);
            this.btn_SaveNoprint.Size = new System.Drawing.Size(94, 25);
            this.btn_SaveNoprint.Click += new System.EventHandler(this.btn_SaveNoprint_Click);
            // 
            // cmb_sizes
            // 
            this.cmb_sizes.Location = new System.Drawing.Point(3, 69);
            this.cmb_sizes.Name = "cmb_sizes";
            this.cmb_sizes.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmb_sizes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_sizes.Properties.Appearance.Options.UseBackColor = true;
            this.cmb_sizes.Properties.Appearance.Options.UseFont = true;
            this.cmb_sizes.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_sizes.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_sizes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_sizes.Properties.NullValuePrompt = "Size/color";
            this.cmb_sizes.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmb_sizes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_sizes.Size = new System.Drawing.Size(298, 26);
            this.cmb_sizes.TabIndex = 5;
            this.cmb_sizes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sizes_KeyDown);
            this.cmb_sizes.SelectedIndexChanged += new System.EventHandler(this.cmb_sizes_SelectedIndexChanged);
            // 
            // cmb_timeout
            // 
            this.cmb_timeout.Location = new System.Drawing.Point(3, 70);
            this.cmb_timeout.Name = "cmb_timeout";
            this.cmb_timeout.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmb_timeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_timeout.Properties.Appearance.Options.UseBackColor = true;
            this.cmb_timeout.Properties.Appearance.Options.UseFont = true;
            this.cmb_timeout.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_timeout.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_timeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_timeout.Properties.NullValuePrompt = "Hạn dùng";
            this.cmb_timeout.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmb_timeout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_timeout.Size = new System.Drawing.Size(298, 26);
            this.cmb_timeout.TabIndex = 6;
            this.cmb_timeout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_timeout_KeyDown);
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "sizes";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "timeout";
            // 
            // ck_malunit
            // 
            this.ck_malunit.Location = new System.Drawing.Point(555, 72);
            this.ck_malunit.Size = new System.Drawing.Size(130, 19);
            this.ck_malunit.Name = "ck_malunit";
            this.ck_malunit.Properties.Caption = "Chọn đơn vị tính";
            this.ck_malunit.TabIndex = 4;
            this.ck_malunit.CheckedChanged += new System.EventHandler(this.ck_malunit_CheckedChanged);
            // 
            // cmb_unit
            // 
            this.cmb_unit.Location = new System.Drawing.Point(140, 37);
            this.cmb_unit.Size = new System.Drawing.Size(161, 30);
            this.cmb_unit.Name = "cmb_unit";
            this.cmb_unit.TabIndex = 5;
            this.cmb_unit.Properties.NullValuePrompt = "Đơn vị";
            this.cmb_unit.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmb_unit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_unit_KeyDown);
            this.cmb_unit.SelectedIndexChanged += new System.EventHandler(this.cmb_unit_SelectedIndexChanged);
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
            this.Txt_GoodsId.Leave += new System.EventHandler(this.Txt_GoodsId_Leave);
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
            this.Goods_Look_GrdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn19});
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
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Mã vạch";
            this.gridColumn28.FieldName = "barcode";
            this.gridColumn28.MinWidth = 95;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 100;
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
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Size/color";
            this.gridColumn26.FieldName = "sizes";
            this.gridColumn26.MinWidth = 50;
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Hạn dùng";
            this.gridColumn27.FieldName = "timeout";
            this.gridColumn27.MinWidth = 70;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 3;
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
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Ghi chú";
            this.gridColumn19.FieldName = "remark";
            this.gridColumn19.MinWidth = 50;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Width = 100;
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
            this.btn_viewBar.Name = "btn_viewBar";
            this.btn_viewBar.TabStop = false;
            this.btn_viewBar.ToolTip = "Chế độ nhập";
            this.btn_viewBar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btn_viewBar.Click += new System.EventHandler(this.btn_viewBar_Click);
            this.btn_viewBar.Location = new System.Drawing.Point(648, 37);
            this.btn_viewBar.Size = new System.Drawing.Size(44, 30);
            // 
            // btnunit
            // 
            this.btnunit.Caption = "Đổi ĐVT";
            this.btnunit.Name = "btnunit";
            this.btnunit.Visible = true;
            this.btnunit.VisibleIndex = 20;
            this.btnunit.ColumnEdit = this.btn_unit;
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
            // btn_addRows
            // 
            this.btn_addRows.AutoHeight = false;
            this.btn_addRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, null, true)});
            this.btn_addRows.LookAndFeel.SkinName = "Office 2007 Blue";
            this.btn_addRows.Name = "btn_addRows";
            this.btn_addRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btn_reAddRows
            // 
            this.btn_reAddRows.AutoHeight = false;
            this.btn_reAddRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject22, "", null, null, true)});
            this.btn_reAddRows.Name = "btn_reAddRows";
            this.btn_reAddRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnDelRows
            // 
            this.btnDelRows.AutoHeight = false;
            this.btnDelRows.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.Delete_row, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject40, "", null, null, true)});
            this.btnDelRows.Name = "btnDelRows";
            this.btnDelRows.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btn_unit
            // 
            this.btn_unit.AutoHeight = false;
            this.btn_unit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_unit.Name = "btn_unit";
            this.btn_unit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_unit_ButtonClick);
            // 
            // FrmSaleTimeout
            // 
            this.Controls.Add(this.Txt_Remark);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.txt_rtprice);
            this.Controls.Add(this.lbl_ton);
            this.Controls.Add(this.Txt_Qty);
            this.Controls.Add(this.btn_DisOne);
            this.Controls.Add(this.btn_DisAll);
            this.Controls.Add(this.rdio_tt);
            this.Controls.Add(this.btn_end);
            this.Controls.Add(this.btn_hoan);
            this.Controls.Add(this.btn_dshoan);
            this.Controls.Add(this.Txt_FullName);
            this.Controls.Add(this.btn_Goods_Edit);
            this.Controls.Add(this.btn_addnew);
            this.Controls.Add(this.ck_iskit);
            this.Controls.Add(this.btn_expOrder);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_SaveNoprint);
            this.Controls.Add(this.cmb_sizes);
            this.Controls.Add(this.cmb_timeout);
            this.Controls.Add(this.ck_malunit);
            this.Controls.Add(this.cmb_unit);
            this.Controls.Add(this.Txt_GoodsId);
            this.Controls.Add(this.txt_gs);
            this.Controls.Add(this.btn_viewBar);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 540);
            this.KeyPreview = true;
            this.Name = "FrmSaleTimeout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "PHIẾU BÁN LẺ (HẠN DÙNG)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmFromSupp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFromSupp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TransNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Voucher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DiscAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_TotalAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdio_tt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tiennhan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_tralai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_iskit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tran_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sizes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_timeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_malunit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_GoodsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Goods_Look_GrdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EditP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_addRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_reAddRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_unit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
