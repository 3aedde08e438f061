/*
 * Declares the WCF contract for worker sign records and adds WorkerSign, which takes the record
 * and a string dictionary and returns a bool.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Collections.Generic;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IWorkersSignService : IBaseService<WorkersSignInfo>
    {
        [OperationContract]
        bool WorkerSign(WorkersSignInfo info, Dictionary<string, string> dict);
    }
}
