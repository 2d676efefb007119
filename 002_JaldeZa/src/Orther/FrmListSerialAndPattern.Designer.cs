namespace JaldeZa.Orther
{
    partial class FrmListSerialAndPattern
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
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_pattern = new DevExpress.XtraEditors.LabelControl();
            this.txt_pattern = new DevExpress.XtraEditors.TextEdit();
            this.lbl_serial = new DevExpress.XtraEditors.LabelControl();
            this.txt_serial = new DevExpress.XtraEditors.TextEdit();
            this.grd_list = new DevExpress.XtraGrid.GridControl();
            this.grd_listView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpattern = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colserial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(10, 10);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(90, 30);
            this.btn_Add.Text = "Thêm";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Location = new System.Drawing.Point(105, 10);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(90, 30);
            this.btn_Edit.Text = "Sửa";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(200, 10);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(90, 30);
            this.btn_Delete.Text = "Xóa";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(295, 10);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 30);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // lbl_pattern
            // 
            this.lbl_pattern.Location = new System.Drawing.Point(10, 55);
            this.lbl_pattern.Name = "lbl_pattern";
            this.lbl_pattern.Size = new System.Drawing.Size(60, 20);
            this.lbl_pattern.Text = "Mẫu số";
            // 
            // txt_pattern
            // 
            this.txt_pattern.Location = new System.Drawing.Point(75, 52);
            this.txt_pattern.Name = "txt_pattern";
            this.txt_pattern.Size = new System.Drawing.Size(200, 22);
            this.txt_pattern.Text = "";
            // 
            // lbl_serial
            // 
            this.lbl_serial.Location = new System.Drawing.Point(290, 55);
            this.lbl_serial.Name = "lbl_serial";
            this.lbl_serial.Size = new System.Drawing.Size(60, 20);
            this.lbl_serial.Text = "Ký hiệu";
            // 
            // txt_serial
            // 
            this.txt_serial.Location = new System.Drawing.Point(355, 52);
            this.txt_serial.Name = "txt_serial";
            this.txt_serial.Size = new System.Drawing.Size(200, 22);
            this.txt_serial.Text = "";
            // 
            // grd_list
            // 
            this.grd_list.MainView = this.grd_listView;
            this.grd_listView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colpattern,
            this.colserial});
            this.grd_listView.GridControl = this.grd_list;
            this.grd_listView.Name = "grd_listView";
            this.grd_listView.OptionsBehavior.Editable = false;
            this.grd_listView.OptionsView.ShowGroupPanel = false;
            this.grd_list.Location = new System.Drawing.Point(10, 85);
            this.grd_list.Name = "grd_list";
            this.grd_list.Size = new System.Drawing.Size(580, 335);
            this.grd_list.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grd_listView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grd_listView_FocusedRowChanged);
            // 
            // colid
            // 
            this.colid.Caption = "Mã số";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 80;
            // 
            // colpattern
            // 
            this.colpattern.Caption = "Mẫu số";
            this.colpattern.FieldName = "pattern";
            this.colpattern.Name = "colpattern";
            this.colpattern.Visible = true;
            this.colpattern.VisibleIndex = 1;
            this.colpattern.Width = 200;
            // 
            // colserial
            // 
            this.colserial.Caption = "Ký hiệu";
            this.colserial.FieldName = "serial";
            this.colserial.Name = "colserial";
            this.colserial.Visible = true;
            this.colserial.VisibleIndex = 2;
            this.colserial.Width = 200;
            // 
            // FrmListSerialAndPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 430);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_Edit);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.lbl_pattern);
            this.Controls.Add(this.txt_pattern);
            this.Controls.Add(this.lbl_serial);
            this.Controls.Add(this.txt_serial);
            this.Controls.Add(this.grd_list);
            this.Load += new System.EventHandler(this.FrmListSerialAndPattern_Load);
            this.Name = "FrmListSerialAndPattern";
            this.Text = "Mẫu số - ký hiệu hóa đơn điện tử";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.SimpleButton btn_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraEditors.LabelControl lbl_pattern;
        private DevExpress.XtraEditors.TextEdit txt_pattern;
        private DevExpress.XtraEditors.LabelControl lbl_serial;
        private DevExpress.XtraEditors.TextEdit txt_serial;
        private DevExpress.XtraGrid.GridControl grd_list;
        private DevExpress.XtraGrid.Views.Grid.GridView grd_listView;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colpattern;
        private DevExpress.XtraGrid.Columns.GridColumn colserial;
    }
}
