using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：StationPriceRouter2023（StationPriceRouter2023Info）操作接口
    /// </summary>
    public interface IStationPriceRouter2023 : IBaseDAL<StationPriceRouter2023Info>
    {
    }
}
