namespace JaldeZa
{
    partial class FrmSoftware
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

        private void InitializeComponent()
        {
            this.cmb_ncc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_pass = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.ck_pos_sale = new DevExpress.XtraEditors.CheckEdit();
            this.ck_stockws_sale = new DevExpress.XtraEditors.CheckEdit();
            this.ck_stock_ncc = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ck_trasua = new DevExpress.XtraEditors.CheckEdit();
            this.radio_timeoutType = new DevExpress.XtraEditors.RadioGroup();
            this.ck_mutilUnit = new DevExpress.XtraEditors.CheckEdit();
            this.ck_iswstem = new DevExpress.XtraEditors.CheckEdit();
            this.ck_dinhluong = new DevExpress.XtraEditors.CheckEdit();
            this.ck_timeout = new DevExpress.XtraEditors.CheckEdit();
            this.ck_isseri = new DevExpress.XtraEditors.CheckEdit();
            this.ck_is_can_tem = new DevExpress.XtraEditors.CheckEdit();
            this.ck_size = new DevExpress.XtraEditors.CheckEdit();
            this.Txt_Qty = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ncc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_pos_sale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_stockws_sale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_stock_ncc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_trasua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_timeoutType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_mutilUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_iswstem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_dinhluong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_timeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_isseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_is_can_tem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_ncc
            // 
            this.cmb_ncc.EnterMoveNextControl = true;
            this.cmb_ncc.Location = new System.Drawing.Point(333, 32);
            this.cmb_ncc.Name = "cmb_ncc";
            this.cmb_ncc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ncc.Properties.Appearance.Options.UseFont = true;
            this.cmb_ncc.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ncc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmb_ncc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ncc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_ncc.Size = new System.Drawing.Size(534, 30);
            this.cmb_ncc.TabIndex = 507;
            this.cmb_ncc.TabStop = false;
            this.cmb_ncc.SelectedIndexChanged += new System.EventHandler(this.cmb_ncc_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(170, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(157, 17);
            this.labelControl3.TabIndex = 508;
            this.labelControl3.Text = "Chọn lĩnh vực kinh doanh";
            // 
            // txt_pass
            // 
            this.txt_pass.EnterMoveNextControl = true;
            this.txt_pass.Location = new System.Drawing.Point(36, 406);
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pass.Properties.Appearance.Options.UseFont = true;
            this.txt_pass.Properties.MaxLength = 20;
            this.txt_pass.Properties.NullValuePrompt = "Mật khẩu lưu cấu hình";
            this.txt_pass.Properties.NullValuePromptShowForEmptyValue = true;
            this.txt_pass.Properties.PasswordChar = '*';
            this.txt_pass.Size = new System.Drawing.Size(423, 20);
            this.txt_pass.TabIndex = 550;
            this.txt_pass.EditValueChanged += new System.EventHandler(this.txt_pass_EditValueChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.ck_pos_sale);
            this.groupControl3.Controls.Add(this.ck_stockws_sale);
            this.groupControl3.Controls.Add(this.ck_stock_ncc);
            this.groupControl3.Location = new System.Drawing.Point(465, 113);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(402, 290);
            this.groupControl3.TabIndex = 557;
            this.groupControl3.Text = "Cấu hình cho công nợ";
            // 
            // ck_pos_sale
            // 
            this.ck_pos_sale.Location = new System.Drawing.Point(21, 94);
            this.ck_pos_sale.Name = "ck_pos_sale";
            this.ck_pos_sale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_pos_sale.Properties.Appearance.Options.UseFont = true;
            this.ck_pos_sale.Properties.Caption = "Sừ dụng bán lẻ có công nợ";
            this.ck_pos_sale.Size = new System.Drawing.Size(288, 23);
            this.ck_pos_sale.TabIndex = 554;
            this.ck_pos_sale.TabStop = false;
            // 
            // ck_stockws_sale
            // 
            this.ck_stockws_sale.Location = new System.Drawing.Point(21, 35);
            this.ck_stockws_sale.Name = "ck_stockws_sale";
            this.ck_stockws_sale.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_stockws_sale.Properties.Appearance.Options.UseFont = true;
            this.ck_stockws_sale.Properties.Caption = "Sử dụng bán sỉ công nợ";
            this.ck_stockws_sale.Size = new System.Drawing.Size(256, 23);
            this.ck_stockws_sale.TabIndex = 553;
            this.ck_stockws_sale.TabStop = false;
            // 
            // ck_stock_ncc
            // 
            this.ck_stock_ncc.Location = new System.Drawing.Point(21, 64);
            this.ck_stock_ncc.Name = "ck_stock_ncc";
            this.ck_stock_ncc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_stock_ncc.Properties.Appearance.Options.UseFont = true;
            this.ck_stock_ncc.Properties.Caption = "Thanh toán nhà cung cấp trừ quỹ";
            this.ck_stock_ncc.Size = new System.Drawing.Size(288, 23);
            this.ck_stock_ncc.TabIndex = 552;
            this.ck_stock_ncc.TabStop = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ck_trasua);
            this.groupControl2.Controls.Add(this.radio_timeoutType);
            this.groupControl2.Controls.Add(this.ck_mutilUnit);
            this.groupControl2.Controls.Add(this.ck_iswstem);
            this.groupControl2.Controls.Add(this.ck_dinhluong);
            this.groupControl2.Controls.Add(this.ck_timeout);
            this.groupControl2.Controls.Add(this.ck_isseri);
            this.groupControl2.Controls.Add(this.ck_is_can_tem);
            this.groupControl2.Controls.Add(this.ck_size);
            this.groupControl2.Location = new System.Drawing.Point(36, 113);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(423, 290);
            this.groupControl2.TabIndex = 556;
            this.groupControl2.Text = "Thuộc tính ngành hàng";
            // 
            // ck_trasua
            // 
            this.ck_trasua.Location = new System.Drawing.Point(21, 245);
            this.ck_trasua.Name = "ck_trasua";
            this.ck_trasua.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_trasua.Properties.Appearance.Options.UseFont = true;
            this.ck_trasua.Properties.Caption = "Trà sữa / bán đồ ăn nhanh";
            this.ck_trasua.Size = new System.Drawing.Size(383, 23);
            this.ck_trasua.TabIndex = 553;
            this.ck_trasua.TabStop = false;
            // 
            // radio_timeoutType
            // 
            this.radio_timeoutType.EditValue = "2";
            this.radio_timeoutType.Location = new System.Drawing.Point(16, 71);
            this.radio_timeoutType.Name = "radio_timeoutType";
            this.radio_timeoutType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radio_timeoutType.Properties.Appearance.Options.UseBackColor = true;
            this.radio_timeoutType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radio_timeoutType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "Xuât đích danh hạn dùng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Hạn dùng nhập trước xuất trước")});
            this.radio_timeoutType.Size = new System.Drawing.Size(383, 26);
            this.radio_timeoutType.TabIndex = 552;
            this.radio_timeoutType.Visible = false;
            // 
            // ck_mutilUnit
            // 
            this.ck_mutilUnit.Location = new System.Drawing.Point(21, 23);
            this.ck_mutilUnit.Name = "ck_mutilUnit";
            this.ck_mutilUnit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_mutilUnit.Properties.Appearance.Options.UseFont = true;
            this.ck_mutilUnit.Properties.Caption = "Nhiều đơn vị tính ";
            this.ck_mutilUnit.Size = new System.Drawing.Size(256, 23);
            this.ck_mutilUnit.TabIndex = 551;
            this.ck_mutilUnit.TabStop = false;
            this.ck_mutilUnit.CheckedChanged += new System.EventHandler(this.ck_mutilUnit_CheckedChanged);
            // 
            // ck_iswstem
            // 
            this.ck_iswstem.Location = new System.Drawing.Point(21, 216);
            this.ck_iswstem.Name = "ck_iswstem";
            this.ck_iswstem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_iswstem.Properties.Appearance.Options.UseFont = true;
            this.ck_iswstem.Properties.Caption = "Sử dụng cân trọng lượng hàng trực tiếp cổng USB ";
            this.ck_iswstem.Size = new System.Drawing.Size(383, 23);
            this.ck_iswstem.TabIndex = 546;
            this.ck_iswstem.TabStop = false;
            this.ck_iswstem.CheckedChanged += new System.EventHandler(this.ck_iswstem_CheckedChanged);
            // 
            // ck_dinhluong
            // 
            this.ck_dinhluong.Location = new System.Drawing.Point(21, 166);
            this.ck_dinhluong.Name = "ck_dinhluong";
            this.ck_dinhluong.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_dinhluong.Properties.Appearance.Options.UseFont = true;
            this.ck_dinhluong.Properties.Caption = "Quản lý định lượng cấu thành sản phẩm";
            this.ck_dinhluong.Size = new System.Drawing.Size(348, 23);
            this.ck_dinhluong.TabIndex = 543;
            this.ck_dinhluong.TabStop = false;
            // 
            // ck_timeout
            // 
            this.ck_timeout.Location = new System.Drawing.Point(21, 48);
            this.ck_timeout.Name = "ck_timeout";
            this.ck_timeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_timeout.Properties.Appearance.Options.UseFont = true;
            this.ck_timeout.Properties.Caption = "Quản lý theo hạn sử dụng";
            this.ck_timeout.Size = new System.Drawing.Size(256, 23);
            this.ck_timeout.TabIndex = 538;
            this.ck_timeout.TabStop = false;
            this.ck_timeout.CheckedChanged += new System.EventHandler(this.ck_timeout_CheckedChanged);
            // 
            // ck_isseri
            // 
            this.ck_isseri.Location = new System.Drawing.Point(21, 140);
            this.ck_isseri.Name = "ck_isseri";
            this.ck_isseri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_isseri.Properties.Appearance.Options.UseFont = true;
            this.ck_isseri.Properties.Caption = "Quản lý theo số seri máy";
            this.ck_isseri.Size = new System.Drawing.Size(211, 23);
            this.ck_isseri.TabIndex = 547;
            this.ck_isseri.TabStop = false;
            this.ck_isseri.Visible = false;
            // 
            // ck_is_can_tem
            // 
            this.ck_is_can_tem.Location = new System.Drawing.Point(21, 191);
            this.ck_is_can_tem.Name = "ck_is_can_tem";
            this.ck_is_can_tem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_is_can_tem.Properties.Appearance.Options.UseFont = true;
            this.ck_is_can_tem.Properties.Caption = "Sử dụng cân trọng lượng in tem";
            this.ck_is_can_tem.Size = new System.Drawing.Size(336, 23);
            this.ck_is_can_tem.TabIndex = 539;
            this.ck_is_can_tem.TabStop = false;
            this.ck_is_can_tem.CheckedChanged += new System.EventHandler(this.ck_is_can_tem_CheckedChanged);
            // 
            // ck_size
            // 
            this.ck_size.Location = new System.Drawing.Point(21, 115);
            this.ck_size.Name = "ck_size";
            this.ck_size.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_size.Properties.Appearance.Options.UseFont = true;
            this.ck_size.Properties.Caption = "Sử dụng size / color";
            this.ck_size.Size = new System.Drawing.Size(256, 23);
            this.ck_size.TabIndex = 540;
            this.ck_size.TabStop = false;
            this.ck_size.CheckedChanged += new System.EventHandler(this.ck_size_CheckedChanged);
            // 
            // Txt_Qty
            // 
            this.Txt_Qty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Txt_Qty.EnterMoveNextControl = true;
            this.Txt_Qty.Location = new System.Drawing.Point(333, 79);
            this.Txt_Qty.Name = "Txt_Qty";
            this.Txt_Qty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Qty.Properties.Appearance.Options.UseFont = true;
            this.Txt_Qty.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_Qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Txt_Qty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Txt_Qty.Properties.DisplayFormat.FormatString = "n0";
            this.Txt_Qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Qty.Properties.EditFormat.FormatString = "n0";
            this.Txt_Qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Txt_Qty.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.Txt_Qty.Properties.Mask.EditMask = "n0";
            this.Txt_Qty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_Qty.Properties.NullText = "1";
            this.Txt_Qty.Size = new System.Drawing.Size(126, 26);
            this.Txt_Qty.TabIndex = 554;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(36, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(291, 17);
            this.labelControl1.TabIndex = 555;
            this.labelControl1.Text = "Số thập phân số lượng (trọng lượng) sản phẩm";
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.Appearance.Options.UseFont = true;
            this.btn_Save.Enabled = false;
            this.btn_Save.Image = global::JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(745, 409);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(122, 36);
            this.btn_Save.TabIndex = 8;
            this.btn_Save.Text = "Lưu và thoát";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // FrmSoftware
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 448);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.Txt_Qty);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_pass);
            this.Controls.Add(this.cmb_ncc);
            this.Controls.Add(this.btn_Save);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmSoftware";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chọn lĩnh vực kinh doanh";
            this.Load += new System.EventHandler(this.FrmSoftware_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ncc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_pos_sale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_stockws_sale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_stock_ncc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_trasua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_timeoutType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_mutilUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_iswstem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_dinhluong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_timeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_isseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_is_can_tem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Qty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btn_Save;
        internal DevExpress.XtraEditors.ComboBoxEdit cmb_ncc;
        internal DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.TextEdit txt_pass;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        internal DevExpress.XtraEditors.CheckEdit ck_pos_sale;
        internal DevExpress.XtraEditors.CheckEdit ck_stockws_sale;
        internal DevExpress.XtraEditors.CheckEdit ck_stock_ncc;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        internal DevExpress.XtraEditors.CheckEdit ck_mutilUnit;
        internal DevExpress.XtraEditors.CheckEdit ck_iswstem;
        internal DevExpress.XtraEditors.CheckEdit ck_dinhluong;
        internal DevExpress.XtraEditors.CheckEdit ck_timeout;
        internal DevExpress.XtraEditors.CheckEdit ck_isseri;
        internal DevExpress.XtraEditors.CheckEdit ck_is_can_tem;
        internal DevExpress.XtraEditors.CheckEdit ck_size;
        private DevExpress.XtraEditors.SpinEdit Txt_Qty;
        internal DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup radio_timeoutType;
        internal DevExpress.XtraEditors.CheckEdit ck_trasua;
    }
}
