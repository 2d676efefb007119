// Stand-in for DevExpress.XtraEditors.LabelControl (DevExpress is not served here): a Windows Forms
// label whose appearance applies font, colours and alignment.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;
        private BorderStyles borderStyle = BorderStyles.Default;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                // Vertical only turns auto-sizing off here, so the height stays as set, whereas
                // DevExpress wraps the text and grows the label's height to fit it.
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
                HorzAlignment h = Appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
        }
    }
}
