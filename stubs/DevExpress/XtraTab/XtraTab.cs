// Stand-in for DevExpress DevExpress.XtraTab (WinForms): XtraTabControl over TabControl, XtraTabPage
// over TabPage; SelectedTabPage/SelectedTabPageIndex switch pages and raise SelectedPageChanged;
// PageVisible hides a page's tab.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public PageAppearance() { PageClient = new AppearanceObject(); }
        public AppearanceObject PageClient { get; private set; }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl TabControl;
        public XtraTabPage()
        {
            Appearance = new PageAppearance();
            Appearance.PageClient.Changed += (s, e) => { if (!Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor; };
        }
        public PageAppearance Appearance { get; private set; }
        /// <summary>False removes the page's tab (the page keeps its place in TabPages).</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; TabControl?.UpdatePageVisibility(this); }
        }
    }

    public class XtraTabPageCollection : CollectionBase
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] { get { return (XtraTabPage)List[index]; } }
        public int Add(XtraTabPage page) { return List.Add(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) List.Add(p); }
        public int IndexOf(XtraTabPage page) { return List.IndexOf(page); }
        protected override void OnInsertComplete(int index, object value) { var p = (XtraTabPage)value; p.TabControl = owner; owner.UpdatePageVisibility(p); }
        protected override void OnRemoveComplete(int index, object value) { var p = (XtraTabPage)value; owner.RemoveTab(p); p.TabControl = null; }
        protected override void OnClear() { foreach (XtraTabPage p in List) { owner.RemoveTab(p); p.TabControl = null; } }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage lastPage, pendingPage;
        bool updating;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; private set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; else pendingPage = value; }
        }
        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        internal void RemoveTab(XtraTabPage p) { updating = true; try { base.TabPages.Remove(p); } finally { updating = false; } lastPage = SelectedTabPage; }
        internal void UpdatePageVisibility(XtraTabPage p)
        {
            bool shown = base.TabPages.Contains(p);
            if (p.PageVisible == shown) return;
            updating = true;
            try
            {
                if (!p.PageVisible) base.TabPages.Remove(p);
                else
                {
                    int pos = 0;
                    for (int i = 0; i < TabPages.Count && TabPages[i] != p; i++) if (base.TabPages.Contains(TabPages[i])) pos++;
                    base.TabPages.Insert(pos, p);
                    if (p == pendingPage) { SelectedTab = p; pendingPage = null; }
                }
            }
            finally { updating = false; }
            lastPage = SelectedTabPage;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!updating) RaiseChanged();
        }
        void RaiseChanged()
        {
            var page = SelectedTabPage;
            if (page == lastPage) return;
            var prev = lastPage;
            lastPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas the DevExpress control uses the
        /// pair to hold back layout and painting until designer initialization ends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
