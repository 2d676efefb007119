namespace JaldeZa
{
    partial class FrmGoodsLabelPrn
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

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_goods_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_qty = new DevExpress.XtraEditors.SpinEdit();
            this.btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrtprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.goods_id = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goods_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_goods_id);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_qty);
            this.panelControl1.Controls.Add(this.btn_add);
            this.panelControl1.Controls.Add(this.btn_del);
            this.panelControl1.Controls.Add(this.btn_print);
            this.panelControl1.Controls.Add(this.btn_Exit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.Text = "Mã hàng/mã vạch:";
            // 
            // txt_goods_id
            // 
            this.txt_goods_id.Location = new System.Drawing.Point(104, 9);
            this.txt_goods_id.Name = "txt_goods_id";
            this.txt_goods_id.Size = new System.Drawing.Size(150, 20);
            this.txt_goods_id.TabIndex = 0;
            this.txt_goods_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_goods_id_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(262, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.Text = "Số tem:";
            // 
            // txt_qty
            // 
            this.txt_qty.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txt_qty.Location = new System.Drawing.Point(306, 9);
            this.txt_qty.Name = "txt_qty";
            this.txt_qty.Size = new System.Drawing.Size(60, 20);
            this.txt_qty.TabIndex = 1;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(374, 8);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 23);
            this.btn_add.TabIndex = 2;
            this.btn_add.Text = "Thêm";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(455, 8);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(75, 23);
            this.btn_del.TabIndex = 3;
            this.btn_del.Text = "Xóa dòng";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(536, 8);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(100, 23);
            this.btn_print.TabIndex = 4;
            this.btn_print.Text = "In tem (F7)";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(642, 8);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(75, 23);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "Table1";
            this.gridControl1.DataSource = this.dataSet1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 40);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(784, 421);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit,
            this.colrtprice,
            this.colqty});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.OptionsColumn.AllowEdit = false;
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 0;
            this.colgoods_id.Width = 100;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.OptionsColumn.AllowEdit = false;
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 1;
            this.colfull_name.Width = 300;
            // 
            // colpiceunit
            // 
            this.colpiceunit.Caption = "ĐVT";
            this.colpiceunit.FieldName = "piceunit";
            this.colpiceunit.Name = "colpiceunit";
            this.colpiceunit.OptionsColumn.AllowEdit = false;
            this.colpiceunit.Visible = true;
            this.colpiceunit.VisibleIndex = 2;
            this.colpiceunit.Width = 60;
            // 
            // colrtprice
            // 
            this.colrtprice.Caption = "Giá bán";
            this.colrtprice.DisplayFormat.FormatString = "n0";
            this.colrtprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrtprice.FieldName = "rtprice";
            this.colrtprice.Name = "colrtprice";
            this.colrtprice.Visible = true;
            this.colrtprice.VisibleIndex = 3;
            this.colrtprice.Width = 100;
            // 
            // colqty
            // 
            this.colqty.Caption = "Số tem";
            this.colqty.DisplayFormat.FormatString = "n0";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.Name = "colqty";
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 4;
            this.colqty.Width = 80;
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
            this.goods_id,
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dataTable1.TableName = "Table1";
            // 
            // goods_id
            // 
            this.goods_id.ColumnName = "goods_id";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "full_name";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "barcode";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "rtprice";
            this.dataColumn3.DataType = typeof(decimal);
            this.dataColumn3.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "qty";
            this.dataColumn4.DataType = typeof(decimal);
            this.dataColumn4.DefaultValue = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "piceunit";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "timeout";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "sizes";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "grp_name";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "supp_name";
            // 
            // FrmGoodsLabelPrn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmGoodsLabelPrn";
            this.Text = "In tem mã vạch";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGoodsLabelPrn_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_goods_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_goods_id;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit txt_qty;
        private DevExpress.XtraEditors.SimpleButton btn_add;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit;
        private DevExpress.XtraGrid.Columns.GridColumn colrtprice;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        public System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn goods_id;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
    }
}
