/*
 * Declares the WCF contract for pre-registered bills, adding insert, update and delete of
 * FreightBill_PreInfo to the generic base operations.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 业务预登记表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IFreightBill_PreService : IBaseService<FreightBill_PreInfo>
    {
        [OperationContract]
        string PreBillInsert(FreightBill_PreInfo obj,Dictionary<string,string> dict);
        [OperationContract]
        bool PreBillUpdate(FreightBill_PreInfo info);
        /// <summary>
        /// Deletion needs both billid and BID and returns an int.
        /// </summary>
        [OperationContract]
        int PreBillDelete(string billid, string BID);
    }
}
