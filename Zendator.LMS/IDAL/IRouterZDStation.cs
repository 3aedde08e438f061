/*
 * Declares the data-access contract for RouterZDStationInfo records, adding an add that returns a
 * string and an update that returns a bool.
 */
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IRouterZDStation 的摘要说明
    /// </summary>
    public interface IRouterZDStation : IBaseDAL<RouterZDStationInfo>
    {
        #region 业务方法

        string AddRouterZD(RouterZDStationInfo info);

        bool UpdateRouterZD(RouterZDStationInfo info);

        #endregion

    }
}
