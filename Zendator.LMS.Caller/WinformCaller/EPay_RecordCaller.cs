/*
 * Local service for EPay_RecordInfo whose extra operations all forward to the EPay_Record business
 * object from BLLFactory. Each wrapper passes its arguments through unchanged and returns the
 * business object's result, so every result and exception comes from that object.
 */
using System.Collections.Generic;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using System.Collections.Generic;
using System.Data;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// 类EPay_Record。
    /// </summary>
    public class EPay_RecordCaller : BaseLocalService<EPay_RecordInfo>, IEPay_RecordService
    {
        private EPay_Record bll = null;

        public EPay_RecordCaller()
            : base(BLLFactory<EPay_Record>.Instance)
        {
            this.bll = baseBLL as EPay_Record;
        }

        public string CreateEPay_Record(EPay_RecordInfo info, DataTable tbBillInfo, Dictionary<string, string> dict)
        {
            // The order record, bill table and dictionary are handed over together; no part of
            // them is checked here.
            return bll.CreateEPay_Record(info, tbBillInfo, dict);
        }

        public EPay_QueryObject QueryEPay_Record(string OrderID)
        {
            return bll.QueryEPay_Record(OrderID);
        }

        public EPay_RefundObject EPay_Refund(string OrderID, string Amout, string OperName)
        {
            // Amout is passed on as a string, exactly as given.
            return bll.EPay_Refund(OrderID, Amout, OperName);
        }

        public EPay_QueryRefundObject QueryEPay_RefundRecord(string OrderID)
        {
            return bll.QueryEPay_RefundRecord(OrderID);
        }

        public EPay_AccountObject EverydayAccountCCB(string strdate)
        {
            return bll.EverydayAccountCCB(strdate);
        }
    }
}
