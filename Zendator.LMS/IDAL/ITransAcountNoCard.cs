/*
 * Data-access contract for TransAcountNoCardInfo that adds bill creation, lookup by five string
 * filters, a code update and a hand put-out; three of the four take a FreightEventInfo.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;

namespace Zendator.LMS.IDAL
{
 public    interface ITransAcountNoCard:IBaseDAL<TransAcountNoCardInfo>
    {
        /// <summary>
        /// strWXFailedIDs defaults to null, so callers may leave it out.
        /// </summary>
        string AddTransBill(TransAcountNoCardInfo info, FreightEventInfo evenInfo, List<TransAcountDetailInfo> list, string strWXFailedIDs = null);

        DataTable GetTransBill(string strID, string strAccountName, string strAccountID, string strBankName,string strState);

        string UpdateTransBillCode(TransAcountNoCardInfo info, string oldTransBillCode, List<TransAcountDetailInfo> list, FreightEventInfo evenInfo);

        string HandPutOutTransBillCode(TransAcountNoCardInfo info,FreightEventInfo evenInfo);
    }
}
