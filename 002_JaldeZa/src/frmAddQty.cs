/*
 * Lets the user edit an item's quantity and, where allowed, its price for a goods code and name
 * passed in by the caller. The constructor fills the editors from its arguments, Load puts the
 * cursor in the quantity box, and pressing Enter in either editor or Escape anywhere closes the
 * form. The two editors are internal, so code elsewhere in the assembly can reach their values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace JaldeZa
{
    public class frmAddQty : XtraForm
    {
        internal DevExpress.XtraEditors.TextEdit txt_qty;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txt_goodid;
        internal DevExpress.XtraEditors.LabelControl Txt_FullName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        internal DevExpress.XtraEditors.TextEdit txt_rtprice;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;

        public frmAddQty(double _rtprice, string _gs_id, string _fullname, double _qty)
        {
            InitializeComponent();
            // Formatting is applied to the quantity editor before its text is set from the
            // argument.
            BOObject.FormatControlQty(txt_qty);
            txt_rtprice.Text = _rtprice.ToString();
            txt_goodid.Text = _gs_id;
            Txt_FullName.Text = _fullname;
            txt_qty.Text = _qty.ToString();
            // The price editor is created disabled, so only admin users or users with the price
            // flag set can change it.
            if (cSystemLib.IsAdminUser() || MyVariable.m_user_rtprice)
            {
                txt_rtprice.Enabled = true;
            }
        }

        private void txt_qty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Close();
            }
        }

        private void txt_rtprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Close();
            }
        }

        /// <summary>
        /// Runs for keys pressed in any control because KeyPreview is on, so Escape closes the form
        /// from either editor.
        /// </summary>
        private void frmDisgoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Selecting all lets the first keystroke replace the preset quantity, e.g. typing 3 over 1
        /// gives 3 rather than 13.
        /// </summary>
        private void frmAddQty_Load(object sender, EventArgs e)
        {
            txt_qty.Focus();
            txt_qty.SelectAll();
        }

        private void txt_qty_EditValueChanged(object sender, EventArgs e)
        {
            // A negative quantity is replaced with what BOObject.MatchAbs returns for the editor;
            // zero and positive values stay as typed.
            if (MyConvert.CVDouble(txt_qty.Text) < 0)
            {
                txt_qty.Text = BOObject.MatchAbs(txt_qty).ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_qty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_goodid = new System.Windows.Forms.TextBox();
            this.Txt_FullName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_rtprice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).BeginInit();
            this.SuspendLayout();
            // txt_qty
            this.txt_qty.EditValue = "1";
            this.txt_qty.EnterMoveNextControl = true;
            this.txt_qty.Location = new System.Drawing.Point(64, 42);
            this.txt_qty.Name = "txt_qty";
            this.txt_qty.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_qty.Properties.Appearance.Options.UseFont = true;
            this.txt_qty.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qty.Properties.DisplayFormat.FormatString = "n0";
            this.txt_qty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty.Properties.EditFormat.FormatString = "n0";
            this.txt_qty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qty.Properties.Mask.EditMask = "n0";
            this.txt_qty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_qty.Properties.NullText = "0";
            this.txt_qty.Size = new System.Drawing.Size(245, 32);
            this.txt_qty.TabIndex = 0;
            this.txt_qty.EditValueChanged += new System.EventHandler(this.txt_qty_EditValueChanged);
            this.txt_qty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_qty_KeyDown);
            // labelControl10
            this.labelControl10.Location = new System.Drawing.Point(16, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(42, 13);
            this.labelControl10.TabIndex = 506;
            this.labelControl10.Text = "Số lượng";
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(16, 87);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 507;
            this.labelControl1.Text = "Giá bán";
            // txt_goodid
            this.txt_goodid.BackColor = System.Drawing.Color.Yellow;
            this.txt_goodid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_goodid.Enabled = false;
            this.txt_goodid.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.txt_goodid.Location = new System.Drawing.Point(64, 6);
            this.txt_goodid.Name = "txt_goodid";
            this.txt_goodid.Size = new System.Drawing.Size(88, 20);
            this.txt_goodid.TabIndex = 512;
            // Txt_FullName
            this.Txt_FullName.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.Txt_FullName.Appearance.BackColor2 = System.Drawing.Color.PowderBlue;
            this.Txt_FullName.Appearance.BorderColor = System.Drawing.Color.LightGray;
            this.Txt_FullName.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_FullName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Txt_FullName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Txt_FullName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Txt_FullName.Location = new System.Drawing.Point(158, 6);
            this.Txt_FullName.Name = "Txt_FullName";
            this.Txt_FullName.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Txt_FullName.Size = new System.Drawing.Size(151, 20);
            this.Txt_FullName.TabIndex = 514;
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(10, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 513;
            this.labelControl3.Text = "Mã hàng";
            // txt_rtprice
            this.txt_rtprice.Enabled = false;
            this.txt_rtprice.EnterMoveNextControl = true;
            this.txt_rtprice.Location = new System.Drawing.Point(64, 79);
            this.txt_rtprice.Name = "txt_rtprice";
            this.txt_rtprice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_rtprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rtprice.Properties.Appearance.Options.UseBackColor = true;
            this.txt_rtprice.Properties.Appearance.Options.UseFont = true;
            this.txt_rtprice.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rtprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rtprice.Properties.DisplayFormat.FormatString = "n0";
            this.txt_rtprice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtprice.Properties.EditFormat.FormatString = "n0";
            this.txt_rtprice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rtprice.Properties.Mask.EditMask = "n0";
            this.txt_rtprice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rtprice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_rtprice.Properties.NullText = "0";
            this.txt_rtprice.Size = new System.Drawing.Size(245, 32);
            this.txt_rtprice.TabIndex = 515;
            this.txt_rtprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rtprice_KeyDown);
            // labelControl2
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(64, 117);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(191, 13);
            this.labelControl2.TabIndex = 516;
            this.labelControl2.Text = "Ấn Tab di chuyển, Ấn Enter lưu + đóng ";
            // frmAddQty
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 133);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_rtprice);
            this.Controls.Add(this.txt_goodid);
            this.Controls.Add(this.Txt_FullName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txt_qty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmAddQty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thay đổi số lượng - giá bán";
            this.Load += new System.EventHandler(this.frmAddQty_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDisgoods_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
