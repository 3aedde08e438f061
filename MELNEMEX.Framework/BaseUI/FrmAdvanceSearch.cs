/*
 * Builds a search dialog from field metadata set before it is shown. FieldTypeTable gives each
 * field's type, ColumnNameAlias its caption, and DisplayColumns which fields appear and in what
 * order. On load, each field gets a label and either a from/to pair of DateEdit or one TextEdit,
 * recorded in editors. Search turns the inputs into a SearchCondition, hands it to
 * ConditionChanged listeners, and then hides or ends the dialog. A user close of a modeless dialog
 * is turned into a hide, so the same instance comes back with its inputs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 高级查询对话框：按字段类型列出输入框（文本模糊匹配、数值相等、日期按范围），
    /// 点查询后生成SearchCondition并触发ConditionChanged。对话框可反复打开，保留上次输入。
    /// </summary>
    public class FrmAdvanceSearch : Form
    {
        /// <summary>
        /// 查询条件变化的事件处理
        /// </summary>
        public delegate void ConditionChangedEventHandler(SearchCondition condition);

        /// <summary>
        /// 点查询后触发
        /// </summary>
        public event ConditionChangedEventHandler ConditionChanged;

        private readonly TableLayoutPanel fieldPanel;
        /// <summary>
        /// Holds one entry per shown field, in display order; GetCondition and ClearInput both walk
        /// this list.
        /// </summary>
        private readonly List<FieldEditor> editors = new List<FieldEditor>();

        /// <summary>
        /// Either Text or the DateFrom/DateTo pair is set, never both. The code tests which one is
        /// null to tell the kinds apart.
        /// </summary>
        private class FieldEditor
        {
            public string FieldName;
            public string FieldType;
            public TextEdit Text;
            public DateEdit DateFrom, DateTo;
        }

        public FrmAdvanceSearch()
        {
            Text = "高级查询";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(460, 480);
            // Two columns: captions in a fixed 120-pixel column and inputs filling the rest.
            // AutoScroll handles long field lists.
            fieldPanel = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 2, Padding = new Padding(8) };
            fieldPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            fieldPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            SimpleButton btnSearch = new SimpleButton { Text = "查询(&S)", Size = new Size(75, 23) };
            SimpleButton btnClear = new SimpleButton { Text = "清空(&C)", Size = new Size(75, 23) };
            // Because the Close button carries DialogResult, it ends a modal showing with Cancel
            // without needing a handler.
            SimpleButton btnClose = new SimpleButton { Text = "关闭(&X)", Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            btnSearch.Click += BtnSearch_Click;
            btnClear.Click += (s, e) => ClearInput();
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            buttons.Controls.AddRange(new Control[] { btnClose, btnClear, btnSearch });
            Controls.Add(fieldPanel);
            Controls.Add(buttons);
            AcceptButton = btnSearch;
            CancelButton = btnClose;
        }

        /// <summary>
        /// 字段类型（字段名到类型名，如 System.String、System.DateTime）
        /// </summary>
        public Dictionary<string, string> FieldTypeTable { get; set; }

        /// <summary>
        /// 字段名到显示名称的对照
        /// </summary>
        public Dictionary<string, string> ColumnNameAlias { get; set; }

        /// <summary>
        /// 可查询的字段，逗号分隔；为空时为FieldTypeTable的全部字段
        /// </summary>
        public string DisplayColumns { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Fields are built in OnLoad, so the three properties must be set before the dialog is
            // first shown.
            InitFields();
        }

        private void InitFields()
        {
            // The tables are copied into case-insensitive dictionaries, so "billno" finds
            // "BillNo". Null properties become empty dictionaries.
            Dictionary<string, string> types = new Dictionary<string, string>(FieldTypeTable ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> alias = new Dictionary<string, string>(ColumnNameAlias ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);
            // Without DisplayColumns, every typed field is shown. With it, names are trimmed,
            // blanks are dropped and duplicates are removed below, so " A, ,a,B" gives A and B.
            IEnumerable<string> fields = string.IsNullOrEmpty(DisplayColumns) ? types.Keys : DisplayColumns.Split(',').Select(f => f.Trim()).Where(f => f.Length > 0);
            fieldPanel.SuspendLayout();
            foreach (string field in fields.Distinct(StringComparer.OrdinalIgnoreCase))
            {
                string type;
                types.TryGetValue(field, out type);
                string caption;
                // A field missing from FieldTypeTable is treated as System.String and gets a text
                // box.
                FieldEditor editor = new FieldEditor { FieldName = field, FieldType = type ?? "System.String" };
                Control input;
                if (IsDate(editor.FieldType))
                {
                    editor.DateFrom = new DateEdit { Width = 130 };
                    editor.DateTo = new DateEdit { Width = 130 };
                    FlowLayoutPanel range = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty, WrapContents = false };
                    range.Controls.AddRange(new Control[] { editor.DateFrom, new Label { Text = "至", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, editor.DateTo });
                    input = range;
                }
                else
                {
                    editor.Text = new TextEdit { Dock = DockStyle.Fill };
                    input = editor.Text;
                }
                Label label = new Label { Text = alias.TryGetValue(field, out caption) ? caption : field, AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
                fieldPanel.Controls.Add(label);
                fieldPanel.Controls.Add(input);
                editors.Add(editor);
            }
            fieldPanel.ResumeLayout();
        }

        private static bool IsDate(string type)
        {
            // This is a substring test, so System.DateTime and System.DateTimeOffset both count as
            // dates.
            return type.IndexOf("Date", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool IsNumber(string type)
        {
            string[] numbers = { "Int", "Decimal", "Double", "Single", "Byte", "Numeric", "Money", "Float" };
            // Also a substring test: "System.Int32" contains "Int" and is compared by equality,
            // while "System.String" matches nothing here and uses LIKE.
            return numbers.Any(n => type.IndexOf(n, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// 按输入生成查询条件：文本模糊匹配，数值相等，日期按范围
        /// </summary>
        public SearchCondition GetCondition()
        {
            SearchCondition condition = new SearchCondition();
            foreach (FieldEditor editor in editors)
            {
                // A date field is recognised by its DateFrom editor. Both bounds go through
                // AddDateCondition, which skips empty ones.
                if (editor.DateFrom != null)
                {
                    condition.AddDateCondition(editor.FieldName, editor.DateFrom, editor.DateTo);
                }
                else if (editor.Text.Text.Trim().Length > 0)
                {
                    // The text is trimmed. A number field with " 12 " gives field = '12', and a
                    // text field gives field LIKE '%text%'.
                    condition.AddCondition(editor.FieldName, editor.Text.Text.Trim(), IsNumber(editor.FieldType) ? SqlOperator.Equal : SqlOperator.Like);
                }
            }
            return condition;
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchCondition condition = GetCondition();
            // Listeners receive the condition before the dialog goes away. Nothing is raised if no
            // one has subscribed.
            ConditionChanged?.Invoke(condition);
            DialogResult = DialogResult.OK;
            if (!Modal)
            {
                Hide();
            }
        }

        // 非模式打开时关闭只隐藏，以便再次打开
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only closes started by the user are intercepted; closes from other reasons still go
            // through.
            if (!Modal && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void ClearInput()
        {
            foreach (FieldEditor editor in editors)
            {
                if (editor.Text != null)
                {
                    // EditValue is cleared rather than Text, so each editor returns to an empty
                    // value.
                    editor.Text.EditValue = null;
                }
                else
                {
                    editor.DateFrom.EditValue = null;
                    editor.DateTo.EditValue = null;
                }
            }
        }
    }
}
