/*
 * Declares the WCF contract for ThirdFeeBackNewInfo records and adds confirm, state-update and
 * undo calls to the inherited base operations. Most calls pass ids as plain strings together with
 * an event info object.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IThirdFeeBackNewService : IBaseService<ThirdFeeBackNewInfo>
    {
        [OperationContract]
        string ThirdConfirmNew(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdFeeBackNewInfo thirdfeebackinfo);

        /// <summary>
        /// DataTable arguments reach the service by serialization, so dtCollect and the other
        /// DataTable parameters here need a TableName set, or serialization fails.
        /// </summary>
        [OperationContract]
        int BackStateUpdateNew2(string ids, string idsYF, string fcids, string czids, FreightEventInfo eventinfo, string opertype, string endstation, DataTable dtCollect, bool bnBack, bool bnSecBack);

        [OperationContract]
        int ZZYFStateUpdateNew2(string ids, string fcids, string czids, string billpkids, FreightEventInfo eventinfo, string endstation);

        /// <summary>
        /// The parameter order differs from ZZYFStateUpdateNew2, which puts billpkids before
        /// eventinfo. The id arguments are all strings, so a swapped argument still compiles.
        /// </summary>
        [OperationContract]
        int ZZHKStateUpdateNew2(string ids, string czids, FreightEventInfo eventinfo, string endstation, string billpkids);

        [OperationContract]
        int ThirdFreihtUndoNew(DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict);

        [OperationContract]
        int ZZHKSecHX(string ids, FreightEventInfo eventinfo, string opertype, string billpkids, DataTable dt);
        
    }
}
