/*
 * Maps rows of table TFin_ThirdFeeBack to ThirdFeeBackInfo objects and back for the shared SQL
 * data-access base. DataReaderToEntity reads one row into an entity, GetHashByEntity turns an
 * entity into column/value pairs for writes, and GetColumnNameAlias provides a caption for each
 * field. Several property names (Zzshf, Tfbf, Zzgsmc and others) differ in letter case from their
 * columns. For those fields the reader and the hashtable use the column spelling while the alias
 * map uses the property spelling. Any new field needs an entry in all three methods.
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
	/// ThirdFeeBack数据访问对象基类
	///</summary>
	public class ThirdFeeBack:BaseDALSQL<ThirdFeeBackInfo>,IThirdFeeBack
	{
		public static ThirdFeeBack  Instance
		{
			// Creates a new instance on every read.
			get{return new ThirdFeeBack();}
		}

 		#region 构造函数
        /// <summary>
        /// Uses table TFin_ThirdFeeBack with key column ID, which the hashtable below does not
        /// include.
        /// </summary>
        public ThirdFeeBack()
            : base("TFin_ThirdFeeBack", "ID")
        {
        }
		#endregion
			
		#region function DataReaderToEntity(dataReader:IDataReader):ThirdFeeBackInfo;

		protected override ThirdFeeBackInfo DataReaderToEntity(IDataReader dataReader)
		{
			ThirdFeeBackInfo objThirdFeeBack = new ThirdFeeBackInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			objThirdFeeBack.ID=dr.GetInt32("ID");
			// BillPkid is read as Int32, while IsYD and the state fields are read as strings here,
			// unlike IsYD in ThirdAllocation, which is an Int32.
			objThirdFeeBack.BillPkid=dr.GetInt32("BillPkid");
			objThirdFeeBack.EndStation=dr.GetString("EndStation");
			objThirdFeeBack.Payment=dr.GetString("Payment");
			objThirdFeeBack.AllCarriage=dr.GetDecimal("AllCarriage");
			objThirdFeeBack.ZZCarriage=dr.GetDecimal("ZZCarriage");
			objThirdFeeBack.DZMoney=dr.GetDecimal("DZMoney");
			objThirdFeeBack.DSMoney=dr.GetDecimal("DSMoney");
			// Column ZZSHF is stored in property Zzshf; the same column/property split applies to
			// TFBF and the ZZGS columns.
			objThirdFeeBack.Zzshf=dr.GetDecimal("ZZSHF");
			objThirdFeeBack.Tfbf=dr.GetDecimal("TFBF");
			objThirdFeeBack.YFBackState=dr.GetString("YFBackState");
			// Each return and settlement time is read as DateTime; how a null column value is
			// handled is left to SmartDataReader.
			objThirdFeeBack.YFBackTime=dr.GetDateTime("YFBackTime");
			objThirdFeeBack.YFBackOper=dr.GetString("YFBackOper");
			objThirdFeeBack.DSCommision=dr.GetDecimal("DSCommision");
			objThirdFeeBack.HKBackState=dr.GetString("HKBackState");
			objThirdFeeBack.HKBackTime=dr.GetDateTime("HKBackTime");
			objThirdFeeBack.HKBackOper=dr.GetString("HKBackOper");
			objThirdFeeBack.IsYD=dr.GetString("IsYD");
			objThirdFeeBack.GSJSState=dr.GetString("GSJSState");
			objThirdFeeBack.GSJSTime=dr.GetDateTime("GSJSTime");
			objThirdFeeBack.Zzgsmc=dr.GetString("ZZGSMC");
			objThirdFeeBack.Zzgsdh=dr.GetString("ZZGSDH");
			objThirdFeeBack.ZZDate=dr.GetDateTime("ZZDate");
			objThirdFeeBack.Zzgsph=dr.GetString("ZZGSPH");
			objThirdFeeBack.SHFJSTime=dr.GetDateTime("SHFJSTime");

			return objThirdFeeBack;
		}


		#endregion

		#region override function GetHashByEntity(obj:BaseEntity):Hashtable
		protected override Hashtable GetHashByEntity(ThirdFeeBackInfo obj)
		{
			ThirdFeeBackInfo entity = obj;
			Hashtable htReturn = new Hashtable();

			// Holds every mapped column except ID. Keys use the column spelling (ZZSHF, TFBF), and
			// each must be unique, because Hashtable.Add throws on a repeated key.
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
			Dictionary<string, string> dicColumnsAlias = new Dictionary<string, string>();
			// Alias keys follow the property names (Zzshf, Tfbf, Zzgsmc), not the column names
			// used as hashtable keys, so for those fields a caption is found by property name, not
			// by column name.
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
			// DSCommision is a money field kept apart from DSMoney; both are read as decimal.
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

			return dicColumnsAlias;
		}
		#endregion

	}//end ThirdFeeBack
}//end namespace
