using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：StationFillManPrice2023（StationFillManPrice2023Info）操作接口
    /// </summary>
    public interface IStationFillManPrice2023 : IBaseDAL<StationFillManPrice2023Info>
    {
    }
}
