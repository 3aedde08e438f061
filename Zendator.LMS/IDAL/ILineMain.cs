using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：LineMain（LineMainInfo）操作接口
    /// </summary>
    public interface ILineMain : IBaseDAL<LineMainInfo>
    {
    }
}
