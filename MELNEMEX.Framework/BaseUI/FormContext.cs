using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 登录后由启动程序填写、各基础窗体共用的数据：登录用户、其功能权限、网点列表等。
    /// 窗体未经InitFunction指定用户和权限时使用这里的值。
    /// </summary>
    public static class FormContext
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static LoginUserInfo LoginUserInfo { get; set; }

        /// <summary>
        /// 当前用户拥有的功能：键为功能控制ID（如 "FrmTicket/btnAudit"），值为功能名称
        /// </summary>
        public static Dictionary<string, string> FunctionDict { get; set; }

        /// <summary>
        /// 全部网点（TM_CityList）
        /// </summary>
        public static DataTable CityListDataTable { get; set; }

        /// <summary>
        /// 城市/网点表（未设置时同CityListDataTable）
        /// </summary>
        public static DataTable CityDT { get; set; }

        /// <summary>
        /// 本公司网点表（未设置时同CityListDataTable）
        /// </summary>
        public static DataTable SelfCityDT { get; set; }

        /// <summary>
        /// 超期提醒颜色设置（行的Memo为天数，ConValue为设置值）
        /// </summary>
        public static DataTable DtColorSet { get; set; }

        /// <summary>
        /// 网点下拉项（Text网点名称，Value网点编号）
        /// </summary>
        public static List<CListItem> CityListDropBind { get; set; }

        /// <summary>
        /// 到达地址网点下拉项（未设置时同CityListDropBind）
        /// </summary>
        public static List<CListItem> CityListDropBindEAddrss { get; set; }
    }
}
