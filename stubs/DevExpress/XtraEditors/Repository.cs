// Stand-in for DevExpress DevExpress.XtraEditors.Repository (WinForms): the "Properties" objects
// of the editors (RepositoryItemXxx). Each keeps the settings the code sets and tells its owner
// editor when they change; grids can use them as column editors (ColumnEdit).
// Also DevExpress.XtraEditors.Registrator (custom editor registration), .ViewInfo and .Drawing
// (the check-box painter that DevControlHelper draws column headers with).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, enabled = true;
        int initCount;
        public RepositoryItem()
        {
            Appearance = NewAppearance(); AppearanceFocused = new AppearanceObject();
            DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
            AutoHeight = true;
        }
        AppearanceObject NewAppearance() { var a = new AppearanceObject(); a.Changed += (s, e) => OnPropertiesChanged(); return a; }

        /// <summary>The editor this item belongs to (null for a grid column's repository item).</summary>
        public BaseEdit OwnerEdit { get; private set; }
        internal void SetOwner(BaseEdit edit) { OwnerEdit = edit; }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnPropertiesChanged(); } }

        /// <summary>Raised when the value of an editor using this item changes (editor or grid cell).</summary>
        public event EventHandler EditValueChanged;
        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (--initCount <= 0) { initCount = 0; OnPropertiesChanged(); } }
        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }

        /// <summary>The text shown for a value (DisplayFormat applied).</summary>
        public virtual string GetDisplayText(object editValue) { return DisplayFormat.GetDisplayText(editValue); }
        /// <summary>A copy with the same settings and handlers, not tied to an editor.</summary>
        public virtual object Clone() { var c = (RepositoryItem)MemberwiseClone(); c.OwnerEdit = null; return c; }
        public virtual BaseEditViewInfo CreateViewInfo() { return new BaseEditViewInfo(this); }
        public virtual BaseEditPainter CreatePainter() { return new BaseEditPainter(); }

        protected internal virtual void OnPropertiesChanged()
        {
            if (initCount == 0 && OwnerEdit != null) OwnerEdit.OnPropertiesChanged();
        }
    }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar;
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); NullText = ""; NullValuePrompt = ""; }
        public override string EditorTypeName { get { return "TextEdit"; } }
        public MaskProperties Mask { get; private set; }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public bool AcceptsReturn { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { AppearanceDropDown = new AppearanceObject(); CloseUpKey = KeyShortcut.Empty; }
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        public AppearanceObject AppearanceDropDown { get; private set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        public bool PopupSizeable { get; set; }
        public Size PopupFormSize { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            MinValue = DateTime.MinValue;
        }
        public override string EditorTypeName { get { return "DateEdit"; } }
        /// <summary>Settings of the time part of the calendar popup (designer only).</summary>
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        /// <summary>Earliest date the calendar offers (DateTime.MinValue = none).</summary>
        public DateTime MinValue { get; set; }

    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); DropDownRows = 7; }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public ComboBoxItemCollection Items { get; private set; }
        public bool AutoComplete { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public int DropDownRows { get; set; }
    }

    /// <summary>Common part of the lookups: a data source shown by DisplayMember, keyed by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public override string EditorTypeName { get { return "LookUpEditBase"; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnDataSourceChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnDataSourceChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnDataSourceChanged(); } }
        public bool ImmediatePopup { get; set; }
        public bool AutoComplete { get; set; } = true;
        public PopupFilterMode PopupFilterMode { get; set; }
        void OnDataSourceChanged() { OnPropertiesChanged(); }

        /// <summary>The rows of the data source (DataTable/DataView/IList/IListSource).</summary>
        internal IList GetRows() { return DataSourceHelper.GetList(dataSource); }
        /// <summary>The ValueMember of a row (the row itself when ValueMember is empty).</summary>
        internal object GetRowValue(object row) { return DataSourceHelper.GetValue(row, valueMember); }
        /// <summary>The DisplayMember text of a row (ToString() when DisplayMember is empty).</summary>
        internal string GetRowText(object row) { return Convert.ToString(DataSourceHelper.GetValue(row, displayMember)); }
        /// <summary>The data source row whose ValueMember matches the key, or null.</summary>
        internal object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in GetRows()) if (ValueHelper.ValuesMatch(GetRowValue(row), keyValue)) return row;
            return null;
        }
        /// <summary>The row whose display text equals the text (exactly, then ignoring case/blanks), or null.</summary>
        internal object GetDataSourceRowByDisplayText(string text)
        {
            if (text == null) return null;
            var rows = GetRows();
            foreach (var row in rows) if (GetRowText(row) == text) return row;
            string t = text.Trim();
            foreach (var row in rows) if (string.Equals(GetRowText(row).Trim(), t, StringComparison.OrdinalIgnoreCase)) return row;
            return null;
        }
        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            var row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? Convert.ToString(editValue) : GetRowText(row);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName { get { return "LookUpEdit"; } }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView view;
        public override string EditorTypeName { get { return "GridLookUpEditBase"; } }
        /// <summary>The grid view that describes the popup's columns.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View
        {
            get { if (view == null) view = new DevExpress.XtraGrid.Views.Grid.GridView(); return view; }
            set { view = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override string EditorTypeName { get { return "GridLookUpEdit"; } }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public RepositoryItemSearchLookUpEdit() { PopupFilterMode = PopupFilterMode.Contains; }
        public override string EditorTypeName { get { return "SearchLookUpEdit"; } }
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraTreeList.TreeList treeList;
        public override string EditorTypeName { get { return "TreeListLookUpEdit"; } }
        /// <summary>The tree that describes the popup: KeyFieldName/ParentFieldName give the hierarchy.</summary>
        public DevExpress.XtraTreeList.TreeList TreeList
        {
            get { if (treeList == null) treeList = new DevExpress.XtraTreeList.TreeList(); return treeList; }
            set { treeList = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); Items.Changed += (s, item) => OnItemsChanged(item); SeparatorChar = ','; }
        public override string EditorTypeName { get { return "CheckedComboBoxEdit"; } }
        public CheckedListBoxItemCollection Items { get; private set; }
        public char SeparatorChar { get; set; }
        /// <summary>When set, the items are rebuilt from the data source (DisplayMember/ValueMember).</summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; RebuildFromDataSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; RebuildFromDataSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; RebuildFromDataSource(); } }
        internal event EventHandler<CheckedListBoxItem> ItemsChanged;
        void OnItemsChanged(CheckedListBoxItem item) { ItemsChanged?.Invoke(this, item); }
        void RebuildFromDataSource()
        {
            if (dataSource == null) return;
            Items.BeginUpdate();
            Items.Clear();
            foreach (var row in DataSourceHelper.GetList(dataSource))
                Items.Add(DataSourceHelper.GetValue(row, valueMember), Convert.ToString(DataSourceHelper.GetValue(row, displayMember)));
            Items.EndUpdate();
        }
        string Separator { get { return SeparatorChar + " "; } }
        /// <summary>The checked values joined by the separator and a blank ("1, 3"); "" when none.</summary>
        public object GetCheckedItems()
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (CheckedListBoxItem i in Items) if (i.CheckState == CheckState.Checked) parts.Add(Convert.ToString(i.Value));
            return string.Join(Separator, parts);
        }
        /// <summary>The descriptions of the checked items, joined like GetCheckedItems.</summary>
        internal string GetCheckedText()
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (CheckedListBoxItem i in Items) if (i.CheckState == CheckState.Checked) parts.Add(i.ToString());
            return string.Join(Separator, parts);
        }
        /// <summary>Checks exactly the items whose values appear in the separated list.</summary>
        internal void SetCheckedItems(object editValue)
        {
            var wanted = new System.Collections.Generic.HashSet<string>();
            string s = editValue == null || editValue is DBNull ? "" : Convert.ToString(editValue);
            foreach (var p in s.Split(SeparatorChar)) if (p.Trim().Length > 0) wanted.Add(p.Trim());
            Items.BeginUpdate();
            foreach (CheckedListBoxItem i in Items) i.CheckState = wanted.Contains(Convert.ToString(i.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked;
            Items.EndUpdate();
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public override string EditorTypeName { get { return "CheckEdit"; } }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public StyleIndeterminate NullStyle { get; set; }
        public event EventHandler CheckedChanged;
        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;
        protected internal virtual void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }

        /// <summary>The check state a value shows: QueryCheckStateByValue decides first, then
        /// bool / "1" / "true" / non-zero numbers are checked.</summary>
        public CheckState GetCheckState(object value)
        {
            // This stub has no ValueChecked, ValueUnchecked or ValueGrayed settings, unlike
            // DevExpress's RepositoryItemCheckEdit, which matches a value against those. Here the
            // QueryCheckStateByValue event decides first, and otherwise the fixed rules below
            // apply, so Indeterminate comes only from the event. GetValueByState likewise always
            // stores a plain bool.
            if (QueryCheckStateByValue != null)
            {
                var e = new QueryCheckStateByValueEventArgs(value);
                QueryCheckStateByValue(this, e);
                if (e.Handled) return e.CheckState;
            }
            if (value == null || value is DBNull) return CheckState.Unchecked;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            string s = Convert.ToString(value).Trim();
            if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return CheckState.Checked;
            decimal d;
            if (decimal.TryParse(s, out d)) return d != 0 ? CheckState.Checked : CheckState.Unchecked;
            return CheckState.Unchecked;
        }
        /// <summary>The value stored for a check state (true/false).</summary>
        public object GetValueByState(CheckState state) { return state == CheckState.Checked; }
        public override BaseEditViewInfo CreateViewInfo() { return new CheckEditViewInfo(this); }
        public override BaseEditPainter CreatePainter() { return new CheckEditPainter(); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        public RadioGroupItemCollection Items { get; private set; }
        /// <summary>Items per row; 0 puts them all in one row.</summary>
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
        public string NullText { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName { get { return "PictureEdit"; } }
    }

    /// <summary>Reads rows and members of any list-like data source.</summary>
    internal static class DataSourceHelper
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is System.Data.DataTable) return ((System.Data.DataTable)dataSource).DefaultView;
            var l = ListBindingHelper.GetList(dataSource) as IList;
            if (l != null) return l;
            var e = ListBindingHelper.GetList(dataSource) as IEnumerable;
            var res = new ArrayList();
            if (e != null) foreach (var o in e) res.Add(o);
            return res;
        }

        /// <summary>The member of a row (DataRowView/DataRow column, property or field; the row
        /// itself when member is empty or missing).</summary>
        public static object GetValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var drv = row as System.Data.DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            var dr = row as System.Data.DataRow;
            if (dr != null) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            if (pd != null) return pd.GetValue(row);
            var f = row.GetType().GetField(member, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
            return f != null ? f.GetValue(row) : null;
        }

        /// <summary>Column names of a data source (DataTable columns or public properties).</summary>
        public static string[] GetMembers(object dataSource)
        {
            var list = GetList(dataSource);
            var pds = ListBindingHelper.GetListItemProperties(list);
            var names = new string[pds.Count];
            for (int i = 0; i < pds.Count; i++) names[i] = pds[i].Name;
            return names;
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Registration of a custom editor: EditorTypeName → its repository item type.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType) { Name = name; EditorType = editorType; PropertiesType = propertiesType; }
        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
    }

    public class EditorClassInfoCollection : CollectionBase
    {
        public int Add(EditorClassInfo info) { return List.Add(info); }
        public bool Contains(string name) { return this[name] != null; }
        public EditorClassInfo this[string name]
        {
            get { foreach (EditorClassInfo i in List) if (i.Name == name) return i; return null; }
        }
    }

    public class EditorRegistrationInfo
    {
        public static readonly EditorRegistrationInfo Default = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
        /// <summary>A new repository item for a registered editor name, or null.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem(string editorName)
        {
            var info = Editors[editorName];
            return info == null ? null : (DevExpress.XtraEditors.Repository.RepositoryItem)Activator.CreateInstance(info.PropertiesType);
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>What a painter needs to draw an editor: value and bounds.</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) { Item = item; }
        internal DevExpress.XtraEditors.Repository.RepositoryItem Item { get; private set; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        /// <summary>
        /// Computes nothing in this stub, while DevExpress view infos lay out the editor's parts.
        /// Only CheckEditViewInfo overrides it here.
        /// </summary>
        public virtual void CalcViewInfo(Graphics g) { }
    }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        public CheckEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item) { }
        internal CheckState CheckState { get; private set; }
        internal Rectangle CheckBounds { get; private set; }
        public override void CalcViewInfo(Graphics g)
        {
            var ri = Item as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            CheckState = ri != null ? ri.GetCheckState(EditValue) : (EditValue is bool && (bool)EditValue ? CheckState.Checked : CheckState.Unchecked);
            int size = Math.Min(13, Math.Min(Bounds.Width, Bounds.Height));
            CheckBounds = new Rectangle(Bounds.X + (Bounds.Width - size) / 2, Bounds.Y + (Bounds.Height - size) / 2, size, size);
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
        /// <summary>
        /// Draws nothing in this stub, while DevExpress painters draw the editor.
        /// </summary>
        public virtual void Draw(DevExpress.Utils.Drawing.ControlGraphicsInfoArgs info) { }
    }

    /// <summary>Draws a check box at the centre of the view info's bounds.</summary>
    public class CheckEditPainter : BaseEditPainter
    {
        public override void Draw(DevExpress.Utils.Drawing.ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo as CheckEditViewInfo;
            if (vi == null || info.Graphics == null) return;
            if (vi.CheckBounds.IsEmpty) vi.CalcViewInfo(info.Graphics);
            ButtonState st = vi.CheckState == CheckState.Checked ? ButtonState.Checked : vi.CheckState == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal;
            // Always draws a flat standard WinForms check box through ControlPaint, whereas
            // DevExpress paints the check mark with the current skin or look-and-feel.
            ControlPaint.DrawCheckBox(info.Graphics, vi.CheckBounds, st | ButtonState.Flat);
        }
    }
}
