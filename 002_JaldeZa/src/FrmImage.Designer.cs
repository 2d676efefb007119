namespace JaldeZa
{
    partial class FrmImage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ImageList imgGoods;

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
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.imgGoods = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(744, 452);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // imgGoods
            // 
            this.imgGoods.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgGoods.ImageSize = new System.Drawing.Size(64, 64);
            this.imgGoods.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FrmImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 452);
            this.Controls.Add(this.flowLayoutPanel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chọn hình ảnh";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmImage_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
