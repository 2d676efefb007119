namespace JaldeZa
{
    partial class FrmInOutCashNCC
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        internal DevExpress.XtraEditors.LabelControl lbl_impid;
        internal DevExpress.XtraEditors.TextEdit Txt_ImpID;
        internal DevExpress.XtraEditors.LabelControl lbl_fullname;
        internal DevExpress.XtraEditors.TextEdit txt_fullname;
        internal DevExpress.XtraEditors.LabelControl lbl_fund;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_fund;
        internal DevExpress.XtraEditors.LabelControl lbl_fundTo;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_fundTo;
        internal DevExpress.XtraEditors.LabelControl lbl_khoan;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_khoan;
        internal DevExpress.XtraEditors.LabelControl lbl_amount;
        internal DevExpress.XtraEditors.TextEdit txt_amount;
        internal DevExpress.XtraEditors.LabelControl lbl_voucher;
        internal DevExpress.XtraEditors.TextEdit txt_voucher;
        internal DevExpress.XtraEditors.LabelControl lbl_remark;
        internal DevExpress.XtraEditors.TextEdit txt_remark;
        internal DevExpress.XtraEditors.LabelControl lbl_end;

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
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_impid = new DevExpress.XtraEditors.LabelControl();
            this.Txt_ImpID = new DevExpress.XtraEditors.TextEdit();
            this.lbl_fullname = new DevExpress.XtraEditors.LabelControl();
            this.txt_fullname = new DevExpress.XtraEditors.TextEdit();
            this.lbl_fund = new DevExpress.XtraEditors.LabelControl();
            this.cmb_fund = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_fundTo = new DevExpress.XtraEditors.LabelControl();
            this.cmb_fundTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_khoan = new DevExpress.XtraEditors.LabelControl();
            this.cmb_khoan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_amount = new DevExpress.XtraEditors.LabelControl();
            this.txt_amount = new DevExpress.XtraEditors.TextEdit();
            this.lbl_voucher = new DevExpress.XtraEditors.LabelControl();
            this.txt_voucher = new DevExpress.XtraEditors.TextEdit();
            this.lbl_remark = new DevExpress.XtraEditors.LabelControl();
            this.txt_remark = new DevExpress.XtraEditors.TextEdit();
            this.lbl_end = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ImpID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fullname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fundTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_khoan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_voucher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_impid
            // 
            this.lbl_impid.Location = new System.Drawing.Point(15, 15);
            this.lbl_impid.Name = "lbl_impid";
            this.lbl_impid.Size = new System.Drawing.Size(70, 13);
            this.lbl_impid.TabIndex = 0;
            this.lbl_impid.Text = "Mã đối tác";
            // 
            // Txt_ImpID
            // 
            this.Txt_ImpID.EnterMoveNextControl = true;
            this.Txt_ImpID.Location = new System.Drawing.Point(95, 12);
            this.Txt_ImpID.Name = "Txt_ImpID";
            this.Txt_ImpID.EditValueChanged += new System.EventHandler(this.Txt_ImpID_EditValueChanged);
            this.Txt_ImpID.Size = new System.Drawing.Size(100, 20);
            this.Txt_ImpID.TabIndex = 1;
            // 
            // lbl_fullname
            // 
            this.lbl_fullname.Location = new System.Drawing.Point(15, 43);
            this.lbl_fullname.Name = "lbl_fullname";
            this.lbl_fullname.Size = new System.Drawing.Size(70, 13);
            this.lbl_fullname.TabIndex = 2;
            this.lbl_fullname.Text = "Họ tên";
            // 
            // txt_fullname
            // 
            this.txt_fullname.EnterMoveNextControl = true;
            this.txt_fullname.Location = new System.Drawing.Point(95, 40);
            this.txt_fullname.Name = "txt_fullname";
            this.txt_fullname.Size = new System.Drawing.Size(340, 20);
            this.txt_fullname.TabIndex = 3;
            // 
            // lbl_fund
            // 
            this.lbl_fund.Location = new System.Drawing.Point(15, 71);
            this.lbl_fund.Name = "lbl_fund";
            this.lbl_fund.Size = new System.Drawing.Size(70, 13);
            this.lbl_fund.TabIndex = 4;
            this.lbl_fund.Text = "Quỹ";
            // 
            // cmb_fund
            // 
            this.cmb_fund.EnterMoveNextControl = true;
            this.cmb_fund.Location = new System.Drawing.Point(95, 68);
            this.cmb_fund.Name = "cmb_fund";
            this.cmb_fund.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_fund.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_fund.Size = new System.Drawing.Size(340, 20);
            this.cmb_fund.TabIndex = 5;
            // 
            // lbl_fundTo
            // 
            this.lbl_fundTo.Location = new System.Drawing.Point(15, 99);
            this.lbl_fundTo.Name = "lbl_fundTo";
            this.lbl_fundTo.Size = new System.Drawing.Size(70, 13);
            this.lbl_fundTo.TabIndex = 6;
            this.lbl_fundTo.Text = "Chuyển đến quỹ";
            // 
            // cmb_fundTo
            // 
            this.cmb_fundTo.EnterMoveNextControl = true;
            this.cmb_fundTo.Location = new System.Drawing.Point(95, 96);
            this.cmb_fundTo.Name = "cmb_fundTo";
            this.cmb_fundTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_fundTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_fundTo.Size = new System.Drawing.Size(340, 20);
            this.cmb_fundTo.TabIndex = 7;
            // 
            // lbl_khoan
            // 
            this.lbl_khoan.Location = new System.Drawing.Point(15, 127);
            this.lbl_khoan.Name = "lbl_khoan";
            this.lbl_khoan.Size = new System.Drawing.Size(70, 13);
            this.lbl_khoan.TabIndex = 8;
            this.lbl_khoan.Text = "Khoản thu chi";
            // 
            // cmb_khoan
            // 
            this.cmb_khoan.EnterMoveNextControl = true;
            this.cmb_khoan.Location = new System.Drawing.Point(95, 124);
            this.cmb_khoan.Name = "cmb_khoan";
            this.cmb_khoan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_khoan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_khoan.Size = new System.Drawing.Size(340, 20);
            this.cmb_khoan.TabIndex = 9;
            // 
            // lbl_amount
            // 
            this.lbl_amount.Location = new System.Drawing.Point(15, 155);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new System.Drawing.Size(70, 13);
            this.lbl_amount.TabIndex = 10;
            this.lbl_amount.Text = "Số tiền";
            // 
            // txt_amount
            // 
            this.txt_amount.EnterMoveNextControl = true;
            this.txt_amount.Location = new System.Drawing.Point(95, 152);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amount.Properties.DisplayFormat.FormatString = "n0";
            this.txt_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.EditFormat.FormatString = "n0";
            this.txt_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.Mask.EditMask = "n0";
            this.txt_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_amount.Size = new System.Drawing.Size(150, 20);
            this.txt_amount.TabIndex = 11;
            // 
            // lbl_voucher
            // 
            this.lbl_voucher.Location = new System.Drawing.Point(15, 183);
            this.lbl_voucher.Name = "lbl_voucher";
            this.lbl_voucher.Size = new System.Drawing.Size(70, 13);
            this.lbl_voucher.TabIndex = 12;
            this.lbl_voucher.Text = "Chứng từ";
            // 
            // txt_voucher
            // 
            this.txt_voucher.EnterMoveNextControl = true;
            this.txt_voucher.Location = new System.Drawing.Point(95, 180);
            this.txt_voucher.Name = "txt_voucher";
            this.txt_voucher.Size = new System.Drawing.Size(150, 20);
            this.txt_voucher.TabIndex = 13;
            // 
            // lbl_remark
            // 
            this.lbl_remark.Location = new System.Drawing.Point(15, 211);
            this.lbl_remark.Name = "lbl_remark";
            this.lbl_remark.Size = new System.Drawing.Size(70, 13);
            this.lbl_remark.TabIndex = 14;
            this.lbl_remark.Text = "Lý do";
            // 
            // txt_remark
            // 
            this.txt_remark.EnterMoveNextControl = true;
            this.txt_remark.Location = new System.Drawing.Point(95, 208);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(340, 20);
            this.txt_remark.TabIndex = 15;
            // 
            // lbl_end
            // 
            this.lbl_end.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_end.Appearance.Options.UseForeColor = true;
            this.lbl_end.Location = new System.Drawing.Point(210, 15);
            this.lbl_end.Name = "lbl_end";
            this.lbl_end.Size = new System.Drawing.Size(0, 13);
            this.lbl_end.TabIndex = 16;
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.Image = global::JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(264, 244);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 17;
            this.btn_Save.Text = "F7 - &Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = global::JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(345, 244);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(83, 23);
            this.btn_Exit.TabIndex = 18;
            this.btn_Exit.Text = "Esc - &Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmInOutCashNCC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(460, 276);
            this.Controls.Add(this.lbl_impid);
            this.Controls.Add(this.Txt_ImpID);
            this.Controls.Add(this.lbl_fullname);
            this.Controls.Add(this.txt_fullname);
            this.Controls.Add(this.lbl_fund);
            this.Controls.Add(this.cmb_fund);
            this.Controls.Add(this.lbl_fundTo);
            this.Controls.Add(this.cmb_fundTo);
            this.Controls.Add(this.lbl_khoan);
            this.Controls.Add(this.cmb_khoan);
            this.Controls.Add(this.lbl_amount);
            this.Controls.Add(this.txt_amount);
            this.Controls.Add(this.lbl_voucher);
            this.Controls.Add(this.txt_voucher);
            this.Controls.Add(this.lbl_remark);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.lbl_end);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmInOutCashNCC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phiếu thu chi";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmInOutCashNCC_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ImpID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fullname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_fundTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_khoan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_voucher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
