using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：TruckInfo（TruckInfoInfo）操作接口
    /// </summary>
    public interface ITruckInfo : IBaseDAL<TruckInfoInfo>
    {
    }
}
