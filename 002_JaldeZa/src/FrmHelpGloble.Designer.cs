namespace JaldeZa
{
    partial class FrmHelpGloble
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
            this.btn_Guide = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Support = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Windows = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Home = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btn_Guide
            // 
            this.btn_Guide.Location = new System.Drawing.Point(24, 24);
            this.btn_Guide.Name = "btn_Guide";
            this.btn_Guide.Size = new System.Drawing.Size(220, 40);
            this.btn_Guide.Text = "Hướng dẫn sử dụng";
            this.btn_Guide.Click += new System.EventHandler(this.btn_Guide_Click);
            // 
            // btn_Support
            // 
            this.btn_Support.Location = new System.Drawing.Point(24, 74);
            this.btn_Support.Name = "btn_Support";
            this.btn_Support.Size = new System.Drawing.Size(220, 40);
            this.btn_Support.Text = "Hỗ trợ từ xa";
            this.btn_Support.Click += new System.EventHandler(this.btn_Support_Click);
            // 
            // btn_Windows
            // 
            this.btn_Windows.Location = new System.Drawing.Point(24, 124);
            this.btn_Windows.Name = "btn_Windows";
            this.btn_Windows.Size = new System.Drawing.Size(220, 40);
            this.btn_Windows.Text = "Chạy phần mềm khi cài lại Windows";
            this.btn_Windows.Click += new System.EventHandler(this.btn_Windows_Click);
            // 
            // btn_Home
            // 
            this.btn_Home.Location = new System.Drawing.Point(24, 174);
            this.btn_Home.Name = "btn_Home";
            this.btn_Home.Size = new System.Drawing.Size(220, 40);
            this.btn_Home.Text = "Trang chủ";
            this.btn_Home.Click += new System.EventHandler(this.btn_Home_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(24, 224);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(220, 40);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmHelpGloble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 290);
            this.Controls.Add(this.btn_Guide);
            this.Controls.Add(this.btn_Support);
            this.Controls.Add(this.btn_Windows);
            this.Controls.Add(this.btn_Home);
            this.Controls.Add(this.btn_Exit);

            this.Name = "FrmHelpGloble";
            this.Text = "Trợ giúp";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btn_Guide;
        private DevExpress.XtraEditors.SimpleButton btn_Support;
        private DevExpress.XtraEditors.SimpleButton btn_Windows;
        private DevExpress.XtraEditors.SimpleButton btn_Home;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
