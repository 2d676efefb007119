namespace JaldeZa
{
    partial class FrmSaleFast
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Grd_table = new DevExpress.XtraGrid.GridControl();
            this.TransDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldis_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbl_table_id = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_print_bep = new DevExpress.XtraEditors.SimpleButton();
            this.SmallImage = new System.Windows.Forms.ImageList(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.del = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reAdd = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.btn_ckAll = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_upd = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_store = new DevExpress.XtraEditors.ComboBoxEdit();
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
            this.btn_RowQtyPay = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txt_rowDis = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btn_ck = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataSet_table = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.goods_id = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn55 = new System.Data.DataColumn();
            this.dataColumn56 = new System.Data.DataColumn();
            this.dataColumn57 = new System.Data.DataColumn();
            this.dataColumn61 = new System.Data.DataColumn();
            this.dataColumn62 = new System.Data.DataColumn();
            this.dataColumn63 = new System.Data.DataColumn();
            this.dataColumn67 = new System.Data.DataColumn();
            this.dataColumn78 = new System.Data.DataColumn();
            this.dataColumn79 = new System.Data.DataColumn();
            this.dataColumn115 = new System.Data.DataColumn();
            this.dataColumn120 = new System.Data.DataColumn();
            this.dataColumn123 = new System.Data.DataColumn();
            this.dataTable9 = new System.Data.DataTable();
            this.dataColumn64 = new System.Data.DataColumn();
            this.dataColumn65 = new System.Data.DataColumn();
            this.dataColumn66 = new System.Data.DataColumn();
            this.dataTable11 = new System.Data.DataTable();
            this.dataColumn108 = new System.Data.DataColumn();
            this.dataColumn109 = new System.Data.DataColumn();
            this.dataColumn110 = new System.Data.DataColumn();
            this.dataColumn111 = new System.Data.DataColumn();
            this.dataColumn112 = new System.Data.DataColumn();
            this.dataColumn113 = new System.Data.DataColumn();
            this.dataColumn114 = new System.Data.DataColumn();
            this.dataTable12 = new System.Data.DataTable();
            this.dataColumn104 = new System.Data.DataColumn();
            this.dataColumn105 = new System.Data.DataColumn();
            this.dataColumn106 = new System.Data.DataColumn();
            this.dataColumn107 = new System.Data.DataColumn();
            this.dataColumn121 = new System.Data.DataColumn();
            this.dataColumn122 = new System.Data.DataColumn();
            this.dataTable13 = new System.Data.DataTable();
            this.dataColumn102 = new System.Data.DataColumn();
            this.dataColumn103 = new System.Data.DataColumn();
            this.dataSet_trans = new System.Data.DataSet();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn116 = new System.Data.DataColumn();
            this.dataColumn117 = new System.Data.DataColumn();
            this.dataColumn118 = new System.Data.DataColumn();
            this.dataColumn119 = new System.Data.DataColumn();
            this.dataColumn124 = new System.Data.DataColumn();
            this.dataColumn125 = new System.Data.DataColumn();
            this.imgGoods = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.Grd_table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.btn_upd)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_addd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowQtyPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rowDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_trans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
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
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.repositoryItemTextEdit2,
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5,
            this.repositoryItemButtonEdit6,
            this.repositoryItemTextEdit3});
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
            this.gridColumn9});
            this.TransDetail.Name = "TransDetail";
            this.TransDetail.OptionsView.ShowGroupPanel = false;
            this.TransDetail.OptionsView.ShowFooter = true;
            this.TransDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.TransDetail_CustomDrawRowIndicator);
            this.TransDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.TransDetail_CellValueChanged);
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
            this.colqty.VisibleIndex = 3;
            // 
            // colamount
            // 
            this.colamount.Caption = "Thành tiền";
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 6;
            // 
            // coldis_amt
            // 
            this.coldis_amt.Caption = "Chiết khấu";
            this.coldis_amt.FieldName = "dis_amt";
            this.coldis_amt.Name = "coldis_amt";
            this.coldis_amt.Visible = true;
            this.coldis_amt.VisibleIndex = 7;
            this.coldis_amt.ColumnEdit = this.txt_rowDis;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Đơn giá";
            this.gridColumn1.FieldName = "expprice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // lbl_table_id
            // 
            this.lbl_table_id.Location = new System.Drawing.Point(6, 9);
            this.lbl_table_id.Size = new System.Drawing.Size(90, 19);
            this.lbl_table_id.Name = "lbl_table_id";
            this.lbl_table_id.Text = "";
            this.lbl_table_id.TabIndex = 1;
            this.lbl_table_id.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.xtraTabControl2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(600, 190);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "Thông tin bàn";
            this.groupBox1.TabIndex = 2;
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
            this.gridColumn7.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "SL tách";
            this.gridColumn10.FieldName = "qtypay";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.ColumnEdit = this.btn_RowQtyPay;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Ghi chú";
            this.gridColumn11.FieldName = "notes";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // btn_print_bep
            // 
            this.btn_print_bep.Location = new System.Drawing.Point(112, 109);
            this.btn_print_bep.Size = new System.Drawing.Size(100, 28);
            this.btn_print_bep.Name = "btn_print_bep";
            this.btn_print_bep.Text = "In bếp";
            this.btn_print_bep.TabIndex = 3;
            this.btn_print_bep.Click += new System.EventHandler(this.btn_print_bep_Click);
            // 
            // SmallImage
            // 
            this.SmallImage.Images.Add("busy", new System.Drawing.Bitmap(16, 16));
            this.SmallImage.Images.Add("free", new System.Drawing.Bitmap(16, 16));
            this.SmallImage.Images.Add("booked", new System.Drawing.Bitmap(16, 16));
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage5});
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabIndex = 4;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panel2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "Thực đơn";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "+";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Xóa";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 11;
            this.gridColumn3.ColumnEdit = this.del;
            // 
            // del
            // 
            this.del.AutoHeight = false;
            this.del.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.del.Name = "del";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "-";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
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
            // btn_thanhtoan
            // 
            this.btn_thanhtoan.Location = new System.Drawing.Point(6, 109);
            this.btn_thanhtoan.Size = new System.Drawing.Size(100, 28);
            this.btn_thanhtoan.Name = "btn_thanhtoan";
            this.btn_thanhtoan.Text = "F7 - Thanh toán";
            this.btn_thanhtoan.TabIndex = 5;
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
            this.Lbl_tralai.Location = new System.Drawing.Point(334, 64);
            this.Lbl_tralai.Size = new System.Drawing.Size(150, 20);
            this.Lbl_tralai.Properties.ReadOnly = true;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(248, 67);
            this.labelControl10.Size = new System.Drawing.Size(80, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Trả lại";
            this.labelControl10.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(6, 67);
            this.labelControl9.Size = new System.Drawing.Size(80, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Tiền nhận";
            this.labelControl9.TabIndex = 7;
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
            this.Lbl_tiennhan.Location = new System.Drawing.Point(92, 64);
            this.Lbl_tiennhan.Size = new System.Drawing.Size(150, 20);
            // 
            // Lbl_totalDisAmt
            // 
            this.Lbl_totalDisAmt.Location = new System.Drawing.Point(334, 6);
            this.Lbl_totalDisAmt.Size = new System.Drawing.Size(150, 20);
            this.Lbl_totalDisAmt.Name = "Lbl_totalDisAmt";
            this.Lbl_totalDisAmt.TabIndex = 8;
            this.Lbl_totalDisAmt.Properties.ReadOnly = true;
            // 
            // Lbl_TotalPay
            // 
            this.Lbl_TotalPay.Location = new System.Drawing.Point(92, 32);
            this.Lbl_TotalPay.Size = new System.Drawing.Size(180, 26);
            this.Lbl_TotalPay.Name = "Lbl_TotalPay";
            this.Lbl_TotalPay.TabIndex = 9;
            this.Lbl_TotalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Lbl_TotalPay.Properties.ReadOnly = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(92, 34);
            this.labelControl8.Size = new System.Drawing.Size(80, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(248, 9);
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Chiết khấu";
            this.labelControl4.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 35);
            this.labelControl6.Size = new System.Drawing.Size(80, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Thanh toán";
            this.labelControl6.TabIndex = 12;
            // 
            // Lbl_TotalAmt
            // 
            this.Lbl_TotalAmt.Location = new System.Drawing.Point(92, 6);
            this.Lbl_TotalAmt.Size = new System.Drawing.Size(150, 20);
            this.Lbl_TotalAmt.Name = "Lbl_TotalAmt";
            this.Lbl_TotalAmt.TabIndex = 13;
            this.Lbl_TotalAmt.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 9);
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Tổng tiền";
            this.labelControl2.TabIndex = 14;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(6, 93);
            this.labelControl18.Size = new System.Drawing.Size(80, 13);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "Hình thức TT";
            this.labelControl18.TabIndex = 15;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(92, 93);
            this.labelControl19.Size = new System.Drawing.Size(80, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "Phiếu";
            this.labelControl19.TabIndex = 16;
            // 
            // btn_end
            // 
            this.btn_end.Location = new System.Drawing.Point(430, 109);
            this.btn_end.Size = new System.Drawing.Size(100, 28);
            this.btn_end.Name = "btn_end";
            this.btn_end.Text = "Kết ca";
            this.btn_end.TabIndex = 17;
            this.btn_end.Click += new System.EventHandler(this.btn_end_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(6, 15);
            this.labelControl16.Size = new System.Drawing.Size(80, 13);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.TabIndex = 18;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.TabIndex = 19;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.lbl_table_id);
            this.xtraTabPage3.Controls.Add(this.labelControl27);
            this.xtraTabPage3.Controls.Add(this.cmb_store);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Bàn - gọi món";
            // 
            // xtraTabPage4
            // 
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
            this.labelControl15.Location = new System.Drawing.Point(92, 15);
            this.labelControl15.Size = new System.Drawing.Size(80, 13);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 20;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(178, 15);
            this.labelControl21.Size = new System.Drawing.Size(80, 13);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.TabIndex = 21;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(264, 15);
            this.labelControl22.Size = new System.Drawing.Size(80, 13);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.TabIndex = 22;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(350, 15);
            this.labelControl23.Size = new System.Drawing.Size(80, 13);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.TabIndex = 23;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(436, 15);
            this.labelControl24.Size = new System.Drawing.Size(80, 13);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.TabIndex = 24;
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl3.Size = new System.Drawing.Size(600, 250);
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage6,
            this.xtraTabPage7});
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage6;
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.TabIndex = 25;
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
            this.xtraTabPage6.Controls.Add(this.btn_ck);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Text = "Thanh toán";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.labelControl8);
            this.xtraTabPage7.Controls.Add(this.labelControl16);
            this.xtraTabPage7.Controls.Add(this.labelControl15);
            this.xtraTabPage7.Controls.Add(this.labelControl21);
            this.xtraTabPage7.Controls.Add(this.labelControl22);
            this.xtraTabPage7.Controls.Add(this.labelControl23);
            this.xtraTabPage7.Controls.Add(this.labelControl24);
            this.xtraTabPage7.Controls.Add(this.labelControl30);
            this.xtraTabPage7.Controls.Add(this.labelControl29);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Text = "Đặt bàn - chuyển bàn";
            // 
            // btn_ckAll
            // 
            this.btn_ckAll.Location = new System.Drawing.Point(324, 109);
            this.btn_ckAll.Size = new System.Drawing.Size(100, 28);
            this.btn_ckAll.Name = "btn_ckAll";
            this.btn_ckAll.Text = "F3 - CK hóa đơn";
            this.btn_ckAll.TabIndex = 26;
            this.btn_ckAll.Click += new System.EventHandler(this.btn_ckAll_Click);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 27;
            this.panel2.AutoScroll = true;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(600, 36);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 28;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.panel3);
            this.splitContainerControl1.Panel2.Controls.Add(this.Grd_table);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl3);
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.TabIndex = 29;
            this.splitContainerControl1.SplitterPosition = 620;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Cập nhật";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 13;
            this.gridColumn5.ColumnEdit = this.btn_upd;
            // 
            // btn_upd
            // 
            this.btn_upd.AutoHeight = false;
            this.btn_upd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btn_upd.Name = "btn_upd";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gridControl1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "Hóa đơn trong ngày";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(6, 40);
            this.labelControl27.Size = new System.Drawing.Size(80, 13);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Text = "Kho";
            this.labelControl27.TabIndex = 29;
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
            this.cmb_store.Location = new System.Drawing.Point(92, 37);
            this.cmb_store.Size = new System.Drawing.Size(150, 20);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Giảm giá";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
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
            this.labelControl3.TabIndex = 30;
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
            this.labelControl20.TabIndex = 31;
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
            this.labelControl28.TabIndex = 32;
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
            this.labelControl30.Location = new System.Drawing.Point(6, 34);
            this.labelControl30.Size = new System.Drawing.Size(80, 13);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.TabIndex = 33;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(522, 15);
            this.labelControl29.Size = new System.Drawing.Size(80, 13);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.TabIndex = 34;
            // 
            // txt_rowDis
            // 
            this.txt_rowDis.AutoHeight = false;
            this.txt_rowDis.Name = "txt_rowDis";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 35;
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
            this.colphone});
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
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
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
            // repositoryItemButtonEdit6
            // 
            this.repositoryItemButtonEdit6.AutoHeight = false;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // btn_ck
            // 
            this.btn_ck.Location = new System.Drawing.Point(218, 109);
            this.btn_ck.Size = new System.Drawing.Size(100, 28);
            this.btn_ck.Name = "btn_ck";
            this.btn_ck.Text = "F4 - CK mặt hàng";
            this.btn_ck.TabIndex = 36;
            this.btn_ck.Click += new System.EventHandler(this.btn_ck_Click);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Chọn";
            this.gridColumn9.FieldName = "ok";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = false;
            // 
            // dataSet_table
            // 
            this.dataSet_table.DataSetName = "NewDataSet";
            this.dataSet_table.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable9,
            this.dataTable11,
            this.dataTable12,
            this.dataTable13});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.goods_id,
            this.dataColumn9});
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
            // dataColumn78
            // 
            this.dataColumn78.ColumnName = "goods_id";
            // 
            // dataColumn79
            // 
            this.dataColumn79.ColumnName = "piceunit";
            // 
            // dataTable9
            // 
            this.dataTable9.TableName = "Table2";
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
            this.dataColumn104,
            this.dataColumn105,
            this.dataColumn106});
            this.dataTable12.TableName = "Table4";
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
            // dataTable13
            // 
            this.dataTable13.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn107,
            this.dataColumn102});
            this.dataTable13.TableName = "Table5";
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
            // FrmSaleFast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmSaleFast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BÁN HÀNG NHANH";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.FrmStrList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Grd_table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransDetail)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.btn_upd)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_store.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_addd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cusDisPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cus_disAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.search_cs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RowQtyPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rowDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_trans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
