/*
 * Maps rows of the TFin_BfFundPool table, an ID and a SumFund balance, to BfFundPoolInfo objects
 * and back through the BaseDALSQL base class.
 */
using System.Data;
using System.Collections;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// 资金池
	/// </summary>
	public class BfFundPool : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.BfFundPoolInfo>, Zendator.LMS.IDAL.IBfFundPool
	{
        public static Zendator.LMS.DALSQL.BfFundPool Instance
        {
            // Each read builds a fresh accessor, so callers share no state through this property.
            get { return new Zendator.LMS.DALSQL.BfFundPool(); }
        }

        public BfFundPool()
            : base("TFin_BfFundPool", "ID")
		{
		}

        protected override Zendator.LMS.Entity.BfFundPoolInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            Zendator.LMS.Entity.BfFundPoolInfo obj = new Zendator.LMS.Entity.BfFundPoolInfo();

			obj.ID = dr.GetInt32("ID");
			
            obj.SumFund = dr.GetDecimal("SumFund");
			
            return obj;
        }
	
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.BfFundPoolInfo obj)
		{
			Zendator.LMS.Entity.BfFundPoolInfo _obj = obj;
			Hashtable hash = new Hashtable();

            // ID is left out, so the returned hash holds only SumFund and never carries a key
            // value.
            hash.Add("SumFund", _obj.SumFund);
			
			return hash;
		}
		
		public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            System.Collections.Generic.Dictionary<string, string> _alias = new System.Collections.Generic.Dictionary<string, string>();
            // Maps the SumFund column name to its display label.
            _alias.Add("SumFund", "资金池余额");
            return _alias;
        }
	}
}
