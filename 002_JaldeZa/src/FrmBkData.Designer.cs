namespace JaldeZa
{
    partial class FrmBkData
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
            this.lbl_path = new DevExpress.XtraEditors.LabelControl();
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.btn_Backup = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_path
            // 
            this.lbl_path.Location = new System.Drawing.Point(16, 14);
            this.lbl_path.Name = "lbl_path";
            this.lbl_path.Size = new System.Drawing.Size(390, 20);
            this.lbl_path.Text = "";
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(16, 46);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(110, 20);
            this.lbl_name.Text = "Tên bản sao lưu";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(130, 43);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(270, 22);
            this.txt_name.Text = "";
            // 
            // btn_Backup
            // 
            this.btn_Backup.Location = new System.Drawing.Point(200, 90);
            this.btn_Backup.Name = "btn_Backup";
            this.btn_Backup.Size = new System.Drawing.Size(95, 32);
            this.btn_Backup.Text = "Sao lưu";
            this.btn_Backup.Click += new System.EventHandler(this.btn_Backup_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(305, 90);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(95, 32);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmBkData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 140);
            this.Controls.Add(this.lbl_path);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.btn_Backup);
            this.Controls.Add(this.btn_Exit);
            this.Load += new System.EventHandler(this.FrmBkData_Load);
            this.Name = "FrmBkData";
            this.Text = "Sao lưu dữ liệu";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_path;
        private DevExpress.XtraEditors.LabelControl lbl_name;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.SimpleButton btn_Backup;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
