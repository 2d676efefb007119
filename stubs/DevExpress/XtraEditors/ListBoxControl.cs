// Stand-in for DevExpress.XtraEditors.ListBoxControl (DevExpress is not served here): the Windows Forms
// list box with an appearance that applies its font and colours.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl()
        {
            IntegralHeight = false;
            Appearance.Changed += (s, e) => BaseEdit.ApplyAppearance(this, Appearance);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public int ItemCount { get { return Items.Count; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
