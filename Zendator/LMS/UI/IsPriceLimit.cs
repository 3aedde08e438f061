/*
 * Attaches a searchable lookup editor to a grid column, bound to the given CListItem list so each
 * cell stores an item's Value and shows its Text.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    public static class IsPriceLimit
    {

        public static RepositoryItemSearchLookUpEdit CreateSearchLookUpEdit(this GridColumn gridColumn, List<CListItem> list)
        {
            // An empty NullText makes cells with no value show as blank.
            RepositoryItemSearchLookUpEdit riSearchLookUpEdit = new RepositoryItemSearchLookUpEdit()
            {
                AutoHeight = false,
                NullText = ""
            };
            gridColumn.View.GridControl.RepositoryItems.Add(riSearchLookUpEdit);
            gridColumn.ColumnEdit = riSearchLookUpEdit;
            // The member names must match CListItem properties.
            riSearchLookUpEdit.DataSource = list;
            riSearchLookUpEdit.ValueMember = "Value";
            riSearchLookUpEdit.DisplayMember = "Text";
            // Returned so the caller can adjust the editor further.
            return riSearchLookUpEdit;
        }
    }
}
