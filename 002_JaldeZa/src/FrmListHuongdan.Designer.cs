namespace JaldeZa
{
    partial class FrmListHuongdan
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
            this.lst_topic = new System.Windows.Forms.ListBox();
            this.btn_View = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lst_topic
            // 
            this.lst_topic.Location = new System.Drawing.Point(10, 10);
            this.lst_topic.Name = "lst_topic";
            this.lst_topic.Size = new System.Drawing.Size(340, 360);
            this.lst_topic.DoubleClick += new System.EventHandler(this.btn_View_Click);
            // 
            // btn_View
            // 
            this.btn_View.Location = new System.Drawing.Point(150, 380);
            this.btn_View.Name = "btn_View";
            this.btn_View.Size = new System.Drawing.Size(95, 32);
            this.btn_View.Text = "Xem";
            this.btn_View.Click += new System.EventHandler(this.btn_View_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(255, 380);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(95, 32);
            this.btn_Exit.Text = "Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmListHuongdan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Controls.Add(this.lst_topic);
            this.Controls.Add(this.btn_View);
            this.Controls.Add(this.btn_Exit);
            this.Load += new System.EventHandler(this.FrmListHuongdan_Load);
            this.Name = "FrmListHuongdan";
            this.Text = "Hướng dẫn sử dụng";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lst_topic;
        private DevExpress.XtraEditors.SimpleButton btn_View;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
