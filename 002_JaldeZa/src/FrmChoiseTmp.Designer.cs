namespace JaldeZa
{
    partial class FrmChoiseTmp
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
            this.lst_tmp = new System.Windows.Forms.ListBox();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Chọn mẫu in hóa đơn bán lẻ";
            // 
            // lst_tmp
            // 
            this.lst_tmp.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lst_tmp.Items.AddRange(new object[] {
            "Hóa đơn khổ 80mm",
            "Hóa đơn khổ 58mm",
            "Hóa đơn khổ 48mm",
            "Hóa đơn khổ A5",
            "Hóa đơn khổ A4"});
            this.lst_tmp.Location = new System.Drawing.Point(12, 32);
            this.lst_tmp.Name = "lst_tmp";
            this.lst_tmp.Size = new System.Drawing.Size(280, 100);
            this.lst_tmp.TabIndex = 1;
            this.lst_tmp.DoubleClick += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Image = JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(110, 142);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(88, 25);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Enter - Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Image = JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(204, 142);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(88, 25);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmChoiseTmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 178);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.lst_tmp);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmChoiseTmp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chọn mẫu in";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmChoiseTmp_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ListBox lst_tmp;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
