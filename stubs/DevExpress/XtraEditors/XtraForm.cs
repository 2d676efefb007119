// Stand-in for DevExpress.XtraEditors.XtraForm (DevExpress is not served here): the Windows Forms form
// whose appearance applies its colours and font; look-and-feel settings are plain properties.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) => BaseEdit.ApplyAppearance(this, Appearance);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
