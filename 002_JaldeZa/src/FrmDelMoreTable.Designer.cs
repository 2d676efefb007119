namespace JaldeZa
{
    partial class FrmDelMoreTable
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
            this.Lbl_table = new DevExpress.XtraEditors.LabelControl();
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.dataSet_table = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexpprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_table = new System.Windows.Forms.ComboBox();
            this.btn_ghep = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_table
            // 
            this.Lbl_table.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Lbl_table.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Lbl_table.Location = new System.Drawing.Point(12, 9);
            this.Lbl_table.Name = "Lbl_table";
            this.Lbl_table.Size = new System.Drawing.Size(61, 29);
            this.Lbl_table.TabIndex = 0;
            // 
            // Txt_FullName
            // 
            this.Txt_FullName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.Txt_FullName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Txt_FullName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Txt_FullName.Location = new System.Drawing.Point(100, 12);
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Txt_FullName.Size = new System.Drawing.Size(312, 22);
            this.Txt_FullName.TabIndex = 1;
            // 
            // dataSet_table
            // 
            this.dataSet_table.DataSetName = "NewDataSet";
            this.dataSet_table.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.TableName = "Table1";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(400, 250);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colqty,
            this.colexpprice});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 0;
            this.colgoods_id.Width = 70;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên món";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 1;
            this.colfull_name.Width = 200;
            // 
            // colqty
            // 
            this.colqty.Caption = "SL";
            this.colqty.DisplayFormat.FormatString = "n0";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.Name = "colqty";
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 2;
            this.colqty.Width = 50;
            // 
            // colexpprice
            // 
            this.colexpprice.Caption = "Giá";
            this.colexpprice.DisplayFormat.FormatString = "n0";
            this.colexpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexpprice.FieldName = "expprice";
            this.colexpprice.Name = "colexpprice";
            this.colexpprice.Visible = true;
            this.colexpprice.VisibleIndex = 3;
            this.colexpprice.Width = 80;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(12, 308);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Chuyển sang";
            // 
            // cmb_table
            // 
            this.cmb_table.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_table.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_table.Location = new System.Drawing.Point(90, 305);
            this.cmb_table.Name = "cmb_table";
            this.cmb_table.Size = new System.Drawing.Size(322, 21);
            this.cmb_table.TabIndex = 3;
            // 
            // btn_ghep
            // 
            this.btn_ghep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ghep.Image = JaldeZa.Properties.Resources.SAVE;
            this.btn_ghep.Location = new System.Drawing.Point(120, 336);
            this.btn_ghep.Name = "btn_ghep";
            this.btn_ghep.Size = new System.Drawing.Size(110, 25);
            this.btn_ghep.TabIndex = 4;
            this.btn_ghep.Text = "F7 - Chuyển/ghép";
            this.btn_ghep.Click += new System.EventHandler(this.btn_ghep_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Delete.Image = JaldeZa.Properties.Resources.Delete_row;
            this.btn_Delete.Location = new System.Drawing.Point(236, 336);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(85, 25);
            this.btn_Delete.TabIndex = 5;
            this.btn_Delete.Text = "F8 - Hủy món";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Image = JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(327, 336);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(85, 25);
            this.btn_Exit.TabIndex = 6;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmDelMoreTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 371);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_ghep);
            this.Controls.Add(this.cmb_table);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.Txt_FullName);
            this.Controls.Add(this.Lbl_table);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmDelMoreTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chuyển/ghép/hủy bàn";
            this.Load += new System.EventHandler(this.FrmDelMoreTable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDelMoreTable_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.LabelControl Lbl_table;
        public DevExpress.XtraEditors.LabelControl Txt_FullName;
        public System.Data.DataSet dataSet_table;
        private System.Data.DataTable dataTable1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colexpprice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox cmb_table;
        private DevExpress.XtraEditors.SimpleButton btn_ghep;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
