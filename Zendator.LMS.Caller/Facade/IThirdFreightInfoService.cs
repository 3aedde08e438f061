/*
 * Declares the WCF contract for third-party freight records and adds five operations to the
 * inherited base ones. Each takes an event info object, which is FreightDirectsInfo except for
 * ThirdModiftyInfo, which takes FreightEventInfo.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IThirdFreightInfoService : IBaseService<ThirdFreightInfoInfo>
    {
        [OperationContract]
        int ThirdOutStock(DataTable dt, FreightDirectsInfo evenInfo, string str, Dictionary<string, string> dict);

        /// <summary>
        /// ThirdConfirm takes both a ThirdAllocationInfo and a ThirdFeeBackInfo, whereas
        /// IThirdFeeBackNewService.ThirdConfirmNew takes only a ThirdFeeBackNewInfo.
        /// </summary>
        [OperationContract]
        string ThirdConfirm(Dictionary<string, string> dict, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo, ThirdAllocationInfo thirdallinfo, ThirdFeeBackInfo thirdfeebackinfo);

        /// <summary>
        /// Its signature matches IThirdFeeBackNewService.ThirdFreihtUndoNew, and undoType is passed
        /// as free text.
        /// </summary>
        [OperationContract]
        int ThirdFreihtUndo(DataTable dt, FreightDirectsInfo evenInfo, string undoType, Dictionary<string, string> dict);

        [OperationContract]
        string ThirdHDConfirm(DataTable dt, ThirdFreightInfoInfo thridinfo, FreightDirectsInfo evenInfo);

        [OperationContract]
        string ThirdModiftyInfo(Dictionary<string, string> dict, FreightEventInfo evenInfo);


    }
}
