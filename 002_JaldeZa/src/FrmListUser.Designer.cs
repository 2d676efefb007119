namespace JaldeZa
{
    partial class FrmListUser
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
            this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.grd_user = new DevExpress.XtraGrid.GridControl();
            this.grd_userView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfull_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgroups = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgroup_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbranch_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coladbranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaccting = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(295, 10);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(90, 30);
            this.btn_Refresh.Text = "Nạp lại";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(390, 10);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(90, 30);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // grd_user
            // 
            this.grd_user.MainView = this.grd_userView;
            this.grd_userView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colname,
            this.colfull_name,
            this.colgroups,
            this.colgroup_name,
            this.colbranch_id,
            this.colStatus,
            this.coladbranch,
            this.colaccting});
            this.grd_userView.GridControl = this.grd_user;
            this.grd_userView.Name = "grd_userView";
            this.grd_userView.OptionsBehavior.Editable = false;
            this.grd_userView.OptionsView.ShowGroupPanel = false;
            this.grd_user.Location = new System.Drawing.Point(10, 50);
            this.grd_user.Name = "grd_user";
            this.grd_user.Size = new System.Drawing.Size(740, 400);
            this.grd_user.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grd_user.DoubleClick += new System.EventHandler(this.btn_Edit_Click);
            // 
            // colid
            // 
            this.colid.Caption = "Mã số";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 50;
            // 
            // colname
            // 
            this.colname.Caption = "Tên đăng nhập";
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.Visible = true;
            this.colname.VisibleIndex = 1;
            this.colname.Width = 100;
            // 
            // colfull_name
            // 
            this.colfull_name.Caption = "Họ tên";
            this.colfull_name.FieldName = "full_name";
            this.colfull_name.Name = "colfull_name";
            this.colfull_name.Visible = true;
            this.colfull_name.VisibleIndex = 2;
            this.colfull_name.Width = 150;
            // 
            // colgroups
            // 
            this.colgroups.Caption = "Mã nhóm";
            this.colgroups.FieldName = "groups";
            this.colgroups.Name = "colgroups";
            this.colgroups.Visible = true;
            this.colgroups.VisibleIndex = 3;
            this.colgroups.Width = 60;
            // 
            // colgroup_name
            // 
            this.colgroup_name.Caption = "Tên nhóm";
            this.colgroup_name.FieldName = "group_name";
            this.colgroup_name.Name = "colgroup_name";
            this.colgroup_name.Visible = true;
            this.colgroup_name.VisibleIndex = 4;
            this.colgroup_name.Width = 100;
            // 
            // colbranch_id
            // 
            this.colbranch_id.Caption = "Chi nhánh";
            this.colbranch_id.FieldName = "branch_id";
            this.colbranch_id.Name = "colbranch_id";
            this.colbranch_id.Visible = true;
            this.colbranch_id.VisibleIndex = 5;
            this.colbranch_id.Width = 70;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Trạng thái";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 6;
            this.colStatus.Width = 70;
            // 
            // coladbranch
            // 
            this.coladbranch.Caption = "Quản lý mọi chi nhánh";
            this.coladbranch.FieldName = "adbranch";
            this.coladbranch.Name = "coladbranch";
            this.coladbranch.Visible = true;
            this.coladbranch.VisibleIndex = 7;
            this.coladbranch.Width = 70;
            // 
            // colaccting
            // 
            this.colaccting.Caption = "Kế toán";
            this.colaccting.FieldName = "accting";
            this.colaccting.Name = "colaccting";
            this.colaccting.Visible = true;
            this.colaccting.VisibleIndex = 8;
            this.colaccting.Width = 70;
            // 
            // FrmListUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_Edit);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.grd_user);
            this.Load += new System.EventHandler(this.FrmListUser_Load);
            this.Name = "FrmListUser";
            this.Text = "Người dùng";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.SimpleButton btn_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraGrid.GridControl grd_user;
        private DevExpress.XtraGrid.Views.Grid.GridView grd_userView;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colfull_name;
        private DevExpress.XtraGrid.Columns.GridColumn colgroups;
        private DevExpress.XtraGrid.Columns.GridColumn colgroup_name;
        private DevExpress.XtraGrid.Columns.GridColumn colbranch_id;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn coladbranch;
        private DevExpress.XtraGrid.Columns.GridColumn colaccting;
    }
}
