using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 自定义下拉表格框：输入时按包含匹配过滤，弹出列表是 CustomGridView。
    /// 关闭/新值的处理沿用 CustomStationSel（同一个编辑器类型名 CustomGridLookUpEdit）。
    /// </summary>
    public class CustomGridLookUpEdit : CustomStationSel
    {
        public CustomGridLookUpEdit()
        {
        }

        /// <summary>
        /// 绑定字典项（名称/值）
        /// </summary>
        public void BindDictItems(List<CListItem> items)
        {
            BindDictItems(items, null);
        }

        /// <summary>
        /// 绑定字典项（名称/值），并选中默认值
        /// </summary>
        public void BindDictItems(List<CListItem> items, string defaultValue)
        {
            BindItems(items, "名称", defaultValue);
        }

        /// <summary>
        /// 绑定数组形式的字典项
        /// </summary>
        public void BindCustomGridLookUpEdit(CListItem[] items)
        {
            BindItems(items, "名称", null);
        }

        /// <summary>
        /// 绑定车辆（显示列“车次”，关闭时按车次查找输入的文字）
        /// </summary>
        public void BindCarItems(List<CListItem> items)
        {
            BindCarItems(items, null);
        }

        public void BindCarItems(List<CListItem> items, string defaultValue)
        {
            BindItems(items, "车次", defaultValue);
            // callers list (TruckCode, station name) and read the truck code back as the value (TruckCard = EditValue)
            this.Properties.ValueMember = "车次";
        }

        /// <summary>
        /// 绑定网点（显示列“所属网点”，关闭时按网点名查找输入的文字）
        /// </summary>
        public void BindStationItems(List<CListItem> items)
        {
            BindStationItems(items, null);
        }

        public void BindStationItems(List<CListItem> items, string defaultValue)
        {
            BindItems(items, "所属网点", defaultValue);
        }

        /// <summary>
        /// 当前选中的值（未选为空串）
        /// </summary>
        public string GetComboBoxValue()
        {
            return this.EditValue == null ? "" : this.EditValue.ToString();
        }

        /// <summary>
        /// 按值选中一项
        /// </summary>
        public void SetComboBoxItem(string value)
        {
            this.EditValue = value;
        }

        private void BindItems(IEnumerable<CListItem> items, string textColumn, string defaultValue)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(textColumn, typeof(string));
            dt.Columns.Add("值", typeof(string));
            if (items != null)
            {
                foreach (CListItem item in items)
                {
                    if (item != null)
                        dt.Rows.Add(item.Text, item.Value);
                }
            }
            this.Properties.DataSource = dt;
            this.Properties.DisplayMember = textColumn;
            this.Properties.ValueMember = "值";
            if (defaultValue != null)
            {
                this.EditValue = defaultValue;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // The popup view highlights the typed text (CustomGridPainter reads GetExtraFilterText).
            CustomGridView view = this.Properties == null ? null : this.Properties.View as CustomGridView;
            if (view != null)
            {
                view.ExtraFilterText = base.Text;
            }
            base.OnTextChanged(e);
        }
    }

    /// <summary>
    /// CustomGridLookUpEdit 的弹出表格视图
    /// </summary>
    public class CustomGridView : GridView
    {
        private string extraFilterText = "";

        public CustomGridView()
        {
        }

        protected override string ViewName
        {
            get { return "CustomGridView"; }
        }

        /// <summary>
        /// 输入框中正在输入的过滤文字（用于高亮匹配的部分）
        /// </summary>
        public string GetExtraFilterText
        {
            get { return extraFilterText; }
        }

        internal string ExtraFilterText
        {
            set { extraFilterText = value ?? ""; }
        }

        /// <summary>
        /// 由 CustomGridInfoRegistrator 创建视图时把它挂到表格上
        /// </summary>
        public void SetGridControlAccessMetod(GridControl newControl)
        {
            SetGridControl(newControl);
        }
    }

    /// <summary>
    /// CustomGridLookUpEdit / CustomStationSel 的 Properties
    /// </summary>
    public class RepositoryItemCustomGridLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public const string CustomEditName = "CustomGridLookUpEdit";

        static RepositoryItemCustomGridLookUpEdit()
        {
            RegisterCustomGridLookUpEdit();
        }

        public RepositoryItemCustomGridLookUpEdit()
        {
            this.View = new CustomGridView();
        }

        /// <summary>
        /// 登记编辑器类型名，编辑器按此名创建本类型的 Properties
        /// </summary>
        public static void RegisterCustomGridLookUpEdit()
        {
            if (!EditorRegistrationInfo.Default.Editors.Contains(CustomEditName))
            {
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomGridLookUpEdit), typeof(RepositoryItemCustomGridLookUpEdit)));
            }
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
    }
}
