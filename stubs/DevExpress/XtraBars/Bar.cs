// Stand-in for DevExpress.XtraBars.Bar (DevExpress is not served here): a bar lists the items linked to it
// and, once its manager lays it out, shows them on a tool strip docked at the top or the bottom.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar : Component
    {
        public string BarName { get; set; } = "";

        public string Text { get; set; } = "";

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public Point FloatLocation { get; set; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public BarOptions OptionsBar { get; } = new BarOptions();

        internal ToolStrip CreateStrip(ImageList images)
        {
            ToolStrip strip = new ToolStrip();
            strip.Name = BarName;
            strip.Text = Text;
            strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.CanOverflow = true;
            foreach (LinkPersistInfo info in LinksPersistInfo)
            {
                if (info.Item == null) continue;
                if (info.BeginGroup && strip.Items.Count > 0)
                {
                    ToolStripSeparator separator = new ToolStripSeparator();
                    if (info.Item.Alignment == BarItemLinkAlignment.Right) separator.Alignment = ToolStripItemAlignment.Right;
                    strip.Items.Add(separator);
                }
                ToolStripItem link = info.Item.CreateStripItem(images);
                if (!info.Visible) link.Visible = false;
                strip.Items.Add(link);
            }
            return strip;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;

        public bool DrawDragBorder { get; set; } = true;

        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }
    }

    /// <summary>One link of a bar to an item: the item, whether a group line comes before it and whether it
    /// shows; the other settings are looks only.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
            Visible = true;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item)
        {
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width, string hint, BarItemPaintStyle paintStyle)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = visible;
        }

        internal BarItem Item { get; }

        internal bool BeginGroup { get; }

        internal bool Visible { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links)
                Add(link);
        }
    }

    /// <summary>The strip of the form's edge that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        /// <summary>Puts a bar's strip in this edge and grows the edge to the strips it holds.</summary>
        internal void AddStrip(ToolStrip strip)
        {
            Controls.Add(strip);
            strip.BringToFront();
            int height = 0;
            foreach (Control control in Controls)
                height += control.PreferredSize.Height;
            Height = height;
        }
    }
}
