/*
 * Declares the data-access contract for LeafStationSetInfo records, adding one operation that sets
 * a whole list of records and reports a bool.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层ILeafStationSet 的摘要说明
    /// </summary>
    public interface ILeafStationSet : IBaseDAL<LeafStationSetInfo>
    {
        #region 业务方法
        bool SetLeafStationSet(List<LeafStationSetInfo> list);
        #endregion

    }
}
