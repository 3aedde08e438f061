using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：Workgroup（WorkgroupInfo）操作接口
    /// </summary>
    public interface IWorkgroup : IBaseDAL<WorkgroupInfo>
    {
    }
}
