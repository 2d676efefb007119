namespace JaldeZa
{
    partial class FrmListGoodImpSupp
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
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).BeginInit();
            this.SuspendLayout();
            // 
            // GrdTran
            // 
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.Location = new System.Drawing.Point(12, 12);
            this.GrdTran.MainView = this.TransView;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.Size = new System.Drawing.Size(776, 443);
            this.GrdTran.TabIndex = 0;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransView});
            // 
            // TransView
            // 
            this.TransView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit_name,
            this.colimpprice,
            this.colqty});
            this.TransView.GridControl = this.GrdTran;
            this.TransView.Name = "TransView";
            this.TransView.OptionsView.ShowGroupPanel = false;
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.OptionsColumn.AllowEdit = false;
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 0;
            this.colgoods_id.Width = 90;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.OptionsColumn.AllowEdit = false;
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 1;
            this.colfull_name.Width = 220;
            // 
            // colpiceunit_name
            // 
            this.colpiceunit_name.Caption = "ĐVT";
            this.colpiceunit_name.FieldName = "piceunit_name";
            this.colpiceunit_name.Name = "colpiceunit_name";
            this.colpiceunit_name.OptionsColumn.AllowEdit = false;
            this.colpiceunit_name.Visible = true;
            this.colpiceunit_name.VisibleIndex = 2;
            this.colpiceunit_name.Width = 60;
            // 
            // colimpprice
            // 
            this.colimpprice.Caption = "Giá nhập";
            this.colimpprice.DisplayFormat.FormatString = "n0";
            this.colimpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpprice.FieldName = "impprice";
            this.colimpprice.Name = "colimpprice";
            this.colimpprice.Visible = true;
            this.colimpprice.VisibleIndex = 3;
            this.colimpprice.Width = 90;
            // 
            // colqty
            // 
            this.colqty.Caption = "Số lượng";
            this.colqty.DisplayFormat.FormatString = "n0";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.Name = "colqty";
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 4;
            this.colqty.Width = 80;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Location = new System.Drawing.Point(698, 465);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 25);
            this.btn_Exit.TabIndex = 1;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(602, 465);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(90, 25);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "Đồng ý";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // FrmListGoodImpSupp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.GrdTran);
            this.KeyPreview = true;
            this.Name = "FrmListGoodImpSupp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập từ danh sách hàng";
            this.Load += new System.EventHandler(this.FrmListGoodImpSupp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmListGoodImpSupp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl GrdTran;
        private DevExpress.XtraGrid.Views.Grid.GridView TransView;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit_name;
        private DevExpress.XtraGrid.Columns.GridColumn colimpprice;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
