/*
 * Extension methods that fill DevExpress lookup editors, date editors and a grid with data. Lookup
 * binding takes CListItem items or a DataTable, sets the editor's properties between BeginUpdate
 * and EndUpdate, and only sets EditValue after EndUpdate, once the new data source is in place.
 * The four GridLookUpEdit binders differ only in the columns and captions they pass to the shared
 * private BindGridLookUp, which copies the items into a two-column Text/Value table. The date
 * setters treat any date on or before 1900-01-01 as empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 控件绑定扩展方法：下拉列表、字典、日期、空表格
    /// </summary>
    public static class ExtensionMethod
    {
        /// <summary>
        /// 下拉列表的数据来源
        /// </summary>
        public enum DataSourceType
        {
            CListItem,
            DataTable
        }

        /// <summary>
        /// 绑定LookUpEdit：CListItem数组（显示Text，值Value）或DataTable（displayMember/valueMember）
        /// </summary>
        /// <param name="edit">下拉控件</param>
        /// <param name="type">数据来源</param>
        /// <param name="items">CListItem数组</param>
        /// <param name="table">数据表</param>
        /// <param name="displayMember">显示字段（数据表）</param>
        /// <param name="valueMember">值字段（数据表）</param>
        /// <param name="caption">列标题</param>
        /// <param name="addAllItem">是否在最前面加一个值为空的项</param>
        /// <param name="allItemText">该项的文字（为空时为"全部"）</param>
        /// <param name="selectDefault">是否选中默认值（默认值不为空时总是选中）</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="popupWidth">下拉宽度</param>
        public static void BindLookUpEdit(this LookUpEdit edit, DataSourceType type, CListItem[] items, DataTable table = null, string displayMember = "", string valueMember = "", string caption = "",
            bool addAllItem = false, string allItemText = "", bool selectDefault = false, string defaultValue = "", int? popupWidth = null)
        {
            // A null or empty allItemText falls back to "全部".
            string allText = string.IsNullOrEmpty(allItemText) ? "全部" : allItemText;
            // The finally block makes sure EndUpdate runs even if binding throws, for example when
            // displayMember names a column the table lacks.
            edit.Properties.BeginUpdate();
            try
            {
                if (type == DataSourceType.CListItem)
                {
                    // A null array is treated as empty and null entries are dropped, so the bound
                    // list may have no rows at all.
                    List<CListItem> list = (items ?? new CListItem[0]).Where(i => i != null).ToList();
                    if (addAllItem)
                    {
                        // The added item's value is the empty string, which is the same value the
                        // selection logic below writes into EditValue.
                        list.Insert(0, new CListItem(allText, ""));
                    }
                    edit.Properties.DataSource = list.ToArray();
                    edit.Properties.DisplayMember = "Text";
                    edit.Properties.ValueMember = "Value";
                }
                else
                {
                    DataTable source = table;
                    if (addAllItem && table != null)
                    {
                        // The caller's table is copied so the extra row never appears in it; if
                        // table is null, no extra row is added and the data source becomes null.
                        source = table.Copy();
                        DataRow row = source.NewRow();
                        // Unlike the CListItem branch, the added row's value is DBNull rather than
                        // an empty string.
                        row[displayMember] = allText;
                        row[valueMember] = DBNull.Value;
                        source.Rows.InsertAt(row, 0);
                    }
                    edit.Properties.DataSource = source;
                    edit.Properties.DisplayMember = displayMember;
                    edit.Properties.ValueMember = valueMember;
                }
                edit.Properties.NullText = "";
                if (popupWidth.HasValue)
                {
                    edit.Properties.PopupFormSize = new Size(popupWidth.Value, 0);
                }
            }
            finally
            {
                edit.Properties.EndUpdate();
            }
            // With selectDefault true and no defaultValue, EditValue becomes "" because that is
            // the parameter default; with selectDefault false and defaultValue "3", EditValue
            // becomes "3".
            if (selectDefault || !string.IsNullOrEmpty(defaultValue))
            {
                edit.EditValue = defaultValue;
            }
            else if (type == DataSourceType.CListItem && (addAllItem || (items ?? new CListItem[0]).Any(i => i != null && i.Value == "")))
            {
                // 没给默认值时选中值为空的“全部/所有”项：FrmEPay_RecordRefund、FrmJSDStationReport、FrmYSYDPHReport 等随后直接读 EditValue.ToString()
                edit.EditValue = "";
            }
        }

        /// <summary>
        /// 绑定LookUpEdit（CListItem数组）
        /// </summary>
        public static void BindLookUpEdit(this LookUpEdit edit, CListItem[] items, string caption, bool addAllItem, string allItemText, bool selectDefault, string defaultValue)
        {
            // Short overload for CListItem arrays: no table or member names are passed and the
            // popup width is left unchanged.
            BindLookUpEdit(edit, DataSourceType.CListItem, items, null, "", "", caption, addAllItem, allItemText, selectDefault, defaultValue);
        }

        /// <summary>
        /// 绑定字典项（显示Text，值Value），defaultValue不为null时选中
        /// </summary>
        public static void BindDictItems(this GridLookUpEdit edit, IEnumerable<CListItem> items, string defaultValue = null)
        {
            BindGridLookUp(edit, items, defaultValue, new[] { "Text" }, new[] { "名称" });
        }

        /// <summary>
        /// 绑定CListItem数组（显示Text，值Value）
        /// </summary>
        public static void BindCustomGridLookUpEdit(this GridLookUpEdit edit, IEnumerable<CListItem> items)
        {
            BindGridLookUp(edit, items, null, new[] { "Text" }, new[] { "名称" });
        }

        /// <summary>
        /// 绑定车辆（Text为车牌号）
        /// </summary>
        public static void BindCarItems(this GridLookUpEdit edit, IEnumerable<CListItem> items, string defaultValue = null)
        {
            // Shows both the Text and Value columns, in that order.
            BindGridLookUp(edit, items, defaultValue, new[] { "Text", "Value" }, new[] { "车牌号", "所属" });
        }

        /// <summary>
        /// 绑定网点（Text为网点名称，Value为网点编号）
        /// </summary>
        public static void BindStationItems(this GridLookUpEdit edit, IEnumerable<CListItem> items, string defaultValue = null)
        {
            // Shows Value before Text, so the code column comes first in the popup.
            BindGridLookUp(edit, items, defaultValue, new[] { "Value", "Text" }, new[] { "编号", "名称" });
        }

        /// <summary>
        /// 下拉控件的值（未选时为空字符串）
        /// </summary>
        public static string GetComboBoxValue(this GridLookUpEdit edit)
        {
            return edit.EditValue == null ? string.Empty : edit.EditValue.ToString();
        }

        /// <summary>
        /// 选中值为value的项
        /// </summary>
        public static void SetComboBoxItem(this GridLookUpEdit edit, string value)
        {
            edit.EditValue = value;
        }

        /// <summary>
        /// 设置日期控件的值，无效或1900年以前的日期清空
        /// </summary>
        public static void SetDateTime(this DateEdit edit, DateTime value)
        {
            // Because the test is <=, exactly 1900-01-01 and DateTime.MinValue both clear the
            // editor.
            edit.EditValue = value <= new DateTime(1900, 1, 1) ? (object)null : value;
        }

        /// <summary>
        /// 设置日期控件的值（可为字符串、可空日期），无效或1900年以前的日期清空
        /// </summary>
        public static void SetDateTime(this DateEdit edit, object value)
        {
            DateTime date;
            // A boxed DateTime is used directly; anything else is converted to a string and parsed
            // with the current culture, and null, DBNull or text that does not parse clears the
            // editor.
            if (value is DateTime)
            {
                SetDateTime(edit, (DateTime)value);
            }
            else if (value != null && value != DBNull.Value && DateTime.TryParse(value.ToString(), out date))
            {
                SetDateTime(edit, date);
            }
            else
            {
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// 表格绑定空数据（只显示列头）
        /// </summary>
        public static void BindEmptyData(WinGridView grid)
        {
            // This parameter has no this modifier, so the method must be called as
            // ExtensionMethod.BindEmptyData(grid); it forwards to the grid's own BindEmptyData.
            grid.BindEmptyData();
        }

        /// <summary>
        /// Builds a fresh table on every call, so items bound earlier are replaced, not merged.
        /// </summary>
        private static void BindGridLookUp(GridLookUpEdit edit, IEnumerable<CListItem> items, string defaultValue, string[] fields, string[] captions)
        {
            DataTable table = new DataTable();
            // Columns added by name only are string columns, so Value is compared as text when
            // EditValue is matched.
            table.Columns.Add("Text");
            table.Columns.Add("Value");
            foreach (CListItem item in items ?? new CListItem[0])
            {
                if (item != null)
                {
                    table.Rows.Add(item.Text, item.Value);
                }
            }
            edit.Properties.BeginUpdate();
            try
            {
                // Columns are created only when the view has none, so a second bind keeps the
                // columns and captions from the first. captions is read with the same index as
                // fields, so it needs at least as many entries.
                if (edit.Properties.View.Columns.Count == 0)
                {
                    for (int i = 0; i < fields.Length; i++)
                    {
                        edit.Properties.View.Columns.Add(new GridColumn { FieldName = fields[i], Caption = captions[i], Visible = true, VisibleIndex = i });
                    }
                }
                edit.Properties.DataSource = table;
                edit.Properties.DisplayMember = "Text";
                edit.Properties.ValueMember = "Value";
                edit.Properties.NullText = "";
            }
            finally
            {
                edit.Properties.EndUpdate();
            }
            // A null defaultValue leaves the current EditValue untouched, while "" sets it to the
            // empty string.
            if (defaultValue != null)
            {
                edit.EditValue = defaultValue;
            }
        }
    }
}
