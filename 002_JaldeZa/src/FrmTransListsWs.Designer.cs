namespace JaldeZa
{
    partial class FrmTransListsWs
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
            this.coltran_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgoods_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiceunit_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexpprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpay_amt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimp_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_return = new DevExpress.XtraEditors.SimpleButton();
            this.btn_edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_del = new DevExpress.XtraEditors.SimpleButton();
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
            this.coltran_time,
            this.colgoods_id,
            this.colfull_name,
            this.colpiceunit_name,
            this.colqty,
            this.colexpprice,
            this.colpay_amt,
            this.colimp_name,
            this.coluser_name});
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
            // coltran_time
            // 
            this.coltran_time.Caption = "Giờ";
            this.coltran_time.FieldName = "tran_time";
            this.coltran_time.Name = "coltran_time";
            this.coltran_time.Visible = true;
            this.coltran_time.VisibleIndex = 2;
            this.coltran_time.Width = 60;
            // 
            // colgoods_id
            // 
            this.colgoods_id.Caption = "Mã hàng";
            this.colgoods_id.FieldName = "goods_id";
            this.colgoods_id.Name = "colgoods_id";
            this.colgoods_id.Visible = true;
            this.colgoods_id.VisibleIndex = 3;
            this.colgoods_id.Width = 90;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Tên hàng";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 4;
            this.colfull_name.Width = 200;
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
            // colqty
            // 
            this.colqty.Caption = "SL";
            this.colqty.DisplayFormat.FormatString = "n0";
            this.colqty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colqty.FieldName = "qty";
            this.colqty.Name = "colqty";
            this.colqty.Visible = true;
            this.colqty.VisibleIndex = 6;
            this.colqty.Width = 60;
            // 
            // colexpprice
            // 
            this.colexpprice.Caption = "Giá bán";
            this.colexpprice.DisplayFormat.FormatString = "n0";
            this.colexpprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colexpprice.FieldName = "expprice";
            this.colexpprice.Name = "colexpprice";
            this.colexpprice.Visible = true;
            this.colexpprice.VisibleIndex = 7;
            this.colexpprice.Width = 80;
            // 
            // colpay_amt
            // 
            this.colpay_amt.Caption = "Thành tiền";
            this.colpay_amt.DisplayFormat.FormatString = "n0";
            this.colpay_amt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpay_amt.FieldName = "pay_amt";
            this.colpay_amt.Name = "colpay_amt";
            this.colpay_amt.Visible = true;
            this.colpay_amt.VisibleIndex = 8;
            this.colpay_amt.Width = 90;
            // 
            // colimp_name
            // 
            this.colimp_name.Caption = "Khách hàng";
            this.colimp_name.FieldName = "imp_name";
            this.colimp_name.Name = "colimp_name";
            this.colimp_name.Visible = true;
            this.colimp_name.VisibleIndex = 9;
            this.colimp_name.Width = 120;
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
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.Location = new System.Drawing.Point(702, 485);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(90, 25);
            this.btn_del.TabIndex = 5;
            this.btn_del.Text = "Xóa phiếu";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_edit.Location = new System.Drawing.Point(606, 485);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(90, 25);
            this.btn_edit.TabIndex = 6;
            this.btn_edit.Text = "Sửa phiếu";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.Location = new System.Drawing.Point(510, 485);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 25);
            this.btn_print.TabIndex = 7;
            this.btn_print.Text = "In lại";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_return
            // 
            this.btn_return.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_return.Location = new System.Drawing.Point(414, 485);
            this.btn_return.Name = "btn_return";
            this.btn_return.Size = new System.Drawing.Size(90, 25);
            this.btn_return.TabIndex = 8;
            this.btn_return.Text = "Trả lại";
            this.btn_return.Click += new System.EventHandler(this.btn_return_Click);
            // 
            // FrmTransListsWs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.btn_return);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.GrdTran);
            this.Controls.Add(this.btn_view);
            this.Controls.Add(this.Txt_ToDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Txt_FrDate);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.Name = "FrmTransListsWs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách bán sỉ";
            this.Load += new System.EventHandler(this.FrmTransListsWs_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTransListsWs_KeyDown);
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
        private DevExpress.XtraGrid.Columns.GridColumn coltran_time;
        private DevExpress.XtraGrid.Columns.GridColumn colgoods_id;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colpiceunit_name;
        private DevExpress.XtraGrid.Columns.GridColumn colqty;
        private DevExpress.XtraGrid.Columns.GridColumn colexpprice;
        private DevExpress.XtraGrid.Columns.GridColumn colpay_amt;
        private DevExpress.XtraGrid.Columns.GridColumn colimp_name;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_name;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        private DevExpress.XtraEditors.SimpleButton btn_return;
        private DevExpress.XtraEditors.SimpleButton btn_edit;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
