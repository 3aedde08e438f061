/*
 * Declares the WCF contract for truck repairs and adds an audit call that takes the record ID, a
 * login name and a type string.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ITruckRepairService : IBaseService<TruckRepairInfo>
    {
        [OperationContract]
        string AuditRepair(string ID, string loginName, string type);
    }
}
