/*
 * Adds four transfer-bill operations to the inherited base ones: adding a bill, querying bills as
 * a DataTable, changing a bill code, and HandPutOutTransBillCode.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
namespace Zendator.LMS.Facade
{
    /// <summary>
    /// Service contract for transfer bills without a card; each member is an operation a proxy
    /// can call.
    /// </summary>
    [ServiceContract]
    public interface ITransAcountNoCardService : IBaseService<TransAcountNoCardInfo>
    {

        /// <summary>
        /// The null default for strWXFailedIDs applies only to C# callers compiled against this
        /// interface, because a default value is filled in at the call site and is not part of the
        /// WCF message.
        /// </summary>
        [OperationContract]
        string AddTransBill(TransAcountNoCardInfo info, FreightEventInfo evenInfo, List<TransAcountDetailInfo> list, string strWXFailedIDs = null);

        /// <summary>
        /// The filters are five strings, and the result is an untyped DataTable whose columns
        /// callers read by name.
        /// </summary>
        [OperationContract]
        DataTable GetTransBill(string strID, string strAccountName, string strAccountID, string strBankName, string strState);

        [OperationContract]
        string UpdateTransBillCode(TransAcountNoCardInfo info, string oldTransBillCode, List<TransAcountDetailInfo> list, FreightEventInfo evenInfo);

        [OperationContract]
        string HandPutOutTransBillCode(TransAcountNoCardInfo info, FreightEventInfo evenInfo);
    }
}
