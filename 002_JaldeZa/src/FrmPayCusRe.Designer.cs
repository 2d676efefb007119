namespace JaldeZa
{
    partial class FrmPayCusRe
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
            this.LabelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Lbl_ExpName = new DevExpress.XtraEditors.LabelControl();
            this.Txt_ExpID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PayCusAmt = new DevExpress.XtraEditors.TextEdit();
            this.lbl_paycus = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lbl_begin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_thoat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_totalPay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_tol_pay_amt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_end = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ExpID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PayCusAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tol_pay_amt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_end.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelControl9
            // 
            this.LabelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LabelControl9.Location = new System.Drawing.Point(318, 48);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(64, 14);
            this.LabelControl9.TabIndex = 0;
            this.LabelControl9.Text = "Khách hàng";
            // 
            // Lbl_ExpName
            // 
            this.Lbl_ExpName.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.Lbl_ExpName.Appearance.BackColor2 = System.Drawing.Color.PaleTurquoise;
            this.Lbl_ExpName.Appearance.BorderColor = System.Drawing.Color.White;
            this.Lbl_ExpName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Lbl_ExpName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Lbl_ExpName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Lbl_ExpName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.Lbl_ExpName.Location = new System.Drawing.Point(464, 45);
            this.Lbl_ExpName.Name = "Lbl_ExpName";
            this.Lbl_ExpName.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Lbl_ExpName.Size = new System.Drawing.Size(227, 22);
            this.Lbl_ExpName.TabIndex = 2;
            // 
            // Txt_ExpID
            // 
            this.Txt_ExpID.EditValue = "";
            this.Txt_ExpID.Enabled = false;
            this.Txt_ExpID.EnterMoveNextControl = true;
            this.Txt_ExpID.Location = new System.Drawing.Point(387, 45);
            this.Txt_ExpID.Name = "Txt_ExpID";
            this.Txt_ExpID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Txt_ExpID.Properties.Appearance.Options.UseFont = true;
            this.Txt_ExpID.Properties.MaxLength = 5;
            this.Txt_ExpID.Size = new System.Drawing.Size(75, 20);
            this.Txt_ExpID.TabIndex = 1;
            this.Txt_ExpID.TabStop = false;
            this.Txt_ExpID.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.Txt_ExpID.EditValueChanged += new System.EventHandler(this.Txt_ExpID_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.Location = new System.Drawing.Point(709, 48);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(32, 14);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = "Nợ cũ";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(395, 156);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(20, 13);
            this.labelControl16.TabIndex = 5;
            this.labelControl16.Text = "VND";
            // 
            // txt_PayCusAmt
            // 
            this.txt_PayCusAmt.Location = new System.Drawing.Point(167, 143);
            this.txt_PayCusAmt.Name = "txt_PayCusAmt";
            this.txt_PayCusAmt.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_PayCusAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.txt_PayCusAmt.Properties.Appearance.Options.UseBackColor = true;
            this.txt_PayCusAmt.Properties.Appearance.Options.UseFont = true;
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
            this.txt_PayCusAmt.Size = new System.Drawing.Size(214, 30);
            this.txt_PayCusAmt.TabIndex = 0;
            this.txt_PayCusAmt.EditValueChanged += new System.EventHandler(this.txt_PayCusAmt_EditValueChanged);
            this.txt_PayCusAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PayCusAmt_KeyDown);
            // 
            // lbl_paycus
            // 
            this.lbl_paycus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_paycus.Location = new System.Drawing.Point(8, 156);
            this.lbl_paycus.Name = "lbl_paycus";
            this.lbl_paycus.Size = new System.Drawing.Size(104, 14);
            this.lbl_paycus.TabIndex = 3;
            this.lbl_paycus.Text = "Tiền trả lại khách";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lbl_begin);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.Lbl_ExpName);
            this.groupControl1.Controls.Add(this.LabelControl9);
            this.groupControl1.Controls.Add(this.Txt_ExpID);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Location = new System.Drawing.Point(-310, -27);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1235, 86);
            this.groupControl1.TabIndex = 504;
            // 
            // lbl_begin
            // 
            this.lbl_begin.Enabled = false;
            this.lbl_begin.Location = new System.Drawing.Point(763, 42);
            this.lbl_begin.Name = "lbl_begin";
            this.lbl_begin.Properties.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.lbl_begin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbl_begin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_begin.Properties.Appearance.Options.UseBackColor = true;
            this.lbl_begin.Properties.Appearance.Options.UseFont = true;
            this.lbl_begin.Properties.Appearance.Options.UseForeColor = true;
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
            this.lbl_begin.Size = new System.Drawing.Size(153, 26);
            this.lbl_begin.TabIndex = 512;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(232, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Số giao dịch";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Location = new System.Drawing.Point(-118, 230);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(889, 5);
            this.groupBox4.TabIndex = 507;
            this.groupBox4.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Location = new System.Drawing.Point(8, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Tổng tiền hàng";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(395, 86);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "VND";
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Image = global::JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(420, 241);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(96, 33);
            this.btn_Save.TabIndex = 8;
            this.btn_Save.Text = "&Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_thoat
            // 
            this.btn_thoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_thoat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_thoat.Appearance.Options.UseFont = true;
            this.btn_thoat.Image = global::JaldeZa.Properties.Resources.shutdown;
            this.btn_thoat.ImageIndex = 0;
            this.btn_thoat.ImageLocation = DevExpress.XtraEditors.ImageLocation.Default;
            this.btn_thoat.Location = new System.Drawing.Point(517, 241);
            this.btn_thoat.Name = "btn_thoat";
            this.btn_thoat.Size = new System.Drawing.Size(83, 33);
            this.btn_thoat.TabIndex = 9;
            this.btn_thoat.Text = "Thoát";
            this.btn_thoat.ToolTip = "Đóng Form";
            this.btn_thoat.Click += new System.EventHandler(this.btn_thoat_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl5.Location = new System.Drawing.Point(387, 193);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Tổng nợ";
            // 
            // txt_totalPay
            // 
            this.txt_totalPay.Enabled = false;
            this.txt_totalPay.Location = new System.Drawing.Point(167, 73);
            this.txt_totalPay.Name = "txt_totalPay";
            this.txt_totalPay.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_totalPay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.txt_totalPay.Properties.Appearance.Options.UseBackColor = true;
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
            this.txt_totalPay.Size = new System.Drawing.Size(214, 30);
            this.txt_totalPay.TabIndex = 1;
            this.txt_totalPay.EditValueChanged += new System.EventHandler(this.txt_totalPay_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(10, 254);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(268, 13);
            this.labelControl4.TabIndex = 508;
            this.labelControl4.Text = "Nhập số tiền khách thanh toán -> Enter hoặc click \"Lưu\"";
            // 
            // txt_tol_pay_amt
            // 
            this.txt_tol_pay_amt.Enabled = false;
            this.txt_tol_pay_amt.Location = new System.Drawing.Point(167, 108);
            this.txt_tol_pay_amt.Name = "txt_tol_pay_amt";
            this.txt_tol_pay_amt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_tol_pay_amt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.txt_tol_pay_amt.Properties.Appearance.Options.UseBackColor = true;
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
            this.txt_tol_pay_amt.Size = new System.Drawing.Size(214, 30);
            this.txt_tol_pay_amt.TabIndex = 509;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(395, 121);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(20, 13);
            this.labelControl6.TabIndex = 511;
            this.labelControl6.Text = "VND";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl7.Location = new System.Drawing.Point(8, 121);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(153, 14);
            this.labelControl7.TabIndex = 510;
            this.labelControl7.Text = "Tổng khách cần thanh toán";
            // 
            // lbl_end
            // 
            this.lbl_end.Enabled = false;
            this.lbl_end.Location = new System.Drawing.Point(453, 186);
            this.lbl_end.Name = "lbl_end";
            this.lbl_end.Properties.Appearance.BackColor = System.Drawing.Color.MediumTurquoise;
            this.lbl_end.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbl_end.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_end.Properties.Appearance.Options.UseBackColor = true;
            this.lbl_end.Properties.Appearance.Options.UseFont = true;
            this.lbl_end.Properties.Appearance.Options.UseForeColor = true;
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
            this.lbl_end.Size = new System.Drawing.Size(153, 26);
            this.lbl_end.TabIndex = 513;
            // 
            // FrmPayCusRe
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 281);
            this.Controls.Add(this.lbl_end);
            this.Controls.Add(this.txt_tol_pay_amt);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txt_totalPay);
            this.Controls.Add(this.btn_thoat);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.txt_PayCusAmt);
            this.Controls.Add(this.lbl_paycus);
            this.Controls.Add(this.btn_Save);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.Name = "FrmPayCusRe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thanh toán tiền hàng";
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ExpID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PayCusAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tol_pay_amt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_end.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal DevExpress.XtraEditors.LabelControl LabelControl9;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        internal DevExpress.XtraEditors.LabelControl Lbl_ExpName;
        internal DevExpress.XtraEditors.TextEdit Txt_ExpID;
        internal DevExpress.XtraEditors.LabelControl labelControl10;
        internal DevExpress.XtraEditors.LabelControl labelControl16;
        internal DevExpress.XtraEditors.TextEdit txt_PayCusAmt;
        internal DevExpress.XtraEditors.LabelControl lbl_paycus;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal System.Windows.Forms.GroupBox groupBox4;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraEditors.LabelControl labelControl2;
        internal DevExpress.XtraEditors.SimpleButton btn_thoat;
        internal DevExpress.XtraEditors.LabelControl labelControl5;
        internal DevExpress.XtraEditors.TextEdit txt_totalPay;
        internal DevExpress.XtraEditors.LabelControl labelControl4;
        internal DevExpress.XtraEditors.TextEdit txt_tol_pay_amt;
        internal DevExpress.XtraEditors.LabelControl labelControl6;
        internal DevExpress.XtraEditors.LabelControl labelControl7;
        internal DevExpress.XtraEditors.TextEdit lbl_begin;
        internal DevExpress.XtraEditors.TextEdit lbl_end;
    }
}
