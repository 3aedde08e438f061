/*
 * Declares the data-access contract for StationFillManPriceInfo records, adding a DataTable query
 * by StartStationID, CostFPType and IsValid strings, and a list setter.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IStationFillManPrice 的摘要说明
    /// </summary>
    public interface IStationFillManPrice : IBaseDAL<StationFillManPriceInfo>
    {
        DataTable GetStationFillManPrice(string StartStationID, string CostFPType, string IsValid);

        bool SetStationFillManPrice(List<StationFillManPriceInfo> list);

    }
}
