namespace JaldeZa
{
    partial class FrmListInOutCash
    {
        private System.ComponentModel.IContainer components = null;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.DateEdit Txt_FrDate;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.DateEdit Txt_ToDate;
        internal DevExpress.XtraEditors.SimpleButton btn_refesh;
        internal DevExpress.XtraEditors.SimpleButton btn_In;
        internal DevExpress.XtraEditors.SimpleButton btn_Out;
        internal DevExpress.XtraEditors.SimpleButton btn_Delete;
        internal DevExpress.XtraEditors.SimpleButton btn_printTrans;
        private DevExpress.XtraGrid.Columns.GridColumn coltran_date;
        private DevExpress.XtraGrid.Columns.GridColumn coltrans_num;
        private DevExpress.XtraGrid.Columns.GridColumn coltrans_name;
        private DevExpress.XtraGrid.Columns.GridColumn colfullname;
        private DevExpress.XtraGrid.Columns.GridColumn colcorracc_name;
        private DevExpress.XtraGrid.Columns.GridColumn colkhoan_name;
        private DevExpress.XtraGrid.Columns.GridColumn colamount;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_name;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_FrDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.btn_refesh = new DevExpress.XtraEditors.SimpleButton();
            this.btn_In = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Out = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_printTrans = new DevExpress.XtraEditors.SimpleButton();
            this.coltran_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrans_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrans_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfullname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcorracc_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkhoan_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_name = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(20, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Từ";
            // 
            // Txt_FrDate
            // 
            this.Txt_FrDate.Location = new System.Drawing.Point(30, 9);
            this.Txt_FrDate.Name = "Txt_FrDate";
            this.Txt_FrDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Txt_FrDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_FrDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_FrDate.Size = new System.Drawing.Size(90, 20);
            this.Txt_FrDate.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(130, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Đến";
            // 
            // Txt_ToDate
            // 
            this.Txt_ToDate.Location = new System.Drawing.Point(154, 9);
            this.Txt_ToDate.Name = "Txt_ToDate";
            this.Txt_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Txt_ToDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_ToDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_ToDate.Size = new System.Drawing.Size(90, 20);
            this.Txt_ToDate.TabIndex = 3;
            // 
            // btn_refesh
            // 
            this.btn_refesh.Location = new System.Drawing.Point(254, 7);
            this.btn_refesh.Name = "btn_refesh";
            this.btn_refesh.Size = new System.Drawing.Size(85, 25);
            this.btn_refesh.TabIndex = 4;
            this.btn_refesh.Text = "F10 - Nạp";
            this.btn_refesh.Click += new System.EventHandler(this.btn_refesh_Click);
            // 
            // btn_In
            // 
            this.btn_In.Location = new System.Drawing.Point(344, 7);
            this.btn_In.Name = "btn_In";
            this.btn_In.Size = new System.Drawing.Size(85, 25);
            this.btn_In.TabIndex = 5;
            this.btn_In.Text = "Phiếu thu";
            this.btn_In.Click += new System.EventHandler(this.btn_In_Click);
            // 
            // btn_Out
            // 
            this.btn_Out.Location = new System.Drawing.Point(434, 7);
            this.btn_Out.Name = "btn_Out";
            this.btn_Out.Size = new System.Drawing.Size(85, 25);
            this.btn_Out.TabIndex = 6;
            this.btn_Out.Text = "Phiếu chi";
            this.btn_Out.Click += new System.EventHandler(this.btn_Out_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(524, 7);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(85, 25);
            this.btn_Delete.TabIndex = 7;
            this.btn_Delete.Text = "Hủy phiếu";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_printTrans
            // 
            this.btn_printTrans.Location = new System.Drawing.Point(614, 7);
            this.btn_printTrans.Name = "btn_printTrans";
            this.btn_printTrans.Size = new System.Drawing.Size(85, 25);
            this.btn_printTrans.TabIndex = 8;
            this.btn_printTrans.Text = "In phiếu";
            this.btn_printTrans.Click += new System.EventHandler(this.btn_printTrans_Click);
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
            // 
            // coltrans_num
            // 
            this.coltrans_num.Caption = "Số phiếu";
            this.coltrans_num.FieldName = "trans_num";
            this.coltrans_num.Name = "coltrans_num";
            this.coltrans_num.Visible = true;
            this.coltrans_num.VisibleIndex = 1;
            // 
            // coltrans_name
            // 
            this.coltrans_name.Caption = "Tên phiếu";
            this.coltrans_name.FieldName = "trans_name";
            this.coltrans_name.Name = "coltrans_name";
            this.coltrans_name.Visible = true;
            this.coltrans_name.VisibleIndex = 2;
            // 
            // colfullname
            // 
            this.colfullname.Caption = "Đối tượng";
            this.colfullname.FieldName = "fullname";
            this.colfullname.Name = "colfullname";
            this.colfullname.Visible = true;
            this.colfullname.VisibleIndex = 3;
            // 
            // colcorracc_name
            // 
            this.colcorracc_name.Caption = "Quỹ";
            this.colcorracc_name.FieldName = "corracc_name";
            this.colcorracc_name.Name = "colcorracc_name";
            this.colcorracc_name.Visible = true;
            this.colcorracc_name.VisibleIndex = 4;
            // 
            // colkhoan_name
            // 
            this.colkhoan_name.Caption = "Khoản";
            this.colkhoan_name.FieldName = "khoan_name";
            this.colkhoan_name.Name = "colkhoan_name";
            this.colkhoan_name.Visible = true;
            this.colkhoan_name.VisibleIndex = 5;
            // 
            // colamount
            // 
            this.colamount.Caption = "Số tiền";
            this.colamount.DisplayFormat.FormatString = "n0";
            this.colamount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamount.FieldName = "amount";
            this.colamount.Name = "colamount";
            this.colamount.Visible = true;
            this.colamount.VisibleIndex = 6;
            // 
            // colremark
            // 
            this.colremark.Caption = "Lý do";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 7;
            // 
            // coluser_name
            // 
            this.coluser_name.Caption = "Người lập";
            this.coluser_name.FieldName = "user_name";
            this.coluser_name.Name = "coluser_name";
            this.coluser_name.Visible = true;
            this.coluser_name.VisibleIndex = 8;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(3, 38);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(698, 420);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltran_date,
            this.coltrans_num,
            this.coltrans_name,
            this.colfullname,
            this.colcorracc_name,
            this.colkhoan_name,
            this.colamount,
            this.colremark,
            this.coluser_name});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // FrmListInOutCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 461);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.Txt_FrDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Txt_ToDate);
            this.Controls.Add(this.btn_refesh);
            this.Controls.Add(this.btn_In);
            this.Controls.Add(this.btn_Out);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_printTrans);
            this.KeyPreview = true;
            this.Name = "FrmListInOutCash";
            this.Text = "Danh sách phiếu thu chi";
            this.Load += new System.EventHandler(this.FrmList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
