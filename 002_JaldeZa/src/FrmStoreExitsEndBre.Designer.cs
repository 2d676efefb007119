namespace JaldeZa
{
    partial class FrmStoreExitsEndBre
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colminqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(660, 380);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit_name,
            this.colend_qty,
            this.colminqty});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 0;
            this.colgoods_id.Width = 80;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 1;
            this.colfull_name.Width = 220;
            // 
            // colpiceunit_name
            // 
            this.colpiceunit_name.Caption = "ĐVT";
            this.colpiceunit_name.FieldName = "piceunit_name";
            this.colpiceunit_name.Name = "colpiceunit_name";
            this.colpiceunit_name.Visible = true;
            this.colpiceunit_name.VisibleIndex = 2;
            this.colpiceunit_name.Width = 60;
            // 
            // colend_qty
            // 
            this.colend_qty.Caption = "Tồn";
            this.colend_qty.DisplayFormat.FormatString = "n2";
            this.colend_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_qty.FieldName = "end_qty";
            this.colend_qty.Name = "colend_qty";
            this.colend_qty.Visible = true;
            this.colend_qty.VisibleIndex = 3;
            this.colend_qty.Width = 70;
            // 
            // colminqty
            // 
            this.colminqty.Caption = "Tồn tối thiểu";
            this.colminqty.DisplayFormat.FormatString = "n2";
            this.colminqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colminqty.FieldName = "minqty";
            this.colminqty.Name = "colminqty";
            this.colminqty.Visible = true;
            this.colminqty.VisibleIndex = 4;
            this.colminqty.Width = 80;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Image = JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(584, 402);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(88, 25);
            this.btn_Exit.TabIndex = 1;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmStoreExitsEndBre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 437);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.gridControl1);
            this.KeyPreview = true;
            this.Name = "FrmStoreExitsEndBre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hàng sắp hết";
            this.Load += new System.EventHandler(this.FrmStoreExitsEndBre_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmStoreExitsEndBre_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit_name;
        private DevExpress.XtraGrid.Columns.GridColumn colend_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colminqty;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
