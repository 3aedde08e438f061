using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：StationPriceDiscountSet（StationPriceDiscountSetInfo）操作接口
    /// </summary>
    public interface IStationPriceDiscountSet : IBaseDAL<StationPriceDiscountSetInfo>
    {
    }
}
