namespace JaldeZa
{
    partial class FrmListFromSuppOrder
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
            this.Txt_FrDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.btn_view = new DevExpress.XtraEditors.SimpleButton();
            this.GrdTran = new DevExpress.XtraGrid.GridControl();
            this.TransView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltrans_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpay_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Từ ngày";
            // 
            // Txt_FrDate
            // 
            this.Txt_FrDate.Location = new System.Drawing.Point(66, 12);
            this.Txt_FrDate.Name = "Txt_FrDate";
            this.Txt_FrDate.Size = new System.Drawing.Size(100, 20);
            this.Txt_FrDate.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(174, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Đến ngày";
            // 
            // Txt_ToDate
            // 
            this.Txt_ToDate.Location = new System.Drawing.Point(233, 12);
            this.Txt_ToDate.Name = "Txt_ToDate";
            this.Txt_ToDate.Size = new System.Drawing.Size(100, 20);
            this.Txt_ToDate.TabIndex = 1;
            // 
            // btn_view
            // 
            this.btn_view.Location = new System.Drawing.Point(341, 12);
            this.btn_view.Name = "btn_view";
            this.btn_view.Size = new System.Drawing.Size(80, 25);
            this.btn_view.TabIndex = 2;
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
            this.GrdTran.TabIndex = 3;
            this.GrdTran.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TransView});
            // 
            // TransView
            // 
            this.TransView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltrans_num,
            this.coltran_date,
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit_name,
            this.colqty,
            this.colimpprice,
            this.colpay_amt,
            this.colexp_name,
            this.colremark});
            this.TransView.GridControl = this.GrdTran;
            this.TransView.Name = "TransView";
            this.TransView.OptionsBehavior.Editable = false;
            this.TransView.OptionsView.ShowGroupPanel = false;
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
            this.coltran_date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.coltran_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coltran_date.FieldName = "tran_date";
            this.coltran_date.Name = "coltran_date";
            this.coltran_date.Visible = true;
            this.coltran_date.VisibleIndex = 1;
            this.coltran_date.Width = 80;
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 2;
            this.colgoods_id.Width = 90;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 3;
            this.colfull_name.Width = 200;
            // 
            // colpiceunit_name
            // 
            this.colpiceunit_name.Caption = "ĐVT";
            this.colpiceunit_name.FieldName = "piceunit_name";
            this.colpiceunit_name.Name = "colpiceunit_name";
            this.colpiceunit_name.Visible = true;
            this.colpiceunit_name.VisibleIndex = 4;
            this.colpiceunit_name.Width = 50;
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
            // colimpprice
            // 
            this.colimpprice.Caption = "Giá nhập";
            this.colimpprice.DisplayFormat.FormatString = "n0";
            this.colimpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpprice.FieldName = "impprice";
            this.colimpprice.Name = "colimpprice";
            this.colimpprice.Visible = true;
            this.colimpprice.VisibleIndex = 6;
            this.colimpprice.Width = 80;
            // 
            // colpay_amt
            // 
            this.colpay_amt.Caption = "Thành tiền";
            this.colpay_amt.DisplayFormat.FormatString = "n0";
            this.colpay_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpay_amt.FieldName = "pay_amt";
            this.colpay_amt.Name = "colpay_amt";
            this.colpay_amt.Visible = true;
            this.colpay_amt.VisibleIndex = 7;
            this.colpay_amt.Width = 90;
            // 
            // colexp_name
            // 
            this.colexp_name.Caption = "Nhà cung cấp";
            this.colexp_name.FieldName = "exp_name";
            this.colexp_name.Name = "colexp_name";
            this.colexp_name.Visible = true;
            this.colexp_name.VisibleIndex = 8;
            this.colexp_name.Width = 120;
            // 
            // colremark
            // 
            this.colremark.Caption = "Ghi chú";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 9;
            this.colremark.Width = 120;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.Location = new System.Drawing.Point(798, 485);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 25);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.Location = new System.Drawing.Point(702, 485);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 25);
            this.btn_print.TabIndex = 5;
            this.btn_print.Text = "In lại";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.Location = new System.Drawing.Point(606, 485);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(90, 25);
            this.btn_del.TabIndex = 6;
            this.btn_del.Text = "Xóa phiếu";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_edit.Location = new System.Drawing.Point(510, 485);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(90, 25);
            this.btn_edit.TabIndex = 7;
            this.btn_edit.Text = "Sửa phiếu";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.Location = new System.Drawing.Point(414, 485);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(90, 25);
            this.btn_add.TabIndex = 8;
            this.btn_add.Text = "Thêm phiếu";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // FrmListFromSuppOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.btn_view);
            this.Controls.Add(this.Txt_ToDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Txt_FrDate);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.Name = "FrmListFromSuppOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách đặt hàng nhà cung cấp";
            this.Load += new System.EventHandler(this.FrmListFromSuppOrder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmListFromSuppOrder_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit Txt_FrDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit Txt_ToDate;
        private DevExpress.XtraEditors.SimpleButton btn_view;
        private DevExpress.XtraGrid.GridControl GrdTran;
        private DevExpress.XtraGrid.Views.Grid.GridView TransView;
        private DevExpress.XtraGrid.Columns.GridColumn coltrans_num;
        private DevExpress.XtraGrid.Columns.GridColumn coltran_date;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit_name;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colimpprice;
        private DevExpress.XtraGrid.Columns.GridColumn colpay_amt;
        private DevExpress.XtraGrid.Columns.GridColumn colexp_name;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraEditors.SimpleButton btn_add;
        private DevExpress.XtraEditors.SimpleButton btn_edit;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
