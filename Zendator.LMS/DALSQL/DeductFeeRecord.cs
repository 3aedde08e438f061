/*
 * Reads and writes third-party fee deduction records in TFin_DeductFeeRecord. DataReaderToEntity
 * turns each row into a DeductFeeRecordInfo, and GetHashByEntity turns each entity back into a
 * Hashtable of column names to values. A record holds a bill number, a fee type and a total. It
 * also holds the shares taken by the start station, the company and the end station, each share
 * paired with that party's code. GetColumnNameAlias supplies display labels for the same columns.
 */
using System.Data;
using System.Collections;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// 配载信息费、 起订费等第三方费用扣款记录
	/// </summary>
	public class DeductFeeRecord : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.DeductFeeRecordInfo>, Zendator.LMS.IDAL.IDeductFeeRecord
	{
        public static Zendator.LMS.DALSQL.DeductFeeRecord Instance
        {
            // A new accessor is built on each read rather than one cached instance.
            get { return new Zendator.LMS.DALSQL.DeductFeeRecord(); }
        }

        public DeductFeeRecord()
            : base("TFin_DeductFeeRecord", "ID")
		{
		}

        protected override Zendator.LMS.Entity.DeductFeeRecordInfo DataReaderToEntity(IDataReader dataReader)
        {
            // SmartDataReader wraps the raw reader so each column is fetched by name with a typed
            // getter.
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            Zendator.LMS.Entity.DeductFeeRecordInfo obj = new Zendator.LMS.Entity.DeductFeeRecordInfo();

			obj.ID = dr.GetInt32("ID");
			
            obj.FeeType = dr.GetString("FeeType");
			
            obj.HappenTime = dr.GetDateTime("HappenTime");
			
            obj.BillID = dr.GetString("BillID");
			
            obj.BackStation = dr.GetString("BackStation");
			
            obj.SumMoney = dr.GetDecimal("SumMoney");
			
            obj.SStation = dr.GetString("SStation");
			
            obj.STake = dr.GetDecimal("STake");
			
            obj.CStation = dr.GetString("CStation");
			
            obj.CTake = dr.GetDecimal("CTake");
			
            obj.EStation = dr.GetString("EStation");
			
            obj.ETake = dr.GetDecimal("ETake");
			
            return obj;
        }
	
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.DeductFeeRecordInfo obj)
		{
			Zendator.LMS.Entity.DeductFeeRecordInfo _obj = obj;
			Hashtable hash = new Hashtable();

            // ID is not added, so the hash carries only the eleven non-key columns, with keys
            // matching the names read in DataReaderToEntity.
            hash.Add("FeeType", _obj.FeeType);
            hash.Add("HappenTime", _obj.HappenTime);
            hash.Add("BillID", _obj.BillID);
            hash.Add("BackStation", _obj.BackStation);
            hash.Add("SumMoney", _obj.SumMoney);
            hash.Add("SStation", _obj.SStation);
            hash.Add("STake", _obj.STake);
            hash.Add("CStation", _obj.CStation);
            hash.Add("CTake", _obj.CTake);
            hash.Add("EStation", _obj.EStation);
            hash.Add("ETake", _obj.ETake);
			
			return hash;
		}
		
		public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            System.Collections.Generic.Dictionary<string, string> _alias = new System.Collections.Generic.Dictionary<string, string>();
            // The FeeType label lists the codes the column uses, such as YTS, YTC, YTE, PSF and
            // TAX.
            _alias.Add("FeeType", "起站预提YTS/公司预提YTC/到站预提YTE/配送费PSF/税金TAX/信息费/");
            _alias.Add("HappenTime", "发生时间");
            _alias.Add("BillID", "票号");
            _alias.Add("BackStation", "退还网点编码");
            _alias.Add("SumMoney", "总金额");
            _alias.Add("SStation", "起站编码");
            _alias.Add("STake", "起站承担");
            _alias.Add("CStation", "公司编码");
            _alias.Add("CTake", "公司承担");
            _alias.Add("EStation", "到站编码");
            _alias.Add("ETake", "到站承担");
            return _alias;
        }
	}
}
