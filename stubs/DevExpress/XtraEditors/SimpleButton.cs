// Stand-in for DevExpress.XtraEditors.SimpleButton (DevExpress is not served here): a Windows Forms
// button whose appearance applies font and colours; look-and-feel settings are plain properties.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private ImageLocation imageLocation;

        public SimpleButton()
        {
            // Only Appearance changes are applied in this class; AppearancePressed and
            // AppearanceHovered are only stored, whereas DevExpress paints the button with them
            // while it is pressed or hovered.
            Appearance.Changed += (s, e) => ApplyAppearance();
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public BorderStyles ButtonStyle { get; set; } = BorderStyles.Default;

        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }

        public string ToolTip { get; set; } = "";

        public string ToolTipTitle { get; set; } = "";

        public ToolTipIconType ToolTipIconType { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;

        private int imageIndex = -1;

        /// <summary>An index past the end of the image list shows no image.</summary>
        public new int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; ShowImage(); }
        }

        public new ImageList ImageList
        {
            get { return base.ImageList; }
            set { base.ImageList = value; ShowImage(); }
        }

        private void ShowImage()
        {
            base.ImageIndex = ImageList != null && imageIndex < ImageList.Images.Count ? imageIndex : -1;
        }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleLeft:
                    case ImageLocation.LeftCenter: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                    case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                    case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
                }
            }
        }

        private void ApplyAppearance()
        {
            BaseEdit.ApplyAppearance(this, Appearance);
            if (Appearance.Options.UseBackColor && Appearance.BackColor == Color.Transparent)
                BackColor = Color.Transparent;
            if (Appearance.Options.UseImage && Appearance.Image != null)
                Image = Appearance.Image;
        }
    }
}
