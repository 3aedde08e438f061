// Stand-in for DevExpress DevExpress.XtraEditors (WinForms): CheckEdit, RadioGroup, PictureEdit,
// CheckedListBoxControl, LabelControl, SimpleButton, PanelControl, GroupControl, XtraUserControl.
// Built on CheckBox/RadioButton/PictureBox/CheckedListBox/Label/Button/Panel/GroupBox/UserControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box; EditValue is ValueChecked/ValueUnchecked (true/false by default).</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        bool syncing;
        CheckState lastState;
        public event EventHandler CheckedChanged;

        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            Controls.Add(box);
            HookInner(box);
            box.CheckStateChanged += (s, e) => { if (!syncing) EditValue = Properties.GetValueByState(box.CheckState); };
            SetEditValueCore(false, true);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public override string EditorTypeName { get { return "CheckEdit"; } }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        protected override Control FocusTarget { get { return box; } }
        protected override Size DefaultSize { get { return new Size(75, 19); } }

        CheckState CheckState { get { return Properties.GetCheckState(EditValue); } }
        public bool Checked { get { return CheckState == CheckState.Checked; } set { EditValue = Properties.GetValueByState(value ? CheckState.Checked : CheckState.Unchecked); } }
        /// <summary>The caption (Properties.Caption).</summary>
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        protected override void UpdateDisplay()
        {
            if (box == null) return;
            syncing = true;
            try { box.CheckState = CheckState; }
            finally { syncing = false; }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var st = CheckState;
            if (st == lastState) return;
            lastState = st;
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
        }
        protected internal override void OnPropertiesChanged()
        {
            if (box == null) return;
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            ApplyAppearance(box);
            UpdateDisplay();
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the picked item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        bool syncing;
        int lastIndex = -1;
        public event EventHandler SelectedIndexChanged;

        public RadioGroup() { OnPropertiesChanged(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public override string EditorTypeName { get { return "RadioGroup"; } }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        protected override Control FocusTarget { get { int i = SelectedIndex; return buttons.Count == 0 ? null : buttons[i >= 0 ? i : 0]; } }
        /// <summary>
        /// Stored only and never read in this stub; in DevExpress, setting it to true makes a
        /// RadioGroup inside a LayoutControl resize to fit all its items.
        /// </summary>
        public bool AutoSizeInLayoutControl { get; set; }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        /// <summary>The picked value as text.</summary>
        public override string Text { get { return EditValue == null ? "" : Convert.ToString(EditValue); } set { EditValue = value; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void UpdateDisplay()
        {
            syncing = true;
            try { int sel = SelectedIndex; for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel; }
            finally { syncing = false; }
        }
        protected internal override void OnPropertiesChanged()
        {
            var items = Properties.Items;
            if (buttons.Count != items.Count)
            {
                SuspendLayout();
                foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
                buttons.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    var rb = new RadioButton { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoCheck = false, Tag = i };
                    rb.Click += (s, e) => { if (!Properties.ReadOnly && Enabled) SelectedIndex = (int)((Control)s).Tag; };
                    HookInner(rb);
                    buttons.Add(rb);
                    Controls.Add(rb);
                }
                ResumeLayout(false);
            }
            for (int i = 0; i < items.Count; i++) { buttons[i].Text = items[i].Description; ApplyAppearance(buttons[i]); }
            LayoutButtons();
            UpdateDisplay();
            lastIndex = SelectedIndex;
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutButtons(); }
        void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            int w = Math.Max(1, (Width - 4) / cols), h = Math.Max(1, (Height - 2) / rows);
            for (int i = 0; i < n; i++) buttons[i].Bounds = new Rectangle(2 + (i % cols) * w, 1 + (i / cols) * h, w, h);
        }
    }

    /// <summary>Shows an image; EditValue/Image is the picture.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box;
        public PictureEdit()
        {
            box = new PictureBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(box);
            HookInner(box);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public override string EditorTypeName { get { return "PictureEdit"; } }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image { get { return EditValue as Image; } set { EditValue = value; } }
        protected override object NormalizeEditValue(object value)
        {
            var bytes = value as byte[];
            if (bytes != null && bytes.Length > 0) { try { return Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { } }
            return value;
        }
        protected override void UpdateDisplay() { if (box != null) box.Image = EditValue as Image; }
    }

    /// <summary>A list of check boxes; Items are CheckedListBoxItems (Value, Description, CheckState).</summary>
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        readonly CheckedListBox list;
        bool syncing;
        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public CheckedListBoxControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(list);
            Items = new CheckedListBoxItemCollection();
            Items.Changed += (s, item) => OnItemsChanged(item);
            list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            Controls.Add(list);
            list.ItemCheck += (s, e) =>
            {
                if (syncing) return;
                var item = Items[e.Index];
                syncing = true;
                try { item.CheckState = e.NewValue; }
                finally { syncing = false; }
                ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
            };
            list.KeyDown += (s, e) => OnKeyDown(e);
            list.Click += (s, e) => OnClick(e);
            list.DoubleClick += (s, e) => OnDoubleClick(e);
        }
        public AppearanceObject Appearance { get; private set; }
        public CheckedListBoxItemCollection Items { get; private set; }
        /// <summary>The checked items.</summary>
        public List<CheckedListBoxItem> CheckedItems
        {
            get { var l = new List<CheckedListBoxItem>(); foreach (CheckedListBoxItem i in Items) if (i.CheckState == CheckState.Checked) l.Add(i); return l; }
        }
        public int CheckedItemsCount { get { return CheckedItems.Count; } }
        public bool MultiColumn { get { return list.MultiColumn; } set { list.MultiColumn = value; if (value) list.ColumnWidth = 150; } }
        /// <summary>Kept only: the inner list checks one item at a time.</summary>
        public SelectionMode SelectionMode { get; set; }
        public void BeginUpdate() { Items.BeginUpdate(); list.BeginUpdate(); }
        public void EndUpdate() { list.EndUpdate(); Items.EndUpdate(); }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so nothing is deferred between the two
        /// calls as it is in the DevExpress control.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        void OnItemsChanged(CheckedListBoxItem item)
        {
            if (syncing) return;
            syncing = true;
            try
            {
                if (item != null) { int i = Items.IndexOf(item); if (i >= 0 && i < list.Items.Count) list.SetItemCheckState(i, item.CheckState); return; }
                list.BeginUpdate();
                list.Items.Clear();
                foreach (CheckedListBoxItem i in Items) list.Items.Add(i, i.CheckState);
                list.EndUpdate();
            }
            finally { syncing = false; }
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); list.Focus(); }
    }

    /// <summary>A text label; Appearance colours/font/alignment apply; AutoSizeMode like the original (horizontal by default).</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            AutoSize = true;
            BackColor = Color.Transparent;
        }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// The assigned controller is only stored here; in DevExpress, the appearance settings of a
        /// label's style controller are applied to the label.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitVertical(); }
        }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default) TextAlign = Appearance.ToContentAlignment();
        }
        void FitVertical()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            int h = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (h > 0 && h != Height) Height = h;
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitVertical(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); FitVertical(); }
    }

    public class SimpleButton : Button
    {
        static ToolTip tips;
        string toolTip;
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            UseVisualStyleBackColor = true;
        }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// Only stored, as on LabelControl; DevExpress applies the style controller's appearance to
        /// the button.
        /// </summary>
        public IStyleController StyleController { get; set; }
        /// <summary>Mono's button draws no text when the line (CJK fallback font) is taller than its inner area: draw it here then.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text) || TextRenderer.MeasureText(Text, Font).Height <= ClientSize.Height - 8) return;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
        }
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; if (tips == null) tips = new ToolTip(); tips.SetToolTip(this, value); }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public AppearanceObject Appearance { get; private set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            // Every style except NoBorder is drawn as one plain single-line border here;
            // DevExpress draws Simple, Flat, Style3D and the other styles differently.
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>
        /// Empty in this stub, so initialization is not deferred between these calls, unlike the
        /// DevExpress panel.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// Empty, as on PanelControl.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; private set; }
    }
}
