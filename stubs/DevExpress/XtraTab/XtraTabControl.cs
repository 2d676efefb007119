// Stand-in for DevExpress.XtraTab (DevExpress is not served here): a Windows Forms tab control whose
// TabPages keeps every page, hidden ones too; a page's PageVisible takes its tab off or puts it back.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { InAllTabPageHeaders, InAllTabPagesAndTabControlHeader }

    public enum TabPageImagePosition { Near, Far }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// TabPageChangedEventArgs carries nothing in this stub, unlike DevExpress, where it gives the
    /// previously selected page and the newly selected one.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public new XtraTabPageCollection TabPages { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }

        /// <summary>Puts a page's tab in place among the visible tabs, or takes it off.</summary>
        internal void ShowPage(XtraTabPage page, bool visible)
        {
            if (!visible)
            {
                base.TabPages.Remove(page);
                return;
            }
            if (base.TabPages.Contains(page)) return;
            int position = 0;
            foreach (XtraTabPage other in TabPages)
            {
                if (other == page) break;
                if (base.TabPages.Contains(other)) position++;
            }
            TabPage selected = SelectedTab;
            base.TabPages.Insert(position, page);
            if (selected != null) SelectedTab = selected;
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.ShowPage(item, item.PageVisible);
        }

        protected override void RemoveItem(int index)
        {
            owner.ShowPage(this[index], false);
            this[index].Owner = null;
            base.RemoveItem(index);
        }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; Owner?.ShowPage(this, value); }
        }

        public XtraTabPageAppearance Appearance { get; } = new XtraTabPageAppearance();

        internal XtraTabControl Owner { get; set; }
    }

    public class XtraTabPageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
}
