/*
 * Links the TFin_WorkerFeeRecord table to WorkerFeeRecordInfo for the base data-access class. Each
 * record holds a worker's fee with its type, truck number, station and amounts, plus a payout
 * state, the times and operators of payout, download and sign-back, and bank details. The
 * constructor names the table and its ID key. The base class then calls DataReaderToEntity on each
 * row it reads, GetHashByEntity when it writes, and GetColumnNameAlias for labels.
 */
namespace Zendator.LMS.DALSQL
{
    using Zendator.LMS.Entity;
    using Zendator.LMS.IDAL;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;
    using System.Text;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;

    public class WorkerFeeRecord : BaseDALSQL<WorkerFeeRecordInfo>, IWorkerFeeRecord
    {
        public static WorkerFeeRecord Instance
        {
            // A new instance is built on every access, and nothing is cached between calls.
            get { return new WorkerFeeRecord(); }
        }

        public WorkerFeeRecord()
            : base("TFin_WorkerFeeRecord", "ID")
        {
        }

        /// <summary>
        /// 将SmartDataReader转换为对象
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override WorkerFeeRecordInfo DataReaderToEntity(IDataReader dataReader)
        {
            WorkerFeeRecordInfo entity = new WorkerFeeRecordInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

            // ID is read into the entity but never written back, so the key only flows from the
            // database to the entity.
            entity.ID = dr.GetInt32("ID");
            entity.FeeType = dr.GetString("FeeType");
            entity.TruckNum = dr.GetString("TruckNum");
            entity.StationName = dr.GetString("StationName");
            entity.AddTime = dr.GetDateTime("AddTime");
            // SumMoney and FactMoney are separate decimal columns, and nothing in this mapping
            // derives one from the other.
            entity.SumMoney = dr.GetDecimal("SumMoney");
            entity.FactMoney = dr.GetDecimal("FactMoney");
            entity.WorkerID = dr.GetInt32("WorkerID");
            entity.WorkerName = dr.GetString("WorkerName");
            // PutState is a free string, and this mapping does not fix the set of values it may
            // take.
            entity.PutState = dr.GetString("PutState");
            // Three date columns mark the payout, download and sign-back steps, and each is paired
            // with the operator string read right after it.
            entity.PutTime = dr.GetDateTime("PutTime");
            entity.PutOper = dr.GetString("PutOper");
            entity.DownTime = dr.GetDateTime("DownTime");
            entity.DownOper = dr.GetString("DownOper");
            entity.SignTime = dr.GetDateTime("SignTime");
            // Column names such as SginOper and SginMemo must match the table spelling exactly,
            // and so must the entity property names.
            entity.SginOper = dr.GetString("SginOper");
            entity.SginMemo = dr.GetString("SginMemo");
            entity.BankName = dr.GetString("BankName");
            entity.CardName = dr.GetString("CardName");
            entity.BankCard = dr.GetString("BankCard");
            return entity;
        }

        /// <summary>
        /// 将实体对象转换为哈希表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(WorkerFeeRecordInfo obj)
        {
            WorkerFeeRecordInfo entity = obj;
            Hashtable hash = new Hashtable();

            // All nineteen data columns go in, with ID excluded. The same key strings appear in
            // DataReaderToEntity and GetColumnNameAlias, so renaming a column means renaming it in
            // all three places.
            hash.Add("FeeType", entity.FeeType);
            hash.Add("TruckNum", entity.TruckNum);
            hash.Add("StationName", entity.StationName);
            hash.Add("AddTime", entity.AddTime);
            hash.Add("SumMoney", entity.SumMoney);
            hash.Add("FactMoney", entity.FactMoney);
            hash.Add("WorkerID", entity.WorkerID);
            hash.Add("WorkerName", entity.WorkerName);
            hash.Add("PutState", entity.PutState);
            hash.Add("PutTime", entity.PutTime);
            hash.Add("PutOper", entity.PutOper);
            hash.Add("DownTime", entity.DownTime);
            hash.Add("DownOper", entity.DownOper);
            hash.Add("SignTime", entity.SignTime);
            hash.Add("SginOper", entity.SginOper);
            hash.Add("SginMemo", entity.SginMemo);
            hash.Add("BankName", entity.BankName);
            hash.Add("CardName", entity.CardName);
            hash.Add("BankCard", entity.BankCard);

            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> _dic = new Dictionary<string, string>();

            // Every written column gets a non-empty label here, in the same order as the hash.
            _dic.Add("FeeType", "费用类型(卸车/装车)");
            _dic.Add("TruckNum", "车次号");
            _dic.Add("StationName", "网点名称");
            _dic.Add("AddTime", "添加时间");
            _dic.Add("SumMoney", "总费用");
            _dic.Add("FactMoney", "金额");
            _dic.Add("WorkerID", "人员ID");
            _dic.Add("WorkerName", "姓名");
            _dic.Add("PutState", "发放状态");
            _dic.Add("PutTime", "发放时间");
            _dic.Add("PutOper", "发放人");
            _dic.Add("DownTime", "下载时间");
            _dic.Add("DownOper", "下载人");
            _dic.Add("SignTime", "回签时间");
            _dic.Add("SginOper", "回签人");
            _dic.Add("SginMemo", "签收备注");
            _dic.Add("BankName", "银行");
            _dic.Add("CardName", "户名");
            _dic.Add("BankCard", "银行卡号");
            return _dic;
        }
    }
}
