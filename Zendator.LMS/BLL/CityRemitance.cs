/*
 * Business-logic class for CityRemitanceInfo adding Audit and Import, each forwarding to
 * ICityRemitance through an as cast of baseDal and returning its bool.
 */
using System.Collections.Generic;
using System.Reflection;
using MELNEMEX.Security.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
	/// <summary>
    /// 业务逻辑类 CityRemitance 的摘要说明。
	/// </summary>
    public class CityRemitance : BaseBLL<CityRemitanceInfo>
	{

        public CityRemitance()
		{
			base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
		}

        /// <summary>
        /// 小结算确认
        /// </summary>
        /// <param name="id"></param>
        /// <returns>更新记录条数</returns>
        public bool Audit(string id, string fullname, string  stationid,string money)
        {
            // money is a string here and is not parsed; all four strings go through in the same
            // order.
            var dal = this.baseDal as Zendator.LMS.IDAL.ICityRemitance;
            return dal.Audit(id, fullname, stationid,money);
        }

        public bool Import(List<CityRemitanceInfo> list)
        {
            // The entire list is handed over in a single call.
            var dal = this.baseDal as Zendator.LMS.IDAL.ICityRemitance;
            return dal.Import(list);
        }
	}
}
