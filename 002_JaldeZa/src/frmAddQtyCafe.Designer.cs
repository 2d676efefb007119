namespace JaldeZa
{
    partial class frmAddQtyCafe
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
            this.txt_qty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_goodid = new System.Windows.Forms.TextBox();
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_qty
            // 
            this.txt_qty.EditValue = "1";
            this.txt_qty.Location = new System.Drawing.Point(64, 42);
            this.txt_qty.Name = "txt_qty";
            this.txt_qty.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_qty.Properties.Appearance.Options.UseFont = true;
            this.txt_qty.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qty.Properties.DisplayFormat.FormatString = "n0";
            this.txt_qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty.Properties.EditFormat.FormatString = "n0";
            this.txt_qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty.Properties.Mask.EditMask = "n0";
            this.txt_qty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_qty.Properties.NullText = "0";
            this.txt_qty.Size = new System.Drawing.Size(245, 32);
            this.txt_qty.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(42, 13);
            this.labelControl10.TabIndex = 506;
            this.labelControl10.Text = "Số lượng";
            // 
            // txt_goodid
            // 
            this.txt_goodid.BackColor = System.Drawing.Color.Yellow;
            this.txt_goodid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_goodid.Enabled = false;
            this.txt_goodid.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.txt_goodid.Location = new System.Drawing.Point(64, 6);
            this.txt_goodid.Name = "txt_goodid";
            this.txt_goodid.Size = new System.Drawing.Size(88, 20);
            this.txt_goodid.TabIndex = 512;
            // 
            // Txt_FullName
            // 
            this.Txt_FullName.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.Txt_FullName.Appearance.BackColor2 = System.Drawing.Color.PowderBlue;
            this.Txt_FullName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Txt_FullName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Txt_FullName.Location = new System.Drawing.Point(158, 6);
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Txt_FullName.Size = new System.Drawing.Size(151, 20);
            this.Txt_FullName.TabIndex = 514;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 513;
            this.labelControl3.Text = "Mã hàng";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(64, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(191, 13);
            this.labelControl2.TabIndex = 516;
            this.labelControl2.Text = "Ấn Enter thêm số lượng, Esc bỏ qua";
            // 
            // frmAddQtyCafe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 100);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_goodid);
            this.Controls.Add(this.Txt_FullName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txt_qty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmAddQtyCafe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm số lượng";
            this.Load += new System.EventHandler(this.frmAddQtyCafe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddQtyCafe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.TextEdit txt_qty;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.TextBox txt_goodid;
        private DevExpress.XtraEditors.LabelControl Txt_FullName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
