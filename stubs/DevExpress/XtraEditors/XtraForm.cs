// Stand-in for DevExpress.XtraEditors.XtraForm (DevExpress is not served here): the Windows Forms form
// whose appearance applies its colours and font; look-and-feel settings are plain properties.
using System;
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

        private bool loaded;
        private bool activatedBeforeLoad;

        /// <summary>Mono can activate a form before its Load; the handlers see Activated after Load, as on Windows.</summary>
        protected override void OnActivated(EventArgs e)
        {
            if (loaded)
                base.OnActivated(e);
            else
                activatedBeforeLoad = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            loaded = true;
            if (activatedBeforeLoad)
            {
                activatedBeforeLoad = false;
                base.OnActivated(EventArgs.Empty);
            }
        }
    }
}
