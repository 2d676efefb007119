namespace JaldeZa
{
    partial class FrmGoodsRegis
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_fullname = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_frmdate = new DevExpress.XtraEditors.TextEdit();
            this.txt_todate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_barcode = new DevExpress.XtraEditors.TextEdit();
            this.btn_addbarcode = new DevExpress.XtraEditors.SimpleButton();
            this.txt_delbarcode = new DevExpress.XtraEditors.SimpleButton();
            this.ck_domestic = new DevExpress.XtraEditors.CheckEdit();
            this.ck_warranty = new DevExpress.XtraEditors.CheckEdit();
            this.btn_choiseImage = new DevExpress.XtraEditors.SimpleButton();
            this.goodImage = new DevExpress.XtraEditors.PictureEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnDeleteImage = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addUnit = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lbl_per_goods = new DevExpress.XtraEditors.LabelControl();
            this.lbl_wsprice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_edit_Grp = new DevExpress.XtraEditors.SimpleButton();
            this.btn_unit_edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delNcc = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addNcc = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ncc_edit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.btn_DelUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DelGrp = new DevExpress.XtraEditors.SimpleButton();
            this.txt_goodsid = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txt_goods_id_km = new DevExpress.XtraEditors.TextEdit();
            this.tab_chung = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txt_des = new DevExpress.XtraEditors.MemoEdit();
            this.tab_ton = new DevExpress.XtraTab.XtraTabPage();
            this.cmb_unit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_grp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_imp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_exp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.list_barcode = new DevExpress.XtraEditors.ListBoxControl();
            this.btn_addUnit1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_editUnit1 = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_wsprice_big = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_packunit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_packunit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.g_unit = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_rtprice = new DevExpress.XtraEditors.SpinEdit();
            this.txt_wsprice = new DevExpress.XtraEditors.SpinEdit();
            this.txt_impprice = new DevExpress.XtraEditors.SpinEdit();
            this.txt_qty = new DevExpress.XtraEditors.SpinEdit();
            this.txt_packqty = new DevExpress.XtraEditors.SpinEdit();
            this.txt_packimpprice = new DevExpress.XtraEditors.SpinEdit();
            this.txt_packrtprice = new DevExpress.XtraEditors.SpinEdit();
            this.txt_packwsrtprice = new DevExpress.XtraEditors.SpinEdit();
            this.txt_dispercent = new DevExpress.XtraEditors.SpinEdit();
            this.txt_disamt = new DevExpress.XtraEditors.SpinEdit();
            this.txt_qty_buy = new DevExpress.XtraEditors.SpinEdit();
            this.txt_qty_km = new DevExpress.XtraEditors.SpinEdit();
            this.list_sizes = new DevExpress.XtraEditors.ListBoxControl();
            this.btn_delSize = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddSize = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txt_size = new DevExpress.XtraEditors.TextEdit();
            this.tab_donvi = new DevExpress.XtraTab.XtraTabPage();
            this.tab_size = new DevExpress.XtraTab.XtraTabPage();
            this.tab_khuyenmai = new DevExpress.XtraTab.XtraTabPage();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControl2 = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControl3 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txt_color = new DevExpress.XtraEditors.TextEdit();
            this.listBoxControl4 = new DevExpress.XtraEditors.ListBoxControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_medunit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_medUnit = new DevExpress.XtraEditors.LabelControl();
            this.txt_medqty = new DevExpress.XtraEditors.SpinEdit();
            this.txt_medrtprice = new DevExpress.XtraEditors.SpinEdit();
            this.txt_medwsrtprice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.list_sizecolor = new DevExpress.XtraEditors.ListBoxControl();
            this.btn_delColor = new DevExpress.XtraEditors.SimpleButton();
            this.btn_addColor = new DevExpress.XtraEditors.SimpleButton();
            this.list_color = new DevExpress.XtraEditors.ListBoxControl();
            this.tab_packit = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmb_unitKit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_goodsKit_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_price = new DevExpress.XtraEditors.LabelControl();
            this.txt_rtpricekit = new DevExpress.XtraEditors.TextEdit();
            this.txt_qtykit = new DevExpress.XtraEditors.SpinEdit();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.goods_id = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collastimpprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbl_fullname = new DevExpress.XtraEditors.LabelControl();
            this.btn_AddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_ReAddRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_DelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txt_date = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cmb_madein = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_addmadein = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.btn_delPackUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MedDelUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_editMadein = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delMadein = new DevExpress.XtraEditors.SimpleButton();
            this.ck_isok = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txt_minqty = new DevExpress.XtraEditors.SpinEdit();
            this.btn_DelRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_AddRows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_ReAddrows = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txt_maxqty = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goodsid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fullname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_frmdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_todate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_barcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_domestic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_warranty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goodImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goods_id_km.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tab_chung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.list_barcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_imp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_grp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_exp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wsprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_impprice.Properties)).BeginInit();
            this.tab_khuyenmai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dispercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_disamt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty_buy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty_km.Properties)).BeginInit();
            this.tab_ton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_maxqty.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_minqty.Properties)).BeginInit();
            this.tab_donvi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_medunit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_medqty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_medrtprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_medwsrtprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).BeginInit();
            this.g_unit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_packunit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_packqty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_packimpprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_packrtprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_packwsrtprice.Properties)).BeginInit();
            this.tab_size.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_isok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list_sizecolor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list_color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.list_sizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl4)).BeginInit();
            this.tab_packit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_AddRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ReAddrows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRows)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_unitKit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goodsKit_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtpricekit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qtykit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_madein.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_des.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(11, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Mã hàng";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(11, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Tên hàng";
            // 
            // txt_fullname
            // 
            this.txt_fullname.EditValue = "";
            this.txt_fullname.Location = new System.Drawing.Point(96, 56);
            this.txt_fullname.Name = "txt_fullname";
            this.txt_fullname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fullname.Properties.Appearance.Options.UseFont = true;
            this.txt_fullname.Properties.NullValuePrompt = "Tên mặt hàng hoặc là tên gói sản phẩm";
            this.txt_fullname.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_fullname.Size = new System.Drawing.Size(484, 20);
            this.txt_fullname.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(-105, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1611, 5);
            this.groupBox1.TabIndex = 429;
            this.groupBox1.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(12, 105);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Thuộc nhóm";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(338, 107);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Đơn vị";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(352, 170);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(55, 13);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "Giá bán lẻ";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(15, 191);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "Giá nhập cuối";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(13, 30);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Từ ngày";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(13, 56);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(47, 13);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "Đến ngày";
            // 
            // txt_frmdate
            // 
            this.txt_frmdate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
            this.txt_frmdate.EnterMoveNextControl = true;
            this.txt_frmdate.Location = new System.Drawing.Point(104, 25);
            this.txt_frmdate.Name = "txt_frmdate";
            this.txt_frmdate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_frmdate.Properties.Appearance.Options.UseFont = true;
            this.txt_frmdate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_frmdate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_frmdate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_frmdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_frmdate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_frmdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_frmdate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txt_frmdate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_frmdate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_frmdate.Size = new System.Drawing.Size(122, 20);
            this.txt_frmdate.TabIndex = 4;
            // 
            // txt_todate
            // 
            this.txt_todate.EditValue = new System.DateTime(2008, 4, 24, 13, 52, 43, 421);
            this.txt_todate.EnterMoveNextControl = true;
            this.txt_todate.Location = new System.Drawing.Point(104, 49);
            this.txt_todate.Name = "txt_todate";
            this.txt_todate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_todate.Properties.Appearance.Options.UseFont = true;
            this.txt_todate.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_todate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_todate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txt_todate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_todate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.txt_todate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_todate.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txt_todate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_todate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_todate.Size = new System.Drawing.Size(122, 20);
            this.txt_todate.TabIndex = 5;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(13, 78);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(54, 13);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "Giảm giá %";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Location = new System.Drawing.Point(10, 229);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(71, 13);
            this.labelControl13.TabIndex = 25;
            this.labelControl13.Text = "Mã vạch NSX";
            // 
            // txt_barcode
            // 
            this.txt_barcode.EnterMoveNextControl = true;
            this.txt_barcode.Location = new System.Drawing.Point(96, 228);
            this.txt_barcode.Name = "txt_barcode";
            this.txt_barcode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txt_barcode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_barcode.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_barcode.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt_barcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_barcode.Properties.NullValuePrompt = "Số mã vạch trên tem nhà SX";
            this.txt_barcode.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_barcode.Size = new System.Drawing.Size(166, 20);
            this.txt_barcode.TabIndex = 7;
            this.txt_barcode.ToolTip = "Nếu hàng có mã NSX thì nhập vào.Chưa có mã NCC thì bỏ trống";
            this.txt_barcode.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txt_barcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_barcode_KeyDown);
            // 
            // txt_delbarcode
            // 
            this.txt_delbarcode.Location = new System.Drawing.Point(15, 333);
            this.txt_delbarcode.Name = "txt_delbarcode";
            // 
            // ck_domestic
            // 
            this.ck_domestic.EditValue = true;
            this.ck_domestic.Location = new System.Drawing.Point(368, 105);
            this.ck_domestic.Name = "ck_domestic";
            this.ck_domestic.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_domestic.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ck_domestic.Properties.Appearance.Options.UseFont = true;
            this.ck_domestic.Properties.Appearance.Options.UseForeColor = true;
            this.ck_domestic.Properties.Caption = "SP Tích điểm";
            this.ck_domestic.Size = new System.Drawing.Size(109, 19);
            this.ck_domestic.TabIndex = 1;
            this.ck_domestic.TabStop = false;
            // 
            // ck_warranty
            // 
            this.ck_warranty.Location = new System.Drawing.Point(308, 279);
            this.ck_warranty.Name = "ck_warranty";
            this.ck_warranty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_warranty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ck_warranty.Properties.Appearance.Options.UseFont = true;
            this.ck_warranty.Properties.Appearance.Options.UseForeColor = true;
            this.ck_warranty.Properties.Caption = "Topic thêm";
            this.ck_warranty.Size = new System.Drawing.Size(107, 19);
            this.ck_warranty.TabIndex = 2;
            this.ck_warranty.TabStop = false;
            // 
            // goodImage
            // 
            this.goodImage.Location = new System.Drawing.Point(445, 248);
            this.goodImage.Name = "goodImage";
            this.goodImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.goodImage.Size = new System.Drawing.Size(135, 113);
            this.goodImage.TabIndex = 15;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "*.jpg";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // lbl_per_goods
            // 
            this.lbl_per_goods.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_per_goods.Location = new System.Drawing.Point(212, 16);
            this.lbl_per_goods.Name = "lbl_per_goods";
            this.lbl_per_goods.Size = new System.Drawing.Size(149, 13);
            this.lbl_per_goods.TabIndex = 4;
            this.lbl_per_goods.Text = "Mã hàng phải từ 4 ký tự trở lên";
            // 
            // lbl_wsprice
            // 
            this.lbl_wsprice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_wsprice.Location = new System.Drawing.Point(352, 204);
            this.lbl_wsprice.Name = "lbl_wsprice";
            this.lbl_wsprice.Size = new System.Drawing.Size(54, 13);
            this.lbl_wsprice.TabIndex = 23;
            this.lbl_wsprice.Text = "Giá bán sỉ";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Location = new System.Drawing.Point(66, 14);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(14, 13);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "(*)";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(70, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(14, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "(*)";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(95, 107);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "(*)";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(381, 107);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(14, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "(*)";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Location = new System.Drawing.Point(305, 259);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(99, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "Số lượng tồn  đầu kỳ";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Location = new System.Drawing.Point(340, 323);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(46, 13);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = "Kho/quầy";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.ForeColor = System.Drawing.Color.LightGray;
            this.groupBox4.Location = new System.Drawing.Point(-105, 140);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1611, 5);
            this.groupBox4.TabIndex = 442;
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Location = new System.Drawing.Point(-105, 249);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1611, 5);
            this.groupBox5.TabIndex = 451;
            this.groupBox5.TabStop = false;
            // 
            // btn_unit_edit
            // 
            this.btn_unit_edit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_unit_edit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_unit_edit.Location = new System.Drawing.Point(285, 107);
            this.btn_unit_edit.Name = "btn_unit_edit";
            this.btn_unit_edit.Size = new System.Drawing.Size(20, 20);
            this.btn_unit_edit.TabIndex = 17;
            this.btn_unit_edit.TabStop = false;
            this.btn_unit_edit.ToolTip = "Sửa đơn vị";
            this.btn_unit_edit.ToolTipTitle = "Sửa đơn vị";
            this.btn_unit_edit.Click += new System.EventHandler(this.btn_unit_edit_Click);
            // 
            // btn_delNcc
            // 
            this.btn_delNcc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_delNcc.Location = new System.Drawing.Point(550, 28);
            this.btn_delNcc.Name = "btn_delNcc";
            this.btn_delNcc.Size = new System.Drawing.Size(20, 20);
            this.btn_delNcc.TabIndex = 11;
            this.btn_delNcc.TabStop = false;
            this.btn_delNcc.ToolTip = "Sửa nhà cung cấp";
            this.btn_delNcc.ToolTipTitle = "Sửa nhà cung cấp";
            this.btn_delNcc.Click += new System.EventHandler(this.btn_delNcc_Click);
            // 
            // btn_ncc_edit
            // 
            this.btn_ncc_edit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_ncc_edit.Location = new System.Drawing.Point(528, 28);
            this.btn_ncc_edit.Name = "btn_ncc_edit";
            this.btn_ncc_edit.Size = new System.Drawing.Size(20, 20);
            this.btn_ncc_edit.TabIndex = 10;
            this.btn_ncc_edit.TabStop = false;
            this.btn_ncc_edit.ToolTip = "Sửa nhà cung cấp";
            this.btn_ncc_edit.ToolTipTitle = "Sửa nhà cung cấp";
            this.btn_ncc_edit.Click += new System.EventHandler(this.btn_ncc_edit_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Location = new System.Drawing.Point(340, 292);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(65, 13);
            this.labelControl19.TabIndex = 1;
            this.labelControl19.Text = "Nhà cung cấp";
            // 
            // btn_DelUnit
            // 
            this.btn_DelUnit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_DelUnit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_DelUnit.Location = new System.Drawing.Point(306, 107);
            this.btn_DelUnit.Name = "btn_DelUnit";
            this.btn_DelUnit.Size = new System.Drawing.Size(20, 20);
            this.btn_DelUnit.TabIndex = 18;
            this.btn_DelUnit.TabStop = false;
            this.btn_DelUnit.ToolTip = "Xóa đơn vị";
            this.btn_DelUnit.ToolTipTitle = "Sửa nhà cung cấp";
            this.btn_DelUnit.Click += new System.EventHandler(this.btn_DelUnit_Click);
            // 
            // btn_DelGrp
            // 
            this.btn_DelGrp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btn_DelGrp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_DelGrp.Location = new System.Drawing.Point(306, 82);
            this.btn_DelGrp.Name = "btn_DelGrp";
            this.btn_DelGrp.Size = new System.Drawing.Size(20, 20);
            this.btn_DelGrp.TabIndex = 12;
            this.btn_DelGrp.TabStop = false;
            this.btn_DelGrp.ToolTip = "Xóa nhóm hàng";
            this.btn_DelGrp.ToolTipTitle = "Sửa nhà cung cấp";
            this.btn_DelGrp.Click += new System.EventHandler(this.btn_DelGrp_Click);
            // 
            // txt_goodsid
            // 
            this.txt_goodsid.Enabled = false;
            this.txt_goodsid.EnterMoveNextControl = true;
            this.txt_goodsid.Location = new System.Drawing.Point(96, 13);
            this.txt_goodsid.Name = "txt_goodsid";
            this.txt_goodsid.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_goodsid.Properties.Mask.EditMask = "[a-zA-Z0-9\\-\\\\s]+";
            this.txt_goodsid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_goodsid.Properties.MaxLength = 20;
            this.txt_goodsid.Properties.NullValuePrompt = "Mã tự nhập";
            this.txt_goodsid.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_goodsid.Size = new System.Drawing.Size(110, 20);
            this.txt_goodsid.TabIndex = 0;
            this.txt_goodsid.ToolTip = "Nhấn phím ( F5 ) tìm mã hàng";
            this.txt_goodsid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txt_goodsid.EditValueChanged += new System.EventHandler(this.Txt_Id_EditValueChanged);
            // 
            // btn_AddRow
            // 
            this.btn_AddRow.AutoHeight = false;
            this.btn_AddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.top_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btn_ReAddRow
            // 
            this.btn_ReAddRow.AutoHeight = false;
            this.btn_ReAddRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::JaldeZa.Properties.Resources.down_green, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btn_ReAddRow.Name = "btn_ReAddRow";
            this.btn_ReAddRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btn_DelRow
            // 
            this.btn_DelRow.AutoHeight = false;
            this.btn_DelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.btn_DelRow.Name = "btn_DelRow";
            this.btn_DelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            // list_barcode
            // 
            this.list_barcode.SelectedIndexChanged += new System.EventHandler(this.list_barcode_SelectedIndexChanged);
            // 
            // txt_qtykit
            // 
            this.txt_qtykit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_qtykit_KeyDown_1);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
