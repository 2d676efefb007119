namespace JaldeZa
{
    partial class FrmGetDates
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.DateEdit Txt_FrDate;
        internal DevExpress.XtraEditors.DateEdit Txt_ToDate;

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
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_FrDate = new DevExpress.XtraEditors.DateEdit();
            this.Txt_ToDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Từ ngày";
            // 
            // Txt_FrDate
            // 
            this.Txt_FrDate.EnterMoveNextControl = true;
            this.Txt_FrDate.Location = new System.Drawing.Point(62, 12);
            this.Txt_FrDate.Name = "Txt_FrDate";
            this.Txt_FrDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Txt_FrDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_FrDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Txt_FrDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_FrDate.Size = new System.Drawing.Size(100, 20);
            this.Txt_FrDate.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(175, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Đến ngày";
            // 
            // Txt_ToDate
            // 
            this.Txt_ToDate.EnterMoveNextControl = true;
            this.Txt_ToDate.Location = new System.Drawing.Point(230, 12);
            this.Txt_ToDate.Name = "Txt_ToDate";
            this.Txt_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Txt_ToDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_ToDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Txt_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_ToDate.Size = new System.Drawing.Size(100, 20);
            this.Txt_ToDate.TabIndex = 3;
            // 
            // btn_Save
            // 
            this.btn_Save.Image = global::JaldeZa.Properties.Resources.view20x20;
            this.btn_Save.Location = new System.Drawing.Point(282, 45);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(48, 25);
            this.btn_Save.TabIndex = 4;
            this.btn_Save.Text = "OK";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // FrmGetDates
            // 
            this.AcceptButton = this.btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 80);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.Txt_FrDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Txt_ToDate);
            this.Controls.Add(this.btn_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmGetDates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Chọn khoảng thời gian";
            this.Load += new System.EventHandler(this.FrmGetDates_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGetDates_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FrDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ToDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
