namespace JaldeZa
{
    partial class FrmCheckey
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
            this.lbl_machine = new DevExpress.XtraEditors.LabelControl();
            this.txt_machine = new DevExpress.XtraEditors.TextEdit();
            this.lbl_key = new DevExpress.XtraEditors.LabelControl();
            this.txt_key = new DevExpress.XtraEditors.TextEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_machine
            // 
            this.lbl_machine.Location = new System.Drawing.Point(16, 18);
            this.lbl_machine.Name = "lbl_machine";
            this.lbl_machine.Size = new System.Drawing.Size(100, 20);
            this.lbl_machine.Text = "Mã máy";
            // 
            // txt_machine
            // 
            this.txt_machine.Location = new System.Drawing.Point(120, 15);
            this.txt_machine.Name = "txt_machine";
            this.txt_machine.Size = new System.Drawing.Size(280, 22);
            this.txt_machine.Text = "";
            this.txt_machine.Properties.ReadOnly = true;
            // 
            // lbl_key
            // 
            this.lbl_key.Location = new System.Drawing.Point(16, 48);
            this.lbl_key.Name = "lbl_key";
            this.lbl_key.Size = new System.Drawing.Size(100, 20);
            this.lbl_key.Text = "Mã bản quyền";
            // 
            // txt_key
            // 
            this.txt_key.Location = new System.Drawing.Point(120, 45);
            this.txt_key.Name = "txt_key";
            this.txt_key.Size = new System.Drawing.Size(280, 22);
            this.txt_key.Text = "";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(200, 90);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(95, 32);
            this.btn_OK.Text = "Đăng ký";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(305, 90);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(95, 32);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmCheckey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 140);
            this.Controls.Add(this.lbl_machine);
            this.Controls.Add(this.txt_machine);
            this.Controls.Add(this.lbl_key);
            this.Controls.Add(this.txt_key);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Exit);
            this.Load += new System.EventHandler(this.FrmCheckey_Load);
            this.Name = "FrmCheckey";
            this.Text = "Đăng ký bản quyền";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_machine;
        private DevExpress.XtraEditors.TextEdit txt_machine;
        private DevExpress.XtraEditors.LabelControl lbl_key;
        private DevExpress.XtraEditors.TextEdit txt_key;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
