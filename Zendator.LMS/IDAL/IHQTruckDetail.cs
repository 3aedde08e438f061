using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：HQTruckDetail（HQTruckDetailInfo）操作接口
    /// </summary>
    public interface IHQTruckDetail : IBaseDAL<HQTruckDetailInfo>
    {
    }
}
