namespace JaldeZa
{
    partial class FrmGoodsHis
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_GoodsId = new DevExpress.XtraEditors.TextEdit();
            this.btn_view = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltran_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrans_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrans_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexp_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexp_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpay_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Mã hàng";
            // 
            // Txt_GoodsId
            // 
            this.Txt_GoodsId.Location = new System.Drawing.Point(66, 12);
            this.Txt_GoodsId.Name = "Txt_GoodsId";
            this.Txt_GoodsId.Size = new System.Drawing.Size(120, 20);
            this.Txt_GoodsId.TabIndex = 0;
            this.Txt_GoodsId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_GoodsId_KeyDown);
            // 
            // btn_view
            // 
            this.btn_view.Location = new System.Drawing.Point(194, 12);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(80, 25);
            this.btn_view.TabIndex = 1;
            this.btn_view.Text = "Xem";
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(282, 12);
            this.lbl_name.Name = "lbl_name";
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
            this.GrdTran.TabIndex = 2;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransView});
            // 
            // TransView
            // 
            this.TransView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltran_date,
            this.coltrans_num,
            this.coltrans_code,
            this.colexp_id,
            this.colimp_id,
            this.colqty,
            this.colpiceunit,
            this.colexp_price,
            this.colimp_price,
            this.colpay_amt,
            this.coluser_name});
            this.TransView.GridControl = this.GrdTran;
            this.TransView.Name = "TransView";
            this.TransView.OptionsBehavior.Editable = false;
            this.TransView.OptionsView.ShowGroupPanel = false;
            // 
            // coltran_date
            // 
            this.coltran_date.Caption = "Ngày";
            this.coltran_date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.coltran_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coltran_date.FieldName = "tran_date";
            this.coltran_date.Name = "coltran_date";
            this.coltran_date.Visible = true;
            this.coltran_date.VisibleIndex = 0;
            this.coltran_date.Width = 80;
            // 
            // coltrans_num
            // 
            this.coltrans_num.Caption = "Số phiếu";
            this.coltrans_num.FieldName = "trans_num";
            this.coltrans_num.Name = "coltrans_num";
            this.coltrans_num.Visible = true;
            this.coltrans_num.VisibleIndex = 1;
            this.coltrans_num.Width = 90;
            // 
            // coltrans_code
            // 
            this.coltrans_code.Caption = "Loại GD";
            this.coltrans_code.FieldName = "trans_code";
            this.coltrans_code.Name = "coltrans_code";
            this.coltrans_code.Visible = true;
            this.coltrans_code.VisibleIndex = 2;
            this.coltrans_code.Width = 60;
            // 
            // colexp_id
            // 
            this.colexp_id.Caption = "Kho xuất";
            this.colexp_id.FieldName = "exp_id";
            this.colexp_id.Name = "colexp_id";
            this.colexp_id.Visible = true;
            this.colexp_id.VisibleIndex = 3;
            this.colexp_id.Width = 70;
            // 
            // colimp_id
            // 
            this.colimp_id.Caption = "Kho nhập";
            this.colimp_id.FieldName = "imp_id";
            this.colimp_id.Name = "colimp_id";
            this.colimp_id.Visible = true;
            this.colimp_id.VisibleIndex = 4;
            this.colimp_id.Width = 70;
            // 
            // colqty
            // 
            this.colqty.Caption = "SL";
            this.colqty.DisplayFormat.FormatString = "n0";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.Name = "colqty";
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 5;
            this.colqty.Width = 60;
            // 
            // colpiceunit
            // 
            this.colpiceunit.Caption = "ĐVT";
            this.colpiceunit.FieldName = "piceunit";
            this.colpiceunit.Name = "colpiceunit";
            this.colpiceunit.Visible = true;
            this.colpiceunit.VisibleIndex = 6;
            this.colpiceunit.Width = 50;
            // 
            // colexp_price
            // 
            this.colexp_price.Caption = "Giá xuất";
            this.colexp_price.DisplayFormat.FormatString = "n0";
            this.colexp_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexp_price.FieldName = "exp_price";
            this.colexp_price.Name = "colexp_price";
            this.colexp_price.Visible = true;
            this.colexp_price.VisibleIndex = 7;
            this.colexp_price.Width = 80;
            // 
            // colimp_price
            // 
            this.colimp_price.Caption = "Giá nhập";
            this.colimp_price.DisplayFormat.FormatString = "n0";
            this.colimp_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimp_price.FieldName = "imp_price";
            this.colimp_price.Name = "colimp_price";
            this.colimp_price.Visible = true;
            this.colimp_price.VisibleIndex = 8;
            this.colimp_price.Width = 80;
            // 
            // colpay_amt
            // 
            this.colpay_amt.Caption = "Thành tiền";
            this.colpay_amt.DisplayFormat.FormatString = "n0";
            this.colpay_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpay_amt.FieldName = "pay_amt";
            this.colpay_amt.Name = "colpay_amt";
            this.colpay_amt.Visible = true;
            this.colpay_amt.VisibleIndex = 9;
            this.colpay_amt.Width = 90;
            // 
            // coluser_name
            // 
            this.coluser_name.Caption = "Nhân viên";
            this.coluser_name.FieldName = "user_name";
            this.coluser_name.Name = "coluser_name";
            this.coluser_name.Visible = true;
            this.coluser_name.VisibleIndex = 10;
            this.coluser_name.Width = 80;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Location = new System.Drawing.Point(798, 485);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 25);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmGoodsHis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.btn_view);
            this.Controls.Add(this.Txt_GoodsId);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.Name = "FrmGoodsHis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lịch sử hàng hóa";
            this.Load += new System.EventHandler(this.FrmGoodsHis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGoodsHis_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Txt_GoodsId;
        private DevExpress.XtraEditors.SimpleButton btn_view;
        private DevExpress.XtraEditors.LabelControl lbl_name;
        private DevExpress.XtraGrid.GridControl GrdTran;
        private DevExpress.XtraGrid.Views.Grid.GridView TransView;
        private DevExpress.XtraGrid.Columns.GridColumn coltran_date;
        private DevExpress.XtraGrid.Columns.GridColumn coltrans_num;
        private DevExpress.XtraGrid.Columns.GridColumn coltrans_code;
        private DevExpress.XtraGrid.Columns.GridColumn colexp_id;
        private DevExpress.XtraGrid.Columns.GridColumn colimp_id;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit;
        private DevExpress.XtraGrid.Columns.GridColumn colexp_price;
        private DevExpress.XtraGrid.Columns.GridColumn colimp_price;
        private DevExpress.XtraGrid.Columns.GridColumn colpay_amt;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_name;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
