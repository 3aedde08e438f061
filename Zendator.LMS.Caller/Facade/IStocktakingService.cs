/*
 * Declares the WCF stocktaking contract. It adds three calls to the inherited
 * IBaseService<StocktakingInfo> operations, and a client proxy sends each of them to the service.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Collections.Generic;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IStocktakingService : IBaseService<StocktakingInfo>
    {
        [OperationContract]
        string CreateStock(Dictionary<string, string> dict);
        [OperationContract]
        int StockUpdate(StocktakingDetailInfo info);
        [OperationContract]
        string AuditStock(Dictionary<string, string> dict);
    }
}
