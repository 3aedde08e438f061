/*
 * Moves truck driver records between TT_TruckDriver rows and TruckDriverInfo objects through
 * BaseDALSQL. DataReaderToEntity reads eleven fields by column name, GetHashByEntity returns the
 * ten that are not the ID key for writing, and GetColumnNameAlias labels those same ten for
 * display. TruckID and Age are read as integers and DriveAge as a string, and the hash hands each
 * back with the type it has on the entity.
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
	public class TruckDriver: BaseDALSQL<TruckDriverInfo>,ITruckDriver
	{
		public static TruckDriver Instance
		{
			// Hands out a new TruckDriver on every read instead of one shared instance.
			get { return new TruckDriver(); }
		}

		public TruckDriver():base("TT_TruckDriver","ID")
		{
		}

		protected override TruckDriverInfo DataReaderToEntity(IDataReader dataReader)
		{
			TruckDriverInfo entityObj=new TruckDriverInfo();
			SmartDataReader reader=new SmartDataReader(dataReader);
			entityObj.ID = reader.GetInt32("ID");			
			entityObj.TruckID = reader.GetInt32("TruckID");			
			entityObj.Driver = reader.GetString("Driver");			
			entityObj.Tel = reader.GetString("Tel");			
			entityObj.Address = reader.GetString("Address");			
			entityObj.IDCard = reader.GetString("IDCard");			
			entityObj.Age = reader.GetInt32("Age");			
			entityObj.DriverNum = reader.GetString("DriverNum");			
			entityObj.DriveAge = reader.GetString("DriveAge");			
			entityObj.Guarantor = reader.GetString("Guarantor");			
			entityObj.Remark = reader.GetString("Remark");			
			return entityObj;
		}
		
		protected override Hashtable GetHashByEntity(TruckDriverInfo obj)
		{
			TruckDriverInfo entityObj=obj;
			// The key column ID is left out, so the hash does not set it.
			Hashtable hash=new Hashtable();
			hash.Add("TruckID",entityObj.TruckID);
			hash.Add("Driver",entityObj.Driver);
			hash.Add("Tel",entityObj.Tel);
			hash.Add("Address",entityObj.Address);
			hash.Add("IDCard",entityObj.IDCard);
			hash.Add("Age",entityObj.Age);
			hash.Add("DriverNum",entityObj.DriverNum);
			hash.Add("DriveAge",entityObj.DriveAge);
			hash.Add("Guarantor",entityObj.Guarantor);
			hash.Add("Remark",entityObj.Remark);
			return hash;
		}
		
		
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			 // No label is given for ID, matching the columns placed in the hash.
			 Dictionary<string,string> dict=new Dictionary<string, string>();
			dict.Add("TruckID","车辆ID");	
			dict.Add("Driver","司机");	
			dict.Add("Tel","电话");	
			dict.Add("Address","住址");	
			dict.Add("IDCard","身份证号");	
			dict.Add("Age","年龄");	
			dict.Add("DriverNum","驾驶证号");	
			dict.Add("DriveAge","驾龄");	
			dict.Add("Guarantor","担保人");	
			dict.Add("Remark","备注");	
			return dict;
		}
	}
}
