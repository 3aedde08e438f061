using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    public partial class CustomGridLookUpEditAddNew
    {
        /// <summary>
        /// 绑定发货人（姓名/电话）。关闭时按“姓名”列查找输入的文字，新输入的姓名会加入列表。
        /// </summary>
        public void BindFHRItems(List<CListItem> items, string defaultValue)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("姓名", typeof(string));
            dt.Columns.Add("电话", typeof(string));
            if (items != null)
            {
                foreach (CListItem item in items)
                {
                    dt.Rows.Add(item.Text, item.Value);
                }
            }
            this.Properties.DataSource = dt;
            this.Properties.DisplayMember = "姓名";
            this.Properties.ValueMember = "电话";
            if (!string.IsNullOrEmpty(defaultValue))
            {
                this.EditValue = defaultValue;
            }
        }
    }
}
