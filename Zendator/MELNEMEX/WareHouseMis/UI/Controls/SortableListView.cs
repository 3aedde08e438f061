/*
 * A ListView that re-sorts its rows by the clicked column. It compares two cells as numbers when
 * both texts parse as decimals and as culture-aware text otherwise.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MELNEMEX.WareHouseMis.UI.Controls
{
    /// <summary>
    /// 单击列头即按该列排序的ListView（再次单击同一列反向）
    /// </summary>
    public class SortableListView : ListView
    {
        /// <summary>
        /// -1 matches no column, so the first click on any column sorts ascending.
        /// </summary>
        private int sortColumn = -1;

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            // Only a repeat click on the column already sorted ascending flips it to descending. A
            // third click, or a click on another column, goes back to ascending.
            this.Sorting = e.Column == sortColumn && this.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            sortColumn = e.Column;
            this.ListViewItemSorter = new ItemComparer(sortColumn, this.Sorting);
            this.Sort();
        }

        private class ItemComparer : IComparer
        {
            private readonly int column;
            private readonly SortOrder order;

            public ItemComparer(int column, SortOrder order)
            {
                this.column = column;
                this.order = order;
            }

            public int Compare(object x, object y)
            {
                string a = Text((ListViewItem)x), b = Text((ListViewItem)y);
                decimal da, db;
                // "10" and "9" compare as numbers, so 9 comes first. If either text is not a
                // number, including the empty text of a missing cell, both are compared as
                // strings.
                int result = decimal.TryParse(a, out da) && decimal.TryParse(b, out db) ? da.CompareTo(db) : string.Compare(a, b, StringComparison.CurrentCulture);
                return order == SortOrder.Descending ? -result : result;
            }

            private string Text(ListViewItem item)
            {
                return column < item.SubItems.Count ? item.SubItems[column].Text : "";
            }
        }
    }
}
