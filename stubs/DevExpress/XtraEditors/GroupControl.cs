// Stand-in for DevExpress.XtraEditors.GroupControl and SplitContainerControl (DevExpress is not served
// here): the Windows Forms group box and split container; caption images are plain settings.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public DxImageUri CaptionImageUri { get; } = new DxImageUri();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SplitContainerControl : SplitContainer
    {
        public int SplitterPosition { get { return SplitterDistance; } set { SplitterDistance = value; } }
    }
}

namespace DevExpress.Utils
{
    public class DxImageUri
    {
        public string Uri { get; set; } = "";
    }
}
