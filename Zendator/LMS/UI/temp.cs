/*
 * Turns a grid column into a searchable drop-down by building a lookup editor bound to a list,
 * registering it with the column's grid and setting it as that column's editor.
 */
using MELNEMEX.Framework.Commons;

using System.Collections.Generic;
using System.Windows.Forms;

namespace Zendator.LMS.UI;

public static class temp
{
    public static DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit CreateSearchLookUpEdit(this DevExpress.XtraGrid.Columns.GridColumn gridColumn, List<CListItem> list)
    {
        // An empty NullText makes cells with no value show blank.
        DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit { AutoHeight = false, NullText = "" };
        gridColumn.View.GridControl.RepositoryItems.Add(repositoryItemSearchLookUpEdit);
        gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit;
        repositoryItemSearchLookUpEdit.DataSource = list;
        // The cell stores each item's Value and displays its Text.
        repositoryItemSearchLookUpEdit.ValueMember = "Value";
        repositoryItemSearchLookUpEdit.DisplayMember = "Text";
        return repositoryItemSearchLookUpEdit;
    }
}
