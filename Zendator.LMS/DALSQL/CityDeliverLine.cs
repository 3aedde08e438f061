/*
 * Maps TM_CityDeliverLine rows, named delivery lines that belong to a station, to
 * CityDeliverLineInfo and back for BaseDALSQL. The reader fills ID, StationId, LineName and
 * Remark. The hashtable and the alias map cover every column except ID.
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
   public class CityDeliverLine: BaseDALSQL<CityDeliverLineInfo>,ICityDeliverLine
{
    /// <summary>
    /// A fresh CityDeliverLine is returned on every access.
    /// </summary>
    public static CityDeliverLine Instance
 {
        get { return new CityDeliverLine(); }
    }
	public CityDeliverLine() : base("TM_CityDeliverLine","ID")
	{
	}
	protected override CityDeliverLineInfo DataReaderToEntity(IDataReader dataReader)
	{
		CityDeliverLineInfo info = new CityDeliverLineInfo();
		SmartDataReader sdr = new SmartDataReader(dataReader);
		info.ID = sdr.GetInt32("ID");
		info.StationId = sdr.GetString("StationId");
		info.LineName = sdr.GetString("LineName");
		info.Remark = sdr.GetString("Remark");
		return info;
	}
	protected override Hashtable GetHashByEntity(CityDeliverLineInfo obj)
	{
		CityDeliverLineInfo info = obj;
		Hashtable hashtable = new Hashtable();
		// StationId is spelled with a lowercase d here, unlike StationID in the finance tables.
		// The string must match this table's column name.
		hashtable.Add("StationId", info.StationId);
		hashtable.Add("LineName", info.LineName);
		hashtable.Add("Remark", info.Remark);
		return hashtable;
	}
	public override Dictionary<string, string> GetColumnNameAlias()
	{
		Dictionary<string, string> map = new Dictionary<string, string>();
		map.Add("StationId","网点编号");
		map.Add("LineName","送货线路");
		map.Add("Remark","备注");
		return map;
		}
	}
}
