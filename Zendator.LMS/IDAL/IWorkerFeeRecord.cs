using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：WorkerFeeRecord（WorkerFeeRecordInfo）操作接口
    /// </summary>
    public interface IWorkerFeeRecord : IBaseDAL<WorkerFeeRecordInfo>
    {
    }
}
