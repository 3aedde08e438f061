/*
 * Business-logic class for EPay_RecordInfo records that adds five payment operations: create,
 * query, refund, refund query and a daily account download. Each method casts baseDal to
 * IEPay_Record and returns that layer's result unchanged. Apart from creation, which returns a
 * string, the results are the typed EPay_ objects.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using Zendator.LMS.Entity;
using System.Reflection;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.BLL
{
    public class EPay_Record : BaseBLL<EPay_RecordInfo>
    {
        public EPay_Record()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "BLL.");
        }

        /// <summary>
        /// 创建订单
        /// </summary>        
        public string CreateEPay_Record(EPay_RecordInfo info, DataTable tbBillInfo, Dictionary<string, string> dict)
        {
            IEPay_Record dal = baseDal as IEPay_Record;
            // The record, the bill DataTable and the dictionary pass through together, and this
            // layer builds nothing from them.
            return dal.CreateEPay_Record(info, tbBillInfo, dict);
        }

        /// <summary>
        /// 查询订单信息
        /// </summary>       
        public EPay_QueryObject QueryEPay_Record(string OrderID)
        {
            IEPay_Record dal = baseDal as IEPay_Record;
            // OrderID is the only key for both the order query and the refund query, and it is not
            // checked for null or empty here.
            return dal.QueryEPay_Record(OrderID);
        }


        /// <summary>
        /// 订单退款
        /// </summary>        
        public EPay_RefundObject EPay_Refund(string OrderID, string Amout, string OperName)
        {
            IEPay_Record dal = baseDal as IEPay_Record;
            // The amount arrives as a string and is not parsed or range-checked at this level, and
            // OperName goes through unchanged.
            return dal.EPay_Refund(OrderID, Amout, OperName);
        }


        /// <summary>
        /// 查询订单退款信息
        /// </summary>       
        public EPay_QueryRefundObject QueryEPay_RefundRecord(string OrderID)
        {
            IEPay_Record dal = baseDal as IEPay_Record;
            return dal.QueryEPay_RefundRecord(OrderID);
        }


        /// <summary>
        /// 每日下载账户文件
        /// </summary>       
        public EPay_AccountObject EverydayAccountCCB(string strdate)
        {
            IEPay_Record dal = baseDal as IEPay_Record;
            // strdate is passed as a raw string, so any date format rule is enforced below this
            // layer, if at all.
            return dal.EverydayAccountCCB(strdate);
        }
    }
}
