namespace JaldeZa
{
    partial class FrmListUserGrp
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
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.grd_grp = new DevExpress.XtraGrid.GridControl();
            this.grd_grpView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescript = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbl_id = new DevExpress.XtraEditors.LabelControl();
            this.txt_id = new DevExpress.XtraEditors.TextEdit();
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.lbl_descript = new DevExpress.XtraEditors.LabelControl();
            this.txt_descript = new DevExpress.XtraEditors.TextEdit();
            this.lbl_rights = new DevExpress.XtraEditors.LabelControl();
            this.tv_rights = new System.Windows.Forms.TreeView();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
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
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(105, 10);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 30);
            this.btn_Save.Text = "Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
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
            // grd_grp
            // 
            this.grd_grp.MainView = this.grd_grpView;
            this.grd_grpView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colname,
            this.coldescript});
            this.grd_grpView.GridControl = this.grd_grp;
            this.grd_grpView.Name = "grd_grpView";
            this.grd_grpView.OptionsBehavior.Editable = false;
            this.grd_grpView.OptionsView.ShowGroupPanel = false;
            this.grd_grp.Location = new System.Drawing.Point(10, 50);
            this.grd_grp.Name = "grd_grp";
            this.grd_grp.Size = new System.Drawing.Size(380, 300);
            this.grd_grpView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grd_grpView_FocusedRowChanged);
            // 
            // lbl_id
            // 
            this.lbl_id.Location = new System.Drawing.Point(10, 365);
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.Size = new System.Drawing.Size(80, 20);
            this.lbl_id.Text = "Mã nhóm";
            // 
            // txt_id
            // 
            this.txt_id.Location = new System.Drawing.Point(95, 362);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(295, 22);
            this.txt_id.Text = "";
            this.txt_id.Properties.ReadOnly = true;
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(10, 395);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(80, 20);
            this.lbl_name.Text = "Tên nhóm";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(95, 392);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(295, 22);
            this.txt_name.Text = "";
            // 
            // lbl_descript
            // 
            this.lbl_descript.Location = new System.Drawing.Point(10, 425);
            this.lbl_descript.Name = "lbl_descript";
            this.lbl_descript.Size = new System.Drawing.Size(80, 20);
            this.lbl_descript.Text = "Diễn giải";
            // 
            // txt_descript
            // 
            this.txt_descript.Location = new System.Drawing.Point(95, 422);
            this.txt_descript.Name = "txt_descript";
            this.txt_descript.Size = new System.Drawing.Size(295, 22);
            this.txt_descript.Text = "";
            // 
            // lbl_rights
            // 
            this.lbl_rights.Location = new System.Drawing.Point(400, 30);
            this.lbl_rights.Name = "lbl_rights";
            this.lbl_rights.Size = new System.Drawing.Size(300, 20);
            this.lbl_rights.Text = "Quyền sử dụng menu";
            // 
            // tv_rights
            // 
            this.tv_rights.Location = new System.Drawing.Point(400, 50);
            this.tv_rights.Name = "tv_rights";
            this.tv_rights.Size = new System.Drawing.Size(410, 440);
            this.tv_rights.CheckBoxes = true;
            this.tv_rights.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tv_rights_AfterCheck);
            // 
            // treeList1
            // 
            this.treeList1.Location = new System.Drawing.Point(400, 50);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(10, 10);
            this.treeList1.Visible = false;
            // 
            // colid
            // 
            this.colid.Caption = "Mã nhóm";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 60;
            // 
            // colname
            // 
            this.colname.Caption = "Tên nhóm";
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.Visible = true;
            this.colname.VisibleIndex = 1;
            this.colname.Width = 150;
            // 
            // coldescript
            // 
            this.coldescript.Caption = "Diễn giải";
            this.coldescript.FieldName = "descript";
            this.coldescript.Name = "coldescript";
            this.coldescript.Visible = true;
            this.coldescript.VisibleIndex = 2;
            this.coldescript.Width = 170;
            // 
            // FrmListUserGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.grd_grp);
            this.Controls.Add(this.lbl_id);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_descript);
            this.Controls.Add(this.txt_descript);
            this.Controls.Add(this.lbl_rights);
            this.Controls.Add(this.tv_rights);
            this.Controls.Add(this.treeList1);
            this.Load += new System.EventHandler(this.FrmListUserGrp_Load);
            this.Name = "FrmListUserGrp";
            this.Text = "Nhóm người dùng";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        private DevExpress.XtraGrid.GridControl grd_grp;
        private DevExpress.XtraGrid.Views.Grid.GridView grd_grpView;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn coldescript;
        private DevExpress.XtraEditors.LabelControl lbl_id;
        private DevExpress.XtraEditors.TextEdit txt_id;
        private DevExpress.XtraEditors.LabelControl lbl_name;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.LabelControl lbl_descript;
        private DevExpress.XtraEditors.TextEdit txt_descript;
        private DevExpress.XtraEditors.LabelControl lbl_rights;
        private System.Windows.Forms.TreeView tv_rights;
        private DevExpress.XtraTreeList.TreeList treeList1;
    }
}
