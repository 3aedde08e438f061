/*
 * Declares the data-access contract for StationPriceInfo records; both the query and the list
 * setter take a strType string alongside their other arguments.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IStationPrice 的摘要说明
    /// </summary>
    public interface IStationPrice : IBaseDAL<StationPriceInfo>
    {
        #region 业务方法
        DataTable GetStationPrice(string EndStationID, string Stationtype, string EBelong,string transfer,string strType);

        bool SetStationPrice(List<StationPriceInfo> list, string strType);
        #endregion

    }
}
