/*
 * Persists deductions for loading and unloading labour costs in TFin_DeductLabourCostRecord
 * through BaseDALSQL. DataReaderToEntity turns a row into a DeductLabourCostRecordInfo,
 * GetHashByEntity turns an entity into a Hashtable of column names to values for writing, and
 * GetColumnNameAlias labels those columns. Each row has the bill, the total, and the shares of the
 * start station, the company and the end station, as the fee deduction records do. It also names
 * the truck trip, the work group and its workers, and gives the head count and an average cost.
 * The remaining fields are a load or unload type, a wage confirmation time, a sorting-group wage
 * and a contractor's cut.
 */
using System.Data;
using System.Collections;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// 装卸车费用扣款记录
	/// </summary>
	public class DeductLabourCostRecord : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.DeductLabourCostRecordInfo>, Zendator.LMS.IDAL.IDeductLabourCostRecord
	{
        public static Zendator.LMS.DALSQL.DeductLabourCostRecord Instance
        {
            // Returns a new accessor on every call; nothing is cached.
            get { return new Zendator.LMS.DALSQL.DeductLabourCostRecord(); }
        }

        public DeductLabourCostRecord()
            : base("TFin_DeductLabourCostRecord", "ID")
		{
		}

        protected override Zendator.LMS.Entity.DeductLabourCostRecordInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Each getter matches the entity property's type: strings, decimals, dates, and Int32
            // for the two columns ID and WorkerNum.
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            Zendator.LMS.Entity.DeductLabourCostRecordInfo obj = new Zendator.LMS.Entity.DeductLabourCostRecordInfo();

			obj.ID = dr.GetInt32("ID");
			
            obj.FeeType = dr.GetString("FeeType");
			
            obj.HappenTime = dr.GetDateTime("HappenTime");
			
            obj.BillID = dr.GetString("BillID");
			
            obj.SumMoney = dr.GetDecimal("SumMoney");
			
            obj.SStation = dr.GetString("SStation");
			
            obj.STake = dr.GetDecimal("STake");
			
            obj.CStation = dr.GetString("CStation");
			
            obj.CTake = dr.GetDecimal("CTake");
			
            obj.EStation = dr.GetString("EStation");
			
            obj.ETake = dr.GetDecimal("ETake");
			
            obj.TruckNum = dr.GetString("TruckNum");
			
            obj.WorkGroupID = dr.GetString("WorkGroupID");
			
            obj.WorkerNames = dr.GetString("WorkerNames");
			
            obj.WorkerCodes = dr.GetString("WorkerCodes");
			
            obj.WorkerNum = dr.GetInt32("WorkerNum");
			
            obj.AvgMoney = dr.GetDecimal("AvgMoney");
			
            obj.ZXType = dr.GetString("ZXType");
			
            obj.WagesTime = dr.GetDateTime("WagesTime");
			
            obj.FJZWages = dr.GetDecimal("FJZWages");
			
            obj.LeaderPick = dr.GetDecimal("LeaderPick");
			
            return obj;
        }
	
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.DeductLabourCostRecordInfo obj)
		{
			Zendator.LMS.Entity.DeductLabourCostRecordInfo _obj = obj;
			Hashtable hash = new Hashtable();

            // Unlike DeductFeeRecord there is no BackStation column here; all twenty non-key
            // columns go in and ID stays out of the hash.
            hash.Add("FeeType", _obj.FeeType);
            hash.Add("HappenTime", _obj.HappenTime);
            hash.Add("BillID", _obj.BillID);
            hash.Add("SumMoney", _obj.SumMoney);
            hash.Add("SStation", _obj.SStation);
            hash.Add("STake", _obj.STake);
            hash.Add("CStation", _obj.CStation);
            hash.Add("CTake", _obj.CTake);
            hash.Add("EStation", _obj.EStation);
            hash.Add("ETake", _obj.ETake);
            hash.Add("TruckNum", _obj.TruckNum);
            hash.Add("WorkGroupID", _obj.WorkGroupID);
            hash.Add("WorkerNames", _obj.WorkerNames);
            hash.Add("WorkerCodes", _obj.WorkerCodes);
            // WorkerNum goes in as an int and the money fields as decimals, the same types
            // DataReaderToEntity reads back.
            hash.Add("WorkerNum", _obj.WorkerNum);
            hash.Add("AvgMoney", _obj.AvgMoney);
            hash.Add("ZXType", _obj.ZXType);
            hash.Add("WagesTime", _obj.WagesTime);
            hash.Add("FJZWages", _obj.FJZWages);
            hash.Add("LeaderPick", _obj.LeaderPick);
			
			return hash;
		}
		
		public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            System.Collections.Generic.Dictionary<string, string> _alias = new System.Collections.Generic.Dictionary<string, string>();
            // The FeeType label lists the codes XCF, ZYF, ZCF and PHF used for the fee kinds.
            _alias.Add("FeeType", "卸车费XCF/转运费ZYF/装车费ZCF/盘货费PHF");
            _alias.Add("HappenTime", "发生时间");
            _alias.Add("BillID", "票号");
            _alias.Add("SumMoney", "总金额");
            _alias.Add("SStation", "起站编码");
            _alias.Add("STake", "起站承担");
            _alias.Add("CStation", "公司编码");
            _alias.Add("CTake", "公司承担");
            _alias.Add("EStation", "到站编码");
            _alias.Add("ETake", "到站承担");
            _alias.Add("TruckNum", "车次号");
            _alias.Add("WorkGroupID", "班组编码");
            _alias.Add("WorkerNames", "工人姓名");
            _alias.Add("WorkerCodes", "工人编码");
            _alias.Add("WorkerNum", "人数");
            _alias.Add("AvgMoney", "平均费用");
            // ZXType is labelled as the load or unload type; it is stored as a plain string and is
            // not checked against a set of codes here.
            _alias.Add("ZXType", "装/卸车类型");
            _alias.Add("WagesTime", "确认工资时间");
            _alias.Add("FJZWages", "分拣组工资");
            _alias.Add("LeaderPick", "承包人提成");
            return _alias;
        }
	}
}
