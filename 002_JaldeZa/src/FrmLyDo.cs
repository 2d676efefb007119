/*
 * Collects a non-empty reason in txt_remark and closes on Save or Enter once that check passes, or
 * on Escape with no check.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Asks for the reason (lý do) of a cancellation; BOObject.LyDo returns txt_remark.Text.
    /// </summary>
    public partial class FrmLyDo : DevExpress.XtraEditors.XtraForm
    {
        public FrmLyDo()
        {
            InitializeComponent();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!BOObject.CheckNullTextBox(txt_remark, "Bạn chưa nhập lý do"))
                return;
            this.Close();
        }

        private void FrmLyDo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Enter before the text box does, so Enter runs the same
            // validation as the button.
            if (e.KeyCode == Keys.Enter)
                btn_Save_Click(this, new EventArgs());
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
