/*
 * Handles TransAcountNoCardInfo statements through ITransAcountNoCard: a DataTable query, an add,
 * a bill-code update and HandPutOutTransBillCode. The add and the update take the header, a list
 * of TransAcountDetailInfo lines and a FreightEventInfo. Every call returns the data layer's
 * result unchanged.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data;
namespace Zendator.LMS.BLL
{
    /// <summary>
    /// 电子对账单 业务逻辑类TransAcountNoCard
    /// TransAcountNoCard
    /// </summary>
    public class TransAcountNoCard : BaseBLL<TransAcountNoCardInfo>
    {
        public TransAcountNoCard()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public DataTable GetTransBill(string strID, string strAccountName, string strAccountID, string strBankName, string strState)
        {
            // All five filters are strings and are forwarded in order without checks.
            ITransAcountNoCard idal = baseDal as ITransAcountNoCard;
            return idal.GetTransBill(strID, strAccountName, strAccountID, strBankName, strState);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string AddTransBill(TransAcountNoCardInfo info,FreightEventInfo evenInfo, List<TransAcountDetailInfo> list,string strWXFailedIDs = null)
        {
            // strWXFailedIDs defaults to null, so callers that omit it pass null on to the data
            // layer rather than an empty string.
            ITransAcountNoCard idal = baseDal as ITransAcountNoCard;
            return idal.AddTransBill(info, evenInfo, list,strWXFailedIDs);
        }
        /// <summary>
        /// 打印电子汇款单
        /// </summary>
        /// <param name="info"></param>
        /// <param name="oldTransBillCode"></param>
        /// <param name="evenInfo"></param>
        /// <returns></returns>
        public string UpdateTransBillCode(TransAcountNoCardInfo info, string oldTransBillCode, List<TransAcountDetailInfo> list,FreightEventInfo evenInfo)
        {
            // oldTransBillCode travels beside info, so the data layer sees both the old code and
            // whatever code info now holds.
            ITransAcountNoCard idal = baseDal as ITransAcountNoCard;
            return idal.UpdateTransBillCode(info,  oldTransBillCode,list,evenInfo);
        }
        public string HandPutOutTransBillCode(TransAcountNoCardInfo info, FreightEventInfo evenInfo)
        {
            // Takes only the header and the event, without any detail lines.
            ITransAcountNoCard idal = baseDal as ITransAcountNoCard;
            return idal.HandPutOutTransBillCode(info, evenInfo);
        }

    }
}
