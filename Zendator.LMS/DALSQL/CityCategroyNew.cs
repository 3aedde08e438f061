/*
 * Maps TFin_CityCategroyNew rows to CityCategroyNewInfo and back for BaseDALSQL. These are station
 * fee categories that add a ZJM code and remarks to the CityCategroy columns. DataReaderToEntity
 * reads by column name, GetHashByEntity builds the column/value set without ID, and
 * GetColumnNameAlias labels the properties.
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
   public class CityCategroyNew: BaseDALSQL<CityCategroyNewInfo>,ICityCategroyNew
{
    /// <summary>
    /// Every access constructs a new CityCategroyNew.
    /// </summary>
    public static CityCategroyNew Instance
 {
        get { return new CityCategroyNew(); }
    }
	public CityCategroyNew() : base("TFin_CityCategroyNew","ID")
	{
	}
	protected override CityCategroyNewInfo DataReaderToEntity(IDataReader dataReader)
	{
		CityCategroyNewInfo info = new CityCategroyNewInfo();
		SmartDataReader sdr = new SmartDataReader(dataReader);
		info.ID = sdr.GetInt32("ID");
		info.StationID = sdr.GetString("StationID");
		info.ClassType = sdr.GetString("ClassType");
		info.Code = sdr.GetString("Code");
		info.Name = sdr.GetString("Name");
		info.PCode = sdr.GetString("PCode");
		info.IsValid = sdr.GetString("IsValid");
		// The column is ZJM and the property is Zjm. The reader and the hashtable use the column
		// name, while the alias map below uses the property name.
		info.Zjm = sdr.GetString("ZJM");
		info.Remarks = sdr.GetString("Remarks");
		return info;
	}
	protected override Hashtable GetHashByEntity(CityCategroyNewInfo obj)
	{
		CityCategroyNewInfo info = obj;
		Hashtable hashtable = new Hashtable();
		// ID is not included, so the written set holds the eight data columns only.
		hashtable.Add("StationID", info.StationID);
		hashtable.Add("ClassType", info.ClassType);
		hashtable.Add("Code", info.Code);
		hashtable.Add("Name", info.Name);
		hashtable.Add("PCode", info.PCode);
		hashtable.Add("IsValid", info.IsValid);
		hashtable.Add("ZJM", info.Zjm);
		hashtable.Add("Remarks", info.Remarks);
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
		map.Add("Zjm","助记码");
		map.Add("Remarks","科目说明");
		return map;
		}
	}
}
