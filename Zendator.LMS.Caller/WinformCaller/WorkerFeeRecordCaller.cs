/*
 * Implements IWorkerFeeRecordService for WorkerFeeRecordInfo records. The constructor passes the
 * WorkerFeeRecord object from BLLFactory to the BaseLocalService base and keeps it in bll.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ¿Í·þÏÂÓÎ»áÔ±Ìí¼Ó¼Ç¼±í
    /// </summary>
    public class WorkerFeeRecordCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<WorkerFeeRecordInfo>, IWorkerFeeRecordService
    {
        private WorkerFeeRecord bll = null;
        public WorkerFeeRecordCaller()
            : base(BLLFactory<WorkerFeeRecord>.Instance)
        {
            bll = baseBLL as WorkerFeeRecord;
        }
    }
}
