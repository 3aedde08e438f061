/*
 * Maps TFin_CityCategroy rows to CityCategroyInfo and back for BaseDALSQL. Each row is a fee
 * category for a station and an income/expense type. GetCateCode proposes the next fee code: it
 * reads the highest numeric code for that station and type and returns one more. When no code
 * exists, it falls back to a fixed first code.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Linq;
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
   public class CityCategroy: BaseDALSQL<CityCategroyInfo>,ICityCategroy
{
    /// <summary>
    /// A new CityCategroy is created on each access. GetCateCode uses one to run its query.
    /// </summary>
    public static CityCategroy Instance
 {
        get { return new CityCategroy(); }
    }
	public CityCategroy() : base("TFin_CityCategroy","ID")
	{
	}
	protected override CityCategroyInfo DataReaderToEntity(IDataReader dataReader)
	{
		CityCategroyInfo info = new CityCategroyInfo();
		SmartDataReader sdr = new SmartDataReader(dataReader);
		info.ID = sdr.GetInt32("ID");
		info.StationID = sdr.GetString("StationID");
		info.ClassType = sdr.GetString("ClassType");
		info.Code = sdr.GetString("Code");
		info.Name = sdr.GetString("Name");
		info.PCode = sdr.GetString("PCode");
		info.IsValid = sdr.GetString("IsValid");
		return info;
	}
	protected override Hashtable GetHashByEntity(CityCategroyInfo obj)
	{
		CityCategroyInfo info = obj;
		Hashtable hashtable = new Hashtable();
		hashtable.Add("StationID", info.StationID);
		hashtable.Add("ClassType", info.ClassType);
		hashtable.Add("Code", info.Code);
		hashtable.Add("Name", info.Name);
		hashtable.Add("PCode", info.PCode);
		hashtable.Add("IsValid", info.IsValid);
		return hashtable;
	}
	public override Dictionary<string, string> GetColumnNameAlias()
	{
		Dictionary<string, string> map = new Dictionary<string, string>();
		map.Add("StationID","网点编号");
		map.Add("ClassType","收支类型(收入/支出)");
		map.Add("Code","费用编码");
		map.Add("Name","费用名称");
		map.Add("PCode","父节点");
		map.Add("IsValid","是否有效");
		return map;
		}


//获取费用编码
public string GetCateCode(string station,string classType,string type)
{
    string sql = "";
    string returnvalue = "";
    // A null station or type becomes an empty string, and quotes are doubled before the values are
    // pasted into the SQL. Codes are cast to int, so every code in the matching rows must be
    // numeric text. With codes 1001 and 1002, NewCode is 1003; with no rows, ISNULL yields 0.
    sql = "select isnull(Max(cast(code as int)+1),0) as  NewCode from TFin_CityCategroy where classType='" + (classType ?? "").Replace("'", "''") + "' and StationId='" + (station ?? "").Replace("'", "''") + "'";
     DataTable dt=Instance.SqlTable(sql);
     // A result of 0 or less means there is no code yet. Income (收入) starts at 1001, expense (支出)
     // starts at 2001, and any other type returns an empty string.
     if (Convert.ToInt32(dt.Rows[0]["NewCode"].ToString().Trim()) <= 0)
     {

         if (classType == "收入")
         {
             returnvalue = "1001";
         }
         else if (classType == "支出")
         {
             returnvalue = "2001";
         }
     }
     else
     {
         returnvalue = dt.Rows[0]["NewCode"].ToString();
     }

     return returnvalue;
}
	}
}
