namespace JaldeZa
{
    partial class FrmCustomer
    {
        private DevExpress.XtraEditors.LabelControl lbl_Txt_Id;
        internal DevExpress.XtraEditors.TextEdit Txt_Id;
        private DevExpress.XtraEditors.LabelControl lbl_Txt_FullName;
        private DevExpress.XtraEditors.TextEdit Txt_FullName;
        private DevExpress.XtraEditors.LabelControl lbl_Txt_Phone;
        private DevExpress.XtraEditors.TextEdit Txt_Phone;
        private DevExpress.XtraEditors.LabelControl lbl_Txt_Address;
        private DevExpress.XtraEditors.TextEdit Txt_Address;
        private DevExpress.XtraEditors.LabelControl lbl_Txt_Email;
        private DevExpress.XtraEditors.TextEdit Txt_Email;
        private DevExpress.XtraEditors.LabelControl lbl_Txt_birthday;
        private DevExpress.XtraEditors.TextEdit Txt_birthday;
        private DevExpress.XtraEditors.LabelControl lbl_Cmb_CustType;
        private DevExpress.XtraEditors.ComboBoxEdit Cmb_CustType;
        private DevExpress.XtraEditors.LabelControl lbl_txt_cardid;
        private DevExpress.XtraEditors.TextEdit txt_cardid;
        private DevExpress.XtraEditors.LabelControl lbl_Txt_Remark;
        private DevExpress.XtraEditors.TextEdit Txt_Remark;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        internal System.Windows.Forms.GroupBox GroupBox2;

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
            this.lbl_Txt_Id = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Id = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.Txt_FullName = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Txt_Phone = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Phone = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Txt_Address = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Address = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Txt_Email = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Txt_birthday = new DevExpress.XtraEditors.LabelControl();
            this.Txt_birthday = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Cmb_CustType = new DevExpress.XtraEditors.LabelControl();
            this.Cmb_CustType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_txt_cardid = new DevExpress.XtraEditors.LabelControl();
            this.txt_cardid = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Txt_Remark = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_birthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_CustType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cardid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Txt_Id
            // 
            this.lbl_Txt_Id.Location = new System.Drawing.Point(12, 17);
            this.lbl_Txt_Id.Name = "lbl_Txt_Id";
            this.lbl_Txt_Id.Size = new System.Drawing.Size(90, 13);
            this.lbl_Txt_Id.TabIndex = 0;
            this.lbl_Txt_Id.Text = "Mã số";
            // 
            // Txt_Id
            // 
            this.Txt_Id.EnterMoveNextControl = true;
            this.Txt_Id.Location = new System.Drawing.Point(112, 14);
            this.Txt_Id.Name = "Txt_Id";
            this.Txt_Id.Size = new System.Drawing.Size(420, 20);
            this.Txt_Id.TabIndex = 1;
            this.Txt_Id.Enabled = false;
            this.Txt_Id.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.Txt_Id.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_Id.TabStop = false;
            // 
            // lbl_Txt_FullName
            // 
            this.lbl_Txt_FullName.Location = new System.Drawing.Point(12, 43);
            this.lbl_Txt_FullName.Name = "lbl_Txt_FullName";
            this.lbl_Txt_FullName.Size = new System.Drawing.Size(90, 13);
            this.lbl_Txt_FullName.TabIndex = 2;
            this.lbl_Txt_FullName.Text = "Tên khách hàng";
            // 
            // Txt_FullName
            // 
            this.Txt_FullName.EnterMoveNextControl = true;
            this.Txt_FullName.Location = new System.Drawing.Point(112, 40);
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Size = new System.Drawing.Size(420, 20);
            this.Txt_FullName.TabIndex = 3;
            // 
            // lbl_Txt_Phone
            // 
            this.lbl_Txt_Phone.Location = new System.Drawing.Point(12, 69);
            this.lbl_Txt_Phone.Name = "lbl_Txt_Phone";
            this.lbl_Txt_Phone.Size = new System.Drawing.Size(90, 13);
            this.lbl_Txt_Phone.TabIndex = 4;
            this.lbl_Txt_Phone.Text = "Số điện thoại";
            // 
            // Txt_Phone
            // 
            this.Txt_Phone.EnterMoveNextControl = true;
            this.Txt_Phone.Location = new System.Drawing.Point(112, 66);
            this.Txt_Phone.Name = "Txt_Phone";
            this.Txt_Phone.Size = new System.Drawing.Size(420, 20);
            this.Txt_Phone.TabIndex = 5;
            // 
            // lbl_Txt_Address
            // 
            this.lbl_Txt_Address.Location = new System.Drawing.Point(12, 95);
            this.lbl_Txt_Address.Name = "lbl_Txt_Address";
            this.lbl_Txt_Address.Size = new System.Drawing.Size(90, 13);
            this.lbl_Txt_Address.TabIndex = 6;
            this.lbl_Txt_Address.Text = "Địa chỉ";
            // 
            // Txt_Address
            // 
            this.Txt_Address.EnterMoveNextControl = true;
            this.Txt_Address.Location = new System.Drawing.Point(112, 92);
            this.Txt_Address.Name = "Txt_Address";
            this.Txt_Address.Size = new System.Drawing.Size(420, 20);
            this.Txt_Address.TabIndex = 7;
            // 
            // lbl_Txt_Email
            // 
            this.lbl_Txt_Email.Location = new System.Drawing.Point(12, 121);
            this.lbl_Txt_Email.Name = "lbl_Txt_Email";
            this.lbl_Txt_Email.Size = new System.Drawing.Size(90, 13);
            this.lbl_Txt_Email.TabIndex = 8;
            this.lbl_Txt_Email.Text = "Email";
            // 
            // Txt_Email
            // 
            this.Txt_Email.EnterMoveNextControl = true;
            this.Txt_Email.Location = new System.Drawing.Point(112, 118);
            this.Txt_Email.Name = "Txt_Email";
            this.Txt_Email.Size = new System.Drawing.Size(420, 20);
            this.Txt_Email.TabIndex = 9;
            // 
            // lbl_Txt_birthday
            // 
            this.lbl_Txt_birthday.Location = new System.Drawing.Point(12, 147);
            this.lbl_Txt_birthday.Name = "lbl_Txt_birthday";
            this.lbl_Txt_birthday.Size = new System.Drawing.Size(90, 13);
            this.lbl_Txt_birthday.TabIndex = 10;
            this.lbl_Txt_birthday.Text = "Ngày sinh";
            // 
            // Txt_birthday
            // 
            this.Txt_birthday.EditValue = "01/01/1990";
            this.Txt_birthday.EnterMoveNextControl = true;
            this.Txt_birthday.Location = new System.Drawing.Point(112, 144);
            this.Txt_birthday.Name = "Txt_birthday";
            this.Txt_birthday.Size = new System.Drawing.Size(420, 20);
            this.Txt_birthday.TabIndex = 11;
            this.Txt_birthday.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.Txt_birthday.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_birthday.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.Txt_birthday.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Txt_birthday.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.Txt_birthday.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.Txt_birthday.Properties.Mask.UseMaskAsDisplayFormat = true;
            // 
            // lbl_Cmb_CustType
            // 
            this.lbl_Cmb_CustType.Location = new System.Drawing.Point(12, 173);
            this.lbl_Cmb_CustType.Name = "lbl_Cmb_CustType";
            this.lbl_Cmb_CustType.Size = new System.Drawing.Size(90, 13);
            this.lbl_Cmb_CustType.TabIndex = 12;
            this.lbl_Cmb_CustType.Text = "Thuộc nhóm";
            // 
            // Cmb_CustType
            // 
            this.Cmb_CustType.EnterMoveNextControl = true;
            this.Cmb_CustType.Location = new System.Drawing.Point(112, 170);
            this.Cmb_CustType.Name = "Cmb_CustType";
            this.Cmb_CustType.Size = new System.Drawing.Size(420, 20);
            this.Cmb_CustType.TabIndex = 13;
            this.Cmb_CustType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Cmb_CustType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lbl_txt_cardid
            // 
            this.lbl_txt_cardid.Location = new System.Drawing.Point(12, 199);
            this.lbl_txt_cardid.Name = "lbl_txt_cardid";
            this.lbl_txt_cardid.Size = new System.Drawing.Size(90, 13);
            this.lbl_txt_cardid.TabIndex = 14;
            this.lbl_txt_cardid.Text = "Mã số thẻ";
            // 
            // txt_cardid
            // 
            this.txt_cardid.EnterMoveNextControl = true;
            this.txt_cardid.Location = new System.Drawing.Point(112, 196);
            this.txt_cardid.Name = "txt_cardid";
            this.txt_cardid.Size = new System.Drawing.Size(420, 20);
            this.txt_cardid.TabIndex = 15;
            // 
            // lbl_Txt_Remark
            // 
            this.lbl_Txt_Remark.Location = new System.Drawing.Point(12, 225);
            this.lbl_Txt_Remark.Name = "lbl_Txt_Remark";
            this.lbl_Txt_Remark.Size = new System.Drawing.Size(90, 13);
            this.lbl_Txt_Remark.TabIndex = 16;
            this.lbl_Txt_Remark.Text = "Ghi chú";
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.EnterMoveNextControl = true;
            this.Txt_Remark.Location = new System.Drawing.Point(112, 222);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Size = new System.Drawing.Size(420, 20);
            this.Txt_Remark.TabIndex = 17;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.GroupBox2.Location = new System.Drawing.Point(-117, 254);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(780, 5);
            this.GroupBox2.TabIndex = 18;
            this.GroupBox2.TabStop = false;
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.Image = global::JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(350, 265);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 19;
            this.btn_Save.Text = "F7 - &Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = global::JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(431, 265);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(93, 23);
            this.btn_Exit.TabIndex = 20;
            this.btn_Exit.Text = "Esc - &Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(540, 294);
            this.Controls.Add(this.lbl_Txt_Id);
            this.Controls.Add(this.Txt_Id);
            this.Controls.Add(this.lbl_Txt_FullName);
            this.Controls.Add(this.Txt_FullName);
            this.Controls.Add(this.lbl_Txt_Phone);
            this.Controls.Add(this.Txt_Phone);
            this.Controls.Add(this.lbl_Txt_Address);
            this.Controls.Add(this.Txt_Address);
            this.Controls.Add(this.lbl_Txt_Email);
            this.Controls.Add(this.Txt_Email);
            this.Controls.Add(this.lbl_Txt_birthday);
            this.Controls.Add(this.Txt_birthday);
            this.Controls.Add(this.lbl_Cmb_CustType);
            this.Controls.Add(this.Cmb_CustType);
            this.Controls.Add(this.lbl_txt_cardid);
            this.Controls.Add(this.txt_cardid);
            this.Controls.Add(this.lbl_Txt_Remark);
            this.Controls.Add(this.Txt_Remark);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng ký khách hàng";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCustomer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_FullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_birthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_CustType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cardid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
