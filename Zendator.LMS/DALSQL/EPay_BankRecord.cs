/*
 * Maps EPay_BankRecord rows, one remittance check per bank and trade date, to EPay_BankRecordInfo
 * and back for the base data-access class, and supplies display names. Each row holds recorded and
 * expected trade amounts, fees and credited amounts. It also holds the incoming sums split by
 * channel and the opening, current and closing in-transit balances. Every value is read and
 * written as stored and none is derived or checked here, so any totals must be worked out by the
 * caller before saving.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 财务管理-在线支付-汇款单
    /// </summary>
    public class EPay_BankRecord : BaseDALSQL<EPay_BankRecordInfo>, IEPay_BankRecord
    {
        /// <summary>
        /// 获取新实例
        /// </summary>
        public static EPay_BankRecord Instance
        {
            // A new object per read; no state is shared.
            get { return new EPay_BankRecord(); }
        }

        public EPay_BankRecord() : base("EPay_BankRecord", "ID")
        {

        }

        protected override EPay_BankRecordInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new EPay_BankRecordInfo();
            var reader = new SmartDataReader(dataReader);
            // ID is read but not put in the hash, so the key column is never written.
            info.ID = reader.GetInt32("ID");
            //实体转换
            info.BankName = reader.GetString("BankName");
            info.TradeDate = reader.GetDateTime("TradeDate");
            // PayMoney, PayPoundage and AccountMoney hold the recorded trade amount, fee and
            // expected credit, as the alias names them.
            info.PayMoney = reader.GetDecimal("PayMoney");
            info.PayPoundage = reader.GetDecimal("PayPoundage");
            info.AccountMoney = reader.GetDecimal("AccountMoney");
            // Incoming money is split by channel into three columns: bank, Alipay and WeChat.
            info.BankSum = reader.GetDecimal("BankSum");
            info.AliPaySum = reader.GetDecimal("AliPaySum");
            info.WxPaySum = reader.GetDecimal("WxPaySum");
            // The Should* fields are the expected counterparts of the amounts above, kept as
            // separate columns rather than computed.
            info.ShouldPayMoney = reader.GetDecimal("ShouldPayMoney");
            info.ShouldPayPoundage = reader.GetDecimal("ShouldPayPoundage");
            info.ShouldAccountMoney = reader.GetDecimal("ShouldAccountMoney");
            // AccountDate is the credit date and AddTime the check time, as the alias names them;
            // neither is stamped here.
            info.AccountDate = reader.GetDateTime("AccountDate");
            info.AddTime = reader.GetDateTime("AddTime");
            info.AddOper = reader.GetString("AddOper");
            info.FactAccountMoney = reader.GetDecimal("FactAccountMoney");
            // Opening, current and closing in-transit amounts are three independent columns;
            // nothing here carries one period's closing value into the next period's opening
            // value.
            info.YesterdayArrearage = reader.GetDecimal("YesterdayArrearage");
            info.TodayArrearage = reader.GetDecimal("TodayArrearage");
            info.Arrearage = reader.GetDecimal("Arrearage");
            info.Remark = reader.GetString("Remark");
            return info;
        }

        protected override Hashtable GetHashByEntity(EPay_BankRecordInfo obj)
        {
            var info = obj;
            var table = new Hashtable();

            // The same 19 columns as the reader, minus ID, in the same order.
            table.Add("BankName", info.BankName);
            table.Add("TradeDate", info.TradeDate);
            table.Add("PayMoney", info.PayMoney);
            table.Add("PayPoundage", info.PayPoundage);
            table.Add("AccountMoney", info.AccountMoney);
            table.Add("BankSum", info.BankSum);
            table.Add("AliPaySum", info.AliPaySum);
            table.Add("WxPaySum", info.WxPaySum);
            table.Add("ShouldPayMoney", info.ShouldPayMoney);
            table.Add("ShouldPayPoundage", info.ShouldPayPoundage);
            table.Add("ShouldAccountMoney", info.ShouldAccountMoney);
            table.Add("AccountDate", info.AccountDate);
            table.Add("AddTime", info.AddTime);
            table.Add("AddOper", info.AddOper);
            table.Add("FactAccountMoney", info.FactAccountMoney);
            table.Add("YesterdayArrearage", info.YesterdayArrearage);
            table.Add("TodayArrearage", info.TodayArrearage);
            table.Add("Arrearage", info.Arrearage);
            table.Add("Remark", info.Remark);
           return table;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            var map = new Dictionary<string, string>();
            map.Add("BankName", "银行");
            map.Add("TradeDate", "交易日期");
            map.Add("PayMoney", "交易金额");
            map.Add("PayPoundage", "交易手续费");
            map.Add("AccountMoney", "系统应到金额");
            map.Add("BankSum", "银行渠道汇入");
            map.Add("AliPaySum", "支付宝汇入");
            map.Add("WxPaySum", "微信汇入");
            map.Add("ShouldPayMoney", "应交易金额");
            map.Add("ShouldPayPoundage", "应交易手续费");
            map.Add("ShouldAccountMoney", "应到金额");
            map.Add("AccountDate", "到账日期");
            map.Add("AddTime", "核对日期");
            map.Add("AddOper", "核对人");
            map.Add("FactAccountMoney", "实到金额");
            map.Add("YesterdayArrearage", "期初在途");
            map.Add("TodayArrearage", "当期在途");
            map.Add("Arrearage", "期末在途");
            map.Add("Remark", "备注");
            return map;
        }

    }
}
