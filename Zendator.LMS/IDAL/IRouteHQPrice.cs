using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：RouteHQPrice（RouteHQPriceInfo）操作接口
    /// </summary>
    public interface IRouteHQPrice : IBaseDAL<RouteHQPriceInfo>
    {
    }
}
