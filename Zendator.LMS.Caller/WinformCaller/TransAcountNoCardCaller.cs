/*
 * Exposes the TransAcountNoCard business object to the client in the same process. One query and
 * three bill-writing calls are added on top of BaseLocalService. Each forwards its arguments in
 * order and returns the DataTable or string the business layer produces.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Pager.WinControls;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;


namespace Zendator.LMS.WinformCaller
{
    public class TransAcountNoCardCaller : BaseLocalService<TransAcountNoCardInfo>, ITransAcountNoCardService
    {
        TransAcountNoCard bll = null;
        
        public TransAcountNoCardCaller ()
            : base (MELNEMEX.Framework.ControlUtil.BLLFactory<TransAcountNoCard>.Instance)
        {
            bll = baseBLL as TransAcountNoCard;
        }
        
        public System.Data.DataTable GetTransBill(string strID, string strAccountName, string strAccountID, string strBankName, string strState)
        {
            return bll.GetTransBill(strID,strAccountName,strAccountID,strBankName,strState);
        }
        
        /// <summary>
        /// Callers that omit strWXFailedIDs get the default, so the business method receives null
        /// in that position.
        /// </summary>
        public string AddTransBill(TransAcountNoCardInfo info, FreightEventInfo evenInfo, List<TransAcountDetailInfo> list, string strWXFailedIDs = null)
        {
            return bll.AddTransBill(info,evenInfo,list,strWXFailedIDs);
        }
        
        /// <summary>
        /// The old bill code is passed separately from info, so the business layer receives both
        /// the old code and the new record.
        /// </summary>
        public string UpdateTransBillCode(TransAcountNoCardInfo info, string oldTransBillCode, List<TransAcountDetailInfo> list, FreightEventInfo evenInfo)
        {
            return bll.UpdateTransBillCode(info,oldTransBillCode,list,evenInfo);
        }
        
        public string HandPutOutTransBillCode(TransAcountNoCardInfo info, FreightEventInfo evenInfo)
        {
            return bll.HandPutOutTransBillCode(info,evenInfo);
        }
    }
}
