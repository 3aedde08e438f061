/*
 * Converts between TO_Notice rows and NoticeInfo objects for BaseDALSQL. DataReaderToEntity reads
 * all seven fields by column name, GetHashByEntity hands back six of them for writing, and
 * GetColumnNameAlias gives a display label for each of the seven.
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
	public class Notice: BaseDALSQL<NoticeInfo>,INotice
	{
		public static Notice Instance
		{
			// Each read of this property constructs a new Notice, so callers never share an
			// instance.
			get { return new Notice(); }
		}

		public Notice():base("TO_Notice","ID")
		{
		}

		protected override NoticeInfo DataReaderToEntity(IDataReader dataReader)
		{
			NoticeInfo entityObj=new NoticeInfo();
			SmartDataReader reader=new SmartDataReader(dataReader);
			entityObj.ID = reader.GetInt32("ID");			
			entityObj.Title = reader.GetString("Title");			
			entityObj.Content = reader.GetString("Content");			
			entityObj.IsValid = reader.GetString("IsValid");			
			// OperDate is the only field read as a date, and the hash below passes it back as the
			// same DateTime value.
			entityObj.OperDate = reader.GetDateTime("OperDate");			
			entityObj.OperName = reader.GetString("OperName");			
			entityObj.OrderID = reader.GetInt32("OrderID");			
			return entityObj;
		}
		
		protected override Hashtable GetHashByEntity(NoticeInfo obj)
		{
			NoticeInfo entityObj=obj;
			// The key column ID is not put in the hash, although the alias table below does give
			// it a label.
			Hashtable hash=new Hashtable();
			hash.Add("Title",entityObj.Title);
			hash.Add("Content",entityObj.Content);
			hash.Add("IsValid",entityObj.IsValid);
			hash.Add("OperDate",entityObj.OperDate);
			hash.Add("OperName",entityObj.OperName);
			hash.Add("OrderID",entityObj.OrderID);
			return hash;
		}
		
		
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			 Dictionary<string,string> dict=new Dictionary<string, string>();
			dict.Add("ID","编号");	
			dict.Add("Title","标题");	
			dict.Add("Content","内容");	
			dict.Add("IsValid","是否有效");	
			dict.Add("OperDate","操作时间");	
			dict.Add("OperName","操作人");	
			dict.Add("OrderID","排序号");	
			return dict;
		}
	}
}
