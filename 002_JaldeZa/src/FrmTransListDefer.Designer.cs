namespace JaldeZa
{
    partial class FrmTransListDefer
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
            this.coltrans_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_chon = new DevExpress.XtraEditors.SimpleButton();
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
            this.gridControl1.Size = new System.Drawing.Size(580, 300);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.btn_chon_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltrans_num,
            this.coltran_date,
            this.coltran_time,
            this.colimp_name,
            this.coluser_name,
            this.colamount});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // coltrans_num
            // 
            this.coltrans_num.Caption = "Số phiếu";
            this.coltrans_num.FieldName = "trans_num";
            this.coltrans_num.Name = "coltrans_num";
            this.coltrans_num.Visible = true;
            this.coltrans_num.VisibleIndex = 0;
            this.coltrans_num.Width = 90;
            // 
            // coltran_date
            // 
            this.coltran_date.Caption = "Ngày";
            this.coltran_date.FieldName = "tran_date";
            this.coltran_date.Name = "coltran_date";
            this.coltran_date.Visible = true;
            this.coltran_date.VisibleIndex = 1;
            this.coltran_date.Width = 80;
            // 
            // coltran_time
            // 
            this.coltran_time.Caption = "Giờ";
            this.coltran_time.FieldName = "tran_time";
            this.coltran_time.Name = "coltran_time";
            this.coltran_time.Visible = true;
            this.coltran_time.VisibleIndex = 2;
            this.coltran_time.Width = 60;
            // 
            // colimp_name
            // 
            this.colimp_name.Caption = "Khách hàng";
            this.colimp_name.FieldName = "imp_name";
            this.colimp_name.Name = "colimp_name";
            this.colimp_name.Visible = true;
            this.colimp_name.VisibleIndex = 3;
            this.colimp_name.Width = 150;
            // 
            // coluser_name
            // 
            this.coluser_name.Caption = "Thu ngân";
            this.coluser_name.FieldName = "user_name";
            this.coluser_name.Name = "coluser_name";
            this.coluser_name.Visible = true;
            this.coluser_name.VisibleIndex = 4;
            this.coluser_name.Width = 90;
            // 
            // colamount
            // 
            this.colamount.Caption = "Tổng tiền";
            this.colamount.DisplayFormat.FormatString = "n0";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 5;
            this.colamount.Width = 90;
            // 
            // btn_chon
            // 
            this.btn_chon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_chon.Image = JaldeZa.Properties.Resources.SAVE;
            this.btn_chon.Location = new System.Drawing.Point(410, 322);
            this.btn_chon.Name = "btn_chon";
            this.btn_chon.Size = new System.Drawing.Size(88, 25);
            this.btn_chon.TabIndex = 1;
            this.btn_chon.Text = "Enter - Chọn";
            this.btn_chon.Click += new System.EventHandler(this.btn_chon_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Image = JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(504, 322);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(88, 25);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmTransListDefer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 357);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_chon);
            this.Controls.Add(this.gridControl1);
            this.KeyPreview = true;
            this.Name = "FrmTransListDefer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách phiếu hoãn";
            this.Load += new System.EventHandler(this.FrmTransListDefer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTransListDefer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn coltrans_num;
        private DevExpress.XtraGrid.Columns.GridColumn coltran_date;
        private DevExpress.XtraGrid.Columns.GridColumn coltran_time;
        private DevExpress.XtraGrid.Columns.GridColumn colimp_name;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_name;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraEditors.SimpleButton btn_chon;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
