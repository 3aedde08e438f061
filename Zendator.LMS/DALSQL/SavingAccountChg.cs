/*
 * Maps rows of the TM_SavingAccountChg table, keyed by ID, to SavingAccountChgInfo entries and
 * back for the shared base data-access class. Each row records one movement on a station's savings
 * account: the amount paid in, the amount taken out, the time, the resulting balance, the kind of
 * operation, a remark and who recorded it. Reading fills all nine fields, while the write hash and
 * the captions cover the eight non-key ones.
 */
using System.Collections.Generic;
using System.Text;
using Zendator.LMS.Entity;
using System.Collections;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// 存折明细表 数据层
    /// </summary>
    public class SavingAccountChg : BaseDALSQL<SavingAccountChgInfo>, Zendator.LMS.IDAL.ISavingAccountChg 
    {
        public static SavingAccountChg Instance
        {
            get { return new SavingAccountChg(); }
        }

        public SavingAccountChg()
            : base("TM_SavingAccountChg", "ID")
        {

        }
        #region 实体转换

        protected override SavingAccountChgInfo DataReaderToEntity(IDataReader dataReader)
        {
            SavingAccountChgInfo mSavingAccountChgInfo = new SavingAccountChgInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            mSavingAccountChgInfo.ID = dr.GetInt32("ID");
            mSavingAccountChgInfo.StationID = dr.GetString("StationID");
            // Balance is stored as read and is not derived from InCash and OutCash in this class.
            mSavingAccountChgInfo.InCash = dr.GetDecimal("InCash");
            mSavingAccountChgInfo.OutCash = dr.GetDecimal("OutCash");
            mSavingAccountChgInfo.OperTime = dr.GetDateTime("OperTime");
            mSavingAccountChgInfo.Balance = dr.GetDecimal("Balance");
            mSavingAccountChgInfo.OperType = dr.GetString("OperType");
            mSavingAccountChgInfo.Remark = dr.GetString("Remark");
            mSavingAccountChgInfo.Record = dr.GetString("Record");
            return mSavingAccountChgInfo;
        }


        /// <summary>
        /// ID is not put into the hash, so the key never appears among the supplied column values.
        /// </summary>
        protected override Hashtable GetHashByEntity(SavingAccountChgInfo obj)
        {
            SavingAccountChgInfo mSavingAccountChgInfo = obj;
            Hashtable ht = new Hashtable();
            ht.Add("StationID", mSavingAccountChgInfo.StationID);
            ht.Add("InCash", mSavingAccountChgInfo.InCash);
            ht.Add("OutCash", mSavingAccountChgInfo.OutCash);
            ht.Add("OperTime", mSavingAccountChgInfo.OperTime);
            ht.Add("Balance", mSavingAccountChgInfo.Balance);
            ht.Add("OperType", mSavingAccountChgInfo.OperType);
            ht.Add("Remark", mSavingAccountChgInfo.Remark);
            ht.Add("Record", mSavingAccountChgInfo.Record);
            return ht;
        }        
        #endregion

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> column = new Dictionary<string, string>();
            column.Add("StationID", "网点编号");
            column.Add("InCash", "存入金额");
            column.Add("OutCash", "取出金额");
            column.Add("OperTime", "操作时间");
            column.Add("Balance", "余额");
            // The caption names the operation kinds expected in OperType: cash withdrawal,
            // transfer out to the current account, interest deduction, cash deposit, interest
            // deposit, profit-share deposit and transfer in from the current account.
            column.Add("OperType", "操作说明(现金取出，转出到往来帐户，利息扣除，现金存入，利息存入，分成存入，往来帐户转入）");
            column.Add("Remark", "备注");
            column.Add("Record", "记录操作人(可以是自动)");
            return column;
        }
    }
}
