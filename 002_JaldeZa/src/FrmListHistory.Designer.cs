namespace JaldeZa
{
    partial class FrmListHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_frm = new DevExpress.XtraEditors.LabelControl();
            this.txt_frmdate = new System.Windows.Forms.DateTimePicker();
            this.lbl_to = new DevExpress.XtraEditors.LabelControl();
            this.txt_todate = new System.Windows.Forms.DateTimePicker();
            this.btn_View = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.grd_his = new DevExpress.XtraGrid.GridControl();
            this.grd_hisView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfullname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltran_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluser_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstation_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbranch_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbranch_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // lbl_frm
            // 
            this.lbl_frm.Location = new System.Drawing.Point(10, 16);
            this.lbl_frm.Name = "lbl_frm";
            this.lbl_frm.Size = new System.Drawing.Size(60, 20);
            this.lbl_frm.Text = "Từ ngày";
            // 
            // txt_frmdate
            // 
            this.txt_frmdate.Location = new System.Drawing.Point(70, 12);
            this.txt_frmdate.Name = "txt_frmdate";
            this.txt_frmdate.Size = new System.Drawing.Size(130, 22);
            this.txt_frmdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txt_frmdate.CustomFormat = "dd/MM/yyyy";
            // 
            // lbl_to
            // 
            this.lbl_to.Location = new System.Drawing.Point(215, 16);
            this.lbl_to.Name = "lbl_to";
            this.lbl_to.Size = new System.Drawing.Size(60, 20);
            this.lbl_to.Text = "Đến ngày";
            // 
            // txt_todate
            // 
            this.txt_todate.Location = new System.Drawing.Point(280, 12);
            this.txt_todate.Name = "txt_todate";
            this.txt_todate.Size = new System.Drawing.Size(130, 22);
            this.txt_todate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txt_todate.CustomFormat = "dd/MM/yyyy";
            // 
            // btn_View
            // 
            this.btn_View.Location = new System.Drawing.Point(425, 8);
            this.btn_View.Name = "btn_View";
            this.btn_View.Size = new System.Drawing.Size(90, 30);
            this.btn_View.Text = "Xem";
            this.btn_View.Click += new System.EventHandler(this.btn_View_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(520, 8);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 30);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // grd_his
            // 
            this.grd_his.MainView = this.grd_hisView;
            this.grd_hisView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfullname,
            this.coltran_Date,
            this.coltran_time,
            this.coluser_name,
            this.colstation_name,
            this.colremark,
            this.colstatus,
            this.colbranch_id,
            this.colbranch_name});
            this.grd_hisView.GridControl = this.grd_his;
            this.grd_hisView.Name = "grd_hisView";
            this.grd_hisView.OptionsBehavior.Editable = false;
            this.grd_hisView.OptionsView.ShowGroupPanel = false;
            this.grd_his.Location = new System.Drawing.Point(10, 50);
            this.grd_his.Name = "grd_his";
            this.grd_his.Size = new System.Drawing.Size(840, 420);
            this.grd_his.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // colfullname
            // 
            this.colfullname.Caption = "Tên GD";
            this.colfullname.FieldName = "fullname";
            this.colfullname.Name = "colfullname";
            this.colfullname.Visible = true;
            this.colfullname.VisibleIndex = 0;
            this.colfullname.Width = 150;
            // 
            // coltran_Date
            // 
            this.coltran_Date.Caption = "Ngày";
            this.coltran_Date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.coltran_Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.coltran_Date.FieldName = "tran_Date";
            this.coltran_Date.Name = "coltran_Date";
            this.coltran_Date.Visible = true;
            this.coltran_Date.VisibleIndex = 1;
            this.coltran_Date.Width = 80;
            // 
            // coltran_time
            // 
            this.coltran_time.Caption = "Giờ";
            this.coltran_time.FieldName = "tran_time";
            this.coltran_time.Name = "coltran_time";
            this.coltran_time.Visible = true;
            this.coltran_time.VisibleIndex = 2;
            this.coltran_time.Width = 70;
            // 
            // coluser_name
            // 
            this.coluser_name.Caption = "Người tạo";
            this.coluser_name.FieldName = "user_name";
            this.coluser_name.Name = "coluser_name";
            this.coluser_name.Visible = true;
            this.coluser_name.VisibleIndex = 3;
            this.coluser_name.Width = 80;
            // 
            // colstation_name
            // 
            this.colstation_name.Caption = "Tên máy";
            this.colstation_name.FieldName = "station_name";
            this.colstation_name.Name = "colstation_name";
            this.colstation_name.Visible = true;
            this.colstation_name.VisibleIndex = 4;
            this.colstation_name.Width = 100;
            // 
            // colremark
            // 
            this.colremark.Caption = "Ghi chú";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 5;
            this.colremark.Width = 200;
            // 
            // colstatus
            // 
            this.colstatus.Caption = "Trạng thái";
            this.colstatus.FieldName = "status";
            this.colstatus.Name = "colstatus";
            this.colstatus.Visible = true;
            this.colstatus.VisibleIndex = 6;
            this.colstatus.Width = 60;
            // 
            // colbranch_id
            // 
            this.colbranch_id.Caption = "Chi nhánh";
            this.colbranch_id.FieldName = "branch_id";
            this.colbranch_id.Name = "colbranch_id";
            this.colbranch_id.Visible = true;
            this.colbranch_id.VisibleIndex = 7;
            this.colbranch_id.Width = 60;
            // 
            // colbranch_name
            // 
            this.colbranch_name.Caption = "Tên cửa hàng";
            this.colbranch_name.FieldName = "branch_name";
            this.colbranch_name.Name = "colbranch_name";
            this.colbranch_name.Visible = true;
            this.colbranch_name.VisibleIndex = 8;
            this.colbranch_name.Width = 120;
            // 
            // FrmListHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.lbl_frm);
            this.Controls.Add(this.txt_frmdate);
            this.Controls.Add(this.lbl_to);
            this.Controls.Add(this.txt_todate);
            this.Controls.Add(this.btn_View);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.grd_his);
            this.Load += new System.EventHandler(this.FrmListHistory_Load);
            this.Name = "FrmListHistory";
            this.Text = "Lịch sử";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_frm;
        private System.Windows.Forms.DateTimePicker txt_frmdate;
        private DevExpress.XtraEditors.LabelControl lbl_to;
        private System.Windows.Forms.DateTimePicker txt_todate;
        private DevExpress.XtraEditors.SimpleButton btn_View;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraGrid.GridControl grd_his;
        private DevExpress.XtraGrid.Views.Grid.GridView grd_hisView;
        private DevExpress.XtraGrid.Columns.GridColumn colfullname;
        private DevExpress.XtraGrid.Columns.GridColumn coltran_Date;
        private DevExpress.XtraGrid.Columns.GridColumn coltran_time;
        private DevExpress.XtraGrid.Columns.GridColumn coluser_name;
        private DevExpress.XtraGrid.Columns.GridColumn colstation_name;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colstatus;
        private DevExpress.XtraGrid.Columns.GridColumn colbranch_id;
        private DevExpress.XtraGrid.Columns.GridColumn colbranch_name;
    }
}
