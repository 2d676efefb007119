// Stand-in for DevExpress.XtraEditors.PanelControl (DevExpress is not served here): a Windows Forms
// panel whose appearance applies its colours and font.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            Appearance.Changed += (s, e) => BaseEdit.ApplyAppearance(this, Appearance);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// This is only stored here and never read, whereas in DevExpress this look and feel picks
        /// the panel's skin and style.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public bool AllowTouchScroll { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }
}
