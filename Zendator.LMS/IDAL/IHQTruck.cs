/*
 * Declares the data-access contract for HQTruckInfo records, adding load, sign, remainder and
 * delay operations.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IHQTruck 的摘要说明
    /// </summary>
    public interface IHQTruck : IBaseDAL<HQTruckInfo>
    {
        #region 业务方法

        /// <summary>
        /// dict is optional and defaults to null when omitted.
        /// </summary>
        int HqLoadOperation(HQTruckInfo info, FreightDirectsInfo evenInfo, string str, string type, DataTable dt, Dictionary<string, string> dict = null);

        /// <summary>
        /// isSMs must be passed, while isWX defaults to 0.
        /// </summary>
        int HQLoadSign(DataTable dt, FreightDirectsInfo evenInfo, string trucknum, string str1, string str2, int isSMs, int isWX = 0);

        /// <summary>
        /// Takes a StationTruckInfo and two directs records beside the HQ truck record; State
        /// defaults to null.
        /// </summary>
        bool HQRemainder(StationTruckInfo stationinfo, HQTruckInfo info, DataTable dt, FreightDirectsInfo directs, FreightDirectsInfo directs2, string State = null);

        bool HqTruckDelay(string truckNum, Dictionary<string, string> dict);

        #endregion

    }
}
