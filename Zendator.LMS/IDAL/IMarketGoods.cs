using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：MarketGoods（MarketGoodsInfo）操作接口
    /// </summary>
    public interface IMarketGoods : IBaseDAL<MarketGoodsInfo>
    {
    }
}
