/*
 * Reads and writes rows of TF_FreightPicGUID as FreightPicGUIDInfo objects, each linking a BillID
 * to three attachment GUID strings. The constructor gives the base data-access class the table
 * name and the ID key column. The base class does the SQL work and calls these overrides to
 * convert rows to entities, entities to column/value pairs, and columns to display labels.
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
	public class FreightPicGUID : BaseDALSQL<FreightPicGUIDInfo>, IFreightPicGUID
	{
		public static FreightPicGUID Instance
		{
			get { return new FreightPicGUID(); }
		}

		public FreightPicGUID()
			: base("TF_FreightPicGUID", "ID")
		{
		}

		/// <summary>
		/// 将SmartDataReader转换为对象
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		protected override FreightPicGUIDInfo DataReaderToEntity(IDataReader dataReader)
		{
		    FreightPicGUIDInfo entity = new FreightPicGUIDInfo();
            // The wrapper gives typed getters by column name, and all three GUID columns are read
            // as plain strings, not parsed into Guid values.
            SmartDataReader dr = new SmartDataReader(dataReader);

		    entity.ID = dr.GetInt32("ID");
		    entity.BillID = dr.GetString("BillID");
		    entity.KFAttahGUID = dr.GetString("KFAttahGUID");
		    entity.StartAttachGUID = dr.GetString("StartAttachGUID");
		    entity.EndAttachGUID = dr.GetString("EndAttachGUID");
			return entity;
		}

		/// <summary>
		/// 将实体对象转换为哈希表
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		protected override Hashtable GetHashByEntity(FreightPicGUIDInfo obj)
		{
            FreightPicGUIDInfo entity = obj;
			Hashtable hash = new Hashtable();
		    // Only the four data columns go into the hash, and ID stays out.
		    hash.Add("BillID", entity.BillID);
		    hash.Add("KFAttahGUID", entity.KFAttahGUID);
		    hash.Add("StartAttachGUID", entity.StartAttachGUID);
		    hash.Add("EndAttachGUID", entity.EndAttachGUID);
			return hash;			
		}
		
         public override Dictionary<string, string> GetColumnNameAlias()
       {
           Dictionary<string, string> _dic = new Dictionary<string, string>();

		    // BillID gets an empty label, so a caller showing aliases has no text for this column.
		    _dic.Add("BillID", "");
		    _dic.Add("KFAttahGUID", "客服用图片GUID");
		    _dic.Add("StartAttachGUID", "起站图片GUID");
		    _dic.Add("EndAttachGUID", "到站图片GUID");
			return _dic;
       }
	}
}
