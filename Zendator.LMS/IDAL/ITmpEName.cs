using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：TmpEName（TmpENameInfo）操作接口
    /// </summary>
    public interface ITmpEName : IBaseDAL<TmpENameInfo>
    {
    }
}
