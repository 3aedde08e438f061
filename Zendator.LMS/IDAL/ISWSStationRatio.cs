/*
 * Declares the data-access contract for SWSStationRatioInfo records, adding a DataTable query and
 * a list setter, both scoped by an SWCostType string.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ISWSStationRatio 的摘要说明
    /// </summary>
    public interface ISWSStationRatio: IBaseDAL<SWSStationRatioInfo>
    {
        DataTable GetSWSStationRatio(string SWCostType, string StationID);

        bool SetSWSStationRatio(string SWCostType,string endstation, List<SWSStationRatioInfo> list);
    }
}
