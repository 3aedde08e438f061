/*
 * Maps TC_Complaints rows to ComplaintsInfo and back for BaseDALSQL. Each row is a customer
 * complaint tied to a bill number, recording who received it, who filed it and how it was handled.
 * DataReaderToEntity reads each column by name, and GetHashByEntity returns every column except ID
 * for the base class to write. GetColumnNameAlias provides a label for each property.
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
   public class Complaints: BaseDALSQL<ComplaintsInfo>,IComplaints
{
    /// <summary>
    /// Each access creates a new Complaints object, so no state carries over between uses.
    /// </summary>
    public static Complaints Instance
 {
        get { return new Complaints(); }
    }
	public Complaints() : base("TC_Complaints","ID")
	{
	}
	protected override ComplaintsInfo DataReaderToEntity(IDataReader dataReader)
	{
		ComplaintsInfo info = new ComplaintsInfo();
		SmartDataReader sdr = new SmartDataReader(dataReader);
		info.ID = sdr.GetInt32("ID");
		info.AddTime = sdr.GetDateTime("AddTime");
		info.AddOper = sdr.GetString("AddOper");
		// BillID is read here as a string. Other tables refer to a bill through BillPkid, which is
		// an Int32.
		info.BillID = sdr.GetString("BillID");
		info.ComplaintsMan = sdr.GetString("ComplaintsMan");
		info.ComplaintsObject = sdr.GetString("ComplaintsObject");
		info.ComplaintsName = sdr.GetString("ComplaintsName");
		info.ComplaintsType = sdr.GetString("ComplaintsType");
		info.Description = sdr.GetString("Description");
		info.DowithResult = sdr.GetString("DowithResult");
		info.LastTime = sdr.GetDateTime("LastTime");
		info.LastOper = sdr.GetString("LastOper");
		return info;
	}
	protected override Hashtable GetHashByEntity(ComplaintsInfo obj)
	{
		ComplaintsInfo info = obj;
		Hashtable hashtable = new Hashtable();
		// AddTime and LastTime are written as the entity holds them, because this mapper sets no
		// timestamps of its own.
		hashtable.Add("AddTime", info.AddTime);
		hashtable.Add("AddOper", info.AddOper);
		hashtable.Add("BillID", info.BillID);
		hashtable.Add("ComplaintsMan", info.ComplaintsMan);
		hashtable.Add("ComplaintsObject", info.ComplaintsObject);
		hashtable.Add("ComplaintsName", info.ComplaintsName);
		hashtable.Add("ComplaintsType", info.ComplaintsType);
		hashtable.Add("Description", info.Description);
		hashtable.Add("DowithResult", info.DowithResult);
		hashtable.Add("LastTime", info.LastTime);
		hashtable.Add("LastOper", info.LastOper);
		return hashtable;
	}
	public override Dictionary<string, string> GetColumnNameAlias()
	{
		Dictionary<string, string> map = new Dictionary<string, string>();
		map.Add("AddTime","投诉日期");
		map.Add("AddOper","接待人");
		map.Add("BillID","票号");
		map.Add("ComplaintsMan","投诉人");
		map.Add("ComplaintsObject","被投诉对象类型");
		map.Add("ComplaintsName","投诉对象");
		map.Add("ComplaintsType","投诉类型");
		map.Add("Description","投诉事件");
		map.Add("DowithResult","处理结果");
		map.Add("LastTime","最后编辑时间");
		map.Add("LastOper","处理结果");
		return map;
		}
	}
}
