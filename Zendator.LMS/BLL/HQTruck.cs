/*
 * Business-logic class for HQTruckInfo whose four extra methods cast the inherited baseDal to
 * IHQTruck and forward all arguments unchanged, returning the data layer's int or bool. Optional
 * parameters get their defaults here and are passed on explicitly, so omitted arguments reach the
 * data layer as null or 0.
 */
using System.Data;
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
    /// 业务逻辑类 HQTruck 的摘要说明。
	/// </summary>
    public class HQTruck : BaseBLL<HQTruckInfo>
	{

        public HQTruck()
		{
			base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
		}

        /// <summary>
        /// BC_HQTruck 总部装车提交
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int HqLoadOperation(HQTruckInfo info, FreightDirectsInfo evenInfo, string trucknum, string type, DataTable dt, Dictionary<string, string> dict = null)
        {
            // dict defaults to null, so callers that leave it out hand the data layer a null
            // dictionary.
            var dal = this.baseDal as Zendator.LMS.IDAL.IHQTruck;
            return dal.HqLoadOperation(info, evenInfo, trucknum, type, dt, dict);
        }

        /// <summary>
        /// BC_HQTruck 总部装车签收
        /// </summary>
        /// <returns></returns>
        public int HQLoadSign(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string str1, string str2, int isSMs,int isWX = 0)
        {
            // isSMs has no default while isWX defaults to 0; both are ints, not bools, passed
            // through as given.
            var dal = this.baseDal as Zendator.LMS.IDAL.IHQTruck;
            return dal.HQLoadSign(dt, evenInfo, trucknum, str1, str2, isSMs, isWX);
        }
        /// <summary>
        /// BC_HQTruck 总部滞留提交
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool HQRemainder(StationTruckInfo stationinfo, HQTruckInfo info, DataTable dt, FreightDirectsInfo directs, FreightDirectsInfo directs2, string State = null)
        {
            // Takes two FreightDirectsInfo values, directs and directs2, whose order must be kept
            // because a swap still compiles; State defaults to null.
            var dal = this.baseDal as Zendator.LMS.IDAL.IHQTruck;
            return dal.HQRemainder(stationinfo, info, dt, directs, directs2, State);
        }

        /// <summary>
        /// 超迟到车辆超时批量处理 HDQ
        /// </summary>
        /// <param name="truckNum"></param>
        /// <returns></returns>
        public bool HqTruckDelay(string truckNum, Dictionary<string, string> dict)
        {
            // Unlike HqLoadOperation, dict is required here.
            var dal = this.baseDal as Zendator.LMS.IDAL.IHQTruck;
            return dal.HqTruckDelay(truckNum, dict);
        }

	}
}
