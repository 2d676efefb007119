/*
 * Asks for a month and year and reports them through shared MyVariable fields. Load clears
 * MyVariable._isOK and fills the editor from MyVariable.m_global_cur_date. Enter in that editor
 * stores the converted value in MyVariable.m_inday, sets _isOK and closes, while Escape closes
 * with _isOK still false, so callers check _isOK before they read m_inday.
 */
namespace JaldeZa
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmGetMonthYear : XtraForm
    {
        internal LabelControl labelControl1;
        internal LabelControl labelControl2;
        internal LabelControl labelControl23;
        internal TextEdit Txt_dis_percent;
        internal TextEdit txt_year;
        private IContainer components = null;
        public FrmGetMonthYear()
        {
            this.InitializeComponent();
        }

        private void FrmGetDay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        private void FrmGetDay_Load(object sender, EventArgs e)
        {
            // Cleared on every load so that an earlier confirmation does not count for this
            // dialog.
            MyVariable._isOK = false;
            this.txt_year.EditValue = MyVariable.m_global_cur_date;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_year = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.Txt_dis_percent = new TextEdit();
            this.labelControl23 = new LabelControl();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)this.txt_year.Properties).BeginInit();
            ((ISupportInitialize)this.Txt_dis_percent.Properties).BeginInit();
            base.SuspendLayout();
            this.txt_year.EditValue = new DateTime(0x7d8, 4, 0x18, 13, 0x34, 0x2b, 0x1a5);
            this.txt_year.EnterMoveNextControl = true;
            this.txt_year.Location = new Point(0xdf, 8);
            this.txt_year.Name = "txt_year";
            this.txt_year.Properties.Appearance.Font = new Font("Tahoma", 8.25f);
            this.txt_year.Properties.Appearance.Options.UseFont = true;
            this.txt_year.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_year.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txt_year.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.txt_year.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.txt_year.Properties.EditFormat.FormatString = "MM/yyyy";
            this.txt_year.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.txt_year.Properties.Mask.EditMask = "MM/yyyy";
            this.txt_year.Properties.Mask.MaskType = MaskType.DateTime;
            this.txt_year.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_year.Size = new Size(0x5d, 20);
            this.txt_year.TabIndex = 0x12b;
            this.txt_year.EditValueChanged += new EventHandler(this.txt_year_EditValueChanged);
            this.txt_year.KeyDown += new KeyEventHandler(this.txt_year_KeyDown);
            this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25f);
            this.labelControl2.Location = new Point(0xa4, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x35, 13);
            this.labelControl2.TabIndex = 300;
            this.labelControl2.Text = "Tháng năm";
            this.Txt_dis_percent.EditValue = "5";
            this.Txt_dis_percent.EnterMoveNextControl = true;
            this.Txt_dis_percent.Location = new Point(0x54, 8);
            this.Txt_dis_percent.Name = "Txt_dis_percent";
            this.Txt_dis_percent.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.Txt_dis_percent.Properties.Appearance.Options.UseFont = true;
            this.Txt_dis_percent.Properties.Appearance.Options.UseTextOptions = true;
            this.Txt_dis_percent.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.Txt_dis_percent.Properties.DisplayFormat.FormatString = "n2";
            this.Txt_dis_percent.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.Txt_dis_percent.Properties.EditFormat.FormatString = "n2";
            this.Txt_dis_percent.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.Txt_dis_percent.Properties.Mask.EditMask = "n2";
            this.Txt_dis_percent.Properties.Mask.MaskType = MaskType.Numeric;
            this.Txt_dis_percent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Txt_dis_percent.Size = new Size(0x35, 20);
            this.Txt_dis_percent.TabIndex = 0x12e;
            this.labelControl23.Appearance.Font = new Font("Tahoma", 8.25f);
            this.labelControl23.Location = new Point(13, 10);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new Size(0x41, 13);
            this.labelControl23.TabIndex = 0x12d;
            this.labelControl23.Text = "% Chiết khấu";
            this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25f);
            this.labelControl1.Location = new Point(0x8f, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(11, 13);
            this.labelControl1.TabIndex = 0x12f;
            this.labelControl1.Text = "%";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x14b, 40);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.Txt_dis_percent);
            base.Controls.Add(this.labelControl23);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.txt_year);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.KeyPreview = true;
            base.Name = "FrmGetMonthYear";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Chọn ngày";
            this.Load += new EventHandler(this.FrmGetDay_Load);
            this.KeyDown += new KeyEventHandler(this.FrmGetDay_KeyDown);
            ((ISupportInitialize)this.txt_year.Properties).EndInit();
            ((ISupportInitialize)this.Txt_dis_percent.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void txt_year_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void txt_year_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter in the date box confirms; leaving by Escape or the close button keeps
            // _isOK false and m_inday unchanged.
            if (e.KeyCode == Keys.Return)
            {
                MyVariable.m_inday = MyConvert.CVDateTime(this.txt_year.EditValue);
                MyVariable._isOK = true;
                MyVariable._isOK = true;
                base.Close();
            }
        }
    }
}
