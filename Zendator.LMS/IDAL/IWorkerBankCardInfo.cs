using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：WorkerBankCardInfo（WorkerBankCardInfoInfo）操作接口
    /// </summary>
    public interface IWorkerBankCardInfo : IBaseDAL<WorkerBankCardInfoInfo>
    {
    }
}
