/*
 * Implements IWorkerDownDetailService for WorkerDownDetailInfo records. The constructor passes the
 * WorkerDownDetail object from BLLFactory to the BaseLocalService base and keeps a typed reference
 * to it.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ¿Í·þÏÂÓÎ»áÔ±µÄÏêÏ¸
    /// </summary>
    public class WorkerDownDetailCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<WorkerDownDetailInfo>, IWorkerDownDetailService
    {
        private WorkerDownDetail bll = null;
        public WorkerDownDetailCaller()
            : base(BLLFactory<WorkerDownDetail>.Instance)
        {
            bll = baseBLL as WorkerDownDetail;
        }
    }
}
