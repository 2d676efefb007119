// Stand-in for the items of DevExpress.XtraBars (DevExpress is not served here): an item keeps its caption,
// image index and visibility, shows them on every place it is linked to (a bar or a ribbon group) and
// raises ItemClick when one of those is clicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItemImageUri
    {
        public string Uri { get; set; } = "";
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();

        public AppearanceObject Hovered { get; } = new AppearanceObject();

        public AppearanceObject Pressed { get; } = new AppearanceObject();

        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        private string caption = "";
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private readonly List<ToolStripItem> stripLinks = new List<ToolStripItem>();
        private readonly List<Control> buttonLinks = new List<Control>();

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; } = "";

        public object Tag { get; set; }

        public int Id { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateLinks(); }
        }

        public int ImageIndex { get; set; } = -1;

        public int LargeImageIndex { get; set; } = -1;

        public int LargeWidth { get; set; }

        public int Width { get; set; }

        public BarItemLinkAlignment Alignment { get; set; }

        public RibbonItemStyles RibbonStyle { get; set; }

        public BarItemImageUri ImageUri { get; } = new BarItemImageUri();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();

        /// <summary>Raises ItemClick as a click on one of the item's links does.</summary>
        internal void OnItemClick()
        {
            // Here the sender is the item itself; in DevExpress the sender of ItemClick is the bar
            // manager or ribbon, and the arguments also carry the clicked Link, which these
            // arguments lack.
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>The item on a bar: its caption and, where the image list has it, its image.</summary>
        internal virtual ToolStripItem CreateStripItem(ImageList images)
        {
            return AddStripLink(new ToolStripButton(), images);
        }

        internal ToolStripItem AddStripLink(ToolStripItem link, ImageList images)
        {
            Image image = ImageFrom(images, ImageIndex);
            link.Tag = this;
            link.Text = Caption;
            link.Image = image;
            link.DisplayStyle = image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            link.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            link.Visible = visibility == BarItemVisibility.Always;
            // Only the Normal appearance and Appearance's font are read, and only once, when the
            // link is made; DevExpress also applies the Hovered, Pressed and Disabled appearances,
            // which this stub keeps but never uses.
            Font font = ItemAppearance.Normal.Font ?? Appearance.Font;
            if (font != null) link.Font = font;
            if (ItemAppearance.Normal.Options.UseForeColor) link.ForeColor = ItemAppearance.Normal.ForeColor;
            link.Click += (s, e) => OnItemClick();
            stripLinks.Add(link);
            return link;
        }

        /// <summary>The item in a ribbon group: a button, tall for a large item, a small one as wide as its caption.</summary>
        internal Button CreateButton(ImageList images, ImageList largeImages)
        {
            bool large = RibbonStyle != RibbonItemStyles.Default;
            Button button = new Button();
            button.Tag = this;
            button.Text = Caption;
            button.Visible = visibility == BarItemVisibility.Always;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.Margin = new Padding(1);
            Font font = ItemAppearance.Normal.Font ?? Appearance.Font;
            if (font != null) button.Font = font;
            if (large)
            {
                button.Image = ImageFrom(largeImages, LargeImageIndex) ?? ImageFrom(images, ImageIndex);
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                button.Size = new Size(LargeWidth > 0 ? LargeWidth : 80, 70);
            }
            else
            {
                button.Image = ImageFrom(images, ImageIndex);
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
                button.ImageAlign = ContentAlignment.MiddleLeft;
                button.TextAlign = ContentAlignment.MiddleLeft;
                button.Size = new Size(Width > 0 ? Width : Math.Max(150, TextRenderer.MeasureText(Caption, button.Font).Width + 32), 22);
            }
            button.Click += (s, e) => OnItemClick();
            buttonLinks.Add(button);
            return button;
        }

        internal static Image ImageFrom(ImageList images, int index)
        {
            if (images == null || index < 0 || index >= images.Images.Count) return null;
            return images.Images[index];
        }

        private void UpdateLinks()
        {
            // Any visibility other than Always hides every link here, while in DevExpress an
            // OnlyInRuntime item still shows at run time; a change of image index after a link
            // exists is not passed on either, unlike DevExpress.
            bool visible = visibility == BarItemVisibility.Always;
            foreach (ToolStripItem link in stripLinks)
            {
                link.Text = caption;
                link.Visible = visible;
            }
            foreach (Control link in buttonLinks)
            {
                link.Text = caption;
                link.Visible = visible;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>A text on a bar (the system date, a label); it shows but is not a button.</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateStripItem(ImageList images)
        {
            return AddStripLink(new ToolStripLabel(), images);
        }
    }

    public class BarSubItem : BarItem
    {
    }

    public class BarLinkContainerItem : BarItem
    {
    }

    public class BarEditItem : BarItem
    {
        public object EditValue { get; set; }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                Add(item);
        }
    }
}
