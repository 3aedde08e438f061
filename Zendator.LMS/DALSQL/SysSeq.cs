/*
 * Maps TM_SysSeq rows to SysSeqInfo objects for BaseDALSQL, which here is keyed on the string
 * column SeqType rather than a numeric ID. Unlike the other mappers, the write hash includes the
 * key column along with the date, current value and width.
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
	public class SysSeq: BaseDALSQL<SysSeqInfo>,ISysSeq
	{
		public static SysSeq Instance
		{
			// Returns a newly built SysSeq on each access.
			get { return new SysSeq(); }
		}

		public SysSeq():base("TM_SysSeq","SeqType")
		{
		}

		protected override SysSeqInfo DataReaderToEntity(IDataReader dataReader)
		{
			SysSeqInfo entityObj=new SysSeqInfo();
			SmartDataReader reader=new SmartDataReader(dataReader);
			entityObj.SeqType = reader.GetString("SeqType");			
			entityObj.SeqDate = reader.GetDateTime("SeqDate");			
			entityObj.SeqValue = reader.GetString("SeqValue");			
			entityObj.StrLength = reader.GetInt32("StrLength");			
			return entityObj;
		}
		
		protected override Hashtable GetHashByEntity(SysSeqInfo obj)
		{
			SysSeqInfo entityObj=obj;
			Hashtable hash=new Hashtable();
			// SeqType is the key given to the base constructor, yet it is still written, so the
			// hash carries all four columns.
			hash.Add("SeqType",entityObj.SeqType);
			hash.Add("SeqDate",entityObj.SeqDate);
			hash.Add("SeqValue",entityObj.SeqValue);
			hash.Add("StrLength",entityObj.StrLength);
			return hash;
		}
		
		
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			 Dictionary<string,string> dict=new Dictionary<string, string>();
			dict.Add("SeqType","序列名");	
			dict.Add("SeqDate","添加日期");	
			dict.Add("SeqValue","序列当前值");	
			dict.Add("StrLength","序列宽度");	
			return dict;
		}
	}
}
