/*
 * WCF contract over CostAccountInfo adding ImportCostAccount, which takes a whole DataTable of
 * cost rows and returns a string.
 */
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entities;
using System.Data;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ICostAccountService:IBaseService<CostAccountInfo>
    {
        [OperationContract]
        string ImportCostAccount(DataTable costdt);
    }
}
