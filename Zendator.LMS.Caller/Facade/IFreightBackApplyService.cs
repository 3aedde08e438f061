/*
 * WCF contract over FreightBackApplyInfo with two operations that return int rather than bool. One
 * updates from the record; BackApplyDeal also takes string pairs, an event record and a type
 * string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IFreightBackApplyService : IBaseService<FreightBackApplyInfo>
     {
       [OperationContract]
       int FreightBackApplyUpdate(FreightBackApplyInfo info);
       [OperationContract]
         int BackApplyDeal(Dictionary<string,string> dict,FreightEventInfo evenInfo, FreightBackApplyInfo info, string type);
    }
}
