/*
 * Persists allocation settings for each origin and destination station pair in
 * TFin_RouterSiteToSite. Each row pairs a start station with an end station and stores a
 * direct-route allocation type and a transfer allocation type. It also stores a commission
 * permission flag and who added the row and when. DataReaderToEntity builds a RouterSiteToSiteInfo
 * from a row, GetHashByEntity returns the column-to-value map used for writes, and
 * GetColumnNameAlias labels the columns.
 */
using System.Data;
using System.Collections;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
	/// 起讫站点分配策略
	/// </summary>
	public class RouterSiteToSite : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.RouterSiteToSiteInfo>, Zendator.LMS.IDAL.IRouterSiteToSite
	{
        public static Zendator.LMS.DALSQL.RouterSiteToSite Instance
        {
            // A new accessor is returned on each access.
            get { return new Zendator.LMS.DALSQL.RouterSiteToSite(); }
        }

        public RouterSiteToSite()
            : base("TFin_RouterSiteToSite", "ID")
		{
		}

        protected override Zendator.LMS.Entity.RouterSiteToSiteInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            Zendator.LMS.Entity.RouterSiteToSiteInfo obj = new Zendator.LMS.Entity.RouterSiteToSiteInfo();

			obj.ID = dr.GetInt32("ID");
			
            obj.SStation = dr.GetString("SStation");
			
            obj.EStation = dr.GetString("EStation");
			
            obj.ZDFPType = dr.GetString("ZDFPType");
			
            obj.ZZFPType = dr.GetString("ZZFPType");
			
            // IsAllowYJ is a string column, not a boolean, so its stored values are read as text.
            obj.IsAllowYJ = dr.GetString("IsAllowYJ");
			
            obj.Oper = dr.GetString("Oper");
			
            // OperTime is read as a DateTime by the same by-name reader as the other columns.
            obj.OperTime = dr.GetDateTime("OperTime");
			
            return obj;
        }
	
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.RouterSiteToSiteInfo obj)
		{
			Zendator.LMS.Entity.RouterSiteToSiteInfo _obj = obj;
			Hashtable hash = new Hashtable();

            // ID is omitted; the other seven columns go into the hash, including the operator and
            // the operation time.
            hash.Add("SStation", _obj.SStation);
            hash.Add("EStation", _obj.EStation);
            hash.Add("ZDFPType", _obj.ZDFPType);
            hash.Add("ZZFPType", _obj.ZZFPType);
            hash.Add("IsAllowYJ", _obj.IsAllowYJ);
            hash.Add("Oper", _obj.Oper);
            hash.Add("OperTime", _obj.OperTime);
			
			return hash;
		}
		
		public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            System.Collections.Generic.Dictionary<string, string> _alias = new System.Collections.Generic.Dictionary<string, string>();
            _alias.Add("SStation", "起运站");
            _alias.Add("EStation", "到达网点");
            _alias.Add("ZDFPType", "直达分配类型");
            _alias.Add("ZZFPType", "中转分配类型");
            _alias.Add("IsAllowYJ", "允许开佣金");
            _alias.Add("Oper", "添加人");
            _alias.Add("OperTime", "添加时间");
            return _alias;
        }
	}
}
