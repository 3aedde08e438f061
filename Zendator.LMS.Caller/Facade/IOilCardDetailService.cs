/*
 * Declares the WCF contract for oil card details, adding management, a CZ operation and an
 * integral exchange.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 油卡明细表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IOilCardDetailService : IBaseService<OilCardDetailInfo>
    {
        /// <summary>
        /// An int type is sent with the detail record, and an int is returned.
        /// </summary>
        [OperationContract]
        int OilCardManage(OilCardDetailInfo info, int type);
        [OperationContract]
        bool OilCardCZ(string Oildid);

        /// <summary>
        /// All input arrives as named string values in dict.
        /// </summary>
        [OperationContract]
        string IntegralDH(Dictionary<string, string> dict);
    }
}
