namespace JaldeZa
{
    partial class FrmImExcel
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
            this.txt_file = new DevExpress.XtraEditors.TextEdit();
            this.btn_open = new DevExpress.XtraEditors.SimpleButton();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(12, 12);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(420, 20);
            this.txt_file.TabIndex = 0;
            this.txt_file.Properties.ReadOnly = true;
            // 
            // btn_open
            // 
            this.btn_open.Location = new System.Drawing.Point(440, 12);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(100, 25);
            this.btn_open.TabIndex = 1;
            this.btn_open.Text = "Chọn file...";
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // GrdTran
            // 
            this.GrdTran.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdTran.Location = new System.Drawing.Point(12, 42);
            this.GrdTran.MainView = this.TransView;
            this.GrdTran.Name = "GrdTran";
            this.GrdTran.Size = new System.Drawing.Size(776, 413);
            this.GrdTran.TabIndex = 2;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransView});
            // 
            // TransView
            // 
            this.TransView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit,
            this.colqty,
            this.colimpprice,
            this.colamount});
            this.TransView.GridControl = this.GrdTran;
            this.TransView.Name = "TransView";
            this.TransView.OptionsBehavior.Editable = false;
            this.TransView.OptionsView.ShowGroupPanel = false;
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 0;
            this.colgoods_id.Width = 90;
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
            // colpiceunit
            // 
            this.colpiceunit.Caption = "ĐVT";
            this.colpiceunit.FieldName = "piceunit";
            this.colpiceunit.Name = "colpiceunit";
            this.colpiceunit.Visible = true;
            this.colpiceunit.VisibleIndex = 2;
            this.colpiceunit.Width = 60;
            // 
            // colqty
            // 
            this.colqty.Caption = "Số lượng";
            this.colqty.DisplayFormat.FormatString = "n0";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.Name = "colqty";
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 3;
            this.colqty.Width = 80;
            // 
            // colimpprice
            // 
            this.colimpprice.Caption = "Giá nhập";
            this.colimpprice.DisplayFormat.FormatString = "n0";
            this.colimpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpprice.FieldName = "impprice";
            this.colimpprice.Name = "colimpprice";
            this.colimpprice.Visible = true;
            this.colimpprice.VisibleIndex = 4;
            this.colimpprice.Width = 90;
            // 
            // colamount
            // 
            this.colamount.Caption = "Thành tiền";
            this.colamount.DisplayFormat.FormatString = "n0";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 5;
            this.colamount.Width = 100;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Location = new System.Drawing.Point(698, 465);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 25);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(602, 465);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(90, 25);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "Đồng ý";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // FrmImExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.btn_open);
            this.Controls.Add(this.txt_file);
            this.KeyPreview = true;
            this.Name = "FrmImExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập hàng từ Excel";
            this.Load += new System.EventHandler(this.FrmImExcel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmImExcel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txt_file;
        private DevExpress.XtraEditors.SimpleButton btn_open;
        private DevExpress.XtraGrid.GridControl GrdTran;
        private DevExpress.XtraGrid.Views.Grid.GridView TransView;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colimpprice;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
