// Stand-in for DevExpress.Utils.Menu (DevExpress is not served here): a pop-up menu of captioned items
// with images and click handlers, shown as a Windows Forms context menu.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>
    /// Unlike the DevExpress DXMenuItem, this stub has no BeginGroup or Shortcut, so menus built
    /// from it show no separators between groups and no shortcut text.
    /// </summary>
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click, Image image)
        {
            Caption = caption;
            Image = image;
            if (click != null)
                Click += click;
        }

        protected DXMenuItem()
        {
        }

        public event EventHandler Click;

        public string Caption { get; set; } = "";

        public Image Image { get; set; }

        public bool Visible { get; set; } = true;

        public bool Enabled { get; set; } = true;

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The Windows Forms menu item that shows this item.</summary>
        internal virtual ToolStripMenuItem CreateToolStripItem()
        {
            var mi = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled };
            mi.Click += (s, e) => OnClick();
            return mi;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripMenuItem CreateToolStripItem()
        {
            ToolStripMenuItem mi = base.CreateToolStripItem();
            foreach (DXMenuItem item in Items)
                if (item.Visible)
                    mi.DropDownItems.Add(item.CreateToolStripItem());
            return mi;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        private ContextMenuStrip strip;

        /// <summary>Shows the visible items at a point of a control.</summary>
        internal void ShowAt(Control owner, Point location)
        {
            Close();
            strip = new ContextMenuStrip();
            foreach (DXMenuItem item in Items)
                if (item.Visible)
                    strip.Items.Add(item.CreateToolStripItem());
            strip.Show(owner, location);
        }

        public void Close()
        {
            if (strip == null)
                return;
            strip.Close();
            strip.Dispose();
            strip = null;
        }
    }
}
