// Stand-in for DevExpress DevExpress.XtraEditors.Controls (WinForms): editor buttons, radio and
// checked-list items with their collections, style enums and the editor event args/handlers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Ellipsis, Combo, DropDown, SpinUp, SpinDown, SpinRight, SpinLeft, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder, Office2003 }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum StyleIndeterminate { Grayed, Unchecked, Inactive }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    /// <summary>A button shown at the right of a ButtonEdit-based editor.</summary>
    public class EditorButton
    {
        bool visible = true, enabled = true;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Caption = ""; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Only Visible and Enabled notify the owning collection; changing Kind or Caption raises
        /// no Changed event in this stub, while DevExpress updates the editor for those changes
        /// too.
        /// </summary>
        public bool Visible { get { return visible; } set { visible = value; Collection?.OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Collection?.OnChanged(); } }
        internal EditorButtonCollection Collection;
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler Changed;
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton b) { return List.Add(b); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        public int IndexOf(EditorButton b) { return List.IndexOf(b); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>One choice of a RadioGroup: Value is the EditValue, Description the caption.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (ValueHelper.ValuesMatch(this[i].Value, value)) return i;
            return -1;
        }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>One entry of a checked list (CheckedListBoxControl, CheckedComboBoxEdit).</summary>
    public class CheckedListBoxItem
    {
        CheckState checkState;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; checkState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState
        {
            get { return checkState; }
            set { if (checkState == value) return; checkState = value; Collection?.OnItemCheck(this); }
        }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
        internal CheckedListBoxItemCollection Collection;
    }

    public class CheckedListBoxItemCollection : CollectionBase
    {
        /// <summary>Raised for add/remove/clear (item == null) and for a check change (the item).</summary>
        public event EventHandler<CheckedListBoxItem> Changed;
        int updates;
        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } }
        public int Add(CheckedListBoxItem item) { return List.Add(item); }
        public int Add(object value) { return Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public int Add(object value, bool isChecked) { return Add(new CheckedListBoxItem(value, isChecked)); }
        public int Add(object value, string description) { return Add(new CheckedListBoxItem(value, description)); }
        public void AddRange(object[] values) { BeginUpdate(); foreach (var v in values) Add(v); EndUpdate(); }
        /// <summary>True when an item holds this value (or is this item).</summary>
        public bool Contains(object value) { return IndexOf(value) >= 0; }
        public int IndexOf(object value)
        {
            for (int i = 0; i < Count; i++) if (ReferenceEquals(this[i], value) || ValueHelper.ValuesMatch(this[i].Value, value)) return i;
            return -1;
        }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates <= 0) { updates = 0; Changed?.Invoke(this, null); } }
        protected override void OnInsertComplete(int index, object value) { ((CheckedListBoxItem)value).Collection = this; if (updates == 0) Changed?.Invoke(this, null); }
        protected override void OnRemoveComplete(int index, object value) { if (updates == 0) Changed?.Invoke(this, null); }
        protected override void OnClearComplete() { if (updates == 0) Changed?.Invoke(this, null); }
        internal void OnItemCheck(CheckedListBoxItem item) { if (updates == 0) Changed?.Invoke(this, item); }
    }

    /// <summary>Items of a ComboBoxEdit (any objects, shown by ToString()).</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        int updates;
        public object this[int index] { get { return List[index]; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates <= 0) { updates = 0; Changed?.Invoke(this, EventArgs.Empty); } }
        protected override void OnInsertComplete(int index, object value) { if (updates == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { if (updates == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { if (updates == 0) Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class QueryCheckStateByValueEventArgs : EventArgs
    {
        public QueryCheckStateByValueEventArgs(object value) { Value = value; }
        public object Value { get; private set; }
        public CheckState CheckState { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    /// <summary>Value comparison used by lists and lookups: equal objects, or equal text.</summary>
    internal static class ValueHelper
    {
        public static bool ValuesMatch(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }
    }
}
