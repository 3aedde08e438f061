/*
 * Maps rows of the TM_Area table to AreaInfo objects and back for the BaseDALSQL base class, which
 * calls these overrides when it reads or writes. DataReaderToEntity reads four columns by name,
 * GetHashByEntity turns an entity into column/value pairs, and GetColumnNameAlias pairs each
 * property with an empty label.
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
   public class Area: BaseDALSQL<AreaInfo>,IArea
{
    /// <summary>
    /// Each read of Instance builds a new Area, so callers never share one object or its state.
    /// </summary>
    public static Area Instance
 {
        get { return new Area(); }
    }
	public Area() : base("TM_Area","id")
	{
	}
	protected override AreaInfo DataReaderToEntity(IDataReader dataReader)
	{
		AreaInfo info = new AreaInfo();
		SmartDataReader sdr = new SmartDataReader(dataReader);
		info.Id = sdr.GetInt32("id");
		info.CityID = sdr.GetString("cityID");
		info.City = sdr.GetString("city");
		info.Father = sdr.GetString("father");
		return info;
	}
	protected override Hashtable GetHashByEntity(AreaInfo obj)
	{
		AreaInfo info = obj;
		Hashtable hashtable = new Hashtable();
		// Unlike the other mappers in this folder, this one puts the id column into the hashtable,
		// so the key value travels with the written columns.
		hashtable.Add("id", info.Id);
		hashtable.Add("cityID", info.CityID);
		hashtable.Add("city", info.City);
		hashtable.Add("father", info.Father);
		return hashtable;
	}
	public override Dictionary<string, string> GetColumnNameAlias()
	{
		Dictionary<string, string> map = new Dictionary<string, string>();
		map.Add("Id","");
		map.Add("CityID","");
		map.Add("City","");
		map.Add("Father","");
		return map;
		}
	}
}
