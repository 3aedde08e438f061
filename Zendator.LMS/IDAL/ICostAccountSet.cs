using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CostAccountSet（CostAccountSetInfo）操作接口
    /// </summary>
    public interface ICostAccountSet : IBaseDAL<CostAccountSetInfo>
    {
    }
}
