namespace JaldeZa
{
    partial class FrmChangePass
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
            this.lbl_old = new DevExpress.XtraEditors.LabelControl();
            this.txt_oldpass = new DevExpress.XtraEditors.TextEdit();
            this.lbl_new = new DevExpress.XtraEditors.LabelControl();
            this.txt_newpass = new DevExpress.XtraEditors.TextEdit();
            this.lbl_re = new DevExpress.XtraEditors.LabelControl();
            this.txt_repass = new DevExpress.XtraEditors.TextEdit();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_old
            // 
            this.lbl_old.Location = new System.Drawing.Point(16, 18);
            this.lbl_old.Name = "lbl_old";
            this.lbl_old.Size = new System.Drawing.Size(120, 20);
            this.lbl_old.Text = "Mật khẩu cũ";
            // 
            // txt_oldpass
            // 
            this.txt_oldpass.Location = new System.Drawing.Point(140, 15);
            this.txt_oldpass.Name = "txt_oldpass";
            this.txt_oldpass.Size = new System.Drawing.Size(200, 22);
            this.txt_oldpass.Text = "";
            this.txt_oldpass.Properties.PasswordChar = '*';
            // 
            // lbl_new
            // 
            this.lbl_new.Location = new System.Drawing.Point(16, 48);
            this.lbl_new.Name = "lbl_new";
            this.lbl_new.Size = new System.Drawing.Size(120, 20);
            this.lbl_new.Text = "Mật khẩu mới";
            // 
            // txt_newpass
            // 
            this.txt_newpass.Location = new System.Drawing.Point(140, 45);
            this.txt_newpass.Name = "txt_newpass";
            this.txt_newpass.Size = new System.Drawing.Size(200, 22);
            this.txt_newpass.Text = "";
            this.txt_newpass.Properties.PasswordChar = '*';
            // 
            // lbl_re
            // 
            this.lbl_re.Location = new System.Drawing.Point(16, 78);
            this.lbl_re.Name = "lbl_re";
            this.lbl_re.Size = new System.Drawing.Size(120, 20);
            this.lbl_re.Text = "Nhập lại mật khẩu";
            // 
            // txt_repass
            // 
            this.txt_repass.Location = new System.Drawing.Point(140, 75);
            this.txt_repass.Name = "txt_repass";
            this.txt_repass.Size = new System.Drawing.Size(200, 22);
            this.txt_repass.Text = "";
            this.txt_repass.Properties.PasswordChar = '*';
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(140, 115);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(95, 32);
            this.btn_Save.Text = "Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(245, 115);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(95, 32);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmChangePass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.Controls.Add(this.lbl_old);
            this.Controls.Add(this.txt_oldpass);
            this.Controls.Add(this.lbl_new);
            this.Controls.Add(this.txt_newpass);
            this.Controls.Add(this.lbl_re);
            this.Controls.Add(this.txt_repass);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Exit);

            this.Name = "FrmChangePass";
            this.Text = "Đổi mật khẩu";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_old;
        private DevExpress.XtraEditors.TextEdit txt_oldpass;
        private DevExpress.XtraEditors.LabelControl lbl_new;
        private DevExpress.XtraEditors.TextEdit txt_newpass;
        private DevExpress.XtraEditors.LabelControl lbl_re;
        private DevExpress.XtraEditors.TextEdit txt_repass;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
