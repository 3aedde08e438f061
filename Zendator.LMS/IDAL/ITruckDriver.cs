using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：TruckDriver（TruckDriverInfo）操作接口
    /// </summary>
    public interface ITruckDriver : IBaseDAL<TruckDriverInfo>
    {
    }
}
