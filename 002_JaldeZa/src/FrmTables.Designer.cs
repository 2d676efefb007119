namespace JaldeZa
{
    partial class FrmTables
    {
        private DevExpress.XtraEditors.LabelControl lbl_Txt_Id;
        private DevExpress.XtraEditors.TextEdit Txt_Id;
        private DevExpress.XtraEditors.LabelControl lbl_Txt_Description;
        private DevExpress.XtraEditors.TextEdit Txt_Description;
        private DevExpress.XtraEditors.LabelControl lbl_cmb_floor;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_floor;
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
            this.lbl_Txt_Description = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.lbl_cmb_floor = new DevExpress.XtraEditors.LabelControl();
            this.cmb_floor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_floor.Properties)).BeginInit();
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
            this.Txt_Id.Size = new System.Drawing.Size(300, 20);
            this.Txt_Id.TabIndex = 1;
            this.Txt_Id.Enabled = false;
            this.Txt_Id.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.Txt_Id.Properties.Appearance.Options.UseBackColor = true;
            this.Txt_Id.TabStop = false;
            // 
            // lbl_Txt_Description
            // 
            this.lbl_Txt_Description.Location = new System.Drawing.Point(12, 43);
            this.lbl_Txt_Description.Name = "lbl_Txt_Description";
            this.lbl_Txt_Description.Size = new System.Drawing.Size(90, 13);
            this.lbl_Txt_Description.TabIndex = 2;
            this.lbl_Txt_Description.Text = "Tên bàn";
            // 
            // Txt_Description
            // 
            this.Txt_Description.EnterMoveNextControl = true;
            this.Txt_Description.Location = new System.Drawing.Point(112, 40);
            this.Txt_Description.Name = "Txt_Description";
            this.Txt_Description.Size = new System.Drawing.Size(300, 20);
            this.Txt_Description.TabIndex = 3;
            // 
            // lbl_cmb_floor
            // 
            this.lbl_cmb_floor.Location = new System.Drawing.Point(12, 69);
            this.lbl_cmb_floor.Name = "lbl_cmb_floor";
            this.lbl_cmb_floor.Size = new System.Drawing.Size(90, 13);
            this.lbl_cmb_floor.TabIndex = 4;
            this.lbl_cmb_floor.Text = "Tầng";
            // 
            // cmb_floor
            // 
            this.cmb_floor.EnterMoveNextControl = true;
            this.cmb_floor.Location = new System.Drawing.Point(112, 66);
            this.cmb_floor.Name = "cmb_floor";
            this.cmb_floor.Size = new System.Drawing.Size(300, 20);
            this.cmb_floor.TabIndex = 5;
            this.cmb_floor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_floor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.GroupBox2.Location = new System.Drawing.Point(-117, 98);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(660, 5);
            this.GroupBox2.TabIndex = 6;
            this.GroupBox2.TabStop = false;
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.Image = global::JaldeZa.Properties.Resources.SAVE;
            this.btn_Save.Location = new System.Drawing.Point(230, 109);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 7;
            this.btn_Save.Text = "F7 - &Lưu";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.Image = global::JaldeZa.Properties.Resources.shutdown;
            this.btn_Exit.Location = new System.Drawing.Point(311, 109);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(93, 23);
            this.btn_Exit.TabIndex = 8;
            this.btn_Exit.Text = "Esc - &Đóng";
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // FrmTables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(420, 138);
            this.Controls.Add(this.lbl_Txt_Id);
            this.Controls.Add(this.Txt_Id);
            this.Controls.Add(this.lbl_Txt_Description);
            this.Controls.Add(this.Txt_Description);
            this.Controls.Add(this.lbl_cmb_floor);
            this.Controls.Add(this.cmb_floor);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmTables";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng ký bàn";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTables_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_floor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
