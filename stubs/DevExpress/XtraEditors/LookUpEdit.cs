// Stand-in for DevExpress DevExpress.XtraEditors lookups (WinForms): LookUpEdit, GridLookUpEdit,
// TreeListLookUpEdit and CheckedComboBoxEdit. A lookup shows Properties.DataSource (DataTable,
// list of objects such as CListItem) by DisplayMember and keeps the ValueMember as EditValue;
// typing filters the drop-down list (PopupFilterMode), Enter/click picks a row, unknown text goes
// through ProcessNewValue. Also DevExpress.XtraEditors.Popup (the popup's ResultValue).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down of a lookup: ResultValue is the value of the row focused in it.</summary>
    public class PopupBaseForm
    {
        readonly Func<object> result;
        internal PopupBaseForm(Func<object> result) { this.result = result; }
        public object ResultValue { get { return result() ?? ""; } }
    }
    public class PopupLookUpEditForm : PopupBaseForm { internal PopupLookUpEditForm(Func<object> r) : base(r) { } }
    public class PopupGridLookUpEditForm : PopupBaseForm { internal PopupGridLookUpEditForm(Func<object> r) : base(r) { } }
}

namespace DevExpress.XtraEditors
{
    /// <summary>The grid shown in a lookup's popup; rows carry their data source row in Tag.</summary>
    internal class LookUpPopupGrid : DataGridView
    {
        public event EventHandler Accept;
        public event KeyPressEventHandler FilterKey;
        public LookUpPopupGrid()
        {
            ReadOnly = true; AllowUserToAddRows = false; AllowUserToDeleteRows = false; AllowUserToResizeRows = false;
            RowHeadersVisible = false; SelectionMode = DataGridViewSelectionMode.FullRowSelect; MultiSelect = false;
            BackgroundColor = SystemColors.Window; BorderStyle = System.Windows.Forms.BorderStyle.None;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            StandardTab = true;
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter) { Accept?.Invoke(this, EventArgs.Empty); return true; }
            return base.ProcessDialogKey(keyData);
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { Accept?.Invoke(this, EventArgs.Empty); return true; }
            return base.ProcessDataGridViewKey(e);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && (e.KeyChar == '\b' || !char.IsControl(e.KeyChar))) { FilterKey?.Invoke(this, e); e.Handled = true; }
        }
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex >= 0 && e.Button == MouseButtons.Left) Accept?.Invoke(this, EventArgs.Empty);
        }
        public object FocusedRow { get { return CurrentRow == null ? null : CurrentRow.Tag; } }
    }

    /// <summary>Common part of the lookups.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        LookUpPopupGrid grid;
        object lastFocusedRow;
        bool hasPopupResult;
        public event ProcessNewValueEventHandler ProcessNewValue;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public override string EditorTypeName { get { return "LookUpEditBase"; } }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        /// <summary>The drop-down; its ResultValue is the value of the row focused there (first row when none was picked).</summary>
        public PopupBaseForm PopupForm { get { return CreatePopupForm(() => Properties.GetRowValue(ResultRow())); } }
        internal virtual PopupBaseForm CreatePopupForm(Func<object> r) { return new PopupLookUpEditForm(r); }
        object ResultRow()
        {
            if (grid != null && grid.FocusedRow != null) return grid.FocusedRow;
            if (hasPopupResult) return lastFocusedRow;
            var rows = Properties.GetRows();
            return rows.Count > 0 ? rows[0] : null;
        }

        /// <summary>The data source row of the current EditValue, or null.</summary>
        object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }

        /// <summary>The display text of the value's row; a value that is not in the data source shows itself.</summary>
        protected override string FormatEditValue(object value)
        {
            if (value == null || value is DBNull) return "";
            var row = Properties.GetDataSourceRowByKeyValue(value);
            return row == null ? Convert.ToString(value) : Properties.GetRowText(row);
        }

        /// <summary>Assigned text selects the row with that display text (none: EditValue null).</summary>
        protected override void SetTextCore(string text)
        {
            var row = Properties.GetDataSourceRowByDisplayText(text);
            SetEditValueCore(row != null ? Properties.GetRowValue(row) : null, true);
        }

        /// <summary>Typing filters the open drop-down; with ImmediatePopup it opens it.</summary>
        protected override void OnEditorTextChanged(bool byCode)
        {
            if (byCode || IsTextEditorDisabled || !textBox.Focused && !IsPopupOpen) return;
            if (IsPopupOpen) { filterText = textBox.Text; FillGrid(); }
            else if (textBox.Text.Length > 0 && Properties.ImmediatePopup) ShowPopup();
        }
        protected override void OnEditorLeave() { base.OnEditorLeave(); CommitText(); }
        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !IsPopupOpen) CommitText();
            else if (e.KeyCode == Keys.Down && !e.Alt && !IsPopupOpen) { ShowPopup(); e.Handled = true; return; }
            base.OnEditorKeyDown(e);
        }

        /// <summary>Turns the typed text into EditValue: a row with that text, else the first row the
        /// filter keeps (AutoComplete), else ProcessNewValue; text that is not accepted is undone.</summary>
        public void CommitText()
        {
            string t = textBox.Text;
            if (t == FormatEditValue(EditValue)) return;
            if (t.Length == 0) { SetEditValueCore(null, true); return; }
            var row = Properties.GetDataSourceRowByDisplayText(t);
            if (row == null && Properties.AutoComplete)
            {
                foreach (var r in Properties.GetRows()) if (Matches(r, t, PopupFilterMode.StartsWith)) { row = r; break; }
            }
            if (row != null) { SetEditValueCore(Properties.GetRowValue(row), true); return; }
            var e = new ProcessNewValueEventArgs(t);
            ProcessNewValue?.Invoke(this, e);
            if (e.Handled)
            {
                string shown = Convert.ToString(e.DisplayValue);
                row = Properties.GetDataSourceRowByDisplayText(shown);
                SetEditValueCore(row != null ? Properties.GetRowValue(row) : e.DisplayValue, true);
                return;
            }
            UpdateDisplay();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (textBox != null && !textBox.Focused) UpdateDisplay();
        }

        // ---- popup ----
        /// <summary>Columns of the drop-down: (field, caption); the display member by default.</summary>
        internal virtual List<KeyValuePair<string, string>> GetPopupColumns()
        {
            // Only the display member is shown, with no header, while DevExpress LookUpEdit with
            // an empty Columns collection creates a column for each data source field and shows
            // column headers by default.
            return new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(Properties.DisplayMember, "") };
        }
        internal virtual bool ShowPopupHeader { get { return false; } }

        protected override Control GetPopupControl()
        {
            if (grid != null) return grid;
            grid = new LookUpPopupGrid();
            grid.Accept += (s, e) => ClosePopup(PopupCloseMode.Normal);
            grid.FilterKey += (s, e) =>
            {
                string t = textBox.Text;
                textBox.Text = e.KeyChar == '\b' ? (t.Length > 0 ? t.Substring(0, t.Length - 1) : t) : t + e.KeyChar;
                textBox.SelectionStart = textBox.TextLength;
            };
            return grid;
        }

        string filterText = "";
        protected override void PreparePopup()
        {
            grid.Font = Properties.AppearanceDropDown.Font ?? textBox.Font;
            grid.Columns.Clear();
            grid.ColumnHeadersVisible = ShowPopupHeader;
            foreach (var c in GetPopupColumns())
            {
                int i = grid.Columns.Add(c.Key, string.IsNullOrEmpty(c.Value) ? c.Key : c.Value);
                grid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Opened by typing: filter by the typed text; opened by the button: show every row.
            filterText = textBox.Focused && textBox.Text != FormatEditValue(EditValue) ? textBox.Text : "";
            FillGrid();
            lastFocusedRow = null; hasPopupResult = false;
        }

        bool Matches(object row, string text, PopupFilterMode mode)
        {
            if (text.Length == 0) return true;
            if (mode == PopupFilterMode.Contains)
            {
                foreach (var c in GetPopupColumns())
                    if (Convert.ToString(DataSourceHelper.GetValue(row, c.Key)).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0) return true;
                return Properties.GetRowText(row).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
            }
            return Properties.GetRowText(row).StartsWith(text, StringComparison.OrdinalIgnoreCase);
        }

        void FillGrid()
        {
            if (grid == null) return;
            var cols = GetPopupColumns();
            var rows = new List<DataGridViewRow>();
            object current = GetSelectedDataRow();
            int focus = -1;
            foreach (var r in Properties.GetRows())
            {
                if (!Matches(r, filterText, Properties.PopupFilterMode)) continue;
                var vals = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++) vals[i] = cols[i].Key.Length == 0 ? Convert.ToString(r) : DataSourceHelper.GetValue(r, cols[i].Key);
                var gr = new DataGridViewRow();
                gr.CreateCells(grid, vals);
                gr.Tag = r;
                if (Equals(r, current) || (r is DataRowView && current is DataRowView && ((DataRowView)r).Row == ((DataRowView)current).Row)) focus = rows.Count;
                rows.Add(gr);
            }
            grid.Rows.Clear();
            grid.Rows.AddRange(rows.ToArray());
            // Columns fill the popup, each at least as wide as its content.
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            foreach (DataGridViewColumn c in grid.Columns) c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn c in grid.Columns) { c.MinimumWidth = Math.Max(20, Math.Min(c.Width, 300)); c.FillWeight = Math.Max(1, c.Width); c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; }
            focusIndex = rows.Count == 0 ? -1 : focus >= 0 && filterText.Length == 0 ? focus : 0;
            FocusGridRow();
        }
        int focusIndex = -1;
        void FocusGridRow()
        {
            if (focusIndex < 0 || focusIndex >= grid.Rows.Count) return;
            grid.CurrentCell = grid.Rows[focusIndex].Cells[0];
            grid.Rows[focusIndex].Selected = true;
        }
        /// <summary>The grid picks its first row when it is shown: focus the current value's row again.</summary>
        protected override void OnPopupShown() { base.OnPopupShown(); FocusGridRow(); }

        protected override Size CalcPopupSize(Control content)
        {
            int rowH = grid.RowTemplate.Height;
            // The list height is always 3 to 10 rows, taken from the row count, and no
            // DropDownRows setting is read, while DevExpress LookUpEdit sizes its drop-down by
            // DropDownRows, which is 7 by default.
            int visibleRows = Math.Max(3, Math.Min(10, Properties.GetRows().Count));
            int w = Width;
            if (grid.Columns.Count > 1) { int sum = 0; foreach (DataGridViewColumn c in grid.Columns) sum += c.MinimumWidth; w = Math.Max(w, Math.Min(sum + SystemInformation.VerticalScrollBarWidth + 4, 800)); }
            return new Size(w, visibleRows * rowH + (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0) + 4);
        }

        protected override void AcceptPopupValue()
        {
            var row = grid.FocusedRow;
            lastFocusedRow = row; hasPopupResult = true;
            if (row != null) SetEditValueCore(Properties.GetRowValue(row), true);
            else CommitText();
        }
        protected override void OnPopupClosed(PopupCloseMode mode)
        {
            if (mode != PopupCloseMode.Normal) { lastFocusedRow = grid.FocusedRow; hasPopupResult = true; }
            if (mode == PopupCloseMode.Cancel) UpdateDisplay();
            filterText = "";
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public override string EditorTypeName { get { return "LookUpEdit"; } }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    /// <summary>A lookup whose drop-down is a grid with the columns of Properties.View (all data columns when it has none).</summary>
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEditBase(); }
        public override string EditorTypeName { get { return "GridLookUpEditBase"; } }
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }
        internal override PopupBaseForm CreatePopupForm(Func<object> r) { return new PopupGridLookUpEditForm(r); }
        internal override bool ShowPopupHeader { get { return GetPopupColumns().Count > 1; } }
        internal override List<KeyValuePair<string, string>> GetPopupColumns()
        {
            var res = new List<KeyValuePair<string, string>>();
            var cols = new List<DevExpress.XtraGrid.Columns.GridColumn>();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in Properties.View.Columns)
                if (c.Visible && !string.IsNullOrEmpty(c.FieldName)) cols.Add(c);
            cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            foreach (var c in cols) res.Add(new KeyValuePair<string, string>(c.FieldName, c.Caption));
            if (res.Count == 0)
                foreach (var m in DataSourceHelper.GetMembers(Properties.DataSource)) res.Add(new KeyValuePair<string, string>(m, m));
            if (res.Count == 0) res.Add(new KeyValuePair<string, string>(Properties.DisplayMember, ""));
            return res;
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public override string EditorTypeName { get { return "GridLookUpEdit"; } }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }

    /// <summary>A lookup whose drop-down is a tree built from KeyFieldName/ParentFieldName of Properties.TreeList.</summary>
    public class TreeListLookUpEdit : LookUpEditBase
    {
        TreeView tree;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTreeListLookUpEdit(); }
        public override string EditorTypeName { get { return "TreeListLookUpEdit"; } }
        public new RepositoryItemTreeListLookUpEdit Properties { get { return (RepositoryItemTreeListLookUpEdit)base.Properties; } }
        protected override void OnEditorTextChanged(bool byCode) { }

        protected override Control GetPopupControl()
        {
            if (tree != null) return tree;
            tree = new TreeView { BorderStyle = System.Windows.Forms.BorderStyle.None, HideSelection = false };
            tree.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Left && e.X >= e.Node.Bounds.Left) { tree.SelectedNode = e.Node; ClosePopup(PopupCloseMode.Normal); } };
            tree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(PopupCloseMode.Normal); } };
            return tree;
        }
        protected override void PreparePopup()
        {
            var p = Properties;
            string key = p.TreeList.KeyFieldName, parent = p.TreeList.ParentFieldName;
            tree.Font = textBox.Font;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            var byKey = new Dictionary<string, TreeNode>();
            var rows = p.GetRows();
            foreach (var r in rows) { var n = new TreeNode(p.GetRowText(r)) { Tag = r }; byKey[Convert.ToString(DataSourceHelper.GetValue(r, key))] = n; }
            TreeNode selected = null;
            foreach (var r in rows)
            {
                var n = byKey[Convert.ToString(DataSourceHelper.GetValue(r, key))];
                TreeNode pn;
                string pk = Convert.ToString(DataSourceHelper.GetValue(r, parent));
                if (!string.IsNullOrEmpty(parent) && byKey.TryGetValue(pk, out pn) && pn != n) pn.Nodes.Add(n); else tree.Nodes.Add(n);
                if (ValueHelper.ValuesMatch(p.GetRowValue(r), EditValue)) selected = n;
            }
            tree.ExpandAll();
            tree.EndUpdate();
            if (selected != null) { tree.SelectedNode = selected; selected.EnsureVisible(); }
        }
        protected override Size CalcPopupSize(Control content) { return new Size(Math.Max(Width, 250), 300); }
        protected override void AcceptPopupValue()
        {
            if (tree.SelectedNode != null) SetEditValueCore(Properties.GetRowValue(tree.SelectedNode.Tag), true);
        }
        protected override void OnPopupClosed(PopupCloseMode mode) { }
    }

    /// <summary>A drop-down of check boxes; EditValue/GetCheckedItems() are the checked values joined by ", ".</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        CheckedListBox list;
        bool syncing;

        public CheckedComboBoxEdit()
        {
            Properties.ItemsChanged += (s, item) => SyncFromItems();
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        protected override bool IsTextEditorDisabled { get { return true; } }

        void SyncFromItems()
        {
            if (syncing) return;
            SetEditValueCore(Properties.GetCheckedItems(), true);
            if (list != null && list.Parent != null) PreparePopup();
        }

        /// <summary>A value list ("1, 3" or "1,3") checks those items.</summary>
        protected override object NormalizeEditValue(object value)
        {
            if (syncing || Properties.Items.Count == 0) return value == null || value is DBNull ? "" : Convert.ToString(value);
            syncing = true;
            try { Properties.SetCheckedItems(value); }
            finally { syncing = false; }
            return Properties.GetCheckedItems();
        }
        protected override string FormatEditValue(object value) { return Properties.Items.Count == 0 ? Convert.ToString(value) : Properties.GetCheckedText(); }
        protected override void OnEditorTextChanged(bool byCode) { }
        protected override void SetTextCore(string text) { EditValue = text; }

        protected override Control GetPopupControl()
        {
            if (list != null) return list;
            list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            list.ItemCheck += (s, e) =>
            {
                if (syncing) return;
                Properties.Items[e.Index].CheckState = e.NewValue;
            };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(PopupCloseMode.Normal); } };
            return list;
        }
        protected override void PreparePopup()
        {
            syncing = true;
            try
            {
                list.Font = textBox.Font;
                list.BeginUpdate();
                list.Items.Clear();
                foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i, i.CheckState);
                list.EndUpdate();
            }
            finally { syncing = false; }
        }
        protected override Size CalcPopupSize(Control content)
        {
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, 12));
            return new Size(Width, rows * (list.ItemHeight + 2) + 6);
        }
    }
}
