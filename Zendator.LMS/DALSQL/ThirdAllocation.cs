/*
 * Maps rows of table TFin_ThirdAllocation to ThirdAllocationInfo objects and back for the shared
 * SQL data-access base. The constructor fixes the table and its key column, and DataReaderToEntity
 * fills an entity from one row. GetHashByEntity yields the column/value pairs for writes without
 * the key, and GetColumnNameAlias gives a caption for each field. The field lists in the three
 * methods have to be kept in step.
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
	/// ThirdAllocation数据访问对象基类
	///</summary>
	public class ThirdAllocation:BaseDALSQL<ThirdAllocationInfo>,IThirdAllocation
	{
		public static ThirdAllocation  Instance
		{
			// Returns a fresh object each time rather than a shared singleton.
			get{return new ThirdAllocation();}
		}

 		#region 构造函数
        public ThirdAllocation()
            : base("TFin_ThirdAllocation", "ID")
        {
        }
		#endregion
			
		#region function DataReaderToEntity(dataReader:IDataReader):ThirdAllocationInfo;

		protected override ThirdAllocationInfo DataReaderToEntity(IDataReader dataReader)
		{
			ThirdAllocationInfo objThirdAllocation = new ThirdAllocationInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			// MpkID, IsValid and IsYD are read as Int32; the captions describe IsValid and IsYD as
			// 0 or 1 flags.
			objThirdAllocation.ID=dr.GetInt32("ID");
			objThirdAllocation.MpkID=dr.GetInt32("MpkID");
			objThirdAllocation.ThirdBillCode=dr.GetString("ThirdBillCode");
			objThirdAllocation.TransferDate=dr.GetDateTime("TransferDate");
			objThirdAllocation.TransferCost=dr.GetDecimal("TransferCost");
			objThirdAllocation.TransferMoney=dr.GetDecimal("TransferMoney");
			objThirdAllocation.TakeMoney=dr.GetDecimal("TakeMoney");
			objThirdAllocation.TransferSHF=dr.GetDecimal("TransferSHF");
			objThirdAllocation.JSDate=dr.GetDateTime("JSDate");
			objThirdAllocation.ThirdName=dr.GetString("ThirdName");
			objThirdAllocation.IsValid=dr.GetInt32("IsValid");
			objThirdAllocation.IsYD=dr.GetInt32("IsYD");

			return objThirdAllocation;
		}


		#endregion

		#region override function GetHashByEntity(obj:BaseEntity):Hashtable
		protected override Hashtable GetHashByEntity(ThirdAllocationInfo obj)
		{
			ThirdAllocationInfo entity = obj;
			Hashtable htReturn = new Hashtable();

			// ID is omitted, so the key is not written. Hashtable keeps no order, so adding JSDate
			// after ThirdName has no effect.
			htReturn.Add("MpkID", entity.MpkID);
			htReturn.Add("ThirdBillCode", entity.ThirdBillCode);
			htReturn.Add("TransferDate", entity.TransferDate);
			htReturn.Add("TransferCost", entity.TransferCost);
			htReturn.Add("TransferMoney", entity.TransferMoney);
			htReturn.Add("TakeMoney", entity.TakeMoney);
			htReturn.Add("TransferSHF", entity.TransferSHF);
			htReturn.Add("ThirdName", entity.ThirdName);
			htReturn.Add("JSDate", entity.JSDate);
			htReturn.Add("IsValid", entity.IsValid);
			htReturn.Add("IsYD", entity.IsYD);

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
			// Captions are keyed by property name; ID has none.
			Dictionary<string, string> dicColumnsAlias = new Dictionary<string, string>();
			dicColumnsAlias.Add("MpkID", "运单ID");
			dicColumnsAlias.Add("ThirdBillCode", "中转票号");
			dicColumnsAlias.Add("TransferDate", "中转日期");
			dicColumnsAlias.Add("TransferCost", "中转费");
			// The captions for TransferMoney and TakeMoney state a sign rule: negative when the
			// sender pays, positive when the receiver pays. The code here neither applies nor
			// checks it.
			dicColumnsAlias.Add("TransferMoney", "转出已收/已支(发付插-，到付插+)");
			dicColumnsAlias.Add("TakeMoney", "提货已收/已支(发付插-，到付插+)");
			dicColumnsAlias.Add("TransferSHF", "中转送货费");
			dicColumnsAlias.Add("JSDate", "结算日期");
			dicColumnsAlias.Add("ThirdName", "三方公司名称");
			dicColumnsAlias.Add("IsValid", "是否有效(0:无效,1:有效)");
			dicColumnsAlias.Add("IsYD", "是否原中转单(0:否,1:是)");

			return dicColumnsAlias;
		}
		#endregion

	}//end ThirdAllocation
}//end namespace
