/*
 * Declares the data-access contract for EPay_RecordInfo records, covering creation, order query,
 * refund, refund query and a daily account call. Apart from creation, each operation is keyed by
 * an OrderID string or a date string and returns its own result object type.
 */
using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 接口层IEPay_Record 的摘要说明
    /// </summary>
    public interface IEPay_Record : IBaseDAL<EPay_RecordInfo>
    {
        #region 业务方法

        string CreateEPay_Record(EPay_RecordInfo info, DataTable tbBillInfo, Dictionary<string, string> dict);

        EPay_QueryObject QueryEPay_Record(string OrderID);

        EPay_RefundObject EPay_Refund(string OrderID, string Amout, string OperName);

        EPay_QueryRefundObject QueryEPay_RefundRecord(string OrderID);

        EPay_AccountObject EverydayAccountCCB(string strdate);

        #endregion

    }
}
