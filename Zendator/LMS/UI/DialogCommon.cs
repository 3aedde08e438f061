using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 对话框共用的小工具：编号列表、操作人全称、网点名称
    /// </summary>
    internal static class DialogCommon
    {
        /// <summary>
        /// 逗号分隔的整数编号（如 "12,15"）；有非整数时返回空串
        /// </summary>
        public static string IdList(string ids)
        {
            string[] parts = (ids ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++)
            {
                int id;
                if (!int.TryParse(parts[i].Trim(), out id))
                {
                    return "";
                }
                parts[i] = id.ToString();
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// 编号列表（同 IdList）写成参数 "@pN,@pN+1…"（N 接着 values 中已有的个数），编号依次加入 values；无有效编号时返回空串
        /// </summary>
        public static string IdParameters(string ids, List<object> values)
        {
            List<string> names = new List<string>();
            foreach (string id in IdList(ids).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                names.Add("@p" + values.Count);
                values.Add(int.Parse(id));
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// 流程记录中的操作人：公司-部门-网点-姓名
        /// </summary>
        public static string OperFullName(LoginUserInfo user)
        {
            return user.CompanyName + "-" + user.DeptName + "-" + user.StationName + "-" + user.FullName;
        }

        /// <summary>
        /// 网点编号对应的网点名称（找不到时返回编号）
        /// </summary>
        public static string StationName(string stationId)
        {
            if (string.IsNullOrEmpty(stationId))
            {
                return "";
            }
            CityListInfo info = CallerFactory<ICityListService>.Instance.FindSingleByValues("StationID=@p0", stationId);
            return info == null ? stationId : info.StationName;
        }

        /// <summary>
        /// 运单（按主键）
        /// </summary>
        public static FreightBillInfo Bill(string id)
        {
            return string.IsNullOrEmpty(id) ? null : CallerFactory<IFreightBillService>.Instance.FindByID(id);
        }

        /// <summary>
        /// 下拉框绑定字典项（显示 Text，取值 Value）
        /// </summary>
        public static void Bind(LookUpEdit edit, IEnumerable<CListItem> items)
        {
            edit.Properties.DataSource = new List<CListItem>(items);
            edit.Properties.DisplayMember = "Text";
            edit.Properties.ValueMember = "Value";
            edit.Properties.NullText = "";
        }

        /// <summary>
        /// 下拉框绑定数据表的两列
        /// </summary>
        public static void Bind(LookUpEdit edit, DataTable table, string displayMember, string valueMember)
        {
            List<CListItem> items = new List<CListItem>();
            foreach (DataRow row in table.Rows)
            {
                items.Add(new CListItem(row[displayMember].ToString(), row[valueMember].ToString()));
            }
            Bind(edit, items);
        }

        /// <summary>
        /// 有效网点（名称、编号）
        /// </summary>
        public static void BindStations(LookUpEdit edit)
        {
            Bind(edit, CallerFactory<ICityListService>.Instance.FindToDataTable("IsValid='1'"), "StationName", "StationID");
        }

        /// <summary>
        /// 合计一列（空表或空值为0）
        /// </summary>
        public static decimal Sum(DataTable dt, string column)
        {
            decimal sum = 0;
            if (dt == null || !dt.Columns.Contains(column))
            {
                return 0;
            }
            foreach (DataRow row in dt.Rows)
            {
                decimal value;
                if (row.RowState != DataRowState.Deleted && decimal.TryParse(row[column].ToString(), out value))
                {
                    sum += value;
                }
            }
            return sum;
        }

        /// <summary>
        /// 只允许数字、一个小数点和退格
        /// </summary>
        public static void DecimalKeyPress(string text, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
            if ((e.KeyChar > 57 || e.KeyChar < 48) && e.KeyChar != 46 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 只允许数字和退格
        /// </summary>
        public static void IntKeyPress(KeyPressEventArgs e)
        {
            if ((e.KeyChar > 57 || e.KeyChar < 48) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
    }
}
