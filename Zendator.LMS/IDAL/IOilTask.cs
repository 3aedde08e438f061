using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：OilTask（OilTaskInfo）操作接口
    /// </summary>
    public interface IOilTask : IBaseDAL<OilTaskInfo>
    {
    }
}
