// Stand-in for DevExpress.XtraNavBar (DevExpress is not served here): the nav bar stacks its groups, each a
// header with the group's caption and image over the group's control container; a click on a header
// folds the group's container away or shows it again.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { ControlContainer, LightBanner }

    public class NavPaneOptions
    {
        /// <summary>
        /// This value is only stored and nothing here reads it, whereas in DevExpress it is the
        /// pane's width in the navigation pane view.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    public class NavBarImageUri
    {
        public string Uri { get; set; } = "";
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private readonly Dictionary<NavBarGroup, Label> headers = new Dictionary<NavBarGroup, Label>();
        private NavBarGroup activeGroup;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            AutoScroll = true;
        }

        public NavBarGroupCollection Groups { get; }

        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();

        public bool StoreDefaultPaintStyleName { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                activeGroup = value;
                if (value != null) value.Expanded = true;
            }
        }

        /// <summary>
        /// Nothing is suspended here, so each group added before EndInit lays the bar out at once;
        /// DevExpress holds layout and painting until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        internal void AddHeader(NavBarGroup group)
        {
            Label header = new Label();
            header.AutoSize = false;
            header.Height = HeaderHeight;
            header.TextAlign = ContentAlignment.MiddleLeft;
            header.ImageAlign = ContentAlignment.MiddleLeft;
            header.BackColor = SystemColors.ControlDark;
            header.ForeColor = SystemColors.ControlLightLight;
            header.Cursor = Cursors.Hand;
            header.Click += (s, e) => group.Expanded = !group.Expanded;
            headers[group] = header;
            Controls.Add(header);
            GroupChanged(group);
        }

        /// <summary>Shows a group's caption, image and font on its header and lays the groups out again.</summary>
        internal void GroupChanged(NavBarGroup group)
        {
            Label header;
            if (!headers.TryGetValue(group, out header)) return;
            header.Text = group.SmallImage != null ? "      " + group.Caption : group.Caption;
            header.Image = group.SmallImage;
            // Only the appearance's font reaches the header and its colours are ignored here,
            // whereas DevExpress paints the group caption with them.
            if (group.Appearance.Font != null) header.Font = group.Appearance.Font;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Each expanded group shows its whole container; when they are taller than the bar, the bar scrolls
            // them up and down, so they leave room for its vertical scroll bar.
            int height = 0;
            foreach (NavBarGroup group in Groups)
                height += HeaderHeight + (group.Expanded && group.ControlContainer != null ? group.ControlContainer.Height : 0);
            int width = ClientSize.Width - (height > ClientSize.Height ? SystemInformation.VerticalScrollBarWidth : 0);
            int y = AutoScrollPosition.Y;
            foreach (NavBarGroup group in Groups)
            {
                Label header;
                if (!headers.TryGetValue(group, out header)) continue;
                header.SetBounds(0, y, width, HeaderHeight);
                y += HeaderHeight;
                Control container = group.ControlContainer;
                if (container == null) continue;
                if (container.Parent != this) Controls.Add(container);
                container.Visible = group.Expanded;
                if (!group.Expanded) continue;
                container.SetBounds(0, y, width, container.Height);
                y += container.Height;
            }
            // The scroll range is measured over the groups as placed above.
            base.OnLayout(levent);
        }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups)
                Add(group);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.AddHeader(item);
        }
    }

    public class NavBarGroup : Component
    {
        private string caption = "";
        private bool expanded = true;
        private Image smallImage;
        private NavBarGroupControlContainer controlContainer;
        private int groupClientHeight;

        public NavBarGroup()
        {
            Appearance.Changed += (s, e) => Owner?.GroupChanged(this);
        }

        public string Name { get; set; } = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Owner?.GroupChanged(this); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Owner?.PerformLayout(); }
        }

        public Image SmallImage
        {
            get { return smallImage; }
            set { smallImage = value; Owner?.GroupChanged(this); }
        }

        public NavBarGroupControlContainer ControlContainer
        {
            get { return controlContainer; }
            set { controlContainer = value; Owner?.PerformLayout(); }
        }

        /// <summary>
        /// OnLayout sizes each container by its own Height and never reads this value, whereas in
        /// DevExpress it sets the client height of a ControlContainer group.
        /// </summary>
        public int GroupClientHeight
        {
            get { return groupClientHeight; }
            set { groupClientHeight = value; Owner?.PerformLayout(); }
        }

        public NavBarGroupStyle GroupStyle { get; set; }

        public NavBarImageUri ImageUri { get; } = new NavBarImageUri();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal NavBarControl Owner { get; set; }
    }

    /// <summary>The panel under a group's header that holds the group's controls.</summary>
    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer()
        {
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
