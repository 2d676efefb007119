// Stand-in for DevExpress.XtraBars.Ribbon (DevExpress is not served here): the ribbon is a tab control with
// one tab a page; a page shows its groups side by side and a group shows its items as buttons that raise
// the items' ItemClick. Minimized, only the tabs show; a click on a tab drops its page down until an item
// is clicked or the tab is clicked again.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, All }

    public enum RibbonQuickAccessToolbarLocation { Hidden }

    public class RibbonControl : Control, ISupportInitialize
    {
        private const int PageHeight = 122;
        private readonly TabControl tabs = new TabControl();
        private bool minimized;
        private bool dropped;
        private int clickedTab = -1;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            tabs.Dock = DockStyle.Fill;
            tabs.MouseUp += (s, e) => TabClicked();
            Controls.Add(tabs);
            Pages = new RibbonPageCollection(this);
            UpdateHeight();
        }

        public string ApplicationButtonText { get; set; }

        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public BarItemCollection Items { get; } = new BarItemCollection();

        public int MaxItemId { get; set; }

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonPageCollection Pages { get; }

        public bool Minimized
        {
            get { return minimized; }
            set { minimized = value; dropped = false; UpdateHeight(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void AddPage(RibbonPage page)
        {
            TabPage tab = new TabPage(page.Text);
            tab.Tag = page;
            tab.Controls.Add(page.Panel);
            tabs.TabPages.Add(tab);
            page.Attach(this);
        }

        /// <summary>The button of an item in a group; a click on it also folds a dropped-down page back.</summary>
        internal Button CreateButton(BarItem item)
        {
            Button button = item.CreateButton(Images as ImageList, LargeImages as ImageList);
            button.Click += (s, e) => { if (dropped) { dropped = false; UpdateHeight(); } };
            return button;
        }

        /// <summary>Minimized, a click on the tab last clicked folds or drops its page; a click on another
        /// tab drops that one down (the tab control has selected it before its MouseDown is raised).</summary>
        private void TabClicked()
        {
            if (minimized)
            {
                dropped = !dropped || tabs.SelectedIndex != clickedTab;
                UpdateHeight();
            }
            clickedTab = tabs.SelectedIndex;
        }

        private void UpdateHeight()
        {
            int header = Font.Height + 12;
            Height = minimized && !dropped ? header : header + PageHeight;
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            ribbon.AddPage(item);
        }
    }

    public class RibbonPage : Component
    {
        public RibbonPage(string text)
        {
            Text = text;
            Groups = new RibbonPageGroupCollection(this);
            Panel.Dock = DockStyle.Fill;
            Panel.WrapContents = false;
            Panel.AutoScroll = true;
        }

        internal string Text { get; }

        public int ImageIndex { get; set; } = -1;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public RibbonPageGroupCollection Groups { get; }

        internal RibbonControl Ribbon { get; private set; }

        /// <summary>The page's content: its groups side by side.</summary>
        internal FlowLayoutPanel Panel { get; } = new FlowLayoutPanel();

        internal void Attach(RibbonControl ribbon)
        {
            Ribbon = ribbon;
            foreach (RibbonPageGroup group in Groups)
                group.Attach(ribbon);
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            page.Panel.Controls.Add(item.Box);
            if (page.Ribbon != null) item.Attach(page.Ribbon);
        }
    }

    public class RibbonPageGroup : Component
    {
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel();
        private RibbonControl ribbon;

        public RibbonPageGroup()
        {
            ItemLinks = new RibbonGroupItemLinks(this);
            buttons.Location = new Point(3, 18);
            buttons.FlowDirection = FlowDirection.TopDown;
            buttons.WrapContents = true;
            Box.Controls.Add(buttons);
            Fit();
        }

        public string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; Fit(); }
        }

        public RibbonGroupItemLinks ItemLinks { get; }

        /// <summary>The group on its page: a frame with the group's text and its buttons.</summary>
        internal GroupBox Box { get; } = new GroupBox();

        internal void Attach(RibbonControl ribbon)
        {
            if (this.ribbon != null) return;
            this.ribbon = ribbon;
            foreach (BarItem item in ItemLinks)
                buttons.Controls.Add(ribbon.CreateButton(item));
            Fit();
        }

        internal void ItemAdded(BarItem item)
        {
            if (ribbon == null) return;
            buttons.Controls.Add(ribbon.CreateButton(item));
            Fit();
        }

        /// <summary>Sizes the group to its buttons: top to bottom in columns as high as a large button,
        /// and at least as wide as its text.</summary>
        private void Fit()
        {
            const int height = 78;
            int width = 0, column = 0, used = 0;
            foreach (Control button in buttons.Controls)
            {
                if (((BarItem)button.Tag).Visibility != BarItemVisibility.Always) continue;
                Size size = button.Size + new Size(button.Margin.Horizontal, button.Margin.Vertical);
                if (used > 0 && used + size.Height > height) { width += column; column = 0; used = 0; }
                used += size.Height;
                column = Math.Max(column, size.Width);
            }
            width += column;
            buttons.Size = new Size(width, height);
            Box.Size = new Size(Math.Max(width + 8, TextRenderer.MeasureText(Box.Text, Box.Font).Width + 16), buttons.Bottom + 6);
        }
    }

    public class RibbonGroupItemLinks : Collection<BarItem>
    {
        private readonly RibbonPageGroup group;

        internal RibbonGroupItemLinks(RibbonPageGroup group)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            group.ItemAdded(item);
        }
    }

    /// <summary>A status strip of the ribbon; the main windows make one and leave it unused.</summary>
    public class RibbonStatusBar : Control
    {
    }
}
