using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JaldeZa
{
    /// <summary>
    /// Quantity to add to an item on a table. The caller adds txt_qty.EditValue to the line; Escape
    /// leaves it at 0, so nothing is added.
    /// </summary>
    public partial class frmAddQtyCafe : DevExpress.XtraEditors.XtraForm
    {
        public frmAddQtyCafe(string goods_id, string title)
        {
            InitializeComponent();
            BOObject.FormatControlQty(txt_qty);
            txt_goodid.Text = goods_id;
            Txt_FullName.Text = title;
        }

        private void frmAddQtyCafe_Load(object sender, EventArgs e)
        {
            txt_qty.Focus();
            txt_qty.SelectAll();
        }

        private void frmAddQtyCafe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Close();
            }
            if (e.KeyCode == Keys.Escape)
            {
                txt_qty.EditValue = 0;
                Close();
            }
        }
    }
}
