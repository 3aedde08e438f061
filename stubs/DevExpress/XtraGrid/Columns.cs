// Stand-in for DevExpress XtraGrid (WinForms): grid columns (GridColumn, its collection, options and footer summary).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        internal GridColumn Owner;
        bool allowEdit = true, allowSize = true;
        DefaultBoolean allowSort = DefaultBoolean.Default;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Owner?.Changed(); } }
        public bool AllowSize { get { return allowSize; } set { allowSize = value; Owner?.Changed(); } }
        public DefaultBoolean AllowSort { get { return allowSort; } set { allowSort = value; } }
    }

    /// <summary>Footer summary of a column; the value is computed over the view's rows when read.</summary>
    public class GridColumnSummaryItem
    {
        internal GridColumn Owner;
        SummaryItemType type = SummaryItemType.None;
        public SummaryItemType SummaryType { get { return type; } set { type = value; Owner?.View?.InvalidateFooter(); } }
        public string DisplayFormat { get; set; }
        public string FieldName { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get { return Owner?.View == null ? null : Owner.View.CalcSummary(Owner, type, FieldName); } }
        public void SetSummary(SummaryItemType summaryType, string displayFormat) { DisplayFormat = displayFormat; SummaryType = summaryType; }
        public string GetDisplayText(object value, bool forExport)
        {
            if (type == SummaryItemType.None) return "";
            string fmt = string.IsNullOrEmpty(DisplayFormat) ? (type == SummaryItemType.Count ? "{0}" : "{0:0.##}") : DisplayFormat;
            if (!fmt.Contains("{")) fmt = "{0:" + fmt + "}";
            try { return string.Format(fmt, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class GridColumn : Component
    {
        string fieldName = "", caption, name = "";
        bool visible, autoCreated;
        int visibleIndex = -1, width = 75, minWidth = 20, maxWidth;
        FixedStyle fixedStyle;
        RepositoryItem columnEdit;
        UnboundColumnType unboundType = UnboundColumnType.Bound;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn { Owner = this };
            SummaryItem = new GridColumnSummaryItem { Owner = this };
            AppearanceHeader = new AppearanceObject();
        }

        internal ColumnView ViewCore;
        internal bool AutoCreated { get { return autoCreated; } set { autoCreated = value; } }
        public ColumnView View { get { return ViewCore; } }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Changed(); } }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0 && ViewCore != null) visibleIndex = ViewCore.NextVisibleIndex();
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                if (value < 0) { visibleIndex = -1; visible = false; }
                else { visible = true; ViewCore?.ShiftVisibleIndexes(this, value); visibleIndex = value; }
                Changed();
            }
        }
        public int Width { get { return width; } set { width = Math.Max(value, 1); Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; } }
        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; } }
        public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public UnboundColumnType UnboundType { get { return unboundType; } set { unboundType = value; Changed(); } }
        public int AbsoluteIndex { get { return ViewCore == null ? -1 : ViewCore.Columns.IndexOf(this); } }
        public OptionsColumn OptionsColumn { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }

        /// <summary>Type of the column's values: the data source field's type, or the unbound type.</summary>
        public Type ColumnType
        {
            get
            {
                if (unboundType != UnboundColumnType.Bound)
                {
                    switch (unboundType)
                    {
                        case UnboundColumnType.Boolean: return typeof(bool);
                        case UnboundColumnType.Integer: return typeof(int);
                        case UnboundColumnType.Decimal: return typeof(decimal);
                        case UnboundColumnType.DateTime: return typeof(DateTime);
                        case UnboundColumnType.String: return typeof(string);
                        default: return typeof(object);
                    }
                }
                PropertyDescriptor p = ViewCore?.FindProperty(fieldName);
                return p == null ? typeof(object) : (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
        }

        public void BestFit() { ViewCore?.BestFitColumn(this); }
        public override string ToString() { return Caption; }

        internal void Changed() { ViewCore?.OnColumnChanged(this); }
        internal void SetVisibleIndexSilently(int index) { visibleIndex = index; }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        /// <summary>Column by field name (case-insensitive), or null.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public ColumnView View { get { return view; } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            if (fieldName == null) return null;
            foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public void Add(GridColumn column) { List.Add(column); }
        public void AddRange(GridColumn[] columns)
        {
            view?.BeginUpdate();
            foreach (GridColumn c in columns) Add(c);
            view?.EndUpdate();
        }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in InnerList.ToArray()) yield return c; }

        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            c.ViewCore = view;
            if (c.Visible && c.VisibleIndex < 0 && view != null) c.VisibleIndex = view.NextVisibleIndex();
            view?.OnColumnChanged(c);
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).ViewCore = null;
            view?.OnColumnChanged(null);
        }
        protected override void OnClear() { foreach (GridColumn c in InnerList) c.ViewCore = null; }
        protected override void OnClearComplete() { view?.OnColumnChanged(null); }
    }
}
