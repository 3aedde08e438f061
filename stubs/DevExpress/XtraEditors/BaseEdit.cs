// Stand-in for DevExpress DevExpress.XtraEditors (WinForms): the editor base (BaseEdit: EditValue,
// Properties, EditValueChanged), TextEdit, MemoEdit, ButtonEdit and PopupBaseEdit. Each editor is a
// Control hosting a WinForms TextBox (plus small buttons and a drop-down window for popups); the
// inner control's keyboard/mouse events are raised on the editor itself.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Something whose looks editors may follow (LayoutControl); looks are not applied.</summary>
    public interface IStyleController { }

    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : Control
    {
        readonly RepositoryItem properties;
        object editValue;
        BorderStyles borderStyle;
        protected bool updatingDisplay;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            TabStop = false;
            properties = EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName) ?? CreateRepositoryItem();
            properties.SetOwner(this);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        /// <summary>The editor's registered name; custom editors override it to get their repository item.</summary>
        [Browsable(false)]
        public virtual string EditorTypeName { get { return "BaseEdit"; } }
        public RepositoryItem Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        protected override Size DefaultSize { get { return new Size(100, 20); } }

        public event EventHandler EditValueChanged;
        /// <summary>The value the editor holds (what the user typed or picked).</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValueCore(value, true); }
        }

        /// <summary>Converts a value to the form this editor keeps (e.g. strings to dates).</summary>
        protected virtual object NormalizeEditValue(object value) { return value; }
        protected virtual bool EditValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            return Equals(a, b) && (a == null || a.GetType() == b.GetType());
        }

        /// <summary>Stores a new value; updateDisplay=false when the text already shows it (typing).</summary>
        protected void SetEditValueCore(object value, bool updateDisplay)
        {
            value = NormalizeEditValue(value);
            if (EditValuesEqual(editValue, value))
            {
                if (updateDisplay) UpdateDisplay();
                return;
            }
            editValue = value;
            if (updateDisplay) UpdateDisplay();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows the current value (text, check state, selection ...).</summary>
        protected virtual void UpdateDisplay() { }
        /// <summary>Called when a Properties setting changes (read-only, items, data source, looks).</summary>
        protected internal virtual void OnPropertiesChanged() { }

        /// <summary>The inner control that takes the keyboard focus.</summary>
        protected virtual Control FocusTarget { get { return null; } }
        public new bool Focus()
        {
            var t = FocusTarget;
            return t != null ? t.Focus() : base.Focus();
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            var t = FocusTarget;
            if (t != null && t.CanFocus) t.Focus();
        }

        /// <summary>Raises the inner control's keyboard and mouse events on the editor.</summary>
        protected void HookInner(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
        }

        /// <summary>Applies Properties.Appearance (font, colours) to an inner control.</summary>
        protected void ApplyAppearance(Control c)
        {
            var a = properties.Appearance;
            if (a.Font != null) c.Font = a.Font; else c.Font = Font;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty && a.BackColor.A == 255) c.BackColor = a.BackColor;
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); OnPropertiesChanged(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); OnPropertiesChanged(); }
    }

    /// <summary>A one-line text editor; EditValue follows the text while the user types.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox textBox;
        bool settingText;

        public TextEdit()
        {
            textBox = CreateTextBox();
            textBox.AutoSize = false; textBox.Dock = DockStyle.Fill; textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(textBox);
            // The editor's own key handling (commit on Enter, popups, masks) runs before the editor's KeyDown/KeyPress handlers.
            textBox.KeyDown += (s, e) => OnEditorKeyDown(e);
            textBox.KeyPress += OnMaskKeyPress;
            HookInner(textBox);
            textBox.TextChanged += (s, e) => { if (!updatingDisplay) OnEditorTextChanged(settingText); OnTextChanged(e); };
            textBox.Leave += (s, e) => OnEditorLeave();
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public override string EditorTypeName { get { return "TextEdit"; } }
        /// <summary>The inner text box (multi-line for MemoEdit).</summary>
        internal virtual TextBox CreateTextBox() { return new TextBox(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected override Control FocusTarget { get { return textBox; } }

        /// <summary>The text shown; setting it sets EditValue the way typing would.</summary>
        public override string Text
        {
            get { return textBox == null ? "" : textBox.Text; }
            set { if (textBox != null) SetTextCore(value ?? ""); }
        }
        protected virtual void SetTextCore(string text)
        {
            settingText = true;
            try
            {
                if (textBox.Text == text)
                {
                    // same text, but the value may still change (null -> ""): that is a text change too
                    object old = EditValue;
                    OnEditorTextChanged(true);
                    if (!EditValuesEqual(old, EditValue)) OnTextChanged(EventArgs.Empty);
                }
                else textBox.Text = text;
            }
            finally { settingText = false; }
        }
        /// <summary>The text box now holds new text (typed, or set through Text when byCode).</summary>
        protected virtual void OnEditorTextChanged(bool byCode) { SetEditValueCore(textBox.Text, false); }
        /// <summary>A colour set on the editor colours its text box.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; if (textBox != null) textBox.BackColor = value.A < 255 ? SystemColors.Control : value; }
        }
        protected virtual void OnEditorKeyDown(KeyEventArgs e) { }
        /// <summary>Focus left the text box: editors that parse text commit it here.</summary>
        protected virtual void OnEditorLeave() { }

        /// <summary>The text for a value: "" for null, else the display format.</summary>
        protected virtual string FormatEditValue(object value)
        {
            if (value == null || value is DBNull) return "";
            // This stub formats with DisplayFormat even while the editor has focus. DevExpress
            // switches to EditFormat during editing, so a value with differing formats shows other
            // text here while it is being edited.
            return Properties.DisplayFormat.IsEmpty ? Convert.ToString(value) : Properties.DisplayFormat.GetDisplayText(value);
        }

        protected override void UpdateDisplay()
        {
            if (textBox == null) return;
            string t = FormatEditValue(EditValue);
            if (textBox.Text == t) return;
            updatingDisplay = true;
            try { textBox.Text = t; textBox.SelectionStart = t.Length; }
            finally { updatingDisplay = false; }
        }

        protected internal override void OnPropertiesChanged()
        {
            if (textBox == null) return;
            var p = Properties;
            // Properties.MaxLength 0 becomes a limit of 32767 characters in this stub, while
            // DevExpress treats a MaxLength of 0 as no limit on the text length.
            textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            textBox.PasswordChar = p.PasswordChar;
            textBox.ReadOnly = p.ReadOnly || IsTextEditorDisabled;
            if (IsTextEditorDisabled && !p.ReadOnly) textBox.BackColor = SystemColors.Window;
            textBox.BorderStyle = BorderStyle == BorderStyles.NoBorder || p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            ApplyAppearance(textBox);
        }
        /// <summary>True when the user picks rather than types (TextEditStyle not Standard).</summary>
        protected virtual bool IsTextEditorDisabled { get { return false; } }

        void OnMaskKeyPress(object sender, KeyPressEventArgs e)
        {
            var m = Properties.Mask;
            // Only RegEx masks are checked here, and only keystrokes that give a printable
            // character. Pasted text and other MaskType values (numeric, date-time, simple) are
            // not enforced by this stub, while DevExpress enforces them.
            if (m.MaskType != MaskType.RegEx || string.IsNullOrEmpty(m.EditMask) || char.IsControl(e.KeyChar)) return;
            string t = textBox.Text;
            string candidate = t.Substring(0, textBox.SelectionStart) + e.KeyChar + t.Substring(textBox.SelectionStart + textBox.SelectionLength);
            // Each keystroke must leave text that fully matches the mask. With the mask \d{3},
            // typing the first digit gives "1", which fails ^(?:\d{3})$ and is rejected, so that
            // mask can never be filled by typing. DevExpress RegEx masks accept incomplete input
            // while it is being typed.
            if (!Regex.IsMatch(candidate, "^(?:" + m.EditMask + ")$")) e.Handled = true;
        }

        public void SelectAll() { textBox.SelectAll(); }
        public void DeselectAll() { textBox.DeselectAll(); }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value; } }
    }

    /// <summary>A multi-line TextEdit.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            // Mono shrinks a text box to its one-line height when its window is created: dock it again.
            textBox.SizeChanged += (s, e) =>
            {
                if (textBox.Height != ClientSize.Height && IsHandleCreated) BeginInvoke(new MethodInvoker(() => PerformLayout()));
            };
        }
        internal override TextBox CreateTextBox() { return new TextBox { Multiline = true }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public override string EditorTypeName { get { return "MemoEdit"; } }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (textBox == null || !textBox.Multiline) return;
            textBox.AcceptsReturn = Properties.AcceptsReturn;
            // Scroll bars are always vertical in this stub, whatever the repository item says.
            // DevExpress takes them from Properties.ScrollBars, which is vertical only by default.
            textBox.ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A TextEdit with the buttons of Properties.Buttons at its right.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel;
        public ButtonEdit()
        {
            buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
            Controls.Add(buttonPanel);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        protected override bool IsTextEditorDisabled { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (buttonPanel == null) return;
            var buttons = new System.Collections.Generic.List<EditorButton>();
            foreach (EditorButton b in Properties.Buttons) if (b.Visible) buttons.Add(b);
            if (Properties.Buttons.Count == 0 && DefaultButtonKind != null)
            {
                if (defaultButton == null) defaultButton = new EditorButton(DefaultButtonKind.Value);
                buttons.Add(defaultButton);
            }
            int n = buttons.Count;
            bool same = buttonPanel.Controls.Count == n;
            for (int i = 0; same && i < n; i++) same = ((EditButtonControl)buttonPanel.Controls[n - 1 - i]).Button == buttons[i];
            if (!same)
            {
                buttonPanel.Controls.Clear();
                for (int i = n - 1; i >= 0; i--)
                {
                    var b = buttons[i];
                    if (!b.Visible) continue;
                    var bc = new EditButtonControl(b) { Dock = DockStyle.Right, Width = 17 };
                    bc.Click += (s, e) => { if (Enabled && b.Enabled) OnEditorButtonClick(b); };
                    buttonPanel.Controls.Add(bc);
                }
            }
            buttonPanel.Width = n * 17;
            foreach (Control c in buttonPanel.Controls) c.Enabled = ((EditButtonControl)c).Button.Enabled && !Properties.ReadOnly;
        }

        EditorButton defaultButton;
        /// <summary>The button shown when Properties.Buttons is empty (popup editors: the drop-down arrow).</summary>
        protected virtual ButtonPredefines? DefaultButtonKind { get { return null; } }

        /// <summary>One of the editor's buttons was clicked.</summary>
        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Delete && !Properties.ReadOnly) EditValue = null;
        }
    }

    /// <summary>The small painted button of a ButtonEdit (arrow, ellipsis, cross, caption).</summary>
    internal class EditButtonControl : Control
    {
        public readonly EditorButton Button;
        bool pressed;
        public EditButtonControl(EditorButton button)
        {
            Button = button;
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            var r = ClientRectangle;
            ControlPaint.DrawButton(e.Graphics, r, pressed ? ButtonState.Pushed : Enabled ? ButtonState.Normal : ButtonState.Inactive);
            Color fc = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            int cx = r.Width / 2, cy = r.Height / 2;
            using (var b = new SolidBrush(fc))
            {
                switch (Button.Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.Down:
                        e.Graphics.FillPolygon(b, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                        break;
                    case ButtonPredefines.Ellipsis:
                        for (int i = -1; i <= 1; i++) e.Graphics.FillRectangle(b, cx + i * 4 - 1, cy + 2, 2, 2);
                        break;
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Clear:
                        using (var p = new Pen(fc, 2)) { e.Graphics.DrawLine(p, cx - 3, cy - 3, cx + 3, cy + 3); e.Graphics.DrawLine(p, cx + 3, cy - 3, cx - 3, cy + 3); }
                        break;
                    default:
                        TextRenderer.DrawText(e.Graphics, string.IsNullOrEmpty(Button.Caption) ? Button.Kind.ToString() : Button.Caption, Font, r, fc, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        break;
                }
            }
        }
    }

    /// <summary>A ButtonEdit whose drop-down button (Alt+Down, F4) opens a popup window under it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        PopupWindow popup;
        public event ClosedEventHandler Closed;

        public PopupBaseEdit()
        {
            textBox.Click += (s, e) => { if (IsTextEditorDisabled && !IsPopupOpen) ShowPopup(); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        protected override ButtonPredefines? DefaultButtonKind { get { return ButtonPredefines.Combo; } }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        [Browsable(false)]
        public bool IsPopupOpen { get { return popup != null; } }

        /// <summary>The control shown in the popup (created once), or null for no popup.</summary>
        protected virtual Control GetPopupControl() { return null; }
        /// <summary>Fills the popup control before it is shown.</summary>
        protected virtual void PreparePopup() { }
        protected virtual Size CalcPopupSize(Control content) { return new Size(Math.Max(Width, content.Width), content.Height); }
        /// <summary>Takes the value picked in the popup (closed with Normal mode).</summary>
        protected virtual void AcceptPopupValue() { }

        public virtual void ShowPopup()
        {
            if (popup != null || Properties.ReadOnly || !Enabled || !IsHandleCreated) return;
            var content = GetPopupControl();
            if (content == null) return;
            PreparePopup();
            Size size = CalcPopupSize(content);
            if (!Properties.PopupFormSize.IsEmpty) size = new Size(Math.Max(size.Width, Properties.PopupFormSize.Width), Math.Max(size.Height, Properties.PopupFormSize.Height));
            Point pt = PointToScreen(new Point(0, Height));
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            if (pt.Y + size.Height > screen.Bottom) pt.Y = Math.Max(screen.Top, PointToScreen(Point.Empty).Y - size.Height);
            if (pt.X + size.Width > screen.Right) pt.X = Math.Max(screen.Left, screen.Right - size.Width);
            popup = new PopupWindow(this, content) { Bounds = new Rectangle(pt, size) };
            var owner = FindForm();
            if (owner != null) popup.Show(owner); else popup.Show();
            popup.Bounds = new Rectangle(pt, size);
            OnPopupShown();
        }

        public void ClosePopup() { ClosePopup(PopupCloseMode.Normal); }
        public void CancelPopup() { ClosePopup(PopupCloseMode.Cancel); }

        internal void ClosePopup(PopupCloseMode mode)
        {
            var p = popup;
            if (p == null) return;
            popup = null;
            p.IsClosing = true;
            if (mode == PopupCloseMode.Normal) AcceptPopupValue();
            p.Controls.Clear();
            p.Close();
            p.Dispose();
            if (mode != PopupCloseMode.Immediate)
            {
                FindForm()?.Activate();
                textBox.Focus();
                textBox.SelectionStart = textBox.TextLength;
            }
            OnPopupClosed(mode);
            Closed?.Invoke(this, new ClosedEventArgs(mode));
        }
        protected virtual void OnPopupClosed(PopupCloseMode mode) { }
        /// <summary>The popup is on screen: focus its control.</summary>
        protected virtual void OnPopupShown() { var c = GetPopupControl(); if (c != null) c.Focus(); }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down)
            {
                if (IsPopupOpen) ClosePopup(PopupCloseMode.Cancel);
                else { textBox.Focus(); ShowPopup(); }
            }
            else base.OnEditorButtonClick(button);
        }

        /// <summary>Leaving the editor closes its popup.</summary>
        protected override void OnEditorLeave() { if (IsPopupOpen) ClosePopup(PopupCloseMode.Immediate); }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4)
            {
                ShowPopup();
                e.Handled = true;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (popup != null) ClosePopup(PopupCloseMode.Immediate);
            base.OnHandleDestroyed(e);
        }
    }

    /// <summary>The borderless window a popup editor drops down; closes on Escape or when it loses activation.</summary>
    internal class PopupWindow : Form
    {
        readonly PopupBaseEdit owner;
        public bool IsClosing;
        public PopupWindow(PopupBaseEdit owner, Control content)
        {
            this.owner = owner;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ControlBox = false; MinimizeBox = false; MaximizeBox = false;
            KeyPreview = true;
            Padding = new Padding(1);
            BackColor = SystemColors.ControlDark;
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Font = owner.Font;
        }
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (!IsClosing) owner.ClosePopup(PopupCloseMode.Immediate);
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape) { owner.ClosePopup(PopupCloseMode.Cancel); return true; }
            if ((keyData & Keys.KeyCode) == Keys.Tab && (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                // Tab takes the focused choice and moves on, as from the editor itself.
                owner.ClosePopup(PopupCloseMode.Normal);
                owner.FindForm()?.SelectNextControl(owner.textBox, (keyData & Keys.Shift) == 0, true, true, true);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
