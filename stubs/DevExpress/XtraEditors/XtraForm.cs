// Stand-in for DevExpress.XtraEditors.XtraForm and XtraUserControl (DevExpress is not served here):
// the Windows Forms form and user control with look-and-feel settings kept as plain properties.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
