using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：WorkerInfo（WorkerInfoInfo）操作接口
    /// </summary>
    public interface IWorkerInfo : IBaseDAL<WorkerInfoInfo>
    {
    }
}
