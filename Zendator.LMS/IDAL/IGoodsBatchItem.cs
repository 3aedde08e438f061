using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：GoodsBatchItem（GoodsBatchItemInfo）操作接口
    /// </summary>
    public interface IGoodsBatchItem : IBaseDAL<GoodsBatchItemInfo>
    {
    }
}
