// Stand-in for DevExpress.XtraEditors.LabelControl (DevExpress is not served here): a Windows Forms
// label whose appearance applies font, colours and alignment.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical;
            }
        }

        private void ApplyAppearance()
        {
            BaseEdit.ApplyAppearance(this, Appearance);
            if (Appearance.Options.UseBackColor && Appearance.BackColor == Color.Transparent)
                BackColor = Color.Transparent;
            if (Appearance.Options.UseImage)
                Image = Appearance.Image;
            if (Appearance.Options.UseTextOptions)
            {
                int h = Appearance.TextOptions.HAlignment == HorzAlignment.Far ? 2 : Appearance.TextOptions.HAlignment == HorzAlignment.Center ? 1 : 0;
                int v = Appearance.TextOptions.VAlignment == VertAlignment.Bottom ? 2 : Appearance.TextOptions.VAlignment == VertAlignment.Top ? 0 : 1;
                TextAlign = (ContentAlignment)((1 << h) << (4 * v));
            }
        }
    }
}
