/*
 * Draws a check box into a DevExpress grid column header and handles clicks on check-box columns
 * so that rows are bulk-toggled. DrawCheckBox paints the header using the column's own check-edit
 * repository item, at a checked state the caller passes in. ClickGridCheckBox hit-tests the
 * current mouse position against the grid. A header click flips every eligible row to the opposite
 * of the caller's current state. A click in a CHECK1 cell instead copies that row's value to every
 * row sharing its BillID.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Drawing;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using System.Linq.Expressions;
namespace Zendator.LMS.UI
{
    /// <summary>
    /// Devcontrol帮助类
    /// </summary>
    public static class DevControlHelper
    {

        /// <summary>
        /// GirdViewCheckbox列头绘制定制
        /// </summary>
        /// <param name="e">ColumnHeaderCustomDrawEventArgs事件对象</param>
        /// <param name="chk">是否选中</param>
        public static void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e, bool chk)
        {
            // Only columns whose in-place editor is a check edit are drawn; for any other editor
            // this method leaves the header untouched.
            RepositoryItemCheckEdit item = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (item != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                // A new view info and painter from the same repository item make the header box
                // match the column's cell boxes; the view info needs its value and bounds before
                // CalcViewInfo lays it out.
                CheckEditViewInfo info = item.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = item.CreatePainter() as CheckEditPainter;
                info.EditValue = chk;
                info.Bounds = r;
                info.CalcViewInfo(g);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
                painter.Draw(args);
                // The GraphicsCache wraps the event's Graphics and is disposed right after
                // drawing.
                args.Cache.Dispose();
            }
        }

        /// <summary>
        /// 单击GridView表格的CheckBox表头
        /// </summary>
        /// <param name="gridView">gridView</param>
        /// <param name="fieldName">要选中的数据列名称</param>
        /// <param name="currentStatus">当前状态(true：已选中  false：未选中)</param>
        public static bool ClickGridCheckBox(GridView gridView, string fieldName, bool currentStatus)
        {
            // flag is never changed, so the method returns true only for a header click on this
            // column and false on every other path, including a cell click.
            bool flag = false;
            if (gridView != null)
            {
                //启用列(栏)排序
                gridView.OptionsCustomization.AllowSort = true;
                // PostEditor commits any value still being edited, so the loops below read and
                // overwrite current cell values.
                gridView.PostEditor();

                GridHitInfo gridHitInfo;
                // The hit test maps the live mouse position into grid coordinates, so this must
                // run while the click is being handled.
                System.Drawing.Point point = gridView.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
                gridHitInfo = gridView.CalcHitInfo(point);

                // InColumn means the click landed on a column header; sorting stays enabled for
                // every other click and is turned off only here.
                if (gridHitInfo.InColumn && gridHitInfo.Column != null && gridHitInfo.Column.FieldName == fieldName)
                {
                    //禁用列(栏)排序
                    gridView.OptionsCustomization.AllowSort = false;

                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        // Field names are compared with upper-case literals, so fieldName and the
                        // row field names must be upper case, e.g. CHECK1.
                        if (fieldName == "Check1".ToUpper())
                        {
                            string YFBackState = gridView.GetRowCellValue(i, "YFBackState".ToUpper()).ToString();
                            // Rows whose YFBackState is "1" keep their current value.
                            if (YFBackState != "1")
                            {
                                gridView.SetRowCellValue(i, fieldName, !currentStatus);
                            }
                        }
                        else if (fieldName == "Check2".ToUpper())
                        {

                            string HKBackState = gridView.GetRowCellValue(i, "HKBackState".ToUpper()).ToString();
                            string Commision = gridView.GetRowCellValue(i, "DSCommision".ToUpper()).ToString();
                            // Check2 skips rows with HKBackState "1" or zero commission; an
                            // empty (null) commission counts as zero.
                            if (HKBackState != "1" && Commision.ToDecimal(0) != 0)
                            {
                                gridView.SetRowCellValue(i, fieldName, !currentStatus);
                            }
                        }
                        else
                        {
                            // Any other check column toggles every row with no condition.
                            gridView.SetRowCellValue(i, fieldName, !currentStatus);
                        }
                    }

                    return true;
                }

                // A click inside a CHECK1 cell (not its header) spreads that row's check value to
                // all rows with the same BillID.
                if (gridHitInfo.Column != null && gridHitInfo.Column.FieldName == fieldName && fieldName == "Check1".ToUpper()) //如果是中台结算
                {
                    int index = gridHitInfo.RowHandle;

                    string curBillID = gridView.GetRowCellValue(index, "BillID".ToUpper()).ToString();
                    // Convert.ToString turns a null check value into an empty string instead of
                    // throwing.
                    string checkMt = Convert.ToString(gridView.GetRowCellValue(index, "Check1".ToUpper()));

                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        if (fieldName == "Check1".ToUpper())
                        {

                            string YFBackState = gridView.GetRowCellValue(i, "YFBackState".ToUpper()).ToString();
                            string BillID = gridView.GetRowCellValue(i, "BillID".ToUpper()).ToString();
                            if (curBillID == BillID)
                            {
                                // Each matching row, the clicked one included, is set to that
                                // string value.
                                gridView.SetRowCellValue(i, fieldName, checkMt);
                            }
                        }
                    }
                }
            }
            return flag;
        }


    }
}
