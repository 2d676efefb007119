namespace JaldeZa
{
    partial class FrmBalExists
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
            this.colpiceunit_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsizes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltimeout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaverimppr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colend_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_imp = new DevExpress.XtraEditors.SimpleButton();
            this.btn_exp = new DevExpress.XtraEditors.SimpleButton();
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
            this.colpiceunit_name,
            this.colsizes,
            this.coltimeout,
            this.colend_qty,
            this.colaverimppr,
            this.colend_amt});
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
            // colpiceunit_name
            // 
            this.colpiceunit_name.Caption = "ĐVT";
            this.colpiceunit_name.FieldName = "piceunit_name";
            this.colpiceunit_name.Name = "colpiceunit_name";
            this.colpiceunit_name.Visible = true;
            this.colpiceunit_name.VisibleIndex = 3;
            this.colpiceunit_name.Width = 50;
            // 
            // colsizes
            // 
            this.colsizes.Caption = "Size";
            this.colsizes.FieldName = "sizes";
            this.colsizes.Name = "colsizes";
            this.colsizes.Visible = true;
            this.colsizes.VisibleIndex = 4;
            this.colsizes.Width = 60;
            // 
            // coltimeout
            // 
            this.coltimeout.Caption = "Hạn dùng";
            this.coltimeout.FieldName = "timeout";
            this.coltimeout.Name = "coltimeout";
            this.coltimeout.Visible = true;
            this.coltimeout.VisibleIndex = 5;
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
            this.colend_qty.VisibleIndex = 6;
            this.colend_qty.Width = 70;
            // 
            // colaverimppr
            // 
            this.colaverimppr.Caption = "Giá vốn";
            this.colaverimppr.DisplayFormat.FormatString = "n0";
            this.colaverimppr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaverimppr.FieldName = "averimppr";
            this.colaverimppr.Name = "colaverimppr";
            this.colaverimppr.Visible = true;
            this.colaverimppr.VisibleIndex = 7;
            this.colaverimppr.Width = 80;
            // 
            // colend_amt
            // 
            this.colend_amt.Caption = "Tiền tồn";
            this.colend_amt.DisplayFormat.FormatString = "n0";
            this.colend_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colend_amt.FieldName = "end_amt";
            this.colend_amt.Name = "colend_amt";
            this.colend_amt.Visible = true;
            this.colend_amt.VisibleIndex = 8;
            this.colend_amt.Width = 100;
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
            // btn_exp
            // 
            this.btn_exp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exp.Location = new System.Drawing.Point(692, 485);
            this.btn_exp.Name = "btn_exp";
            this.btn_exp.Size = new System.Drawing.Size(100, 25);
            this.btn_exp.TabIndex = 3;
            this.btn_exp.Text = "Xuất cân đối";
            this.btn_exp.Click += new System.EventHandler(this.btn_exp_Click);
            // 
            // btn_imp
            // 
            this.btn_imp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_imp.Location = new System.Drawing.Point(586, 485);
            this.btn_imp.Name = "btn_imp";
            this.btn_imp.Size = new System.Drawing.Size(100, 25);
            this.btn_imp.TabIndex = 4;
            this.btn_imp.Text = "Nhập cân đối";
            this.btn_imp.Click += new System.EventHandler(this.btn_imp_Click);
            // 
            // FrmBalExists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.btn_imp);
            this.Controls.Add(this.btn_exp);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.btn_view);
            this.KeyPreview = true;
            this.Name = "FrmBalExists";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cân đối tồn kho";
            this.Load += new System.EventHandler(this.FrmBalExists_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBalExists_KeyDown);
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
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit_name;
        private DevExpress.XtraGrid.Columns.GridColumn colsizes;
        private DevExpress.XtraGrid.Columns.GridColumn coltimeout;
        private DevExpress.XtraGrid.Columns.GridColumn colend_qty;
        private DevExpress.XtraGrid.Columns.GridColumn colaverimppr;
        private DevExpress.XtraGrid.Columns.GridColumn colend_amt;
        private DevExpress.XtraEditors.SimpleButton btn_imp;
        private DevExpress.XtraEditors.SimpleButton btn_exp;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
