namespace JaldeZa
{
    partial class FrmHelpView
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
            this.txt_help = new System.Windows.Forms.TextBox();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txt_help
            // 
            this.txt_help.Location = new System.Drawing.Point(10, 10);
            this.txt_help.Name = "txt_help";
            this.txt_help.Size = new System.Drawing.Size(620, 400);
            this.txt_help.Text = "";
            this.txt_help.Multiline = true;
            this.txt_help.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_help.ReadOnly = true;
            this.txt_help.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Location = new System.Drawing.Point(535, 420);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(95, 32);
            this.btn_Exit.Text = "Đóng";
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmHelpView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.txt_help);
            this.Controls.Add(this.btn_Exit);
            this.Load += new System.EventHandler(this.FrmHelpView_Load);
            this.Name = "FrmHelpView";
            this.Text = "Hướng dẫn";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txt_help;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
