// Stand-in for DevExpress XtraGrid (WinForms): base views. ColumnView keeps the bound list (DataTable,
// DataView, IList or IListSource), the row order (row handle -> list index), unbound values, focus and
// summaries; GridView (Views/Grid) shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, Dirty = 256 }

    public class BaseViewPainter
    {
        readonly BaseView view;
        public BaseViewPainter(BaseView view) { this.view = view; }
        public BaseView View { get { return view; } }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>A view shown inside a GridControl.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        int lockCount;
        BaseViewPainter painter;
        internal GridInfoRegistrator Registrator;

        public string Name { get; set; }
        public GridControl GridControl { get { return grid; } set { SetGridControl(value); } }
        /// <summary>The grid's data source.</summary>
        public object DataSource { get { return grid?.DataSource; } }
        protected internal virtual string ViewName { get { return "GridView"; } }
        protected internal bool IsLocked { get { return lockCount > 0; } }

        public event EventHandler DataSourceChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        protected internal virtual void SetGridControl(GridControl newControl)
        {
            if (grid == newControl) return;
            GridControl old = grid;
            grid = newControl;
            old?.DetachView(this);
            newControl?.AttachView(this);
            if (newControl != null && newControl.DataSource != null) OnDataSourceChanged();
        }

        /// <summary>Painter made by the grid's registrator for this view's name.</summary>
        protected internal BaseViewPainter Painter
        {
            get
            {
                if (painter == null)
                {
                    GridInfoRegistrator r = Registrator ?? grid?.AvailableViews[ViewName];
                    painter = r != null ? r.CreatePainter(this) : CreateDefaultPainter();
                }
                return painter;
            }
        }
        internal virtual BaseViewPainter CreateDefaultPainter() { return new BaseViewPainter(this); }

        /// <summary>The control the grid hosts to show this view.</summary>
        internal abstract Control HostControl { get; }
        internal abstract void OnDataSourceChanged();
        internal virtual void OnDataRefresh() { }

        public virtual void BeginInit() { lockCount++; }
        public virtual void EndInit() { if (--lockCount <= 0) { lockCount = 0; OnEndUpdate(); } }
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { EndInit(); }
        internal virtual void OnEndUpdate() { }

        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) SetGridControl(null);
            base.Dispose(disposing);
        }
    }

    /// <summary>A view with columns over the rows of the grid's data source.</summary>
    public abstract class ColumnView : BaseView
    {
        IList list;
        IBindingList bindingList;
        PropertyDescriptorCollection props = PropertyDescriptorCollection.Empty;
        int[] order;
        GridColumn sortColumn;
        bool sortDescending;
        int focusedRow = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        readonly Dictionary<string, KeyValuePair<int, object>> summaryCache = new Dictionary<string, KeyValuePair<int, object>>();
        int dataVersion;
        readonly Dictionary<string, Dictionary<object, object>> unbound = new Dictionary<string, Dictionary<object, object>>(StringComparer.OrdinalIgnoreCase);

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; private set; }
        /// <summary>
        /// This counts every item of the bound list, because this stub has no filtering or
        /// grouping. XtraGrid's RowCount leaves out filtered rows and, in a GridView, includes
        /// group rows.
        /// </summary>
        public int RowCount { get { return list == null ? 0 : list.Count; } }
        public GridColumn SortedColumn { get { return sortColumn; } }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        internal virtual bool AutoPopulate { get { return true; } }

        // ---- data source ----
        internal override void OnDataSourceChanged()
        {
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            list = ResolveList(GridControl?.DataSource, GridControl?.DataMember);
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            props = ResolveProperties(list);
            dataVersion++;
            unbound.Clear();
            order = null;
            if (list != null && AutoPopulate && NeedPopulate()) PopulateColumnsCore(false);
            int old = focusedRow;
            focusedRow = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            OnDataReset();
            RaiseDataSourceChanged();
            if (old != focusedRow) RaiseFocusedRowChanged(old, focusedRow);
        }

        internal override void OnDataRefresh()
        {
            dataVersion++;
            order = null;
            OnRowsChanged(true);
        }

        static IList ResolveList(object ds, string member)
        {
            if (ds == null) return null;
            DataSet set = ds as DataSet;
            // Only one table's rows are shown, either the table named by DataMember or else the
            // first table. Relations are not shown as detail levels, as XtraGrid's master-detail
            // views show them.
            if (set != null) return set.Tables.Count == 0 ? null : (!string.IsNullOrEmpty(member) && set.Tables.Contains(member) ? set.Tables[member] : set.Tables[0]).DefaultView;
            IListSource src = ds as IListSource;
            if (src != null) return src.GetList();
            IList l = ds as IList;
            if (l != null) return l;
            IEnumerable e = ds as IEnumerable;
            return e != null ? new ArrayList(e.Cast<object>().ToArray()) : new ArrayList { ds };
        }

        static PropertyDescriptorCollection ResolveProperties(IList l)
        {
            if (l == null) return PropertyDescriptorCollection.Empty;
            ITypedList typed = l as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            Type t = null;
            foreach (Type i in l.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) t = i.GetGenericArguments()[0];
            if (t == null && l.GetType().IsArray) t = l.GetType().GetElementType();
            if ((t == null || t == typeof(object)) && l.Count > 0 && l[0] != null) t = l[0].GetType();
            if (t == null || t == typeof(string) || t.IsPrimitive) return PropertyDescriptorCollection.Empty;
            return TypeDescriptor.GetProperties(t);
        }

        /// <summary>Columns are made for a new source when there are none, or when the auto-made ones were
        /// for other fields (columns the code or designer added stay).</summary>
        bool NeedPopulate()
        {
            if (Columns.Count == 0) return true;
            List<string> auto = Columns.Where(c => c.AutoCreated).Select(c => c.FieldName).ToList();
            return auto.Count > 0 && !auto.SequenceEqual(props.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable && Columns.Cast<GridColumn>().All(c => c.AutoCreated || !string.Equals(c.FieldName, p.Name, StringComparison.OrdinalIgnoreCase))).Select(p => p.Name));
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            dataVersion++;
            if (e.ListChangedType == ListChangedType.ItemChanged) { OnRowsChanged(false); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = ResolveProperties(list);
            order = null;
            if (focusedRow >= RowCount) focusedRow = RowCount > 0 ? RowCount - 1 : GridControl.InvalidRowHandle;
            else if (focusedRow < 0 && RowCount > 0) focusedRow = 0;
            OnRowsChanged(true);
        }

        internal PropertyDescriptor FindProperty(string field)
        {
            if (string.IsNullOrEmpty(field) || props.Count == 0) return null;
            return props.Find(field, false) ?? props.Find(field, true);
        }

        /// <summary>Creates one visible column per field of the data source (removing the columns there were).</summary>
        public virtual void PopulateColumns()
        {
            PopulateColumnsCore(true);
            OnDataReset();
        }
        void PopulateColumnsCore(bool all)
        {
            BeginUpdate();
            if (all) Columns.Clear();
            else foreach (GridColumn c in Columns.Cast<GridColumn>().Where(c => c.AutoCreated).ToList()) Columns.Remove(c);
            int i = NextVisibleIndex();
            foreach (PropertyDescriptor p in props)
            {
                if (!p.IsBrowsable || Columns.ColumnByFieldName(p.Name) != null) continue;
                GridColumn c = new GridColumn { FieldName = p.Name, Caption = p.DisplayName, AutoCreated = true, Name = "col" + p.Name };
                Columns.Add(c);
                c.VisibleIndex = i++;
            }
            EndUpdate();
        }

        // ---- rows ----
        /// <summary>Index in the bound list of the row with this handle, or -1.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            if (list == null || rowHandle < 0 || rowHandle >= list.Count) return -1;
            EnsureOrder();
            return order == null ? rowHandle : order[rowHandle];
        }
        public int GetRowHandle(int dataSourceIndex)
        {
            if (list == null || dataSourceIndex < 0 || dataSourceIndex >= list.Count) return GridControl.InvalidRowHandle;
            EnsureOrder();
            return order == null ? dataSourceIndex : Array.IndexOf(order, dataSourceIndex);
        }
        /// <summary>
        /// Only handles from 0 to RowCount - 1 are valid here, because this stub has no group rows
        /// and no new-item row. In XtraGrid those rows have negative handles that can be valid.
        /// </summary>
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        /// <summary>The list item of the row (a DataRowView for tables), or null.</summary>
        public object GetRow(int rowHandle)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            return i < 0 ? null : list[i];
        }
        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v?.Row;
        }
        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRow); }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(focusedRow); }

        static object KeyOf(object item) { DataRowView v = item as DataRowView; return v != null ? v.Row : item; }

        /// <summary>Reads one field of many rows (the property is looked up once).</summary>
        Func<int, object> ValueReader(string field)
        {
            PropertyDescriptor p = FindProperty(field);
            if (p == null) return i => GetListValue(i, field);
            return i => { try { return p.GetValue(list[i]); } catch (Exception ex) when (ex is DeletedRowInaccessibleException || ex is RowNotInTableException) { return null; } };
        }

        internal object GetListValue(int listIndex, string field)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count) return null;
            object item = list[listIndex];
            PropertyDescriptor p = FindProperty(field);
            if (p != null)
            {
                try { return p.GetValue(item); }
                catch (Exception ex) when (ex is DeletedRowInaccessibleException || ex is RowNotInTableException) { return null; }
            }
            Dictionary<object, object> store;
            object v;
            if (field != null && item != null && unbound.TryGetValue(field, out store) && store.TryGetValue(KeyOf(item), out v)) return v;
            // an unbound check column (UnboundType Boolean, e.g. the grids' 选择 column) reads false until it is ticked
            GridColumn c = field == null ? null : Columns.ColumnByFieldName(field);
            return c != null && c.UnboundType == UnboundColumnType.Boolean ? (object)false : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GetListValue(GetDataSourceRowIndex(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRow, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRow, column); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName);
            SetValueCore(rowHandle, fieldName, c, value);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetValueCore(rowHandle, column.FieldName, column, value); }

        void SetValueCore(int rowHandle, string field, GridColumn column, object value)
        {
            int li = GetDataSourceRowIndex(rowHandle);
            if (li < 0 || string.IsNullOrEmpty(field)) return;
            object item = list[li];
            PropertyDescriptor p = FindProperty(field);
            if (p != null)
            {
                DataRowView drv = item as DataRowView;
                if (drv != null) drv.Row[p.Name] = value ?? DBNull.Value;
                else p.SetValue(item, value);
            }
            else
            {
                // Unbound values stay inside this view. They are keyed by the DataRow (for tables)
                // or by the list item, and OnDataSourceChanged clears them for every new source.
                // The stub raises no CustomUnboundColumnData event, which XtraGrid raises to get
                // and set unbound cell values.
                Dictionary<object, object> store;
                if (!unbound.TryGetValue(field, out store)) unbound[field] = store = new Dictionary<object, object>();
                store[KeyOf(item)] = value;
            }
            dataVersion++;
            OnRowsChanged(false);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        // ---- display text ----
        /// <summary>Text shown in a cell: the formatted value, passed through CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            int li = GetDataSourceRowIndex(rowHandle);
            if (li < 0) return "";
            return GetDisplayTextCore(li, column, GetListValue(li, column.FieldName));
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName);
            if (c != null) return GetRowCellDisplayText(rowHandle, c);
            return FormatValue(null, GetRowCellValue(rowHandle, fieldName));
        }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRow, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRow, column); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(focusedRow, FocusedColumn); }

        internal string GetDisplayTextCore(int listIndex, GridColumn column, object value)
        {
            string text = FormatValue(column, value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, value, text, listIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }

        internal virtual string FormatValue(GridColumn column, object value)
        {
            string text = StandInBridge.DisplayText(column?.ColumnEdit, value);
            if (text != null) return text;
            if (value == null || value is DBNull) return "";
            if (value is DateTime) return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            IFormattable f = value as IFormattable;
            return f != null ? f.ToString(null, CultureInfo.CurrentCulture) : value.ToString();
        }

        /// <summary>First row from startRowHandle on whose cell text equals text, or InvalidRowHandle.</summary>
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            if (column == null) return GridControl.InvalidRowHandle;
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++)
                if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }

        // ---- focus ----
        public int FocusedRowHandle { get { return focusedRow; } set { SetFocusedRow(value, true); } }
        public GridColumn FocusedColumn
        {
            get { return focusedColumn != null && focusedColumn.View == this && focusedColumn.Visible ? focusedColumn : VisibleColumnsOrdered().FirstOrDefault(); }
            set { focusedColumn = value; SyncHostFocus(); }
        }
        internal void SetFocusedRow(int h, bool syncHost)
        {
            int n = RowCount;
            if (h < 0 || n == 0) h = GridControl.InvalidRowHandle;
            else if (h >= n) h = n - 1;
            if (h == focusedRow) return;
            int old = focusedRow;
            focusedRow = h;
            if (syncHost) SyncHostFocus();
            RaiseFocusedRowChanged(old, h);
        }
        internal void SetFocusedColumnFromHost(GridColumn c)
        {
            if (c != null) focusedColumn = c;
        }
        void RaiseFocusedRowChanged(int old, int h) { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, h)); }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveBy(int delta) { FocusedRowHandle = Math.Max(0, (focusedRow < 0 ? 0 : focusedRow) + delta); }

        // ---- sorting ----
        void EnsureOrder()
        {
            if (sortColumn == null) { order = null; return; }
            if (order != null && order.Length == list.Count) return;
            Func<int, object> read = ValueReader(sortColumn.FieldName);
            object[] keys = new object[list.Count];
            for (int i = 0; i < keys.Length; i++) keys[i] = read(i);
            int[] o = Enumerable.Range(0, keys.Length).ToArray();
            Comparison<int> cmp = (a, b) => { int r = CompareValues(keys[a], keys[b]); return r != 0 ? r : a.CompareTo(b); };
            Array.Sort(o, sortDescending ? (a, b) => -cmp(a, b) : cmp);
            order = o;
        }
        static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : (na ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
        /// <summary>Sorts the rows by the column (null clears the sort); the focused row keeps its record.</summary>
        internal void SortBy(GridColumn column, bool descending)
        {
            int li = GetDataSourceRowIndex(focusedRow);
            // This stub keeps a single sort column, so a new call replaces the earlier sort.
            // XtraGrid can sort by several columns at once.
            sortColumn = column;
            sortDescending = descending;
            order = null;
            EnsureOrder();
            if (li >= 0) focusedRow = GetRowHandle(li);
            OnRowsChanged(false);
            SyncHostFocus();
        }
        internal bool SortDescending { get { return sortDescending; } }

        // ---- summaries ----
        internal object CalcSummary(GridColumn column, SummaryItemType type, string field)
        {
            // A Custom summary gives null here without raising any event. XtraGrid raises
            // CustomSummaryCalculate so the handler can compute the value.
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            if (string.IsNullOrEmpty(field)) field = column.FieldName;
            int n = RowCount;
            if (type == SummaryItemType.Count) return n;
            string key = column.GetHashCode() + "|" + type + "|" + field;
            KeyValuePair<int, object> cached;
            if (summaryCache.TryGetValue(key, out cached) && cached.Key == dataVersion) return cached.Value;
            object result = CalcSummaryCore(field, type, n);
            summaryCache[key] = new KeyValuePair<int, object>(dataVersion, result);
            return result;
        }
        object CalcSummaryCore(string field, SummaryItemType type, int n)
        {
            Func<int, object> read = ValueReader(field);
            decimal sum = 0; int count = 0; object best = null;
            for (int i = 0; i < n; i++)
            {
                object v = read(i);
                if (v == null || v is DBNull) continue;
                if (type == SummaryItemType.Min || type == SummaryItemType.Max)
                {
                    if (best == null) best = v;
                    else { int r = CompareValues(v, best); if (type == SummaryItemType.Min ? r < 0 : r > 0) best = v; }
                    continue;
                }
                decimal d;
                if (v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool)) { try { d = Convert.ToDecimal(v, CultureInfo.InvariantCulture); } catch (OverflowException) { continue; } }
                else if (!decimal.TryParse(v.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) continue;
                sum += d; count++;
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count == 0 ? (object)null : sum / count;
                default: return best;
            }
        }

        // ---- columns ----
        internal IEnumerable<GridColumn> VisibleColumnsOrdered()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1)
                .ThenBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex);
        }

        internal int NextVisibleIndex() { return Columns.Cast<GridColumn>().Count(c => c.Visible && c.VisibleIndex >= 0); }
        internal void ShiftVisibleIndexes(GridColumn column, int index)
        {
            List<GridColumn> vis = Columns.Cast<GridColumn>().Where(c => c != column && c.Visible && c.VisibleIndex >= 0)
                .OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex).ToList();
            vis.Insert(Math.Min(index, vis.Count), column);
            for (int i = 0; i < vis.Count; i++) if (vis[i] != column) vis[i].SetVisibleIndexSilently(i);
        }
        internal virtual void OnColumnChanged(GridColumn column) { }
        internal virtual void BestFitColumn(GridColumn column) { }
        internal virtual void InvalidateFooter() { }

        // ---- hooks for the view that shows the rows ----
        /// <summary>The rows were replaced: rebuild what is shown.</summary>
        internal virtual void OnDataReset() { }
        /// <summary>Rows were added/removed (countChanged) or values changed.</summary>
        internal virtual void OnRowsChanged(bool countChanged) { }
        internal virtual void SyncHostFocus() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && bindingList != null) { bindingList.ListChanged -= OnListChanged; bindingList = null; }
            base.Dispose(disposing);
        }
    }
}
