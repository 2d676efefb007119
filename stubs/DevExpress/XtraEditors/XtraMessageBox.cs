// Stand-in for DevExpress.XtraEditors.XtraMessageBox (DevExpress is not served here): hands on to
// the Windows Forms message box and returns the button that the user pressed.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }
}
