/*
 * Maps EPay_AccountList rows of online-payment ledger lines to EPay_AccountListInfo and back for
 * the base data-access class, and gives display names for the fields. Each line holds an order id,
 * trade type, amount, fee, remark and time, plus an account amount and date and a bank. The reader
 * and the hash use the table's own column spellings, such as orderid and tradeType.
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
    /// 财务管理-在线支付-记账单
    /// </summary>
    public class EPay_AccountList : BaseDALSQL<EPay_AccountListInfo>, IEPay_AccountList
    {
        /// <summary>
        /// 获取新实例
        /// </summary>
        public static EPay_AccountList Instance
        {
            // Each read returns a fresh instance.
            get { return new EPay_AccountList(); }
        }

        public EPay_AccountList() : base("EPay_AccountList", "ID")
        {

        }

        protected override EPay_AccountListInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new EPay_AccountListInfo();
            var reader = new SmartDataReader(dataReader);
            // ID is read for lookups but never put in the hash, so saves do not write the key.
            info.ID = reader.GetInt32("ID");
            //实体转换
            info.Orderid = reader.GetString("orderid");
            // TradeType is a free string; the alias names Pay and Refund as its values, but
            // nothing here checks it.
            info.TradeType = reader.GetString("tradeType");
            // Amounts are read as decimal. No relation between tradeAmount, tradeFee and
            // accountAmount is computed here; each one is stored as given.
            info.TradeAmount = reader.GetDecimal("tradeAmount");
            info.TradeFee = reader.GetDecimal("tradeFee");
            info.TradeRemark = reader.GetString("tradeRemark");
            info.TradeTime = reader.GetDateTime("tradeTime");
            info.AccountAmount = reader.GetDecimal("accountAmount");
            info.AccountDate = reader.GetDateTime("accountDate");
            info.BankName = reader.GetString("BankName");
            return info;
        }

        protected override Hashtable GetHashByEntity(EPay_AccountListInfo obj)
        {
            var info = obj;
            var table = new Hashtable();

            table.Add("orderid", info.Orderid);
            table.Add("tradeType", info.TradeType);
            table.Add("tradeAmount", info.TradeAmount);
            table.Add("tradeFee", info.TradeFee);
            table.Add("tradeRemark", info.TradeRemark);
            table.Add("tradeTime", info.TradeTime);
            table.Add("accountAmount", info.AccountAmount);
            table.Add("accountDate", info.AccountDate);
            table.Add("BankName", info.BankName);
           return table;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            var map = new Dictionary<string, string>();
            // Alias keys use the entity property spellings (Orderid, TradeType and so on), not the
            // lower-camel column names used in the reader and the hash.
            map.Add("Orderid", "支付流水号");
            map.Add("TradeType", "交易类型(Pay支付,Refund退款)");
            map.Add("TradeAmount", "交易金额");
            map.Add("TradeFee", "交易手续费");
            map.Add("TradeRemark", "交易备注");
            map.Add("TradeTime", "交易时间");
            map.Add("AccountAmount", "记账金额");
            map.Add("AccountDate", "记账日期");
            map.Add("BankName", "银行");
            return map;
        }

    }
}
