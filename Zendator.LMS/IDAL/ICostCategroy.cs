using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CostCategroy（CostCategroyInfo）操作接口
    /// </summary>
    public interface ICostCategroy : IBaseDAL<CostCategroyInfo>
    {
    }
}
