// Stand-in for DevExpress.Utils.Menu (DevExpress is not served here): a pop-up menu of captioned items
// with images and click handlers, shown as a Windows Forms context menu.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click, Image image)
        {
            Caption = caption;
            Image = image;
            if (click != null)
                Click += click;
        }

        public event EventHandler Click;

        public string Caption { get; set; }

        public Image Image { get; set; }

        public bool Visible { get; set; } = true;

        public bool Enabled { get; set; } = true;

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXPopupMenu
    {
        private ContextMenuStrip strip;

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        /// <summary>Shows the visible items below a point of a control.</summary>
        internal void ShowAt(Control owner, Point location)
        {
            Close();
            strip = new ContextMenuStrip();
            foreach (DXMenuItem item in Items)
            {
                if (!item.Visible)
                    continue;
                DXMenuItem it = item;
                var mi = new ToolStripMenuItem(it.Caption, it.Image) { Enabled = it.Enabled };
                mi.Click += (s, e) => it.OnClick();
                strip.Items.Add(mi);
            }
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
