namespace JaldeZa
{
    partial class FrmRegOnline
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
            this.lbl_status = new DevExpress.XtraEditors.LabelControl();
            this.lbl_machine = new DevExpress.XtraEditors.LabelControl();
            this.txt_machine = new DevExpress.XtraEditors.TextEdit();
            this.btn_Check = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(16, 14);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(390, 20);
            this.lbl_status.Text = "";
            // 
            // lbl_machine
            // 
            this.lbl_machine.Location = new System.Drawing.Point(16, 46);
            this.lbl_machine.Name = "lbl_machine";
            this.lbl_machine.Size = new System.Drawing.Size(100, 20);
            this.lbl_machine.Text = "Mã máy";
            // 
            // txt_machine
            // 
            this.txt_machine.Location = new System.Drawing.Point(120, 43);
            this.txt_machine.Name = "txt_machine";
            this.txt_machine.Size = new System.Drawing.Size(280, 22);
            this.txt_machine.Text = "";
            this.txt_machine.Properties.ReadOnly = true;
            // 
            // btn_Check
            // 
            this.btn_Check.Location = new System.Drawing.Point(200, 80);
            this.btn_Check.Name = "btn_Check";
            this.btn_Check.Size = new System.Drawing.Size(95, 32);
            this.btn_Check.Text = "Kiểm tra";
            this.btn_Check.Click += new System.EventHandler(this.btn_Check_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(305, 80);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(95, 32);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmRegOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 130);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.lbl_machine);
            this.Controls.Add(this.txt_machine);
            this.Controls.Add(this.btn_Check);
            this.Controls.Add(this.btn_Exit);
            this.Load += new System.EventHandler(this.FrmRegOnline_Load);
            this.Name = "FrmRegOnline";
            this.Text = "Đăng ký báo cáo online";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_status;
        private DevExpress.XtraEditors.LabelControl lbl_machine;
        private DevExpress.XtraEditors.TextEdit txt_machine;
        private DevExpress.XtraEditors.SimpleButton btn_Check;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
