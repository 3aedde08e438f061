/*
 * Declares the WCF contract for workers and adds one extra update call.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IWorkersService : IBaseService<WorkersInfo>
    {
        /// <summary>
        /// Name exposes this overload as UpdateWorker, because WCF requires every operation name in
        /// a contract to be unique.
        /// </summary>
        [OperationContract(Name = "UpdateWorker")]
        bool Update(WorkersInfo info, string ID,string oldWorkGroup);
    }
}
