// Stand-in for DevExpress XtraGrid (WinForms): GridControl, the control that holds a data source and shows its
// main view (a GridView drawn with a DataGridView), plus the view registration (Registrator namespace).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount;
        readonly InfoCollection availableViews = new InfoCollection();

        public GridControl()
        {
            ViewCollection = new ViewList(this);
            RepositoryItems = new List<RepositoryItem>();
            RegisterAvailableViewsCore(availableViews);
            Size = new Size(400, 200);
        }

        /// <summary>
        /// XtraGrid types this property as a RepositoryItemCollection. This stub uses a plain List,
        /// so it supports only the List members.
        /// </summary>
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public ViewList ViewCollection { get; private set; }
        public InfoCollection AvailableViews { get { return availableViews; } }

        /// <summary>DataTable, DataView, DataSet (+DataMember), IListSource or IList shown by the views.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource == value) { RefreshDataSource(); return; }
                dataSource = value;
                if (initCount > 0) return;
                EnsureMainView();
                BindViews();
            }
        }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; if (dataSource != null && initCount == 0) BindViews(); } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                ShowMainView();
            }
        }

        /// <summary>Makes the views read the rows of the data source again.</summary>
        public void RefreshDataSource() { foreach (BaseView v in Views()) v.OnDataRefresh(); }
        void BindViews() { foreach (BaseView v in Views()) v.OnDataSourceChanged(); }
        List<BaseView> Views()
        {
            List<BaseView> views = new List<BaseView>(ViewCollection);
            if (mainView != null && !views.Contains(mainView)) views.Add(mainView);
            return views;
        }
        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount == 0 || --initCount > 0) return;
            EnsureMainView();
            if (dataSource != null) BindViews();
        }

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection) { collection.Add(new GridInfoRegistrator()); }
        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }

        /// <summary>Creates a view through the registrator registered under the name.</summary>
        public BaseView CreateView(string name)
        {
            GridInfoRegistrator r = availableViews[name];
            if (r == null) return null;
            BaseView v = r.CreateView(this);
            if (v != null) v.Registrator = r;
            return v;
        }

        BaseView EnsureMainView()
        {
            if (mainView == null) MainView = CreateDefaultView() ?? new GridView();
            return mainView;
        }

        internal void AttachView(BaseView view) { if (!ViewCollection.Contains(view)) ViewCollection.Add(view); }
        internal void DetachView(BaseView view)
        {
            ViewCollection.Remove(view);
            if (mainView == view) { mainView = null; ShowMainView(); }
        }

        void ShowMainView()
        {
            Control host = mainView?.HostControl;
            foreach (Control c in new ArrayList(Controls)) if (c != host) Controls.Remove(c);
            if (host != null && host.Parent != this)
            {
                host.Dock = DockStyle.Fill;
                Controls.Add(host);
            }
            if (host != null) ApplyContextMenu(host);
        }

        void ApplyContextMenu(Control host) { foreach (Control c in host.Controls) c.ContextMenuStrip = ContextMenuStrip; }
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Control host = mainView?.HostControl;
            if (host != null) ApplyContextMenu(host);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (initCount == 0) EnsureMainView();
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Control host = mainView?.HostControl;
            if (host != null && host.Controls.Count > 0) host.Controls[0].Focus();
        }

        // events of the hosted grid, raised again on this control
        internal void ForwardMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void ForwardMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void ForwardClick(MouseEventArgs e) { OnClick(e); OnMouseClick(e); }
        internal void ForwardDoubleClick(MouseEventArgs e) { OnDoubleClick(e); OnMouseDoubleClick(e); }
        internal void ForwardKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void ForwardKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void ForwardKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }

        public class ViewList : List<BaseView>
        {
            readonly GridControl owner;
            internal ViewList(GridControl owner) { this.owner = owner; }
            public new void AddRange(IEnumerable<BaseView> views)
            {
                foreach (BaseView v in views) { if (!Contains(v)) Add(v); if (v.GridControl != owner) v.GridControl = owner; }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (BaseView v in ViewCollection.ToArray()) v.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    /// <summary>Describes a kind of view: its name, how to create it and its painter.</summary>
    public class GridInfoRegistrator
    {
        public virtual string ViewName { get { return "GridView"; } }
        public virtual BaseView CreateView(GridControl grid)
        {
            GridView view = new GridView();
            view.SetGridControl(grid);
            return view;
        }
        public virtual BaseViewPainter CreatePainter(BaseView view) { return new GridPainter(view as GridView); }
    }

    public class InfoCollection : CollectionBase
    {
        public void Add(GridInfoRegistrator registrator) { List.Add(registrator); }
        public GridInfoRegistrator this[int index] { get { return (GridInfoRegistrator)List[index]; } }
        /// <summary>The registrator of that view name (the last one added wins), or null.</summary>
        public GridInfoRegistrator this[string viewName]
        {
            get
            {
                for (int i = List.Count - 1; i >= 0; i--) if (((GridInfoRegistrator)List[i]).ViewName == viewName) return (GridInfoRegistrator)List[i];
                return null;
            }
        }
    }
}
