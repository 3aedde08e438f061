/*
 * Maps rows of table TFin_SWYJSet to SWYJSetInfo objects and back for the shared SQL data-access
 * base. The constructor names the table and its key column. DataReaderToEntity turns one reader
 * row into an entity, GetHashByEntity turns an entity into column/value pairs for writes, and
 * GetColumnNameAlias gives a display caption for each field. The three methods list the same
 * fields, so a new column has to be added to each of them.
 */
using MELNEMEX.Framework.Commons;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
 
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
	///<summary>
	/// SWYJSet数据访问对象基类
	///</summary>
	public class SWYJSet:BaseDALSQL<SWYJSetInfo>,ISWYJSet
	{
		public static SWYJSet  Instance
		{
			// Each read builds a new object, so callers share neither an instance nor any state
			// between calls.
			get{return new SWYJSet();}
		}

 		#region 构造函数
        /// <summary>
        /// Passes the table name and the key column "ID" to the base class; GetHashByEntity leaves
        /// that same column out.
        /// </summary>
        public SWYJSet()
            : base("TFin_SWYJSet", "ID")
        {
        }
		#endregion
			
		#region function DataReaderToEntity(dataReader:IDataReader):SWYJSetInfo;

		protected override SWYJSetInfo DataReaderToEntity(IDataReader dataReader)
		{
			SWYJSetInfo objSWYJSet = new SWYJSetInfo();
			// Each value is fetched by column name, so the order of columns in the query does not
			// matter.
			SmartDataReader dr = new SmartDataReader(dataReader);
			objSWYJSet.ID=dr.GetInt32("ID");
			objSWYJSet.EStation=dr.GetString("EStation");
			objSWYJSet.Status=dr.GetString("Status");
			objSWYJSet.MFee=dr.GetDecimal("MFee");
			objSWYJSet.SCorpRatio=dr.GetDecimal("SCorpRatio");
			objSWYJSet.ECorpRatio=dr.GetDecimal("ECorpRatio");
			objSWYJSet.UnloadStartPrice=dr.GetDecimal("UnloadStartPrice");
			objSWYJSet.UnloadWeightPrice=dr.GetDecimal("UnloadWeightPrice");
			objSWYJSet.StartPrice=dr.GetDecimal("StartPrice");
			objSWYJSet.WeightPrice=dr.GetDecimal("WeightPrice");
			objSWYJSet.StartWeight=dr.GetDecimal("StartWeight");
			objSWYJSet.StartBulk=dr.GetDecimal("StartBulk");
			objSWYJSet.AddOper=dr.GetString("AddOper");
			objSWYJSet.AddTime=dr.GetDateTime("AddTime");
			objSWYJSet.DelOper=dr.GetString("DelOper");
			objSWYJSet.DelTime=dr.GetDateTime("DelTime");
			objSWYJSet.AuditOper=dr.GetString("AuditOper");
			objSWYJSet.AuditTime=dr.GetDateTime("AuditTime");

			return objSWYJSet;
		}


		#endregion

		#region override function GetHashByEntity(obj:BaseEntity):Hashtable
		/// <summary>
		/// Builds the column/value map used for writes. ID is not added, so the key is never part
		/// of it. Keys match the column names read above, and each Add needs a distinct key,
		/// because Hashtable.Add throws on a duplicate.
		/// </summary>
		protected override Hashtable GetHashByEntity(SWYJSetInfo obj)
		{
			SWYJSetInfo entity = obj;
			Hashtable htReturn = new Hashtable();

			htReturn.Add("EStation", entity.EStation);
			htReturn.Add("Status", entity.Status);
			htReturn.Add("MFee", entity.MFee);
			htReturn.Add("SCorpRatio", entity.SCorpRatio);
			htReturn.Add("ECorpRatio", entity.ECorpRatio);
			htReturn.Add("UnloadStartPrice", entity.UnloadStartPrice);
			htReturn.Add("UnloadWeightPrice", entity.UnloadWeightPrice);
			htReturn.Add("StartPrice", entity.StartPrice);
			htReturn.Add("WeightPrice", entity.WeightPrice);
			htReturn.Add("StartWeight", entity.StartWeight);
			htReturn.Add("StartBulk", entity.StartBulk);
			htReturn.Add("AddOper", entity.AddOper);
			htReturn.Add("AddTime", entity.AddTime);
			htReturn.Add("DelOper", entity.DelOper);
			htReturn.Add("DelTime", entity.DelTime);
			htReturn.Add("AuditOper", entity.AuditOper);
			htReturn.Add("AuditTime", entity.AuditTime);

			return htReturn;
		}
		#endregion

		#region GetColumnNameAlias  : Get Value Name Pare
		/// <summary>
		/// Get Value Name Pare
		/// </summary>
		/// <returns></returns>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// Unlike the hashtable, this map holds captions only and no values. Its keys are the
			// entity property names, and ID has no entry.
			Dictionary<string, string> dicColumnsAlias = new Dictionary<string, string>();
			dicColumnsAlias.Add("EStation", "到达网点");
			dicColumnsAlias.Add("Status", "状态(1有效，0无效)");
			dicColumnsAlias.Add("MFee", "管理费");
			dicColumnsAlias.Add("SCorpRatio", "公司提前段比例");
			dicColumnsAlias.Add("ECorpRatio", "公司提后段比例");
			dicColumnsAlias.Add("UnloadStartPrice", "卸车费起步价");
			dicColumnsAlias.Add("UnloadWeightPrice", "车费重量单价");
			dicColumnsAlias.Add("StartPrice", "起步价");
			dicColumnsAlias.Add("WeightPrice", "公斤价格");
			dicColumnsAlias.Add("StartWeight", "起步重量");
			dicColumnsAlias.Add("StartBulk", "起步方量");
			dicColumnsAlias.Add("AddOper", "添加人");
			dicColumnsAlias.Add("AddTime", "添加时间");
			dicColumnsAlias.Add("DelOper", "删除人");
			dicColumnsAlias.Add("DelTime", "删除时间");
			dicColumnsAlias.Add("AuditOper", "审核人");
			dicColumnsAlias.Add("AuditTime", "");

			return dicColumnsAlias;
		}
		#endregion

	}//end SWYJSet
}//end namespace
