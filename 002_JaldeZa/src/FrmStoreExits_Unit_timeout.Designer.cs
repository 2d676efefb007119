namespace JaldeZa
{
    partial class FrmStoreExits_Unit_timeout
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
            this.btn_view = new DevExpress.XtraEditors.SimpleButton();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltimeout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_view
            // 
            this.btn_view.Location = new System.Drawing.Point(12, 12);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(80, 25);
            this.btn_view.TabIndex = 0;
            this.btn_view.Text = "Xem";
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // GrdTran
            // 
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.Location = new System.Drawing.Point(12, 42);
            this.GrdTran.MainView = this.TransView;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.Size = new System.Drawing.Size(876, 433);
            this.GrdTran.TabIndex = 1;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransView});
            // 
            // TransView
            // 
            this.TransView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_name,
            this.colgoods_id,
            this.colfull_name,
            this.coltimeout,
            this.colend_qty,
            this.colpiceunit_name,
            this.colend_unit});
            this.TransView.GridControl = this.GrdTran;
            this.TransView.Name = "TransView";
            this.TransView.OptionsBehavior.Editable = false;
            this.TransView.OptionsView.ShowGroupPanel = false;
            // 
            // colid_name
            // 
            this.colid_name.Caption = "Kho";
            this.colid_name.FieldName = "id_name";
            this.colid_name.Name = "colid_name";
            this.colid_name.Visible = true;
            this.colid_name.VisibleIndex = 0;
            this.colid_name.Width = 120;
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 1;
            this.colgoods_id.Width = 90;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 2;
            this.colfull_name.Width = 200;
            // 
            // coltimeout
            // 
            this.coltimeout.Caption = "Hạn dùng";
            this.coltimeout.FieldName = "timeout";
            this.coltimeout.Name = "coltimeout";
            this.coltimeout.Visible = true;
            this.coltimeout.VisibleIndex = 3;
            this.coltimeout.Width = 80;
            // 
            // colend_qty
            // 
            this.colend_qty.Caption = "Tồn";
            this.colend_qty.DisplayFormat.FormatString = "n0";
            this.colend_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_qty.FieldName = "end_qty";
            this.colend_qty.Name = "colend_qty";
            this.colend_qty.Visible = true;
            this.colend_qty.VisibleIndex = 4;
            this.colend_qty.Width = 70;
            // 
            // colpiceunit_name
            // 
            this.colpiceunit_name.Caption = "ĐVT";
            this.colpiceunit_name.FieldName = "piceunit_name";
            this.colpiceunit_name.Name = "colpiceunit_name";
            this.colpiceunit_name.Visible = true;
            this.colpiceunit_name.VisibleIndex = 5;
            this.colpiceunit_name.Width = 50;
            // 
            // colend_unit
            // 
            this.colend_unit.Caption = "Tồn quy đổi";
            this.colend_unit.FieldName = "end_unit";
            this.colend_unit.Name = "colend_unit";
            this.colend_unit.Visible = true;
            this.colend_unit.VisibleIndex = 6;
            this.colend_unit.Width = 150;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Location = new System.Drawing.Point(798, 485);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 25);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmStoreExits_Unit_timeout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.btn_view);
            this.KeyPreview = true;
            this.Name = "FrmStoreExits_Unit_timeout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tồn kho theo đơn vị và hạn dùng";
            this.Load += new System.EventHandler(this.FrmStoreExits_Unit_timeout_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmStoreExits_Unit_timeout_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_view;
        private DevExpress.XtraGrid.GridControl GrdTran;
        private DevExpress.XtraGrid.Views.Grid.GridView TransView;
        private DevExpress.XtraGrid.Columns.GridColumn colid_name;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn coltimeout;
        private DevExpress.XtraGrid.Columns.GridColumn colend_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit_name;
        private DevExpress.XtraGrid.Columns.GridColumn colend_unit;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
