// Stand-in for DevExpress.XtraEditors.PictureEdit (DevExpress is not served here): a Windows Forms
// picture box whose edit value is its image (an image or its bytes may be set).
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        public SuperToolTip SuperTip { get; set; }

        public object EditValue
        {
            get { return Image; }
            set
            {
                if (value is byte[] bytes)
                    Image = bytes.Length == 0 ? null : Image.FromStream(new MemoryStream(bytes));
                else
                    Image = value as Image;
            }
        }

        private void ApplyProperties()
        {
            BaseEdit.ApplyAppearance(this, Properties.Appearance);
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom:
                // Squeeze becomes Zoom here, which also enlarges small images; DevExpress's
                // Squeeze shrinks only images bigger than the control and shows others at their
                // own size.
                case PictureSizeMode.Squeeze: SizeMode = PictureBoxSizeMode.Zoom; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
            base.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
