/*
 * Extends IBaseDAL for WorkerFeeDownInfo with one create call fed by a dictionary, an event, the
 * record and two DataTables.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    public interface IWorkerFeeDown : IBaseDAL<WorkerFeeDownInfo>
    {
        string CreateFeeDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, WorkerFeeDownInfo objInfo, DataTable dt, DataTable dtC);
    }
}
