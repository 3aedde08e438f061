/*
 * Maps rows of the TF_HQTruckDetail table, keyed by its ID column, to and from HQTruckDetailInfo
 * objects for the shared data-access base class. DataReaderToEntity turns a result row into an
 * entity. GetHashByEntity turns an entity back into column/value pairs for writing.
 * GetColumnNameAlias gives each column a Chinese display label, so a new column needs an entry in
 * all three.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.SqlClient;

namespace Zendator.LMS.DALSQL
{
    public class HQTruckDetail : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.HQTruckDetailInfo>, Zendator.LMS.IDAL.IHQTruckDetail
    {
		/// <summary>
		/// Each read of this property builds a new object, so callers share no state through it.
		/// </summary>
		public static HQTruckDetail Instance
		{
			get { return new HQTruckDetail(); }
		}
		
		///<summary>
		///构造函数
		///</summary>
        public HQTruckDetail():base("TF_HQTruckDetail" ,"ID")
        {
		}

		/// <summary>
		/// Reads all fourteen columns by name, ID included, into a fresh entity.
		/// </summary>
		protected override Zendator.LMS.Entity.HQTruckDetailInfo DataReaderToEntity(IDataReader dataReader)
		{

			Zendator.LMS.Entity.HQTruckDetailInfo entity = new Zendator.LMS.Entity.HQTruckDetailInfo();

			MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);

			entity.ID = dr.GetInt32("ID");
			entity.Mpkid = dr.GetInt32("mpkid");
			entity.BillPkid = dr.GetInt32("BillPkid");
			entity.EAddress = dr.GetString("EAddress");
			entity.Payment = dr.GetString("Payment");
			entity.Carriage = dr.GetDecimal("Carriage");
			entity.Commision = dr.GetDecimal("Commision");
			entity.Deliver = dr.GetDecimal("Deliver");
			entity.FreightNum = dr.GetInt32("FreightNum");
			entity.ReciveState = dr.GetString("ReciveState");
			entity.OperDate = dr.GetDateTime("OperDate");
			entity.IsHadDowith = dr.GetString("IsHadDowith");
			entity.LoadMemo = dr.GetString("LoadMemo");
			entity.CheckCarriage = dr.GetDecimal("CheckCarriage");

			return entity;
		}

		/// <summary>
		/// Holds thirteen column/value pairs; ID is left out, so the key column named in the
		/// constructor is never among the written values. Hashtable.Add throws on a repeated key,
		/// so each column may appear only once.
		/// </summary>
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.HQTruckDetailInfo obj)
		{
			Zendator.LMS.Entity.HQTruckDetailInfo entity = obj;

			Hashtable ht = new Hashtable();

			ht.Add("mpkid", entity.Mpkid);
			ht.Add("BillPkid", entity.BillPkid);
			ht.Add("EAddress", entity.EAddress);
			ht.Add("Payment", entity.Payment);
			ht.Add("Carriage", entity.Carriage);
			ht.Add("Commision", entity.Commision);
			ht.Add("Deliver", entity.Deliver);
			ht.Add("FreightNum", entity.FreightNum);
			ht.Add("ReciveState", entity.ReciveState);
			ht.Add("OperDate", entity.OperDate);
			ht.Add("IsHadDowith", entity.IsHadDowith);
			ht.Add("LoadMemo", entity.LoadMemo);
			ht.Add("CheckCarriage", entity.CheckCarriage);

			return ht;
		}
        #region 字段中文映射
        /// <summary>
        /// Keys follow entity property names, so the foreign key is "Mpkid" here but "mpkid" in the
        /// reader and hash; Dictionary lookups are case-sensitive by default.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> columns = new Dictionary<string, string>();
            
			columns.Add("Mpkid","外键");
			columns.Add("BillPkid","票号主键");
			columns.Add("EAddress","到达站");
			columns.Add("Payment","结算方式");
			columns.Add("Carriage","运费");
			columns.Add("Commision","货款");
			columns.Add("Deliver","送货费");
			columns.Add("FreightNum","件数");
			// ReciveState codes: N not received, Y received, C discrepancy, T stored early.
			columns.Add("ReciveState","状态 N未接收，Y已接收，C差异，T提前入库");
			columns.Add("OperDate","操作日期");
			// IsHadDowith is N or Y for whether customer service has handled the row.
			columns.Add("IsHadDowith","客服是否处理(N未处理,Y已处理)");
			columns.Add("LoadMemo","装车说明");
			columns.Add("CheckCarriage","手工检验运费");
            return columns;
        }
        #endregion

    }
}
