// Stand-in for DevExpress XtraGrid (WinForms): the control a GridView is drawn with: a DataGridView in virtual
// mode (one column per visible GridColumn, one row per row handle) and a footer strip with the column summaries.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Keeps a DataGridView and a footer panel in step with a GridView. A change only marks the
    /// layout or the rows as dirty and posts one Apply through BeginInvoke. Apply rebuilds the
    /// columns when their set or kind changed, then sets the row count, then the current cell. The
    /// syncing flag keeps these programmatic changes from being fed back to the view as user
    /// actions. In virtual mode, cell values, formatting, painting and edits are all fetched from
    /// the view cell by cell.
    /// </summary>
    internal class GridViewHost : Panel
    {
        readonly GridView view;
        internal readonly HostGrid Grid;
        internal readonly Panel Footer;
        bool layoutDirty = true, rowsDirty = true, posted, syncing;
        int sortClickColumn = -1;

        internal GridViewHost(GridView view)
        {
            this.view = view;
            Grid = new HostGrid { Dock = DockStyle.Fill };
            Footer = new DoubleBufferedPanel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.CellValueNeeded += OnCellValueNeeded;
            Grid.CellValuePushed += OnCellValuePushed;
            Grid.CellFormatting += OnCellFormatting;
            Grid.CellPainting += OnCellPainting;
            Grid.CellBeginEdit += OnCellBeginEdit;
            Grid.CurrentCellChanged += OnCurrentCellChanged;
            Grid.CellMouseDown += OnCellMouseDown;
            Grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            Grid.ColumnWidthChanged += OnColumnWidthChanged;
            Grid.Scroll += (s, e) => Footer.Invalidate();
            Grid.DataError += (s, e) => { e.ThrowException = false; e.Cancel = true; };
            Grid.MouseDown += (s, e) => view.GridControl?.ForwardMouseDown(e);
            Grid.MouseUp += (s, e) => view.GridControl?.ForwardMouseUp(e);
            Grid.MouseClick += (s, e) => { view.RaiseClick(e); view.GridControl?.ForwardClick(e); };
            Grid.MouseDoubleClick += (s, e) => { view.RaiseDoubleClick(e); view.GridControl?.ForwardDoubleClick(e); };
            Grid.KeyDown += OnKeyDown;
            Grid.KeyUp += (s, e) => view.GridControl?.ForwardKeyUp(e);
            Grid.KeyPress += (s, e) => view.GridControl?.ForwardKeyPress(e);
            Grid.HandleCreated += (s, e) => Post();
            Footer.Paint += OnFooterPaint;
        }

        static GridColumn ColumnAt(DataGridView g, int index) { return index >= 0 && index < g.Columns.Count ? g.Columns[index].Tag as GridColumn : null; }

        // ---- keeping the DataGridView in step with the view ----
        /// <summary>Marks columns (layout) and/or the row count as out of date; applied soon after, or by Apply().</summary>
        internal void Invalidate(bool layout, bool rows = false)
        {
            layoutDirty |= layout;
            rowsDirty |= rows;
            Grid.Invalidate();
            Footer.Invalidate();
            Post();
        }
        void Post()
        {
            if (posted || !Grid.IsHandleCreated || view.IsLocked) return;
            posted = true;
            Grid.BeginInvoke((MethodInvoker)(() => { posted = false; Apply(); }));
        }

        /// <summary>Brings columns, options, row count and focus of the DataGridView up to date.</summary>
        internal void Apply()
        {
            if (view.IsLocked) return;
            if (layoutDirty) { layoutDirty = false; ApplyLayout(); }
            if (rowsDirty) SyncRowCount();
        }

        void ApplyLayout()
        {
            GridOptionsView ov = view.OptionsView;
            Footer.Visible = ov.ShowFooter;
            Footer.Font = view.Appearance.FooterPanel.Font ?? Font;
            Grid.RowHeadersWidth = Math.Max(view.IndicatorWidth > 0 ? view.IndicatorWidth : 24, 4);
            Grid.MultiSelect = view.OptionsSelection.MultiSelect;
            Grid.AutoSizeColumnsMode = ov.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;

            List<GridColumn> cols = view.VisibleColumnsOrdered().ToList();
            double fill = Math.Min(1.0, 60000.0 / Math.Max(1, cols.Sum(c => c.Width)));   // FillWeights may not add up past 65535
            bool same = cols.Count == Grid.Columns.Count;
            for (int i = 0; same && i < cols.Count; i++)
                same = Grid.Columns[i].Tag == cols[i] && (Grid.Columns[i] is DataGridViewCheckBoxColumn) == view.IsCheckColumn(cols[i]);
            syncing = true;
            try
            {
                if (!same)
                {
                    Grid.RowCount = 0;
                    Grid.Columns.Clear();
                    foreach (GridColumn c in cols)
                    {
                        // Every column that is not a check column gets a plain text box, so a
                        // ColumnEdit such as a combo or date editor is edited as typed text. The
                        // real grid opens that repository item's own in-place editor.
                        DataGridViewColumn dc = view.IsCheckColumn(c) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        dc.Tag = c;
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        Grid.Columns.Add(dc);
                    }
                    rowsDirty = true;
                }
                for (int i = 0; i < cols.Count; i++)
                {
                    GridColumn c = cols[i];
                    DataGridViewColumn dc = Grid.Columns[i];
                    dc.HeaderText = c.Caption;
                    dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, c.Width));
                    if (ov.ColumnAutoWidth) dc.FillWeight = (float)Math.Max(1, c.Width * fill); else dc.Width = c.Width;
                    // Only left-fixed columns are frozen, and FixedStyle.Right columns scroll with
                    // the rest. The real grid keeps right-fixed columns pinned to the right edge.
                    dc.Frozen = c.Fixed == FixedStyle.Left;
                    dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    dc.ReadOnly = dc is DataGridViewCheckBoxColumn || !view.CanEditColumn(c);
                    dc.HeaderCell.SortGlyphDirection = view.SortedColumn == c ? (view.SortDescending ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
                }
            }
            finally { syncing = false; }
            if (rowsDirty) SyncRowCount();
        }

        void SyncRowCount()
        {
            if (layoutDirty && Grid.Columns.Count == 0) return;
            rowsDirty = false;
            int n = Grid.Columns.Count == 0 ? 0 : view.RowCount;
            syncing = true;
            try { if (Grid.RowCount != n) Grid.RowCount = n; }
            finally { syncing = false; }
            SyncFocus();
            Grid.Invalidate();
        }

        /// <summary>Moves the DataGridView's current cell to the view's focused row and column.</summary>
        internal void SyncFocus()
        {
            if (layoutDirty || rowsDirty || Grid.Columns.Count == 0) return;
            int h = view.FocusedRowHandle;
            syncing = true;
            try
            {
                if (h < 0 || h >= Grid.RowCount) { if (Grid.CurrentCell != null) Grid.CurrentCell = null; return; }
                int ci = 0;
                GridColumn fc = view.FocusedColumn;
                for (int i = 0; i < Grid.Columns.Count; i++) if (Grid.Columns[i].Tag == fc) ci = i;
                DataGridViewCell cell = Grid[ci, h];
                if (Grid.CurrentCell != cell) Grid.CurrentCell = cell;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        // ---- DataGridView events ----
        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || Grid.CurrentCell == null) return;
            view.SetFocusedColumnFromHost(ColumnAt(Grid, Grid.CurrentCell.ColumnIndex));
            view.SetFocusedRow(Grid.CurrentCell.RowIndex, false);
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(Grid, e.ColumnIndex);
            if (c == null || e.RowIndex >= view.RowCount) return;
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) e.Value = view.GetCheckState(e.RowIndex, c);
            else e.Value = view.GetRowCellDisplayText(e.RowIndex, c);
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn c = ColumnAt(Grid, e.ColumnIndex);
            if (c != null && !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) view.PushEditText(e.RowIndex, c, e.Value);
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn c = ColumnAt(Grid, e.ColumnIndex);
            if (c == null || view.IsCheckColumn(c) || !view.CanEditCell(e.RowIndex, c)) e.Cancel = true;
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = ColumnAt(Grid, e.ColumnIndex);
            if (c != null && e.RowIndex >= 0 && e.RowIndex < view.RowCount) view.ApplyStyle(e.RowIndex, c, e.CellStyle);
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex < 0)
            {
                string text = view.GetIndicatorText(e.RowIndex);
                if (text == null) return;
                e.PaintBackground(e.ClipBounds, false);
                TextRenderer.DrawText(e.Graphics, text, Grid.Font, Rectangle.Inflate(e.CellBounds, -2, 0), Grid.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                e.Handled = true;
                return;
            }
            GridColumn c = ColumnAt(Grid, e.ColumnIndex);
            if (c == null) return;
            if (e.RowIndex < 0) { if (view.DrawColumnHeader(c, e)) e.Handled = true; return; }
            if (e.RowIndex < view.RowCount && !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) view.DrawCell(e.RowIndex, c, e);
        }

        void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                GridColumn c = ColumnAt(Grid, e.ColumnIndex);
                view.ToggleCheck(e.RowIndex, c);
                Grid.InvalidateCell(e.ColumnIndex, e.RowIndex);
            }
        }

        void OnKeyDown(object sender, KeyEventArgs e)
        {
            view.RaiseKeyDown(e);
            view.GridControl?.ForwardKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Space || Grid.CurrentCell == null) return;
            if (Grid.CurrentCell.OwningColumn is DataGridViewCheckBoxColumn)
            {
                view.ToggleCheck(Grid.CurrentCell.RowIndex, ColumnAt(Grid, Grid.CurrentCell.ColumnIndex));
                Grid.InvalidateCell(Grid.CurrentCell);
                e.Handled = true;
            }
        }

        // Sorting waits until the click handlers ran, so a handler can turn AllowSort off for this click.
        void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            sortClickColumn = e.ColumnIndex;
            Grid.BeginInvoke((MethodInvoker)(() =>
            {
                GridColumn c = ColumnAt(Grid, sortClickColumn);
                sortClickColumn = -1;
                if (c == null || !view.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == Utils.DefaultBoolean.False) return;
                view.SortBy(c, view.SortedColumn == c && !view.SortDescending);
                layoutDirty = true;
                Apply();
            }));
        }

        void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Footer.Invalidate();
            GridColumn c = e.Column.Tag as GridColumn;
            if (syncing || c == null || Grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) return;
            syncing = true;
            try { c.Width = e.Column.Width; }
            finally { syncing = false; }
        }

        void OnFooterPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(SystemColors.Control);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Footer.Width, 0);
            for (int i = 0; i < Grid.Columns.Count; i++)
            {
                GridColumn c = ColumnAt(Grid, i);
                // Only the column's single SummaryItem is drawn, in one footer line. The real grid
                // can show several summaries per column from its Summary collection.
                if (c == null || c.SummaryItem.SummaryType == SummaryItemType.None) continue;
                Rectangle r = Grid.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                string text = c.SummaryItem.GetDisplayText(c.SummaryItem.SummaryValue, false);
                Rectangle tr = new Rectangle(r.X + 2, 2, r.Width - 4, Footer.Height - 4);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, tr);
                TextRenderer.DrawText(e.Graphics, text, Footer.Font, tr, view.Appearance.FooterPanel.ForeColor.IsEmpty ? SystemColors.ControlText : view.Appearance.FooterPanel.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            }
        }

        class DoubleBufferedPanel : Panel { public DoubleBufferedPanel() { DoubleBuffered = true; } }
    }

    /// <summary>The DataGridView of a GridView (virtual mode, whole-row selection).</summary>
    internal class HostGrid : DataGridView
    {
        internal HostGrid()
        {
            VirtualMode = true;
            DoubleBuffered = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            RowTemplate.Height = 22;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 24;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        }

        // rows grow with the grid's font as DevExpress rows do: Mono's text cell draws nothing when a line (CJK fallback
        // glyphs are taller, e.g. Tahoma 11: 20 px) is higher than the cell less 2-4 px
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RowTemplate.Height = Math.Max(22, TextRenderer.MeasureText("中", Font).Height + 4);
        }

        internal int[] SelectedRowHandles()
        {
            List<int> rows = new List<int>();
            foreach (DataGridViewRow r in SelectedRows) rows.Add(r.Index);
            rows.Sort();
            return rows.ToArray();
        }
        internal void SetRowSelected(int row, bool selected) { if (row >= 0 && row < RowCount) Rows[row].Selected = selected; }
    }
}
