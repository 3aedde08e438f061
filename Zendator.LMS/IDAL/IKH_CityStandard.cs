/*
 * Declares the data-access contract for KH_CityStandardInfo records, adding a DataTable query by
 * station, type, belong and year strings and a setter for a whole list.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IKH_CityStandard 的摘要说明
    /// </summary>
    public interface IKH_CityStandard : IBaseDAL<KH_CityStandardInfo>
    {
        #region 业务方法
        DataTable GetCityStandard(string StationID, string Stype, string EBelong, string year);

        bool SetStationTask(List<KH_CityStandardInfo> list);

        #endregion

    }
}
