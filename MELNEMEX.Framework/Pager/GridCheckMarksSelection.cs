/*
 * Adds a check-box column, bound to no data field, to a DevExpress GridView and tracks which rows
 * are ticked. Clicks arrive through the GridControl's MouseDown handler, which toggles one row or
 * calls CheckAll, and value changes come back through CellValueChanged. Both paths end in
 * SelectionChanged. The checkingAll and raising flags keep a bulk change to one event and stop a
 * handler from re-triggering itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace MELNEMEX.Pager.WinControl
{
    /// <summary>
    /// 表格的勾选列：在GridView的列集合末尾加一个非绑定的布尔列（显示在最左边），
    /// 单击单元格勾选/取消，单击列头全选/全不选，勾选变化时触发SelectionChanged
    /// </summary>
    public class GridCheckMarksSelection
    {
        /// <summary>
        /// 勾选变化的事件处理
        /// </summary>
        public delegate void SelectionChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 勾选列的字段名
        /// </summary>
        public const string CheckFieldName = "CheckMarkSelection";

        private readonly GridView view;
        private GridColumn column;
        /// <summary>
        /// True while CheckAll writes every row, so the per-cell handler stays quiet and CheckAll
        /// raises a single event at the end.
        /// </summary>
        private bool checkingAll;
        private bool raising;

        /// <summary>
        /// 勾选变化
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// 为表格视图创建勾选列管理（视图须已放在GridControl中）
        /// </summary>
        public GridCheckMarksSelection(GridView view)
        {
            this.view = view;
            // MouseDown is hooked only if the view already sits in a GridControl. Otherwise clicks
            // on the column do nothing, and only cell edits are seen.
            view.CellValueChanged += View_CellValueChanged;
            if (view.GridControl != null)
            {
                view.GridControl.MouseDown += View_MouseDown;
            }
        }

        /// <summary>
        /// 勾选列（未加入时为null）
        /// </summary>
        public GridColumn CheckMarkColumn
        {
            get { return column; }
        }

        /// <summary>
        /// 把勾选列加到列集合末尾（已存在时不重复添加）
        /// </summary>
        public void AttachColumn()
        {
            // If other code removed the column from the view, a fresh column is created rather
            // than the stale instance being added again.
            if (column != null && view.Columns.IndexOf(column) >= 0)
            {
                return;
            }
            column = new GridColumn { FieldName = CheckFieldName, Caption = "选择", Name = "colCheckMarkSelection", UnboundType = UnboundColumnType.Boolean, Width = 40 };
            column.OptionsColumn.AllowSort = DefaultBoolean.False;
            view.Columns.Add(column);
            // Set after Add so the column, though last in the collection, is shown first.
            column.VisibleIndex = 0;
        }

        /// <summary>
        /// 移除勾选列
        /// </summary>
        public void DetachColumn()
        {
            if (column != null)
            {
                view.Columns.Remove(column);
            }
            column = null;
        }

        /// <summary>
        /// 行是否已勾选
        /// </summary>
        public bool IsRowChecked(int rowHandle)
        {
            object value = column == null ? null : view.GetRowCellValue(rowHandle, column);
            // A cell never written holds no bool and counts as unchecked.
            return value is bool && (bool)value;
        }

        /// <summary>
        /// 已勾选行的行号
        /// </summary>
        public List<int> GetCheckedRows()
        {
            List<int> rows = new List<int>();
            // With no column the loop never runs, so the list is empty.
            for (int i = 0; column != null && i < view.RowCount; i++)
            {
                if (IsRowChecked(i))
                {
                    rows.Add(i);
                }
            }
            return rows;
        }

        /// <summary>
        /// 勾选或取消所有行
        /// </summary>
        public void CheckAll(bool check)
        {
            if (column == null)
            {
                return;
            }
            checkingAll = true;
            view.BeginUpdate();
            try
            {
                for (int i = 0; i < view.RowCount; i++)
                {
                    view.SetRowCellValue(i, column, check);
                }
            }
            finally
            {
                // Runs in finally so that an exception while writing cannot leave the view locked
                // or the per-cell event muted.
                view.EndUpdate();
                checkingAll = false;
            }
            // Raised once, even when no value actually changed.
            if (SelectionChanged != null)
            {
                SelectionChanged(this, EventArgs.Empty);
            }
        }

        private void View_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // a handler of SelectionChanged that writes the check column again (e.g. the same value back) is not
            // told about its own write: without this it would call itself without end
            if (column != null && e.Column == column && !checkingAll && !raising && SelectionChanged != null)
            {
                raising = true;
                try
                {
                    SelectionChanged(this, EventArgs.Empty);
                }
                finally
                {
                    raising = false;
                }
            }
        }

        // 表格可编辑时勾选由单元格编辑完成，不可编辑时在这里处理；单击勾选列的列头全选/全不选
        private void View_MouseDown(object sender, MouseEventArgs e)
        {
            if (column == null || e.Button != MouseButtons.Left || view.GridControl == null)
            {
                return;
            }
            GridHitInfo hit = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
            if (hit.Column != column)
            {
                return;
            }
            if (hit.InColumn)
            {
                // A header click checks all rows unless every row is already checked. Example: 3
                // of 5 checked gives 3 < 5, so all are checked, and 5 of 5 unchecks all. With no
                // rows, 0 < 0 is false, and CheckAll(false) still raises SelectionChanged.
                CheckAll(GetCheckedRows().Count < view.RowCount);
            }
            else if (hit.InRowCell && !(view.OptionsBehavior.Editable && column.OptionsColumn.AllowEdit))
            {
                // Writing the cell raises CellValueChanged, which in turn raises SelectionChanged.
                view.SetRowCellValue(hit.RowHandle, column, !IsRowChecked(hit.RowHandle));
            }
        }
    }
}
