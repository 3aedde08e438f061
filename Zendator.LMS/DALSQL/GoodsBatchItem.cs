/*
 * Persists GoodsBatchItemInfo records in TO_GoodsBatchItem, one row per goods item and batch
 * number, each with a quantity, a locked quantity and a unit price. The base data-access class
 * runs the SQL and calls these overrides to turn each row into an entity. It also uses them to
 * turn an entity into column/value pairs for writing and to get column display labels.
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
	public class GoodsBatchItem : BaseDALSQL<GoodsBatchItemInfo>, IGoodsBatchItem
	{
		public static GoodsBatchItem Instance
		{
			get { return new GoodsBatchItem(); }
		}

		public GoodsBatchItem()
			: base("TO_GoodsBatchItem", "ID")
		{
		}

		/// <summary>
		/// 将SmartDataReader转换为对象
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		protected override GoodsBatchItemInfo DataReaderToEntity(IDataReader dataReader)
		{
		    GoodsBatchItemInfo entity = new GoodsBatchItemInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

		    entity.ID = dr.GetInt32("ID");
		    entity.GoodsID = dr.GetInt32("GoodsID");
		    entity.BatchNo = dr.GetString("BatchNo");
		    // Amount and LockAmount are read as separate integers, and nothing here relates one to
		    // the other or checks a range.
		    entity.Amount = dr.GetInt32("Amount");
		    // RKPrice stays a decimal from read to write, so this mapping does no rounding.
		    entity.RKPrice = dr.GetDecimal("RKPrice");
		    entity.LockAmount = dr.GetInt32("LockAmount");
			return entity;
		}

		/// <summary>
		/// 将实体对象转换为哈希表
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		protected override Hashtable GetHashByEntity(GoodsBatchItemInfo obj)
		{
            GoodsBatchItemInfo entity = obj;
			Hashtable hash = new Hashtable();
		    // GoodsID is written like any other integer column, while ID is left out.
		    hash.Add("GoodsID", entity.GoodsID);
		    hash.Add("BatchNo", entity.BatchNo);
		    hash.Add("Amount", entity.Amount);
		    hash.Add("RKPrice", entity.RKPrice);
		    hash.Add("LockAmount", entity.LockAmount);
			return hash;			
		}
		
         public override Dictionary<string, string> GetColumnNameAlias()
       {
           Dictionary<string, string> _dic = new Dictionary<string, string>();

		    _dic.Add("GoodsID", "办公品ID");
		    _dic.Add("BatchNo", "批次");
		    _dic.Add("Amount", "数量");
		    _dic.Add("RKPrice", "入库单价");
		    _dic.Add("LockAmount", "锁定数量");
			return _dic;
       }
	}
}
