/*
 * Maps rows of the TF_CommisionFreezeName table to CommisionFreezeNameInfo objects and back,
 * through three overrides of the generic base data-access class. The base class runs the queries
 * and writes. It calls DataReaderToEntity for each row it reads and GetHashByEntity to get the
 * column values to save, while GetColumnNameAlias supplies display labels for those same columns.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Text;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;


namespace Zendator.LMS.DALSQL
{
	public class CommisionFreezeName : BaseDALSQL<CommisionFreezeNameInfo>, ICommisionFreezeName
	{
		public static CommisionFreezeName Instance
		{
			// Each access builds a fresh object, so callers share no state through this property.
			get { return new CommisionFreezeName(); }
		}

		/// <summary>
		/// The base class is given the table name and the name of its key column, ID.
		/// </summary>
		public CommisionFreezeName()
			: base("TF_CommisionFreezeName", "ID")
		{
		}

		/// <summary>
		/// 将SmartDataReader转换为对象
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		protected override CommisionFreezeNameInfo DataReaderToEntity(IDataReader dataReader)
		{
		    CommisionFreezeNameInfo entity = new CommisionFreezeNameInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

		    // ID is read into the entity but never put back by GetHashByEntity, so the key only
		    // flows from the database to the entity.
		    entity.ID = dr.GetInt32("ID");
		    entity.MemberID = dr.GetString("MemberID");
		    entity.SName = dr.GetString("SName");
		    entity.SPhone = dr.GetString("SPhone");
		    entity.IsValid = dr.GetString("IsValid");
		    entity.AddTime = dr.GetDateTime("AddTime");
		    entity.OperName = dr.GetString("OperName");
		    entity.CloaseTime = dr.GetDateTime("CloaseTime");
			return entity;
		}

		/// <summary>
		/// 将实体对象转换为哈希表
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		protected override Hashtable GetHashByEntity(CommisionFreezeNameInfo obj)
		{
            CommisionFreezeNameInfo entity = obj;
			Hashtable hash = new Hashtable();
		    // Keys must match the column names exactly, and Hashtable.Add throws on a repeated
		    // key.
		    hash.Add("MemberID", entity.MemberID);
		    hash.Add("SName", entity.SName);
		    hash.Add("SPhone", entity.SPhone);
		    hash.Add("IsValid", entity.IsValid);
		    hash.Add("AddTime", entity.AddTime);
		    hash.Add("OperName", entity.OperName);
		    hash.Add("CloaseTime", entity.CloaseTime);
			return hash;			
		}
		
         public override Dictionary<string, string> GetColumnNameAlias()
       {
           Dictionary<string, string> _dic = new Dictionary<string, string>();

		    // ID has no alias, which matches its absence from the written columns.
		    _dic.Add("MemberID", "会员卡号");
		    _dic.Add("SName", "发货姓名");
		    _dic.Add("SPhone", "发货电话");
		    _dic.Add("IsValid", "是否启用");
		    _dic.Add("AddTime", "添加时间");
		    _dic.Add("OperName", "最后操作人");
		    _dic.Add("CloaseTime", "最后操作时间");
			return _dic;
       }
	}
}
