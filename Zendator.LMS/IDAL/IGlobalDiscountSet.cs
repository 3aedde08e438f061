using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：GlobalDiscountSet（GlobalDiscountSetInfo）操作接口
    /// </summary>
    public interface IGlobalDiscountSet : IBaseDAL<GlobalDiscountSetInfo>
    {
    }
}
