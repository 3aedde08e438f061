/*
 * Stores fund records in TFin_BfFundRecord and keeps the running total of the first
 * TFin_BfFundPool row in step with them. DataReaderToEntity and GetHashByEntity convert between a
 * table row and BfFundRecordInfo for the base class's read and write calls, and GetColumnNameAlias
 * supplies display names. AddFundRecord locks the pool, then adds the amount to its total or
 * creates the pool. It then stamps the record with the database time and inserts it, all inside
 * one transaction so the total and the records change together.
 */
using System;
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
    /// 基础数据-资金记录
    /// </summary>
    public class BfFundRecord : BaseDALSQL<BfFundRecordInfo>, IBfFundRecord
    {
        /// <summary>
        /// 获取新实例
        /// </summary>
        public static BfFundRecord Instance
        {
            // Each read builds a new object, so callers share no state through Instance.
            get { return new BfFundRecord(); }
        }

        /// <summary>
        /// Table name and key column used by the base-class queries; ID is the key and is left out
        /// of GetHashByEntity, so saves never write it.
        /// </summary>
        public BfFundRecord() : base("TFin_BfFundRecord", "ID")
        {

        }

        protected override BfFundRecordInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new BfFundRecordInfo();
            var reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            //实体转换
            info.AddTime = reader.GetDateTime("AddTime");
            info.OperName = reader.GetString("OperName");
            info.SumMoney = reader.GetDecimal("SumMoney");
            info.BillID = reader.GetString("BillID");
            info.ClaimBill = reader.GetString("ClaimBill");
            info.Remark = reader.GetString("Remark");
            return info;
        }

        protected override Hashtable GetHashByEntity(BfFundRecordInfo obj)
        {
            var info = obj;
            var table = new Hashtable();

            table.Add("AddTime", info.AddTime);
            table.Add("OperName", info.OperName);
            table.Add("SumMoney", info.SumMoney);
            table.Add("BillID", info.BillID);
            table.Add("ClaimBill", info.ClaimBill);
            table.Add("Remark", info.Remark);
           return table;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            var map = new Dictionary<string, string>();
            map.Add("AddTime", "添加日期");
            map.Add("OperName", "添加人");
            map.Add("SumMoney", "金额");
            map.Add("BillID", "票号");
            map.Add("ClaimBill", "理赔单号");
            map.Add("Remark", "备注");
            return map;
        }

        public string AddFundRecord(BfFundRecordInfo info)
        {
            var ret = "";
            using (var tran = CreateTransaction())
            {
                try
                {                    
                    // Lock the pool row until this transaction ends, so clients update it one at a time
                    Instance.SqlExecute("update TFin_BfFundPool set SumFund=SumFund", tran);
                    //查询资金池
                    var poolInfo = BfFundPool.Instance.FindFirst(tran);
                    // With no pool row yet, the first record's amount becomes the starting total.
                    // Otherwise it is added: a total of 100 and a record of 25 give 125, and a
                    // negative SumMoney lowers the total the same way.
                    if (poolInfo == null)
                    {
                        poolInfo = new BfFundPoolInfo();
                        poolInfo.SumFund = info.SumMoney;
                        BfFundPool.Instance.Insert(poolInfo, tran);
                    }
                    else
                    {
                        poolInfo.SumFund = poolInfo.SumFund + info.SumMoney;
                        BfFundPool.Instance.Update(poolInfo, poolInfo.ID, tran);
                    }
                    // AddTime comes from the database server clock, not from the caller's value,
                    // and is read back as text and then parsed; this query is issued without tran.
                    info.AddTime = Instance.SqlTable("select getdate()").Rows[0][0].ToString().ToDateTime();
                    Instance.Insert(info, tran);                 
                    // Commit comes only after both the pool change and the record insert have
                    // succeeded.
                    tran.Commit();
                    ret = "成功";
                }
                catch (Exception fe)
                {
                    // Rollback undoes the pool change as well, and the caller gets the full
                    // exception text instead of "成功", so callers must compare the returned string
                    // to tell success from failure.
                    tran.Rollback();
                    ret = fe.ToString();
                    return ret;
                }
            }

            return ret;
        }

    }
}
