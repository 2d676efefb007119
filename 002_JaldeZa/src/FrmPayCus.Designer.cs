namespace JaldeZa
{
    partial class FrmPayCus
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
            this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_ExpID = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_ExpName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_begin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_totalPay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_tol_pay_amt = new DevExpress.XtraEditors.TextEdit();
            this.lbl_paycus = new DevExpress.XtraEditors.LabelControl();
            this.txt_PayCusAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_end = new DevExpress.XtraEditors.TextEdit();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_thoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ExpID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tol_pay_amt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PayCusAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_end.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelControl9
            // 
            this.LabelControl9.Location = new System.Drawing.Point(10, 15);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(60, 13);
            this.LabelControl9.TabIndex = 0;
            this.LabelControl9.Text = "Khách hàng";
            // 
            // Txt_ExpID
            // 
            this.Txt_ExpID.Enabled = false;
            this.Txt_ExpID.Location = new System.Drawing.Point(238, 12);
            this.Txt_ExpID.Name = "Txt_ExpID";
            this.Txt_ExpID.Size = new System.Drawing.Size(75, 20);
            this.Txt_ExpID.TabIndex = 1;
            this.Txt_ExpID.TabStop = false;
            // 
            // Lbl_ExpName
            // 
            this.Lbl_ExpName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.Lbl_ExpName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Lbl_ExpName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Lbl_ExpName.Location = new System.Drawing.Point(316, 12);
            this.Lbl_ExpName.Name = "Lbl_ExpName";
            this.Lbl_ExpName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Lbl_ExpName.Size = new System.Drawing.Size(280, 20);
            this.Lbl_ExpName.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 50);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(220, 13);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "Nợ cũ khách hàng";
            // 
            // lbl_begin
            // 
            this.lbl_begin.Enabled = false;
            this.lbl_begin.Location = new System.Drawing.Point(238, 42);
            this.lbl_begin.Name = "lbl_begin";
            this.lbl_begin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_begin.Properties.Appearance.Options.UseFont = true;
            this.lbl_begin.Properties.Appearance.Options.UseTextOptions = true;
            this.lbl_begin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_begin.Properties.DisplayFormat.FormatString = "n0";
            this.lbl_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lbl_begin.Properties.EditFormat.FormatString = "n0";
            this.lbl_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lbl_begin.Properties.Mask.EditMask = "n0";
            this.lbl_begin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.lbl_begin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.lbl_begin.Properties.NullText = "0";
            this.lbl_begin.Size = new System.Drawing.Size(204, 30);
            this.lbl_begin.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 87);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(220, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Tổng tiền hàng";
            // 
            // txt_totalPay
            // 
            this.txt_totalPay.Enabled = false;
            this.txt_totalPay.Location = new System.Drawing.Point(238, 78);
            this.txt_totalPay.Name = "txt_totalPay";
            this.txt_totalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.txt_totalPay.Properties.Appearance.Options.UseFont = true;
            this.txt_totalPay.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalPay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalPay.Properties.DisplayFormat.FormatString = "n0";
            this.txt_totalPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalPay.Properties.EditFormat.FormatString = "n0";
            this.txt_totalPay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalPay.Properties.Mask.EditMask = "n0";
            this.txt_totalPay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalPay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_totalPay.Properties.NullText = "0";
            this.txt_totalPay.Size = new System.Drawing.Size(204, 30);
            this.txt_totalPay.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 122);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(220, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "Tổng cần thanh toán (cũ + mới)";
            // 
            // txt_tol_pay_amt
            // 
            this.txt_tol_pay_amt.Enabled = false;
            this.txt_tol_pay_amt.Location = new System.Drawing.Point(238, 113);
            this.txt_tol_pay_amt.Name = "txt_tol_pay_amt";
            this.txt_tol_pay_amt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.txt_tol_pay_amt.Properties.Appearance.Options.UseFont = true;
            this.txt_tol_pay_amt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tol_pay_amt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_tol_pay_amt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_tol_pay_amt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tol_pay_amt.Properties.EditFormat.FormatString = "n0";
            this.txt_tol_pay_amt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tol_pay_amt.Properties.Mask.EditMask = "n0";
            this.txt_tol_pay_amt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_tol_pay_amt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_tol_pay_amt.Properties.NullText = "0";
            this.txt_tol_pay_amt.Size = new System.Drawing.Size(204, 30);
            this.txt_tol_pay_amt.TabIndex = 10;
            // 
            // lbl_paycus
            // 
            this.lbl_paycus.Location = new System.Drawing.Point(10, 157);
            this.lbl_paycus.Name = "lbl_paycus";
            this.lbl_paycus.Size = new System.Drawing.Size(220, 13);
            this.lbl_paycus.TabIndex = 11;
            this.lbl_paycus.Text = "Khách thanh toán";
            // 
            // txt_PayCusAmt
            // 
            this.txt_PayCusAmt.Location = new System.Drawing.Point(238, 148);
            this.txt_PayCusAmt.Name = "txt_PayCusAmt";
            this.txt_PayCusAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.txt_PayCusAmt.Properties.Appearance.Options.UseFont = true;
            this.txt_PayCusAmt.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_PayCusAmt.Properties.Appearance.Options.UseBackColor = true;
            this.txt_PayCusAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_PayCusAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_PayCusAmt.Properties.DisplayFormat.FormatString = "n0";
            this.txt_PayCusAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_PayCusAmt.Properties.EditFormat.FormatString = "n0";
            this.txt_PayCusAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_PayCusAmt.Properties.Mask.EditMask = "n0";
            this.txt_PayCusAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_PayCusAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_PayCusAmt.Properties.NullText = "0";
            this.txt_PayCusAmt.Size = new System.Drawing.Size(204, 30);
            this.txt_PayCusAmt.TabIndex = 0;
            this.txt_PayCusAmt.EditValueChanged += new System.EventHandler(this.txt_PayCusAmt_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 192);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(220, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Còn nợ";
            // 
            // lbl_end
            // 
            this.lbl_end.Enabled = false;
            this.lbl_end.Location = new System.Drawing.Point(238, 186);
            this.lbl_end.Name = "lbl_end";
            this.lbl_end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_end.Properties.Appearance.Options.UseFont = true;
            this.lbl_end.Properties.Appearance.Options.UseTextOptions = true;
            this.lbl_end.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_end.Properties.DisplayFormat.FormatString = "n0";
            this.lbl_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lbl_end.Properties.EditFormat.FormatString = "n0";
            this.lbl_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lbl_end.Properties.Mask.EditMask = "n0";
            this.lbl_end.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.lbl_end.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.lbl_end.Properties.NullText = "0";
            this.lbl_end.Size = new System.Drawing.Size(204, 30);
            this.lbl_end.TabIndex = 13;
            // 
            // btn_Save
            // 
            this.btn_Save.Image = JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(418, 230);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(96, 33);
            this.btn_Save.TabIndex = 8;
            this.btn_Save.Text = "Enter - &Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_thoat
            // 
            this.btn_thoat.Image = JaldeZa.Properties.Resources.shutdown;
            this.btn_thoat.Location = new System.Drawing.Point(517, 230);
            this.btn_thoat.Name = "btn_thoat";
            this.btn_thoat.Size = new System.Drawing.Size(83, 33);
            this.btn_thoat.TabIndex = 9;
            this.btn_thoat.Text = "Esc - Thoát";
            this.btn_thoat.Click += new System.EventHandler(this.btn_thoat_Click);
            // 
            // FrmPayCus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 275);
            this.ControlBox = false;
            this.Controls.Add(this.btn_thoat);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.lbl_end);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txt_PayCusAmt);
            this.Controls.Add(this.lbl_paycus);
            this.Controls.Add(this.txt_tol_pay_amt);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txt_totalPay);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbl_begin);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.Lbl_ExpName);
            this.Controls.Add(this.Txt_ExpID);
            this.Controls.Add(this.LabelControl9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmPayCus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KHÁCH THANH TOÁN";
            this.Load += new System.EventHandler(this.FrmPayCus_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPayCus_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ExpID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tol_pay_amt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PayCusAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_end.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LabelControl9;
        private DevExpress.XtraEditors.TextEdit Txt_ExpID;
        private DevExpress.XtraEditors.LabelControl Lbl_ExpName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit lbl_begin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_totalPay;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_tol_pay_amt;
        private DevExpress.XtraEditors.LabelControl lbl_paycus;
        public DevExpress.XtraEditors.TextEdit txt_PayCusAmt;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit lbl_end;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_thoat;
    }
}
