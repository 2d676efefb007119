namespace JaldeZa
{
    partial class FrmLyDo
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_remark = new DevExpress.XtraEditors.TextEdit();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Lý do";
            // 
            // txt_remark
            // 
            this.txt_remark.Location = new System.Drawing.Point(60, 12);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Properties.MaxLength = 250;
            this.txt_remark.Size = new System.Drawing.Size(300, 20);
            this.txt_remark.TabIndex = 1;
            // 
            // btn_Save
            // 
            this.btn_Save.Image = JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(270, 45);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 25);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Đồng ý";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // FrmLyDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 82);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmLyDo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lý do";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLyDo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txt_remark;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
    }
}
