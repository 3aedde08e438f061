using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：Area（AreaInfo）操作接口
    /// </summary>
    public interface IArea : IBaseDAL<AreaInfo>
    {
    }
}
