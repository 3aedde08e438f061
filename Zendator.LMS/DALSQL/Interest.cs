/*
 * SQL Server data access for TC_Interest rows, converting between InterestInfo and named columns
 * and giving Chinese display labels; it adds no methods beyond these overrides.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Security.Core;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.DALSQL
{
	/// <summary>
    ///Interest数据访问实现类(SQLSERVER)
	/// </summary>
	public partial class Interest : BaseDALSQL<InterestInfo>, Zendator.LMS.IDAL.IInterest
	{

		#region 静态对象

		/// <summary>
        /// 获取 Interest的对象实例。
		/// </summary>
        public static Interest Instance
		{
			// A new Interest is created on every access, so no state is shared between callers.
			get { return new Interest(); }
		}
		#endregion

		public Interest()
			: base("TC_Interest", "ID")
		{
		
		}

		#region 对象实体 型与 数据行 之间的转换

		protected override InterestInfo DataReaderToEntity(IDataReader dataReader)
		{
			InterestInfo entity = new InterestInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID = dr.GetInt32("ID");
			entity.MemberID = dr.GetString("MemberID");
			entity.InterestDate = dr.GetDateTime("InterestDate");
			entity.Principal = dr.GetDecimal("Principal");
			entity.Interest = dr.GetDecimal("Interest");
			// HadMemory is read as a string, not a bool, and MemoryTime as a DateTime.
			entity.HadMemory = dr.GetString("HadMemory");
			entity.MemoryTime = dr.GetDateTime("MemoryTime");

			return entity;
		}

		/// <summary>
		/// ID is left out of the hash although DataReaderToEntity reads it; ID is the column named
		/// in the base constructor call.
		/// </summary>
		protected override Hashtable GetHashByEntity(InterestInfo obj)
		{
			InterestInfo entity = obj;
			Hashtable ht = new Hashtable();
			ht.Add("MemberID", entity.MemberID);
			ht.Add("InterestDate", entity.InterestDate);
			ht.Add("Principal", entity.Principal);
			ht.Add("Interest", entity.Interest);
			ht.Add("HadMemory", entity.HadMemory);
			ht.Add("MemoryTime", entity.MemoryTime);

			return ht;
		}
		#endregion

		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// Labels in order mean member number, interest date, principal, interest, already
			// transferred and transfer time.
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add("MemberID", "会员编号");
			dict.Add("InterestDate", "计息日期");
			dict.Add("Principal", "本金");
			dict.Add("Interest", "利息");
			dict.Add("HadMemory", "已转存");
			dict.Add("MemoryTime", "转存时间");
			return dict;
		}
	}
}
