/*
 * Shows an empty, fixed-size tool window centred on screen that cannot be maximized; the
 * constructor only builds this layout, and Dispose releases the components container when one
 * exists.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace JaldeZa
{
    public class FrmKit : XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        public FrmKit()
        {
            InitializeComponent();
        }

        void btn_Exit_Click(object sender, System.EventArgs e)
        {
            Close();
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
            this.SuspendLayout();
            // FrmKit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 315);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FrmKit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông tin về phần mềm";
            this.ResumeLayout(false);

        }
    }
}
