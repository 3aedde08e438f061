using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：Cid_Remitance操作接口
    /// 编写日期:2013-8-20 10:54:27
	/// </summary>
	public interface ICityRemitance : IBaseDAL<CityRemitanceInfo>
    {
        /// <summary>
        /// 功能:审核
        /// </summary>
        /// <param name="id"></param>
        /// <param name="fullname"></param>
        /// <param name="stationid"></param>
        /// <param name="money"></param>
        /// <returns></returns>
        bool Audit(string id, string fullname, string stationid, string money);
        /// <summary>
        /// 功能:导入有效信息
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        bool Import(List<CityRemitanceInfo> list);


       
	} 
}
