using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：StationTruckDetail（StationTruckDetailInfo）操作接口
    /// </summary>
    public interface IStationTruckDetail : IBaseDAL<StationTruckDetailInfo>
    {
    }
}
