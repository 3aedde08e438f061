using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Data.SqlClient;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：City_List操作接口
    /// 编写日期:2013-8-13 8:51:08
	/// </summary>
	public interface ICityList : IBaseDAL<CityListInfo>
    {
        /// <summary>
        /// 功能：添加网点
        /// </summary>
        /// <param name="info"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        string AddCityList(CityListInfo info, List<CityPaymentInfo> list, Syn_CityListInfo syninfo);
        /// <summary>
        /// 功能：修改网点
        /// </summary>
        /// <param name="info"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        string EditCityList(CityListInfo info, List<CityPaymentInfo> list, string opername, Syn_CityListInfo syninfo = null);
        /// <summary>
        /// 功能：更新网络时效信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool UpdateCityNet(CityListInfo info, Syn_CityListInfo syninfo);
        /// <summary>
        /// 功能：更新总部信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool UpdateCityHQCost(CityListInfo info);
        /// <summary>
        /// 功能：更新时效考核设置
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool UpdateTimeLimitSet(CityListInfo info);
        /// <summary>
        /// 功能：更新默认理赔设置
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool UpdateClaimerSet(CityListInfo info);
        /// <summary>
        /// 功能：更新JCY设置
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool UpdateJCYSet(CityListInfo info);

	} 
}
