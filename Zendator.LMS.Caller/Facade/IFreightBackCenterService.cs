/*
 * WCF contract over FreightBackCenterInfo with three bool operations. JJSQ acts on a single
 * billid, while QRQS and FZXZ take billids plus a FreightEventInfo. All three take a
 * FreightDirectsInfo and string key/value pairs.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IFreightBackCenterService : IBaseService<FreightBackCenterInfo>
     {
       [OperationContract]
        bool  JJSQ(string billid,FreightDirectsInfo directs, Dictionary<string,string> dict);
       [OperationContract]
       bool QRQS(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo,Dictionary<string,string> dict);
       [OperationContract]
       bool FZXZ(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict);
    }
}
