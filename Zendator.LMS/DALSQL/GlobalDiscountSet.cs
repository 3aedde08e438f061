/*
 * Maps rows of the TFin_GlobalDiscountSet table, keyed by ID, to GlobalDiscountSetInfo entities
 * and back. It supplies three hooks that the generic base data-access class calls: one reads a row
 * into an entity, one turns an entity into a column/value hashtable for writes, and one gives
 * display aliases per column. The class keeps no state of its own, so each hook works only from
 * its argument.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
namespace Zendator.LMS.DALSQL
{
	public class GlobalDiscountSet : MELNEMEX.Framework.ControlUtil.BaseDALSQL<GlobalDiscountSetInfo>, Zendator.LMS.IDAL.IGlobalDiscountSet
	{
		
		public static GlobalDiscountSet Instance
		{
			// Each access builds a new object instead of caching one, so no two callers ever share
			// an instance.
			get { return new GlobalDiscountSet(); }
		}
		
		/// <summary>
		/// The table name and key column handed to the base class here are what its generic queries
		/// run against.
		/// </summary>
		public GlobalDiscountSet() : base("TFin_GlobalDiscountSet", "ID")
		{
			
		}

		
		protected override GlobalDiscountSetInfo DataReaderToEntity(IDataReader dataReader)
		{
			GlobalDiscountSetInfo entity = new GlobalDiscountSetInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			
			entity.ID = dr.GetInt32("ID");
			entity.DiscountRatio = dr.GetDecimal("DiscountRatio");				//浮动系数
			entity.DisBeginDate = dr.GetDateTime("DisBeginDate");				//浮动开始日期
			entity.DisEndDate = dr.GetDateTime("DisEndDate");				//浮动截止日期
			entity.Remark = dr.GetString("Remark");				//备注
			entity.AuditState = dr.GetString("AuditState");				//审核状态(0未审核，1已审核)
			entity.AuditDate = dr.GetDateTime("AuditDate");				//审核时间
			entity.Auditer = dr.GetString("Auditer");				//审核人

			return entity;
		}
        /// <summary>
        /// ID is read back in DataReaderToEntity but never added here, so the hashtable carries
        /// only the seven data columns.
        /// </summary>
        protected override Hashtable GetHashByEntity(GlobalDiscountSetInfo obj)
		{
			GlobalDiscountSetInfo entity = obj;
			Hashtable ht = new Hashtable();
			
			ht.Add("DiscountRatio", entity.DiscountRatio);				//浮动系数
			ht.Add("DisBeginDate", entity.DisBeginDate);				//浮动开始日期
			ht.Add("DisEndDate", entity.DisEndDate);				//浮动截止日期
			ht.Add("Remark", entity.Remark);				//备注
			ht.Add("AuditState", entity.AuditState);				//审核状态(0未审核，1已审核)
			ht.Add("AuditDate", entity.AuditDate);				//审核时间
			ht.Add("Auditer", entity.Auditer);				//审核人

			return ht;
		}
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("DiscountRatio", "浮动系数");
            dic.Add("DisBeginDate", "浮动开始日期");
            dic.Add("DisEndDate", "浮动截止日期");
            dic.Add("Remark", "备注");
            dic.Add("AuditState", "审核状态(0未审核，1已审核)//，-1已过期)");
            dic.Add("AuditDate", "审核时间");
            dic.Add("Auditer", "审核人");
			return dic;
        }
	}
}
