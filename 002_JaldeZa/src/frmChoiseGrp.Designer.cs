namespace JaldeZa
{
    partial class frmChoiseGrp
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
            this.lst_grp = new System.Windows.Forms.CheckedListBox();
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
            this.labelControl1.Text = "Chọn nhóm hàng hiển thị";
            // 
            // lst_grp
            // 
            this.lst_grp.CheckOnClick = true;
            this.lst_grp.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lst_grp.Location = new System.Drawing.Point(12, 32);
            this.lst_grp.Name = "lst_grp";
            this.lst_grp.Size = new System.Drawing.Size(280, 260);
            this.lst_grp.TabIndex = 1;
            // 
            // btn_Save
            // 
            this.btn_Save.Image = JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(110, 302);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(88, 25);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Enter - Chọn";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Image = JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(204, 302);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(88, 25);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "Esc - Thoát";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // frmChoiseGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 338);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.lst_grp);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmChoiseGrp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhóm hàng";
            this.Load += new System.EventHandler(this.frmChoiseGrp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChoiseGrp_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.CheckedListBox lst_grp;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
    }
}
