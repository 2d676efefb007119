// Stand-in for DevExpress.XtraEditors.GroupControl and SplitContainerControl (DevExpress is not served
// here): the Windows Forms group box and split container; caption images are plain settings. As in
// DevExpress, Panel1 is the fixed panel and SplitterPosition its size, scaled with the form and held until the
// control is wide enough.
using System;
using System.ComponentModel;
using System.Drawing;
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
        private int position;

        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
        }

        public int SplitterPosition { get { return SplitterDistance; } set { SplitterDistance = position = value; } }

        // A position set while the control is still small (before docking sizes it) is clamped; apply it once it fits.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (position > 0)
            {
                SplitterDistance = position;
                if (SplitterDistance == position)
                    position = 0;
            }
        }

        // Mono scales the location and the size in two calls; the position is scaled with the size.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            int size = position > 0 ? position : SplitterDistance;
            base.ScaleControl(factor, specified);
            if ((specified & BoundsSpecified.Size) != 0)
                SplitterPosition = (int)Math.Round(size * (Orientation == Orientation.Vertical ? factor.Width : factor.Height));
        }
    }
}

namespace DevExpress.Utils
{
    public class DxImageUri
    {
        public string Uri { get; set; } = "";
    }
}
