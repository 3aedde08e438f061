// Stand-in for DevExpress XtraGrid (WinForms): GridView. Shows the rows of its ColumnView in a DataGridView in
// virtual mode (cell text from GetRowCellDisplayText, so CustomColumnDisplayText, RowStyle and RowCellStyle are
// raised as cells are drawn), with a footer strip for column summaries and check-box columns the user can tick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Keeps the grid's options, events and style hooks, while a GridViewHost does the drawing.
    /// Each option, column or data change calls the host's Invalidate, which posts an Apply to
    /// bring the DataGridView up to date. The host then calls back into this class for cell text,
    /// check states, editors, styles and user edits. Unlike the real GridView, which paints itself,
    /// CalcHitInfo and PostEditor do nothing until the host control has been created.
    /// </summary>
    public class GridView : ColumnView
    {
        GridViewHost host;
        GridViewInfo viewInfo;
        int indicatorWidth = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView { View = this };
            OptionsBehavior = new GridOptionsBehavior { View = this };
            OptionsSelection = new GridOptionsSelection { View = this };
            OptionsCustomization = new GridOptionsCustomization { View = this };
            Appearance = new GridViewAppearances();
            Appearance.FooterPanel.Changed += (s, e) => OnOptionsChanged();
        }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        /// <summary>
        /// FocusRectStyle is only stored and nothing here reads it, so it changes no focus drawing,
        /// unlike in the real grid.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; OnOptionsChanged(); } }
        internal GridViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = new GridViewInfo(this)); } }

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        internal override bool AutoPopulate { get { return OptionsBehavior.AutoPopulateColumns; } }
        internal override BaseViewPainter CreateDefaultPainter() { return new GridPainter(this); }
        internal GridViewHost Host { get { return host ?? (host = new GridViewHost(this)); } }
        internal override Control HostControl { get { return Host; } }

        // ---- selection ----
        /// <summary>Selected row handles in ascending order; the focused row when multi-select is off.</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
            Host.Apply();
            return Host.Grid.SelectedRowHandles();
        }
        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
            Host.Apply();
            Host.Grid.SetRowSelected(rowHandle, true);
        }
        public void UnselectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || !OptionsSelection.MultiSelect) return;
            Host.Apply();
            Host.Grid.SetRowSelected(rowHandle, false);
        }

        // ---- hit test, editing, layout ----
        /// <summary>What lies at a point given in the grid control's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hi = new GridHitInfo();
            if (host == null || GridControl == null) return hi;
            Host.Apply();
            Point p = Host.Grid.PointToClient(GridControl.PointToScreen(pt));
            if (!Host.Grid.ClientRectangle.Contains(p)) return hi;
            DataGridView.HitTestInfo ht = Host.Grid.HitTest(p.X, p.Y);
            GridColumn col = ht.ColumnIndex >= 0 ? Host.Grid.Columns[ht.ColumnIndex].Tag as GridColumn : null;
            // Only cells, row headers and column headers are recognized, and any other point gives
            // a blank hit info. The real GridHitInfo also reports the footer, indicator and other
            // areas.
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell:
                    hi.InRowCell = true; hi.RowHandle = ht.RowIndex; hi.Column = col; break;
                case DataGridViewHitTestType.RowHeader:
                    hi.RowHandle = ht.RowIndex; break;
                case DataGridViewHitTestType.ColumnHeader:
                    hi.InColumn = true; hi.Column = col; break;
            }
            return hi;
        }

        public void PostEditor() { if (host != null && Host.Grid.IsCurrentCellInEditMode) Host.Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); }

        /// <summary>Sets each visible column's width to fit its caption and the texts of the (first 500) rows.</summary>
        public void BestFitColumns()
        {
            BeginUpdate();
            foreach (GridColumn c in VisibleColumnsOrdered().ToList()) BestFitColumn(c);
            EndUpdate();
        }
        internal override void BestFitColumn(GridColumn c)
        {
            Font font = host?.Grid.Font ?? Control.DefaultFont;
            int w = TextRenderer.MeasureText(c.Caption ?? "", font).Width + 22;
            for (int h = 0, n = Math.Min(RowCount, 500); h < n; h++)
                w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(h, c), font).Width + 10);
            if (c.MaxWidth > 0) w = Math.Min(w, c.MaxWidth);
            c.Width = Math.Max(w, c.MinWidth);
        }

        // ---- what the host asks ----
        internal bool IsCheckColumn(GridColumn c)
        {
            return c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && c.ColumnType == typeof(bool));
        }
        internal RepositoryItem GetRowCellEditor(int rowHandle, GridColumn c)
        {
            RepositoryItem item = c.ColumnEdit;
            if (CustomRowCellEdit != null && IsValidRowHandle(rowHandle))
            {
                CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, c, item, GetRowCellValue(rowHandle, c));
                CustomRowCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }
        internal bool CanEditColumn(GridColumn c) { return OptionsBehavior.Editable && c.OptionsColumn.AllowEdit; }
        internal bool CanEditCell(int rowHandle, GridColumn c)
        {
            if (!CanEditColumn(c) || !IsValidRowHandle(rowHandle)) return false;
            RepositoryItem item = GetRowCellEditor(rowHandle, c);
            return item == null || StandInBridge.IsEditable(item);
        }
        internal bool GetCheckState(int rowHandle, GridColumn c)
        {
            object v = GetRowCellValue(rowHandle, c);
            RepositoryItemCheckEdit item = c.ColumnEdit as RepositoryItemCheckEdit;
            if (item != null) return StandInBridge.QueryCheckState(item, v);
            if (v == null || v is DBNull) return false;
            if (v is bool) return (bool)v;
            string s = v.ToString().Trim();
            bool b;
            if (bool.TryParse(s, out b)) return b;
            decimal d;
            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) && d != 0;
        }
        /// <summary>Flips a check cell as a click would, then raises the editor's CheckedChanged.</summary>
        internal void ToggleCheck(int rowHandle, GridColumn c)
        {
            if (!CanEditCell(rowHandle, c)) return;
            bool now = !GetCheckState(rowHandle, c);
            RepositoryItemCheckEdit item = c.ColumnEdit as RepositoryItemCheckEdit;
            SetRowCellValue(rowHandle, c, item != null ? StandInBridge.ValueOf(item, now) : now);
            if (item != null) StandInBridge.RaiseCheckedChanged(item, this);
        }
        /// <summary>Stores text the user typed into a cell, converted to the column's type.</summary>
        internal void PushEditText(int rowHandle, GridColumn c, object text)
        {
            Type t = c.ColumnType;
            object v = text;
            string s = text as string;
            if (s != null && t != typeof(string) && t != typeof(object))
            {
                if (s.Trim() == "") v = null;
                else
                {
                    // A text that does not convert, or a value the data source refuses, is dropped
                    // without any message. The real grid reports such an invalid value to the
                    // user.
                    try { v = Convert.ChangeType(s.Trim(), t, CultureInfo.CurrentCulture); }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return; }
                }
            }
            try { SetRowCellValue(rowHandle, c, v); }
            catch (Exception ex) when (ex is ArgumentException || ex is InvalidCastException || ex is System.Data.NoNullAllowedException || ex is System.Data.ReadOnlyException) { }
        }
        internal void ApplyStyle(int rowHandle, GridColumn c, DataGridViewCellStyle style)
        {
            if (RowStyle != null)
            {
                // Handlers get a new, empty AppearanceObject rather than the row's current
                // appearance as in the real grid. Reading it therefore gives defaults, and only
                // what a handler sets is copied into the cell style.
                RowStyleEventArgs re = new RowStyleEventArgs(rowHandle, new AppearanceObject());
                RowStyle(this, re);
                StandInBridge.ApplyAppearance(re.Appearance, style);
            }
            if (RowCellStyle != null)
            {
                RowCellStyleEventArgs ce = new RowCellStyleEventArgs(rowHandle, c, GetRowCellValue(rowHandle, c), new AppearanceObject());
                RowCellStyle(this, ce);
                StandInBridge.ApplyAppearance(ce.Appearance, style);
            }
        }
        internal string GetIndicatorText(int rowHandle)
        {
            if (CustomDrawRowIndicator == null) return null;
            // Only the DisplayText a handler sets is used; anything the handler paints, and its
            // Handled flag, are ignored. The real event lets the handler draw the indicator
            // itself.
            RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(rowHandle, new IndicatorObjectInfoArgs(true));
            CustomDrawRowIndicator(this, e);
            return e.Info.DisplayText;
        }
        internal bool DrawColumnHeader(GridColumn c, DataGridViewCellPaintingEventArgs pe)
        {
            if (CustomDrawColumnHeader == null) return false;
            GridColumnInfoArgs info = new GridColumnInfoArgs(c, pe.CellBounds, c.Caption) { PaintArgs = pe };
            ColumnHeaderCustomDrawEventArgs e = new ColumnHeaderCustomDrawEventArgs(c, pe.Graphics, pe.CellBounds, info, new HeaderObjectPainter());
            CustomDrawColumnHeader(this, e);
            return e.Handled;
        }
        internal void DrawCell(int rowHandle, GridColumn c, DataGridViewCellPaintingEventArgs pe)
        {
            GridPainter painter = Painter as GridPainter;
            if (painter == null) return;
            GridCellInfo cell = new GridCellInfo(rowHandle, c, pe.CellBounds, GetRowCellValue(rowHandle, c), pe.FormattedValue as string) { PaintArgs = pe };
            painter.DrawCell(new GridViewDrawArgs(pe.Graphics, ViewInfo, pe.CellBounds), cell);
            pe.Handled = true;
        }

        // ---- hooks from ColumnView ----
        internal override void OnColumnChanged(GridColumn column) { if (host != null) host.Invalidate(true); }
        internal void OnOptionsChanged() { if (host != null) host.Invalidate(true); }
        internal override void OnDataReset() { if (host != null) host.Invalidate(true, true); }
        internal override void OnRowsChanged(bool countChanged) { if (host != null) host.Invalidate(false, countChanged); }
        internal override void SyncHostFocus() { if (host != null) host.SyncFocus(); }
        internal override void InvalidateFooter() { if (host != null) host.Footer.Invalidate(); }
        internal override void OnEndUpdate() { if (host != null) host.Invalidate(true); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && host != null) { host.Dispose(); host = null; }
            base.Dispose(disposing);
        }
    }
}
