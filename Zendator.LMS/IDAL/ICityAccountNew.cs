using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
	/// <summary>
    /// 说明：CityAccountNew操作接口
    /// 编写日期:2014-9-10 16:22:08
	/// </summary>
	public interface ICityAccountNew : IBaseDAL<CityAccountNewInfo>
	{
        /// <summary>
        /// 功能：审核
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        bool UpdateAudit(DataTable dt, Dictionary<string, string> dict);
	} 
}
