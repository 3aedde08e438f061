using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：WorkerDownDetail（WorkerDownDetailInfo）操作接口
    /// </summary>
    public interface IWorkerDownDetail : IBaseDAL<WorkerDownDetailInfo>
    {
    }
}
