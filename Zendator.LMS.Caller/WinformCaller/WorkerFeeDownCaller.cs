/*
 * Implements IWorkerFeeDownService for WorkerFeeDownInfo records. The constructor passes the
 * WorkerFeeDown object to the base and casts baseBLL back so CreateFeeDown can reach it.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ¿Í·þÏÂÓÎ»áÔ±
    /// </summary>
    public class WorkerFeeDownCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<WorkerFeeDownInfo>, IWorkerFeeDownService
    {
        private WorkerFeeDown bll = null;
        public WorkerFeeDownCaller()
            : base(BLLFactory<WorkerFeeDown>.Instance)
        {
            bll = baseBLL as WorkerFeeDown;
        }

        /// <summary>
        ///  ´´½¨¿Í·þÏÂÓÎ»áÔ±  ¼°¹ã²¥´Ê
        /// </summary>
        public string CreateFeeDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, WorkerFeeDownInfo objInfo, DataTable dt, DataTable dtC)
        {
            // Forwards the dictionary, event info, record and both tables in order and returns the
            // string result unchanged. If bll is null after the `as` cast, this throws
            // NullReferenceException.
            return bll.CreateFeeDown(dict, evenInfo, objInfo, dt, dtC);
        }
    }
}
