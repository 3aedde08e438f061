/*
 * WCF contract over EPay_RecordInfo orders. An order is created from the info, a DataTable of
 * bills and string pairs, and is then queried, refunded or queried for refunds by OrderID, each
 * returning its own result object. The refund amount Amout and the EverydayAccountCCB date both
 * arrive as strings.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface IEPay_RecordService : IBaseService<EPay_RecordInfo>
    {
        [OperationContract]
        string CreateEPay_Record(EPay_RecordInfo info, DataTable tbBillInfo, Dictionary<string, string> dict);

        [OperationContract]
        EPay_QueryObject QueryEPay_Record(string OrderID);

        [OperationContract]
        EPay_RefundObject EPay_Refund(string OrderID, string Amout, string OperName);

        [OperationContract]
        EPay_QueryRefundObject QueryEPay_RefundRecord(string OrderID);

        [OperationContract]
        EPay_AccountObject EverydayAccountCCB(string strdate);//每日特约商户交易账务
    }
}
