namespace JaldeZa
{
    partial class FrmLicCheckey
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
            this.lbl_key = new DevExpress.XtraEditors.LabelControl();
            this.txt_key = new DevExpress.XtraEditors.TextEdit();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(16, 14);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(370, 20);
            this.lbl_status.Text = "";
            // 
            // lbl_key
            // 
            this.lbl_key.Location = new System.Drawing.Point(16, 46);
            this.lbl_key.Name = "lbl_key";
            this.lbl_key.Size = new System.Drawing.Size(80, 20);
            this.lbl_key.Text = "Mã máy";
            // 
            // txt_key
            // 
            this.txt_key.Location = new System.Drawing.Point(100, 43);
            this.txt_key.Name = "txt_key";
            this.txt_key.Size = new System.Drawing.Size(280, 22);
            this.txt_key.Text = "";
            this.txt_key.Properties.ReadOnly = true;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(285, 80);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(95, 32);
            this.btn_Exit.Text = "Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmLicCheckey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 130);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.lbl_key);
            this.Controls.Add(this.txt_key);
            this.Controls.Add(this.btn_Exit);
            this.Load += new System.EventHandler(this.FrmLicCheckey_Load);
            this.Name = "FrmLicCheckey";
            this.Text = "Bản quyền";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_status;
        private DevExpress.XtraEditors.LabelControl lbl_key;
        private DevExpress.XtraEditors.TextEdit txt_key;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
