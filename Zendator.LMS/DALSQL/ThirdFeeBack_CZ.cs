/*
 * Maps rows of table TFin_ThirdFeeBack_CZ to ThirdFeeBack_CZInfo objects and back for the shared
 * SQL data-access base. Its field set is that of ThirdFeeBack plus OldID and CZType, and the three
 * methods handle the fields in the same way. DataReaderToEntity reads one row into an entity,
 * GetHashByEntity gives the column/value pairs for writes, and GetColumnNameAlias gives captions.
 * As in ThirdFeeBack, the reader and the hashtable spell the mixed-case fields by column (ZZSHF)
 * and the alias map spells them by property (Zzshf).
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
	/// ThirdFeeBack_CZ数据访问对象基类
	///</summary>
	public class ThirdFeeBack_CZ:BaseDALSQL<ThirdFeeBack_CZInfo>,IThirdFeeBack_CZ
	{
		public static ThirdFeeBack_CZ  Instance
		{
			// Each read returns a new object; no instance is shared.
			get{return new ThirdFeeBack_CZ();}
		}

 		#region 构造函数
        /// <summary>
        /// Passes table TFin_ThirdFeeBack_CZ and key column ID; the key is read but never placed in
        /// the write hashtable.
        /// </summary>
        public ThirdFeeBack_CZ()
            : base("TFin_ThirdFeeBack_CZ", "ID")
        {
        }
		#endregion
			
		#region function DataReaderToEntity(dataReader:IDataReader):ThirdFeeBack_CZInfo;

		protected override ThirdFeeBack_CZInfo DataReaderToEntity(IDataReader dataReader)
		{
			ThirdFeeBack_CZInfo objThirdFeeBack_CZ = new ThirdFeeBack_CZInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			objThirdFeeBack_CZ.ID=dr.GetInt32("ID");
			// OldID is an Int32 column separate from ID, so it is read and written like any other
			// data field, while ID is only read.
			objThirdFeeBack_CZ.OldID=dr.GetInt32("OldID");
			objThirdFeeBack_CZ.BillPkid=dr.GetInt32("BillPkid");
			objThirdFeeBack_CZ.EndStation=dr.GetString("EndStation");
			objThirdFeeBack_CZ.Payment=dr.GetString("Payment");
			objThirdFeeBack_CZ.AllCarriage=dr.GetDecimal("AllCarriage");
			objThirdFeeBack_CZ.ZZCarriage=dr.GetDecimal("ZZCarriage");
			objThirdFeeBack_CZ.DZMoney=dr.GetDecimal("DZMoney");
			objThirdFeeBack_CZ.DSMoney=dr.GetDecimal("DSMoney");
			// Column ZZSHF lands in Zzshf; TFBF and the ZZGS columns follow the same pattern, with
			// column spelling in the reader and property spelling in the alias map.
			objThirdFeeBack_CZ.Zzshf=dr.GetDecimal("ZZSHF");
			objThirdFeeBack_CZ.Tfbf=dr.GetDecimal("TFBF");
			objThirdFeeBack_CZ.YFBackState=dr.GetString("YFBackState");
			objThirdFeeBack_CZ.YFBackTime=dr.GetDateTime("YFBackTime");
			objThirdFeeBack_CZ.YFBackOper=dr.GetString("YFBackOper");
			objThirdFeeBack_CZ.DSCommision=dr.GetDecimal("DSCommision");
			objThirdFeeBack_CZ.HKBackState=dr.GetString("HKBackState");
			objThirdFeeBack_CZ.HKBackTime=dr.GetDateTime("HKBackTime");
			objThirdFeeBack_CZ.HKBackOper=dr.GetString("HKBackOper");
			objThirdFeeBack_CZ.IsYD=dr.GetString("IsYD");
			objThirdFeeBack_CZ.GSJSState=dr.GetString("GSJSState");
			objThirdFeeBack_CZ.GSJSTime=dr.GetDateTime("GSJSTime");
			objThirdFeeBack_CZ.Zzgsmc=dr.GetString("ZZGSMC");
			objThirdFeeBack_CZ.Zzgsdh=dr.GetString("ZZGSDH");
			objThirdFeeBack_CZ.ZZDate=dr.GetDateTime("ZZDate");
			objThirdFeeBack_CZ.Zzgsph=dr.GetString("ZZGSPH");
			objThirdFeeBack_CZ.SHFJSTime=dr.GetDateTime("SHFJSTime");
			// CZType is read as a string; its caption names it the reversal type, and this class
			// applies no rule to its value.
			objThirdFeeBack_CZ.CZType=dr.GetString("CZType");

			return objThirdFeeBack_CZ;
		}


		#endregion

		#region override function GetHashByEntity(obj:BaseEntity):Hashtable
		protected override Hashtable GetHashByEntity(ThirdFeeBack_CZInfo obj)
		{
			ThirdFeeBack_CZInfo entity = obj;
			Hashtable htReturn = new Hashtable();

			// OldID is the first entry here and ID is absent, so writes carry OldID as ordinary
			// data; a repeated key would make Hashtable.Add throw.
			htReturn.Add("OldID", entity.OldID);
			htReturn.Add("BillPkid", entity.BillPkid);
			htReturn.Add("EndStation", entity.EndStation);
			htReturn.Add("Payment", entity.Payment);
			htReturn.Add("AllCarriage", entity.AllCarriage);
			htReturn.Add("ZZCarriage", entity.ZZCarriage);
			htReturn.Add("DZMoney", entity.DZMoney);
			htReturn.Add("DSMoney", entity.DSMoney);
			htReturn.Add("ZZSHF", entity.Zzshf);
			htReturn.Add("TFBF", entity.Tfbf);
			htReturn.Add("YFBackState", entity.YFBackState);
			htReturn.Add("YFBackTime", entity.YFBackTime);
			htReturn.Add("YFBackOper", entity.YFBackOper);
			htReturn.Add("DSCommision", entity.DSCommision);
			htReturn.Add("HKBackState", entity.HKBackState);
			htReturn.Add("HKBackTime", entity.HKBackTime);
			htReturn.Add("HKBackOper", entity.HKBackOper);
			htReturn.Add("IsYD", entity.IsYD);
			htReturn.Add("GSJSState", entity.GSJSState);
			htReturn.Add("GSJSTime", entity.GSJSTime);
			htReturn.Add("ZZGSMC", entity.Zzgsmc);
			htReturn.Add("ZZGSDH", entity.Zzgsdh);
			htReturn.Add("ZZDate", entity.ZZDate);
			htReturn.Add("ZZGSPH", entity.Zzgsph);
			htReturn.Add("SHFJSTime", entity.SHFJSTime);
			// CZType is the only field added after the set shared with ThirdFeeBack; a new field
			// belongs in the reader, here and in the alias map alike.
			htReturn.Add("CZType", entity.CZType);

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
			// Captions are keyed by property name, and ID has no entry.
			Dictionary<string, string> dicColumnsAlias = new Dictionary<string, string>();
			dicColumnsAlias.Add("OldID", "");
			dicColumnsAlias.Add("BillPkid", "运单ID");
			dicColumnsAlias.Add("EndStation", "到达站");
			dicColumnsAlias.Add("Payment", "运费方式");
			dicColumnsAlias.Add("AllCarriage", "运费");
			dicColumnsAlias.Add("ZZCarriage", "中转费");
			dicColumnsAlias.Add("DZMoney", "待支金额");
			dicColumnsAlias.Add("DSMoney", "待收金额");
			dicColumnsAlias.Add("Zzshf", "中转送货费");
			dicColumnsAlias.Add("Tfbf", "提付保费");
			dicColumnsAlias.Add("YFBackState", "运费回收状态");
			dicColumnsAlias.Add("YFBackTime", "运费回收时间");
			dicColumnsAlias.Add("YFBackOper", "运费回收操作人");
			dicColumnsAlias.Add("DSCommision", "待收货款");
			dicColumnsAlias.Add("HKBackState", "货款收回状态");
			dicColumnsAlias.Add("HKBackTime", "货款收回时间");
			dicColumnsAlias.Add("HKBackOper", "货款收回操作人");
			dicColumnsAlias.Add("IsYD", "是否原单");
			dicColumnsAlias.Add("GSJSState", "公司结算");
			dicColumnsAlias.Add("GSJSTime", "公司结算时间");
			dicColumnsAlias.Add("Zzgsmc", "中转公司名称");
			dicColumnsAlias.Add("Zzgsdh", "中转公司电话");
			dicColumnsAlias.Add("ZZDate", "中转日期");
			dicColumnsAlias.Add("Zzgsph", "中转公司票号");
			dicColumnsAlias.Add("SHFJSTime", "送货费公司结算时间");
			dicColumnsAlias.Add("CZType", "冲账类型");

			return dicColumnsAlias;
		}
		#endregion

	}//end ThirdFeeBack_CZ
}//end namespace
