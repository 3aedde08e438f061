/*
 * Runs JZTakeRecord operations locally. The constructor passes the BLL JZTakeRecord from
 * BLLFactory to BaseLocalService and keeps it typed in bll. The two custom methods forward to it
 * and return its bool.
 */
namespace Zendator.LMS.WinformCaller
{
	using System.Data.Common;
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using JZTakeRecord = Zendator.LMS.BLL.JZTakeRecord;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// JZTakeRecord调用类,该类是本地类。 
		/// </summary>
		public class JZTakeRecordCaller : BaseLocalService<JZTakeRecordInfo>,IJZTakeRecordService
		{
			private JZTakeRecord bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public JZTakeRecordCaller():base(BLLFactory<JZTakeRecord>.Instance)
			{
				// The as cast leaves bll null if baseBLL is some other type.
				bll = baseBLL as JZTakeRecord;
			}

            #region 自定义方法
            public bool AddJZRecordItems(string BillPKIDS, JZTakeRecordInfo info, DbTransaction tran)
            {
                // The caller's transaction is passed through untouched; this wrapper neither
                // commits nor disposes it.
                return bll.AddJZRecordItems(BillPKIDS, info, tran);
            }

            public bool JZRecordUpdate(string ids, FreightEventInfo eventinfo, string opertype, string fullname)
            {
                // Unlike AddJZRecordItems, this takes no transaction, so it cannot join one the
                // caller holds.
                return bll.JZRecordUpdate(ids, eventinfo, opertype, fullname);
            }
            #endregion
	}
	#endregion
}
