namespace JaldeZa
{
    partial class FrmUser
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
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.lbl_fullname = new DevExpress.XtraEditors.LabelControl();
            this.txt_fullname = new DevExpress.XtraEditors.TextEdit();
            this.lbl_pass = new DevExpress.XtraEditors.LabelControl();
            this.txt_pass = new DevExpress.XtraEditors.TextEdit();
            this.lbl_repass = new DevExpress.XtraEditors.LabelControl();
            this.txt_repass = new DevExpress.XtraEditors.TextEdit();
            this.lbl_group = new DevExpress.XtraEditors.LabelControl();
            this.cmb_group = new System.Windows.Forms.ComboBox();
            this.lbl_branch = new DevExpress.XtraEditors.LabelControl();
            this.cmb_branch = new System.Windows.Forms.ComboBox();
            this.chk_status = new System.Windows.Forms.CheckBox();
            this.chk_adbranch = new System.Windows.Forms.CheckBox();
            this.chk_accting = new System.Windows.Forms.CheckBox();
            this.chk_isHide = new System.Windows.Forms.CheckBox();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(16, 18);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(110, 20);
            this.lbl_name.Text = "Tên đăng nhập";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(130, 15);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(220, 22);
            this.txt_name.Text = "";
            // 
            // lbl_fullname
            // 
            this.lbl_fullname.Location = new System.Drawing.Point(16, 48);
            this.lbl_fullname.Name = "lbl_fullname";
            this.lbl_fullname.Size = new System.Drawing.Size(110, 20);
            this.lbl_fullname.Text = "Họ tên";
            // 
            // txt_fullname
            // 
            this.txt_fullname.Location = new System.Drawing.Point(130, 45);
            this.txt_fullname.Name = "txt_fullname";
            this.txt_fullname.Size = new System.Drawing.Size(220, 22);
            this.txt_fullname.Text = "";
            // 
            // lbl_pass
            // 
            this.lbl_pass.Location = new System.Drawing.Point(16, 78);
            this.lbl_pass.Name = "lbl_pass";
            this.lbl_pass.Size = new System.Drawing.Size(110, 20);
            this.lbl_pass.Text = "Mật khẩu";
            // 
            // txt_pass
            // 
            this.txt_pass.Location = new System.Drawing.Point(130, 75);
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.Size = new System.Drawing.Size(220, 22);
            this.txt_pass.Text = "";
            this.txt_pass.Properties.PasswordChar = '*';
            // 
            // lbl_repass
            // 
            this.lbl_repass.Location = new System.Drawing.Point(16, 108);
            this.lbl_repass.Name = "lbl_repass";
            this.lbl_repass.Size = new System.Drawing.Size(110, 20);
            this.lbl_repass.Text = "Nhập lại mật khẩu";
            // 
            // txt_repass
            // 
            this.txt_repass.Location = new System.Drawing.Point(130, 105);
            this.txt_repass.Name = "txt_repass";
            this.txt_repass.Size = new System.Drawing.Size(220, 22);
            this.txt_repass.Text = "";
            this.txt_repass.Properties.PasswordChar = '*';
            // 
            // lbl_group
            // 
            this.lbl_group.Location = new System.Drawing.Point(16, 138);
            this.lbl_group.Name = "lbl_group";
            this.lbl_group.Size = new System.Drawing.Size(110, 20);
            this.lbl_group.Text = "Nhóm";
            // 
            // cmb_group
            // 
            this.cmb_group.Location = new System.Drawing.Point(130, 135);
            this.cmb_group.Name = "cmb_group";
            this.cmb_group.Size = new System.Drawing.Size(220, 22);
            this.cmb_group.Text = "";
            this.cmb_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl_branch
            // 
            this.lbl_branch.Location = new System.Drawing.Point(16, 168);
            this.lbl_branch.Name = "lbl_branch";
            this.lbl_branch.Size = new System.Drawing.Size(110, 20);
            this.lbl_branch.Text = "Chi nhánh";
            // 
            // cmb_branch
            // 
            this.cmb_branch.Location = new System.Drawing.Point(130, 165);
            this.cmb_branch.Name = "cmb_branch";
            this.cmb_branch.Size = new System.Drawing.Size(220, 22);
            this.cmb_branch.Text = "";
            this.cmb_branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chk_status
            // 
            this.chk_status.Location = new System.Drawing.Point(130, 195);
            this.chk_status.Name = "chk_status";
            this.chk_status.Size = new System.Drawing.Size(220, 22);
            this.chk_status.Text = "Đang sử dụng";
            // 
            // chk_adbranch
            // 
            this.chk_adbranch.Location = new System.Drawing.Point(130, 220);
            this.chk_adbranch.Name = "chk_adbranch";
            this.chk_adbranch.Size = new System.Drawing.Size(220, 22);
            this.chk_adbranch.Text = "Quản lý mọi chi nhánh";
            // 
            // chk_accting
            // 
            this.chk_accting.Location = new System.Drawing.Point(130, 245);
            this.chk_accting.Name = "chk_accting";
            this.chk_accting.Size = new System.Drawing.Size(220, 22);
            this.chk_accting.Text = "Kế toán";
            // 
            // chk_isHide
            // 
            this.chk_isHide.Location = new System.Drawing.Point(130, 270);
            this.chk_isHide.Name = "chk_isHide";
            this.chk_isHide.Size = new System.Drawing.Size(220, 22);
            this.chk_isHide.Text = "Hiển thị giá";
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(130, 305);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 32);
            this.btn_Save.Text = "Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(250, 305);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(100, 32);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 355);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_fullname);
            this.Controls.Add(this.txt_fullname);
            this.Controls.Add(this.lbl_pass);
            this.Controls.Add(this.txt_pass);
            this.Controls.Add(this.lbl_repass);
            this.Controls.Add(this.txt_repass);
            this.Controls.Add(this.lbl_group);
            this.Controls.Add(this.cmb_group);
            this.Controls.Add(this.lbl_branch);
            this.Controls.Add(this.cmb_branch);
            this.Controls.Add(this.chk_status);
            this.Controls.Add(this.chk_adbranch);
            this.Controls.Add(this.chk_accting);
            this.Controls.Add(this.chk_isHide);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Exit);
            this.Load += new System.EventHandler(this.FrmUser_Load);
            this.Name = "FrmUser";
            this.Text = "Người dùng";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_name;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.LabelControl lbl_fullname;
        private DevExpress.XtraEditors.TextEdit txt_fullname;
        private DevExpress.XtraEditors.LabelControl lbl_pass;
        private DevExpress.XtraEditors.TextEdit txt_pass;
        private DevExpress.XtraEditors.LabelControl lbl_repass;
        private DevExpress.XtraEditors.TextEdit txt_repass;
        private DevExpress.XtraEditors.LabelControl lbl_group;
        private System.Windows.Forms.ComboBox cmb_group;
        private DevExpress.XtraEditors.LabelControl lbl_branch;
        private System.Windows.Forms.ComboBox cmb_branch;
        private System.Windows.Forms.CheckBox chk_status;
        private System.Windows.Forms.CheckBox chk_adbranch;
        private System.Windows.Forms.CheckBox chk_accting;
        private System.Windows.Forms.CheckBox chk_isHide;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
