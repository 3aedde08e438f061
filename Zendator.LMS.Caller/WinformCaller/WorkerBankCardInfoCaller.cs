/*
 * Implements IWorkerBankCardInfoService for WorkerBankCardInfoInfo records. The constructor passes
 * the WorkerBankCardInfo object from BLLFactory to the BaseLocalService base and keeps a typed
 * reference to it.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ÒøÐÐ¿¨ÐÅÏ¢±í
    /// </summary>
    public class WorkerBankCardInfoCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<WorkerBankCardInfoInfo>, IWorkerBankCardInfoService
    {
        private WorkerBankCardInfo bll = null;
        public WorkerBankCardInfoCaller()
            : base(BLLFactory<WorkerBankCardInfo>.Instance)
        {
            bll = baseBLL as WorkerBankCardInfo;
        }
    }
}
