// Stand-in for DevExpress DevExpress.XtraEditors DateEdit / TimeEdit / ComboBoxEdit (WinForms):
// dates are kept as DateTime (null when empty), shown with the display format, parsed from typed
// or assigned text; the date popup is a MonthCalendar. ComboBoxEdit keeps the picked item or the
// typed text; its popup is a list of Properties.Items.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Shared part of DateEdit and TimeEdit: EditValue is a DateTime or null.</summary>
    public abstract class DateTimeEditBase : PopupBaseEdit
    {
        protected abstract string DefaultFormat { get; }

        /// <summary>Display format: DisplayFormat, else a date mask, else EditFormat, else the default.</summary>
        public string FormatString
        {
            get
            {
                var p = base.Properties;
                if (!string.IsNullOrEmpty(p.DisplayFormat.FormatString)) return p.DisplayFormat.FormatString.Trim();
                if (!string.IsNullOrEmpty(p.Mask.EditMask) && p.Mask.MaskType != MaskType.RegEx) return p.Mask.EditMask;
                if (!string.IsNullOrEmpty(p.EditFormat.FormatString)) return p.EditFormat.FormatString.Trim();
                return DefaultFormat;
            }
        }

        protected override string FormatEditValue(object value)
        {
            // Dates are always formatted with the invariant culture here, while DevExpress editors
            // apply the format string with the current culture, so month and day names can differ
            // from the real control.
            if (value is DateTime) return ((DateTime)value).ToString(FormatString, CultureInfo.InvariantCulture);
            return base.FormatEditValue(value);
        }

        /// <summary>Text → date: the display format first, then any common date form; null if none.</summary>
        internal DateTime? ParseText(string text)
        {
            text = (text ?? "").Trim();
            if (text.Length == 0) return null;
            DateTime d;
            if (DateTime.TryParseExact(text, FormatString, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParseExact(text, new[] { "yyyyMMdd", "yyyyMMddHHmmss", "yyyy年M月d日", "yyyy.M.d", "HHmm", "HHmmss" }, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return null;
        }

        protected override object NormalizeEditValue(object value)
        {
            if (value == null || value is DBNull || value is DateTime) return value is DBNull ? null : value;
            var s = value as string;
            if (s != null) return ParseText(s);
            try { return Convert.ToDateTime(value, CultureInfo.CurrentCulture); } catch { return null; }
        }

        /// <summary>Assigned text is parsed at once (unparseable or empty text clears the value).</summary>
        protected override void SetTextCore(string text)
        {
            SetEditValueCore(ParseText(text), true);
        }
        /// <summary>Typed text waits until Enter or leaving the editor.</summary>
        protected override void OnEditorTextChanged(bool byCode) { }
        protected override void OnEditorLeave() { base.OnEditorLeave(); CommitText(); }
        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) CommitText();
            base.OnEditorKeyDown(e);
        }
        /// <summary>Parses the typed text into EditValue, or restores the shown value if it is not a date.</summary>
        public void CommitText()
        {
            string t = textBox.Text;
            if (t == FormatEditValue(EditValue)) return;
            var d = ParseText(t);
            if (d == null && t.Trim().Length > 0) { UpdateDisplay(); return; }
            SetEditValueCore(d, true);
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
    }

    public class DateEdit : DateTimeEditBase
    {
        Panel popupPanel;
        CalendarView calendar;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public override string EditorTypeName { get { return "DateEdit"; } }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected override string DefaultFormat { get { return "yyyy-MM-dd"; } }

        protected override Control GetPopupControl()
        {
            if (popupPanel != null) return popupPanel;
            calendar = new CalendarView { Location = new Point(0, 0) };
            calendar.DateSelected += (s, e) => ClosePopup(PopupCloseMode.Normal);
            var today = new Button { Text = "今天", Width = 60, Height = 23 };
            var clear = new Button { Text = "清除", Width = 60, Height = 23 };
            today.Click += (s, e) => { calendar.SelectedDate = System.DateTime.Today; ClosePopup(PopupCloseMode.Normal); };
            clear.Click += (s, e) => { ClosePopup(PopupCloseMode.Cancel); EditValue = null; };
            popupPanel = new Panel { BackColor = SystemColors.Window };
            popupPanel.Controls.Add(calendar);
            today.Location = new Point(4, calendar.Height + 3);
            clear.Location = new Point(calendar.Width - 64, calendar.Height + 3);
            popupPanel.Controls.Add(today);
            popupPanel.Controls.Add(clear);
            popupPanel.Size = new Size(calendar.Width, calendar.Height + 30);
            return popupPanel;
        }
        protected override Size CalcPopupSize(Control content) { return new Size(content.Width + 2, content.Height + 2); }
        protected override void PreparePopup()
        {
            var p = Properties;
            // Only MinValue limits the calendar in this stub, while DevExpress DateEdit also keeps
            // picked dates within MaxValue.
            calendar.MinDate = p.MinValue;
            calendar.SelectedDate = EditValue is DateTime ? (DateTime)EditValue : System.DateTime.Today;
        }
        protected override void OnPopupShown() { calendar.Focus(); }
        /// <summary>The picked day keeps the time of day of the current value.</summary>
        protected override void AcceptPopupValue()
        {
            DateTime day = calendar.SelectedDate.Date;
            TimeSpan time = EditValue is DateTime && FormatString.IndexOf('H') >= 0 ? ((DateTime)EditValue).TimeOfDay : TimeSpan.Zero;
            EditValue = day + time;
        }
    }

    /// <summary>A painted month calendar: arrows/PageUp/PageDown move, click or Enter picks a day.</summary>
    internal class CalendarView : Control
    {
        const int CellW = 26, CellH = 20, HeadH = 24, NamesH = 18;
        static readonly string[] DayNames = { "日", "一", "二", "三", "四", "五", "六" };
        DateTime selected = DateTime.Today, month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        public DateTime MinDate = DateTime.MinValue;
        public event EventHandler DateSelected;

        public CalendarView()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            Size = new Size(CellW * 7, HeadH + NamesH + CellH * 6 + 2);
            BackColor = SystemColors.Window;
        }
        public DateTime SelectedDate
        {
            get { return selected; }
            set
            {
                var d = value.Date;
                if (d < MinDate.Date) d = MinDate.Date;
                selected = d; month = new DateTime(d.Year, d.Month, 1); Invalidate();
            }
        }
        /// <summary>
        /// Weeks always start on Sunday in this calendar, while DevExpress DateEdit starts them on
        /// the first day of week of the current culture unless FirstDayOfWeek is set.
        /// </summary>
        DateTime FirstCell { get { return month.AddDays(-(int)month.DayOfWeek); } }
        Rectangle PrevRect { get { return new Rectangle(2, 2, 20, HeadH - 4); } }
        Rectangle NextRect { get { return new Rectangle(Width - 22, 2, 20, HeadH - 4); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
            g.FillRectangle(SystemBrushes.Control, 0, 0, Width, HeadH);
            ControlPaint.DrawScrollButton(g, PrevRect, ScrollButton.Left, ButtonState.Flat);
            ControlPaint.DrawScrollButton(g, NextRect, ScrollButton.Right, ButtonState.Flat);
            TextRenderer.DrawText(g, month.Year + "年" + month.Month + "月", Font, new Rectangle(0, 0, Width, HeadH), SystemColors.ControlText, flags);
            for (int c = 0; c < 7; c++)
                TextRenderer.DrawText(g, DayNames[c], Font, new Rectangle(c * CellW, HeadH, CellW, NamesH), SystemColors.GrayText, flags);
            DateTime d = FirstCell;
            for (int r = 0; r < 6; r++)
                for (int c = 0; c < 7; c++, d = d.AddDays(1))
                {
                    var rc = new Rectangle(c * CellW, HeadH + NamesH + r * CellH, CellW, CellH);
                    Color fc = d.Month != month.Month || d < MinDate.Date ? SystemColors.GrayText : SystemColors.WindowText;
                    if (d == selected) { g.FillRectangle(SystemBrushes.Highlight, rc); fc = SystemColors.HighlightText; }
                    if (d == DateTime.Today) g.DrawRectangle(Pens.Red, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
                    TextRenderer.DrawText(g, d.Day.ToString(), Font, rc, fc, flags);
                }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (PrevRect.Contains(e.Location)) { month = month.AddMonths(-1); Invalidate(); return; }
            if (NextRect.Contains(e.Location)) { month = month.AddMonths(1); Invalidate(); return; }
            int top = HeadH + NamesH;
            if (e.Y < top || e.X < 0 || e.X >= CellW * 7) return;
            var d = FirstCell.AddDays((e.Y - top) / CellH * 7 + e.X / CellW);
            if (d < MinDate.Date) return;
            SelectedDate = d;
            DateSelected?.Invoke(this, EventArgs.Empty);
        }
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode) { case Keys.Left: case Keys.Right: case Keys.Up: case Keys.Down: case Keys.PageUp: case Keys.PageDown: case Keys.Enter: return true; }
            return base.IsInputKey(keyData);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Left: SelectedDate = selected.AddDays(-1); break;
                case Keys.Right: SelectedDate = selected.AddDays(1); break;
                case Keys.Up: SelectedDate = selected.AddDays(-7); break;
                case Keys.Down: SelectedDate = selected.AddDays(7); break;
                case Keys.PageUp: SelectedDate = selected.AddMonths(-1); break;
                case Keys.PageDown: SelectedDate = selected.AddMonths(1); break;
                case Keys.Enter: DateSelected?.Invoke(this, EventArgs.Empty); break;
                default: return;
            }
            e.Handled = true;
        }
    }

    public class TimeEdit : DateTimeEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public override string EditorTypeName { get { return "TimeEdit"; } }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        protected override string DefaultFormat { get { return "HH:mm:ss"; } }
    }

    /// <summary>Text editor with a drop-down list of Properties.Items; EditValue is the picked item or the typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        int lastIndex = -1;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { EditValue = value; }
        }
        int IndexOfValue(object v)
        {
            if (v == null || v is DBNull) return -1;
            var items = Properties.Items;
            int i = items.IndexOf(v);
            if (i >= 0) return i;
            string s = Convert.ToString(v);
            for (i = 0; i < items.Count; i++) if (Convert.ToString(items[i]) == s) return i;
            return -1;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex)
            {
                lastIndex = i;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Typed text that names an item selects that item.</summary>
        protected override void OnEditorTextChanged(bool byCode)
        {
            int i = IndexOfValue(textBox.Text);
            SetEditValueCore(i >= 0 ? Properties.Items[i] : textBox.Text, false);
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            base.OnEditorKeyDown(e);
            if (e.Handled || e.Alt || Properties.ReadOnly || !IsTextEditorDisabled) return;
            int n = Properties.Items.Count;
            if (n == 0) return;
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(n - 1, SelectedIndex + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(0, SelectedIndex - 1); e.Handled = true; }
        }

        protected override Control GetPopupControl()
        {
            if (list != null) return list;
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(PopupCloseMode.Normal); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(PopupCloseMode.Normal); } };
            return list;
        }
        protected override void PreparePopup()
        {
            list.Font = Properties.AppearanceDropDown.Font ?? textBox.Font;
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var o in Properties.Items) list.Items.Add(o);
            list.EndUpdate();
            list.SelectedIndex = SelectedIndex;
        }
        protected override Size CalcPopupSize(Control content)
        {
            // A DropDownRows setting below 7 is raised to 7 here, while DevExpress ComboBoxEdit
            // shows the number of rows that is set.
            int rows = Math.Max(1, Math.Min(Properties.Items.Count, Math.Max(Properties.DropDownRows, 7)));
            return new Size(Width, rows * list.ItemHeight + 4);
        }
        protected override void AcceptPopupValue()
        {
            if (list.SelectedIndex >= 0) EditValue = Properties.Items[list.SelectedIndex];
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (textBox != null) { int i = SelectedIndex; if (i != lastIndex) lastIndex = i; }
        }
    }
}
