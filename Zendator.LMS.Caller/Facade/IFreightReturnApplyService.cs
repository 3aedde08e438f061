/*
 * Declares the WCF contract for goods-return applications, adding update, application handling and
 * a batch operation to the generic base service.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 货物返站申请表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IFreightReturnApplyService : IBaseService<FreightReturnApplyInfo>
    {
        [OperationContract]
        int FreightReturnApplyUpdate(FreightReturnApplyInfo info);
        /// <summary>
        /// The string type and a dictionary of named values are sent with the application entity
        /// and its event record.
        /// </summary>
        [OperationContract]
        int BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightReturnApplyInfo info, string type);  
        /// <summary>
        /// billids is one string rather than a list; the result comes back as a string.
        /// </summary>
        [OperationContract]
        string HWFZ(string billids, FreightEventInfo eventinfo, FreightDirectsInfo directs, Dictionary<string, string> dict);
    }
}
