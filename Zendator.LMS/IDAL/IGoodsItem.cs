using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：GoodsItem（GoodsItemInfo）操作接口
    /// </summary>
    public interface IGoodsItem : IBaseDAL<GoodsItemInfo>
    {
    }
}
