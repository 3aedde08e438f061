/*
 * Declares the WCF contract for WorkerFeeDownInfo records and adds one creation call. It takes a
 * dictionary, event info, the record and two DataTables, and each DataTable needs a TableName set
 * to serialize.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;
using System.Collections.Generic;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IWorkerFeeDownService : IBaseService<WorkerFeeDownInfo>
    {
        [OperationContract]
        string CreateFeeDown(Dictionary<string, string> dict, FreightEventInfo evenInfo, WorkerFeeDownInfo objInfo, DataTable dt,DataTable dtC);
    }
}
