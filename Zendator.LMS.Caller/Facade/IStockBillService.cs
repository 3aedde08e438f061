/*
 * Declares the WCF contract for stock usage records: add, edit, audit, delete and a CZ operation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 领用登记表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IStockBillService : IBaseService<StockBillInfo>
    {
        /// <summary>
        /// Add and edit take the header and its detail list together with a type string, returning
        /// a string.
        /// </summary>
        [OperationContract]
        string AddStock(StockBillInfo info, List<StockBillDetailInfo> list,string type);

        [OperationContract]
        string EditStock(StockBillInfo info, List<StockBillDetailInfo> list,string type);

        /// <summary>
        /// Audit is keyed by the string ID and the auditing loginName.
        /// </summary>
        [OperationContract]
        string AuditStock(string ID, string loginName,string type);

        /// <summary>
        /// Delete returns a bool, where the other writes return a string.
        /// </summary>
        [OperationContract]
        bool DeleteStock(string ID);
        /// <summary>
        /// All input beyond type arrives as named values in dict.
        /// </summary>
        [OperationContract]
        string CZStock(Dictionary<string, string> dict,string type);
    }
}
