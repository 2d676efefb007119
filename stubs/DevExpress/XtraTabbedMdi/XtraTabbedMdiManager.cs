// Stand-in for DevExpress.XtraTabbedMdi.XtraTabbedMdiManager (DevExpress is not served here): a strip of
// tabs under the main window's menus with one tab an MDI child. A child fills the MDI area; a click on a
// tab brings its child up, a click on the tab's cross (or a middle click) closes it, and a child that
// closes takes its tab away.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private const string Cross = "  \u00d7";
        private readonly TabControl tabs = new TabControl();
        private Form mdiParent;

        public XtraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
            tabs.Dock = DockStyle.Top;
            // A few pixels under the tabs for the selected page: a page with no height keeps, under mono, a
            // window of its first size over the tabs, hiding their captions.
            tabs.Height = tabs.Font.Height + 14;
            tabs.Visible = false;
            tabs.SelectedIndexChanged += (s, e) => ActivateSelected();
            tabs.MouseUp += TabsMouseUp;
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public TabPageImagePosition PageImagePosition { get; set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= ChildActivated;
                    mdiParent.Controls.Remove(tabs);
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate += ChildActivated;
                    mdiParent.Controls.Add(tabs);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>A child came up: give it a tab if it has none, and select its tab.</summary>
        private void ChildActivated(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            if (child == null) return;
            TabPage tab = TabOf(child);
            if (tab == null)
            {
                tab = new TabPage(child.Text + Cross);
                tab.Tag = child;
                child.TextChanged += (s, a) => tab.Text = child.Text + Cross;
                child.FormClosed += (s, a) => RemoveTab(tab);
                tabs.TabPages.Add(tab);
                if (child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
                PlaceTabs();
            }
            tabs.SelectedTab = tab;
        }

        private TabPage TabOf(Form child)
        {
            foreach (TabPage tab in tabs.TabPages)
                if (tab.Tag == child) return tab;
            return null;
        }

        private void RemoveTab(TabPage tab)
        {
            tabs.TabPages.Remove(tab);
            tab.Dispose();
            tabs.Visible = tabs.TabPages.Count > 0;
        }

        private void ActivateSelected()
        {
            Form child = tabs.SelectedTab?.Tag as Form;
            if (child != null && !child.IsDisposed && mdiParent.ActiveMdiChild != child) child.Activate();
        }

        private void TabsMouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < tabs.TabCount; i++)
            {
                Rectangle header = tabs.GetTabRect(i);
                if (!header.Contains(e.Location)) continue;
                bool onCross = e.X >= header.Right - 16;
                if (e.Button == MouseButtons.Middle || (e.Button == MouseButtons.Left && onCross))
                    (tabs.TabPages[i].Tag as Form)?.Close();
                return;
            }
        }

        /// <summary>Shows the strip docked under the window's other top bars, just above the MDI area.</summary>
        private void PlaceTabs()
        {
            tabs.Visible = true;
            tabs.BringToFront();
            foreach (Control control in mdiParent.Controls)
                if (control is MdiClient) control.BringToFront();
        }
    }
}
