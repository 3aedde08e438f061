/*
 * Maps rows between the data reader and LineMainInfo objects and supplies display labels for the
 * columns, on top of BaseDALSQL, which receives the table and key column names in the constructor.
 * Reading fills every field, including ID, while the write hash carries only the non-key fields.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;
using Zendator.LMS.IDAL;

namespace Zendator.LMS.DALSQL
{
	public class LineMain: BaseDALSQL<LineMainInfo>,ILineMain
	{
		/// <summary>
		/// Builds a fresh LineMain on every access rather than caching one, so callers share no
		/// instance.
		/// </summary>
		public static LineMain Instance
		{
			get { return new LineMain(); }
		}

		public LineMain():base("TT_LineMain","ID")
		{
		}

		protected override LineMainInfo DataReaderToEntity(IDataReader dataReader)
		{
			LineMainInfo entityObj=new LineMainInfo();
			SmartDataReader reader=new SmartDataReader(dataReader);
			entityObj.ID = reader.GetInt32("ID");			
			entityObj.HQStationID = reader.GetString("HQStationID");			
			entityObj.LineName = reader.GetString("LineName");			
			entityObj.PlatCode = reader.GetString("PlatCode");			
			entityObj.Remark = reader.GetString("Remark");			
			entityObj.IsValid = reader.GetString("IsValid");			
			return entityObj;
		}
		
		protected override Hashtable GetHashByEntity(LineMainInfo obj)
		{
			LineMainInfo entityObj=obj;
			// ID is left out, so the hash never supplies a value for the key column.
			Hashtable hash=new Hashtable();
			hash.Add("HQStationID",entityObj.HQStationID);
			hash.Add("LineName",entityObj.LineName);
			hash.Add("PlatCode",entityObj.PlatCode);
			hash.Add("Remark",entityObj.Remark);
			hash.Add("IsValid",entityObj.IsValid);
			return hash;
		}
		
		
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			 Dictionary<string,string> dict=new Dictionary<string, string>();
			dict.Add("HQStationID","所属分拣中心");	
			dict.Add("LineName","线路名称");	
			dict.Add("PlatCode","货台号");	
			dict.Add("Remark","备注");	
			dict.Add("IsValid","是否有效");	
			return dict;
		}
	}
}
