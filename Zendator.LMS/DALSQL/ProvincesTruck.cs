/*
 * Maps rows of the TF_ProvincesTruck table, one per truck trip between two stations and keyed by
 * ID, to and from ProvincesTruckInfo objects for the shared data-access base class. A row carries
 * the trip's dispatch data (stations, departure time, plate, driver, fees), then its signing and
 * its fee settlement. DataReaderToEntity reads a row into an entity. GetHashByEntity produces the
 * column/value pairs written back. GetColumnNameAlias supplies Chinese display labels. The three
 * lists must stay in step when a column is added or renamed.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.SqlClient;

namespace Zendator.LMS.DALSQL
{
    public class ProvincesTruck : MELNEMEX.Framework.ControlUtil.BaseDALSQL<Zendator.LMS.Entity.ProvincesTruckInfo>, Zendator.LMS.IDAL.IProvincesTruck
    {
		/// <summary>
		/// Each read builds a new object, so callers share no state through this property.
		/// </summary>
		public static ProvincesTruck Instance
		{
			get { return new ProvincesTruck(); }
		}
		
		///<summary>
		///构造函数
		///</summary>
        public ProvincesTruck():base("TF_ProvincesTruck" ,"ID")
        {
		}

		/// <summary>
		/// Reads all twenty-six columns by name, ID included, into a fresh entity.
		/// </summary>
		protected override Zendator.LMS.Entity.ProvincesTruckInfo DataReaderToEntity(IDataReader dataReader)
		{

			Zendator.LMS.Entity.ProvincesTruckInfo entity = new Zendator.LMS.Entity.ProvincesTruckInfo();

			MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);

			entity.ID = dr.GetInt32("ID");
			entity.TruckNum = dr.GetString("TruckNum");
			entity.SendStation = dr.GetString("SendStation");
			entity.ArriveStation = dr.GetString("ArriveStation");
			// LDate is the departure time, separate from OperDate, which records when the row was
			// entered.
			entity.LDate = dr.GetDateTime("LDate");
			entity.TruckCard = dr.GetString("TruckCard");
			entity.Driver = dr.GetString("Driver");
			entity.DriverPhone = dr.GetString("DriverPhone");
			entity.FeeTotal = dr.GetDecimal("FeeTotal");
			entity.Total = dr.GetInt32("Total");
			entity.TruckFee = dr.GetDecimal("TruckFee");
			entity.BalanceType = dr.GetString("BalanceType");
			entity.Remark = dr.GetString("Remark");
			entity.OperName = dr.GetString("OperName");
			entity.OperDate = dr.GetDateTime("OperDate");
			entity.IsSend = dr.GetString("IsSend");
			entity.LoadWorkgroup = dr.GetString("LoadWorkgroup");
			entity.UnloadWorkgroup = dr.GetString("UnloadWorkgroup");
			// IsSign through SignDate record receipt at the arrival station. IsBalance through
			// BalanceDate record settlement of the truck fee. BalanceTruckFee, the fee actually
			// settled on signing, is kept apart from the planned TruckFee.
			entity.IsSign = dr.GetString("IsSign");
			entity.Signer = dr.GetString("Signer");
			entity.SignDate = dr.GetDateTime("SignDate");
			entity.IsBalance = dr.GetString("IsBalance");
			entity.BalanceTruckFee = dr.GetDecimal("BalanceTruckFee");
			entity.BalanceOperName = dr.GetString("BalanceOperName");
			entity.BalanceDate = dr.GetDateTime("BalanceDate");
			// ArrangeID holds the ID of the dispatch order this trip belongs to.
			entity.ArrangeID = dr.GetInt32("ArrangeID");

			return entity;
		}

		/// <summary>
		/// Holds twenty-five column/value pairs; ID is left out, so the key column named in the
		/// constructor is never written as a value. Hashtable.Add throws on a repeated key, so each
		/// column may appear only once.
		/// </summary>
		protected override Hashtable GetHashByEntity(Zendator.LMS.Entity.ProvincesTruckInfo obj)
		{
			Zendator.LMS.Entity.ProvincesTruckInfo entity = obj;

			Hashtable ht = new Hashtable();

			ht.Add("TruckNum", entity.TruckNum);
			ht.Add("SendStation", entity.SendStation);
			ht.Add("ArriveStation", entity.ArriveStation);
			ht.Add("LDate", entity.LDate);
			ht.Add("TruckCard", entity.TruckCard);
			ht.Add("Driver", entity.Driver);
			ht.Add("DriverPhone", entity.DriverPhone);
			ht.Add("FeeTotal", entity.FeeTotal);
			ht.Add("Total", entity.Total);
			ht.Add("TruckFee", entity.TruckFee);
			ht.Add("BalanceType", entity.BalanceType);
			ht.Add("Remark", entity.Remark);
			ht.Add("OperName", entity.OperName);
			ht.Add("OperDate", entity.OperDate);
			ht.Add("IsSend", entity.IsSend);
			ht.Add("LoadWorkgroup", entity.LoadWorkgroup);
			ht.Add("UnloadWorkgroup", entity.UnloadWorkgroup);
			ht.Add("IsSign", entity.IsSign);
			ht.Add("Signer", entity.Signer);
			ht.Add("SignDate", entity.SignDate);
			ht.Add("IsBalance", entity.IsBalance);
			ht.Add("BalanceTruckFee", entity.BalanceTruckFee);
			ht.Add("BalanceOperName", entity.BalanceOperName);
			ht.Add("BalanceDate", entity.BalanceDate);
			ht.Add("ArrangeID", entity.ArrangeID);

			return ht;
		}
        #region 字段中文映射
        /// <summary>
        /// Keys here match the property names and the column names used by the reader and hash.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> columns = new Dictionary<string, string>();
            
			columns.Add("TruckNum","车次编号");
			columns.Add("SendStation","发车网点");
			columns.Add("ArriveStation","到达网点");
			columns.Add("LDate","发车时间");
			columns.Add("TruckCard","车牌号");
			columns.Add("Driver","司机");
			columns.Add("DriverPhone","电话");
			columns.Add("FeeTotal","总运值");
			columns.Add("Total","总件数");
			columns.Add("TruckFee","车费");
			// BalanceType says whether the truck fee is paid at sending or at pickup.
			columns.Add("BalanceType","车费结算(发付/提付)");
			columns.Add("Remark","备注");
			columns.Add("OperName","操作人");
			columns.Add("OperDate","操作时间");
			columns.Add("IsSend","是否发车");
			columns.Add("LoadWorkgroup","装车组编号");
			columns.Add("UnloadWorkgroup","卸车组编号");
			columns.Add("IsSign","是否签收");
			columns.Add("Signer","签收人");
			columns.Add("SignDate","签收时间");
			// The label states that a trip with a truck fee of 0 counts as settled by default;
			// this class only shows the label and sets no value from it.
			columns.Add("IsBalance","是否结算(车费为0，默认已结算)");
			columns.Add("BalanceTruckFee","结算车费(实际签收)");
			columns.Add("BalanceOperName","结算人");
			columns.Add("BalanceDate","结算时间");
			columns.Add("ArrangeID","派车单ID");
            return columns;
        }
        #endregion

    }
}
