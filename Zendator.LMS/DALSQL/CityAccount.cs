/*
 * Maps TFin_CityAccount rows to CityAccountInfo and back for the BaseDALSQL base class. Each row
 * is a station's fee entry with an amount, a creator, review fields and modification fields.
 * Reading goes column by column through SmartDataReader. Writing hands the base class a hashtable
 * that holds every column except ID. GetColumnNameAlias supplies display labels for the same
 * properties.
 */
using System.Collections;
using System.Data;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Text;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;
using System.Data.SqlClient;
using System.Transactions;
using System.Data.Common;
namespace Zendator.LMS.DALSQL
{
   public class CityAccount: BaseDALSQL<CityAccountInfo>,ICityAccount
{
    /// <summary>
    /// A new CityAccount is created on every access.
    /// </summary>
    public static CityAccount Instance
 {
        get { return new CityAccount(); }
    }
	public CityAccount() : base("TFin_CityAccount","ID")
	{
	}
	protected override CityAccountInfo DataReaderToEntity(IDataReader dataReader)
	{
		CityAccountInfo info = new CityAccountInfo();
		SmartDataReader sdr = new SmartDataReader(dataReader);
		info.ID = sdr.GetInt32("ID");
		info.StationID = sdr.GetString("StationID");
		info.Code = sdr.GetString("Code");
		info.CostFee =sdr.GetDecimal("CostFee");
		info.Remark = sdr.GetString("Remark");
		info.OperName = sdr.GetString("OperName");
		// The three date columns use GetDateTime and CostFee uses GetDecimal. Everything else,
		// including State and ClassType, is read as a string.
		info.OperDate = sdr.GetDateTime("OperDate");
		info.State = sdr.GetString("State");
		info.Auditer = sdr.GetString("Auditer");
		info.AuditDate = sdr.GetDateTime("AuditDate");
		info.ClassType = sdr.GetString("ClassType");
		info.Name = sdr.GetString("Name");
		info.ModifyName = sdr.GetString("ModifyName");
		info.ModifyDate = sdr.GetDateTime("ModifyDate");
		info.HandlerName = sdr.GetString("HandlerName");
		return info;
	}
	protected override Hashtable GetHashByEntity(CityAccountInfo obj)
	{
		CityAccountInfo info = obj;
		Hashtable hashtable = new Hashtable();
		// ID is omitted. Every other mapped column, the audit and modify fields included, is
		// written exactly as the entity holds it.
		hashtable.Add("StationID", info.StationID);
		hashtable.Add("Code", info.Code);
		hashtable.Add("CostFee", info.CostFee);
		hashtable.Add("Remark", info.Remark);
		hashtable.Add("OperName", info.OperName);
		hashtable.Add("OperDate", info.OperDate);
		hashtable.Add("State", info.State);
		hashtable.Add("Auditer", info.Auditer);
		hashtable.Add("AuditDate", info.AuditDate);
		hashtable.Add("ClassType", info.ClassType);
		hashtable.Add("Name", info.Name);
		hashtable.Add("ModifyName", info.ModifyName);
		hashtable.Add("ModifyDate", info.ModifyDate);
		hashtable.Add("HandlerName", info.HandlerName);
		return hashtable;
	}
	public override Dictionary<string, string> GetColumnNameAlias()
	{
		Dictionary<string, string> map = new Dictionary<string, string>();
		map.Add("StationID","计费网点");
		map.Add("Code","费用编码");
		map.Add("CostFee","费用金额");
		map.Add("Remark","备注");
		map.Add("OperName","创建人");
		map.Add("OperDate","创建日期");
		// State is stored as text. Its label gives 0 as not reviewed and 1 as reviewed, the same
		// values that CityAccountNew.UpdateAudit uses for its own table.
		map.Add("State","状态(0未复核，1已复核)");
		map.Add("Auditer","复核人");
		map.Add("AuditDate","复核时间");
		map.Add("ClassType","收支类型(收入/支出)");
		map.Add("Name","费用名称");
		map.Add("ModifyName","最后修改人");
		map.Add("ModifyDate","最后修改时间");
		map.Add("HandlerName","经办人");
		return map;
		}
	}
}
