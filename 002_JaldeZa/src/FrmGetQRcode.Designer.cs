namespace JaldeZa
{
    partial class FrmGetQRcode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pic_qr = new System.Windows.Forms.PictureBox();
            this.lbl_text = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pic_qr)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_qr
            // 
            this.pic_qr.BackColor = System.Drawing.Color.White;
            this.pic_qr.Location = new System.Drawing.Point(12, 12);
            this.pic_qr.Name = "pic_qr";
            this.pic_qr.Size = new System.Drawing.Size(300, 300);
            this.pic_qr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_qr.TabIndex = 0;
            this.pic_qr.TabStop = false;
            // 
            // lbl_text
            // 
            this.lbl_text.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_text.Location = new System.Drawing.Point(12, 320);
            this.lbl_text.Name = "lbl_text";
            this.lbl_text.Size = new System.Drawing.Size(300, 14);
            this.lbl_text.TabIndex = 1;
            // 
            // FrmGetQRcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 344);
            this.Controls.Add(this.lbl_text);
            this.Controls.Add(this.pic_qr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmGetQRcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mã QR thanh toán";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGetQRcode_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pic_qr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pic_qr;
        private DevExpress.XtraEditors.LabelControl lbl_text;
    }
}
