using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
namespace Zendator.LMS.Facade
{
    /// <summary>
    /// Members without OperationContract are not part of the WCF service contract, so a proxy
    /// cannot call them.
    /// </summary>
    [ServiceContract]
    public interface ITransAcountNoCardService : IBaseService<TransAcountNoCardInfo>
    {

        /// <summary>
        /// strWXFailedIDs defaults to null when the caller leaves it out.
        /// </summary>
        string AddTransBill(TransAcountNoCardInfo info, FreightEventInfo evenInfo, List<TransAcountDetailInfo> list, string strWXFailedIDs = null);

        DataTable GetTransBill(string strID, string strAccountName, string strAccountID, string strBankName, string strState);

        string UpdateTransBillCode(TransAcountNoCardInfo info, string oldTransBillCode, List<TransAcountDetailInfo> list, FreightEventInfo evenInfo);

        string HandPutOutTransBillCode(TransAcountNoCardInfo info, FreightEventInfo evenInfo);
    }
}
