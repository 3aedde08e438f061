/*
 * SQL Server data access for TC_MarketGoods rows holding only ID, GoodsID and GoodsName, with
 * conversions and display labels.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
    ///MarketGoods数据访问实现类(SQLSERVER)
	/// </summary>
	public partial class MarketGoods : BaseDALSQL<MarketGoodsInfo>, Zendator.LMS.IDAL.IMarketGoods
	{

		#region 静态对象

		/// <summary>
        /// 获取 MarketGoods的对象实例。
		/// </summary>
        public static MarketGoods Instance
		{
			// Returns a fresh MarketGoods on each access.
			get { return new MarketGoods(); }
		}
		#endregion

		public MarketGoods()
			: base("TC_MarketGoods", "ID")
		{
		
		}

		#region 对象实体 型与 数据行 之间的转换

		protected override MarketGoodsInfo DataReaderToEntity(IDataReader dataReader)
		{
			MarketGoodsInfo entity = new MarketGoodsInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			// ID is read as an Int32 while GoodsID is a string, so the two identifiers are
			// separate fields.
			entity.ID = dr.GetInt32("ID");
			entity.GoodsID = dr.GetString("GoodsID");
			entity.GoodsName = dr.GetString("GoodsName");

			return entity;
		}

		protected override Hashtable GetHashByEntity(MarketGoodsInfo obj)
		{
			MarketGoodsInfo entity = obj;
			Hashtable ht = new Hashtable();
			ht.Add("GoodsID", entity.GoodsID);
			ht.Add("GoodsName", entity.GoodsName);

			return ht;
		}
		#endregion

		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// The labels mean variety code for GoodsID and variety name for GoodsName.
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add("GoodsID", "品种编码");
			dict.Add("GoodsName", "品种名称");
			return dict;
		}
	}
}
