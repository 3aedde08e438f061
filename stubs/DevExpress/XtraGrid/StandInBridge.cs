// Stand-in for DevExpress XtraGrid (WinForms): how the grid uses the editors' repository items and appearances
// (in-place check editor state and events, read-only editors, cell colours).
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    internal static class StandInBridge
    {
        /// <summary>False when the cell's editor is read-only or disabled.</summary>
        internal static bool IsEditable(RepositoryItem item) { return !item.ReadOnly && item.Enabled; }

        /// <summary>Checked state of a value as the check editor reads it (QueryCheckStateByValue), or null when it has no say.</summary>
        internal static bool QueryCheckState(RepositoryItemCheckEdit item, object value) { return item.GetCheckState(value) == CheckState.Checked; }

        /// <summary>The value the check editor stores for a state (ValueChecked / ValueUnchecked).</summary>
        internal static object ValueOf(RepositoryItemCheckEdit item, bool check) { return item.GetValueByState(check ? CheckState.Checked : CheckState.Unchecked); }

        internal static void RaiseCheckedChanged(RepositoryItemCheckEdit item, object sender) { item.RaiseCheckedChanged(sender, System.EventArgs.Empty); }

        /// <summary>Cell text from the column editor when it maps values (lookups) or has a display format; null otherwise.</summary>
        internal static string DisplayText(RepositoryItem item, object value)
        {
            if (item is RepositoryItemLookUpEditBase || (item != null && !(item is RepositoryItemCheckEdit) && !item.DisplayFormat.IsEmpty)) return item.GetDisplayText(value);
            return null;
        }

        internal static void ApplyAppearance(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (a.Font != null) style.Font = a.Font;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) style.BackColor = System.Drawing.Color.FromArgb(255, a.BackColor);
        }
    }
}
