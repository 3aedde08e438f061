/*
 * Maps rows of the TF_ProvincesTruckDetail table, keyed by ID, to and from
 * ProvincesTruckDetailInfo objects. Each row records one waybill's station, payment method,
 * charges and piece count. The columns match HQTruckDetail without IsHadDowith, LoadMemo and
 * CheckCarriage. The reader, the write hash and the alias list must name the same columns.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.SqlClient;

namespace Zendator.LMS.DALSQL
{
    public class ProvincesTruckDetail : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.ProvincesTruckDetailInfo>, Zendator.LMS.IDAL.IProvincesTruckDetail
    {
		/// <summary>
		/// Each read builds a new object, so callers share no state through this property.
		/// </summary>
		public static ProvincesTruckDetail Instance
		{
			get { return new ProvincesTruckDetail(); }
		}
		
		///<summary>
		///构造函数
		///</summary>
        public ProvincesTruckDetail():base("TF_ProvincesTruckDetail" ,"ID")
        {
		}

		/// <summary>
		/// Reads all eleven columns by name, ID included, into a fresh entity.
		/// </summary>
		protected override Zendator.LMS.Entity.ProvincesTruckDetailInfo DataReaderToEntity(IDataReader dataReader)
		{

			Zendator.LMS.Entity.ProvincesTruckDetailInfo entity = new Zendator.LMS.Entity.ProvincesTruckDetailInfo();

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

			return entity;
		}

		/// <summary>
		/// Holds ten column/value pairs without ID, so the key is never written as a value. A
		/// repeated key would make Hashtable.Add throw.
		/// </summary>
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.ProvincesTruckDetailInfo obj)
		{
			Zendator.LMS.Entity.ProvincesTruckDetailInfo entity = obj;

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

			return ht;
		}
        #region 字段中文映射
        /// <summary>
        /// The foreign key is keyed "Mpkid" here but "mpkid" in the reader and hash, and Dictionary
        /// lookups are case-sensitive by default.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> columns = new Dictionary<string, string>();
            
			columns.Add("Mpkid","外键");
			columns.Add("BillPkid","票号主键");
			columns.Add("EAddress","到达站");
			columns.Add("Payment","结算方式");
			columns.Add("Carriage","运费");
			// Commision is labelled as collection-on-delivery money here, where HQTruckDetail
			// labels it as goods payment.
			columns.Add("Commision","代收款");
			columns.Add("Deliver","送货费");
			columns.Add("FreightNum","件数");
			// ReciveState codes: N not received, Y received, C discrepancy, T stored early.
			columns.Add("ReciveState","N未接收，Y已接收，C差异，T提前入库");
			columns.Add("OperDate","操作日期");
            return columns;
        }
        #endregion

    }
}
