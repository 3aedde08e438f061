/*
 * Maps rows of TFin_ThirdFeeBackNew_CZ, third-party fee records tied to a bill, to
 * ThirdFeeBackNew_CZInfo objects and back through BaseDALSQL. DataReaderToEntity reads every
 * column by name into the entity, GetHashByEntity builds the column-to-value Hashtable used for
 * writes, and GetColumnNameAlias lists display labels. Each row carries a bill key, an end
 * station, a payment kind and several money amounts. It also holds two back-state groups, each
 * with a state, time and operator. The rest are settlement times, transfer company details, a
 * CZType and a sync ID.
 */
using System.Data;
using System.Collections;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// 第三方费用
	/// </summary>
	public class ThirdFeeBackNew_CZ : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.ThirdFeeBackNew_CZInfo>, Zendator.LMS.IDAL.IThirdFeeBackNew_CZ
	{
        public static Zendator.LMS.DALSQL.ThirdFeeBackNew_CZ Instance
        {
            // Each access creates a fresh accessor.
            get { return new Zendator.LMS.DALSQL.ThirdFeeBackNew_CZ(); }
        }

        public ThirdFeeBackNew_CZ()
            : base("TFin_ThirdFeeBackNew_CZ", "ID")
		{
		}

        protected override Zendator.LMS.Entity.ThirdFeeBackNew_CZInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            Zendator.LMS.Entity.ThirdFeeBackNew_CZInfo obj = new Zendator.LMS.Entity.ThirdFeeBackNew_CZInfo();

			obj.ID = dr.GetInt32("ID");
			
            // OldID, BillPkid and SynID are Int32 columns alongside the ID key.
            obj.OldID = dr.GetInt32("OldID");
			
            obj.BillPkid = dr.GetInt32("BillPkid");
			
            obj.EndStation = dr.GetString("EndStation");
			
            obj.Payment = dr.GetString("Payment");
			
            obj.AllCarriage = dr.GetDecimal("AllCarriage");
			
            obj.ZZCarriage = dr.GetDecimal("ZZCarriage");
			
            obj.DZMoney = dr.GetDecimal("DZMoney");
			
            obj.DSMoney = dr.GetDecimal("DSMoney");
			
            // The table spells ZZSHF, TFBF, ZZGSMC, ZZGSDH and ZZGSPH in upper case while their
            // properties use other casing; the reader looks up the column name.
            obj.Zzshf = dr.GetDecimal("ZZSHF");
			
            obj.Tfbf = dr.GetDecimal("TFBF");
			
            obj.YFBackState = dr.GetString("YFBackState");
			
            // YFBackTime, HKBackTime, GSJSTime, ZZDate and SHFJSTime are all read as DateTime
            // values.
            obj.YFBackTime = dr.GetDateTime("YFBackTime");
			
            obj.YFBackOper = dr.GetString("YFBackOper");
			
            obj.DSCommision = dr.GetDecimal("DSCommision");
			
            obj.HKBackState = dr.GetString("HKBackState");
			
            obj.HKBackTime = dr.GetDateTime("HKBackTime");
			
            obj.HKBackOper = dr.GetString("HKBackOper");
			
            obj.IsYD = dr.GetString("IsYD");
			
            obj.GSJSState = dr.GetString("GSJSState");
			
            obj.GSJSTime = dr.GetDateTime("GSJSTime");
			
            obj.Zzgsmc = dr.GetString("ZZGSMC");
			
            obj.Zzgsdh = dr.GetString("ZZGSDH");
			
            obj.ZZDate = dr.GetDateTime("ZZDate");
			
            obj.Zzgsph = dr.GetString("ZZGSPH");
			
            obj.SHFJSTime = dr.GetDateTime("SHFJSTime");
			
            obj.CZType = dr.GetString("CZType");
			
            obj.SynID = dr.GetInt32("SynID");
			
            return obj;
        }
	
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.ThirdFeeBackNew_CZInfo obj)
		{
			Zendator.LMS.Entity.ThirdFeeBackNew_CZInfo _obj = obj;
			Hashtable hash = new Hashtable();

            // ID is left out; the remaining twenty-seven columns go in, keyed by table column
            // name.
            hash.Add("OldID", _obj.OldID);
            hash.Add("BillPkid", _obj.BillPkid);
            hash.Add("EndStation", _obj.EndStation);
            hash.Add("Payment", _obj.Payment);
            hash.Add("AllCarriage", _obj.AllCarriage);
            hash.Add("ZZCarriage", _obj.ZZCarriage);
            hash.Add("DZMoney", _obj.DZMoney);
            hash.Add("DSMoney", _obj.DSMoney);
            // The upper-case column name is the hash key here, matching what DataReaderToEntity
            // reads, so a write and a later read use the same column.
            hash.Add("ZZSHF", _obj.Zzshf);
            hash.Add("TFBF", _obj.Tfbf);
            // The back-state fields are written as a group of state, time and operator for each of
            // YF and HK.
            hash.Add("YFBackState", _obj.YFBackState);
            hash.Add("YFBackTime", _obj.YFBackTime);
            hash.Add("YFBackOper", _obj.YFBackOper);
            hash.Add("DSCommision", _obj.DSCommision);
            hash.Add("HKBackState", _obj.HKBackState);
            hash.Add("HKBackTime", _obj.HKBackTime);
            hash.Add("HKBackOper", _obj.HKBackOper);
            hash.Add("IsYD", _obj.IsYD);
            hash.Add("GSJSState", _obj.GSJSState);
            hash.Add("GSJSTime", _obj.GSJSTime);
            hash.Add("ZZGSMC", _obj.Zzgsmc);
            hash.Add("ZZGSDH", _obj.Zzgsdh);
            hash.Add("ZZDate", _obj.ZZDate);
            hash.Add("ZZGSPH", _obj.Zzgsph);
            hash.Add("SHFJSTime", _obj.SHFJSTime);
            hash.Add("CZType", _obj.CZType);
            // SynID is part of the written hash like any other column.
            hash.Add("SynID", _obj.SynID);
			
			return hash;
		}
		
		public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            System.Collections.Generic.Dictionary<string, string> _alias = new System.Collections.Generic.Dictionary<string, string>();
            _alias.Add("OldID", "");
            _alias.Add("BillPkid", "");
            _alias.Add("EndStation", "");
            _alias.Add("Payment", "");
            _alias.Add("AllCarriage", "");
            _alias.Add("ZZCarriage", "");
            _alias.Add("DZMoney", "");
            _alias.Add("DSMoney", "");
            _alias.Add("Zzshf", "");
            _alias.Add("Tfbf", "");
            _alias.Add("YFBackState", "");
            _alias.Add("YFBackTime", "");
            _alias.Add("YFBackOper", "");
            _alias.Add("DSCommision", "");
            _alias.Add("HKBackState", "");
            _alias.Add("HKBackTime", "");
            _alias.Add("HKBackOper", "");
            _alias.Add("IsYD", "");
            _alias.Add("GSJSState", "");
            _alias.Add("GSJSTime", "");
            _alias.Add("Zzgsmc", "");
            _alias.Add("Zzgsdh", "");
            _alias.Add("ZZDate", "");
            _alias.Add("Zzgsph", "");
            _alias.Add("SHFJSTime", "");
            _alias.Add("CZType", "");
            // The SynID label marks the column as used when syncing data from party A to party B.
            _alias.Add("SynID", "甲方同步到乙方用");
            return _alias;
        }
	}
}
