namespace JaldeZa
{
    partial class frmPaygoods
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
            this.txt_paycus = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.btl_clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_4 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_9 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_8 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_7 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_6 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_5 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_01 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_0 = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paycus.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_paycus
            // 
            this.txt_paycus.EditValue = "";
            this.txt_paycus.EnterMoveNextControl = true;
            this.txt_paycus.Location = new System.Drawing.Point(27, 19);
            this.txt_paycus.Name = "txt_paycus";
            this.txt_paycus.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_paycus.Properties.Appearance.Options.UseFont = true;
            this.txt_paycus.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_paycus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_paycus.Properties.DisplayFormat.FormatString = "n0";
            this.txt_paycus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paycus.Properties.EditFormat.FormatString = "n0";
            this.txt_paycus.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_paycus.Properties.Mask.EditMask = "n0";
            this.txt_paycus.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_paycus.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_paycus.Properties.NullText = "0";
            this.txt_paycus.Size = new System.Drawing.Size(213, 32);
            this.txt_paycus.TabIndex = 0;
            this.txt_paycus.ToolTip = "Enter lấy về giá trị và thoát";
            this.txt_paycus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_disper_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_Exit);
            this.groupBox1.Controls.Add(this.btn_del);
            this.groupBox1.Controls.Add(this.btl_clear);
            this.groupBox1.Controls.Add(this.btn_4);
            this.groupBox1.Controls.Add(this.btn_9);
            this.groupBox1.Controls.Add(this.btn_8);
            this.groupBox1.Controls.Add(this.btn_7);
            this.groupBox1.Controls.Add(this.btn_6);
            this.groupBox1.Controls.Add(this.btn_5);
            this.groupBox1.Controls.Add(this.btn_3);
            this.groupBox1.Controls.Add(this.btn_2);
            this.groupBox1.Controls.Add(this.btn_01);
            this.groupBox1.Controls.Add(this.btn_0);
            this.groupBox1.Location = new System.Drawing.Point(14, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 129);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = global::JaldeZa.Properties.Resources.SAVE;
            this.btn_Exit.Location = new System.Drawing.Point(142, 94);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(84, 29);
            this.btn_Exit.TabIndex = 15;
            this.btn_Exit.TabStop = false;
            this.btn_Exit.Text = "Lưu";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_del
            // 
            this.btn_del.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btn_del.Appearance.Options.UseFont = true;
            this.btn_del.Image = global::JaldeZa.Properties.Resources.Cancel;
            this.btn_del.Location = new System.Drawing.Point(51, 94);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(84, 31);
            this.btn_del.TabIndex = 12;
            this.btn_del.TabStop = false;
            this.btn_del.Text = "Back";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btl_clear
            // 
            this.btl_clear.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btl_clear.Appearance.Options.UseFont = true;
            this.btl_clear.Location = new System.Drawing.Point(7, 94);
            this.btl_clear.Name = "btl_clear";
            this.btl_clear.Size = new System.Drawing.Size(39, 31);
            this.btl_clear.TabIndex = 11;
            this.btl_clear.TabStop = false;
            this.btl_clear.Text = "C";
            this.btl_clear.Click += new System.EventHandler(this.btl_clear_Click);
            // 
            // btn_4
            // 
            this.btn_4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_4.Appearance.Options.UseFont = true;
            this.btn_4.Location = new System.Drawing.Point(187, 20);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(39, 31);
            this.btn_4.TabIndex = 10;
            this.btn_4.TabStop = false;
            this.btn_4.Text = "4";
            this.btn_4.Click += new System.EventHandler(this.btn_4_Click);
            // 
            // btn_9
            // 
            this.btn_9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_9.Appearance.Options.UseFont = true;
            this.btn_9.Location = new System.Drawing.Point(186, 57);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new System.Drawing.Size(39, 31);
            this.btn_9.TabIndex = 9;
            this.btn_9.TabStop = false;
            this.btn_9.Text = "9";
            this.btn_9.Click += new System.EventHandler(this.btn_9_Click);
            // 
            // btn_8
            // 
            this.btn_8.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_8.Appearance.Options.UseFont = true;
            this.btn_8.Location = new System.Drawing.Point(141, 57);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new System.Drawing.Size(39, 31);
            this.btn_8.TabIndex = 7;
            this.btn_8.TabStop = false;
            this.btn_8.Text = "8";
            this.btn_8.Click += new System.EventHandler(this.btn_8_Click);
            // 
            // btn_7
            // 
            this.btn_7.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_7.Appearance.Options.UseFont = true;
            this.btn_7.Location = new System.Drawing.Point(96, 57);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new System.Drawing.Size(39, 31);
            this.btn_7.TabIndex = 6;
            this.btn_7.TabStop = false;
            this.btn_7.Text = "7";
            this.btn_7.Click += new System.EventHandler(this.btn_7_Click);
            // 
            // btn_6
            // 
            this.btn_6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_6.Appearance.Options.UseFont = true;
            this.btn_6.Location = new System.Drawing.Point(51, 57);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(39, 31);
            this.btn_6.TabIndex = 5;
            this.btn_6.TabStop = false;
            this.btn_6.Text = "6";
            this.btn_6.Click += new System.EventHandler(this.btn_6_Click);
            // 
            // btn_5
            // 
            this.btn_5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_5.Appearance.Options.UseFont = true;
            this.btn_5.Location = new System.Drawing.Point(7, 57);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(39, 31);
            this.btn_5.TabIndex = 4;
            this.btn_5.TabStop = false;
            this.btn_5.Text = "5";
            this.btn_5.Click += new System.EventHandler(this.btn_5_Click);
            // 
            // btn_3
            // 
            this.btn_3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_3.Appearance.Options.UseFont = true;
            this.btn_3.Location = new System.Drawing.Point(141, 20);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(39, 31);
            this.btn_3.TabIndex = 3;
            this.btn_3.TabStop = false;
            this.btn_3.Text = "3";
            this.btn_3.Click += new System.EventHandler(this.btn_3_Click);
            // 
            // btn_2
            // 
            this.btn_2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_2.Appearance.Options.UseFont = true;
            this.btn_2.Location = new System.Drawing.Point(96, 20);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(39, 31);
            this.btn_2.TabIndex = 2;
            this.btn_2.TabStop = false;
            this.btn_2.Text = "2";
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);
            // 
            // btn_01
            // 
            this.btn_01.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_01.Appearance.Options.UseFont = true;
            this.btn_01.Location = new System.Drawing.Point(51, 20);
            this.btn_01.Name = "btn_01";
            this.btn_01.Size = new System.Drawing.Size(39, 31);
            this.btn_01.TabIndex = 1;
            this.btn_01.TabStop = false;
            this.btn_01.Text = "1";
            this.btn_01.Click += new System.EventHandler(this.btn_01_Click);
            // 
            // btn_0
            // 
            this.btn_0.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_0.Appearance.Options.UseFont = true;
            this.btn_0.Location = new System.Drawing.Point(7, 20);
            this.btn_0.Name = "btn_0";
            this.btn_0.Size = new System.Drawing.Size(39, 31);
            this.btn_0.TabIndex = 0;
            this.btn_0.TabStop = false;
            this.btn_0.Text = "0";
            this.btn_0.Click += new System.EventHandler(this.btn_0_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.ForeColor = System.Drawing.Color.Peru;
            this.label3.Location = new System.Drawing.Point(27, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 13);
            this.label3.TabIndex = 449;
            this.label3.Text = "Nhập số tiền thanh toán  -> Enter";
            // 
            // frmPaygoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(263, 207);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txt_paycus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmPaygoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tiền nhận của khách hàng";
            this.Load += new System.EventHandler(this.frmDisAllgoods_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPaygoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_paycus.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btn_9;
        private DevExpress.XtraEditors.SimpleButton btn_8;
        private DevExpress.XtraEditors.SimpleButton btn_7;
        private DevExpress.XtraEditors.SimpleButton btn_6;
        private DevExpress.XtraEditors.SimpleButton btn_5;
        private DevExpress.XtraEditors.SimpleButton btn_3;
        private DevExpress.XtraEditors.SimpleButton btn_2;
        private DevExpress.XtraEditors.SimpleButton btn_01;
        private DevExpress.XtraEditors.SimpleButton btn_0;
        private DevExpress.XtraEditors.SimpleButton btn_4;
        private DevExpress.XtraEditors.SimpleButton btn_del;
        private DevExpress.XtraEditors.SimpleButton btl_clear;
        private DevExpress.XtraEditors.SimpleButton btn_Exit;
        public DevExpress.XtraEditors.TextEdit txt_paycus;
        private System.Windows.Forms.Label label3;
    }
}
