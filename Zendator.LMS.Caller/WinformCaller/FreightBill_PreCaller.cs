/*
 * Handles pre-entered freight bills locally. The constructor passes the BLL FreightBill_Pre from
 * BLLFactory to BaseLocalService and keeps it as bll. The insert, update and delete methods
 * forward to it, and each returns a different result type.
 */
namespace Zendator.LMS.WinformCaller
{
    using System.Collections.Generic;
	using System.Data.Common;
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using FreightBill_Pre = Zendator.LMS.BLL.FreightBill_Pre;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// FreightBill_Pre调用类,该类是本地类。 
		/// </summary>
		public class FreightBill_PreCaller : BaseLocalService<FreightBill_PreInfo>,IFreightBill_PreService
		{
			private FreightBill_Pre bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public FreightBill_PreCaller():base(BLLFactory<FreightBill_Pre>.Instance)
			{
				// The as cast yields null when baseBLL is not a FreightBill_Pre.
				bll = baseBLL as FreightBill_Pre;
			}

            #region 自定义方法
            /// <summary>
            /// Returns a string from the business layer rather than a bool or count, with the
            /// dictionary forwarded unchanged.
            /// </summary>
            public string PreBillInsert(FreightBill_PreInfo obj, Dictionary<string, string> dict)
            {
                return bll.PreBillInsert(obj, dict);
            }

            public bool PreBillUpdate(FreightBill_PreInfo info)
            {
                return bll.PreBillUpdate(info);
            }

            /// <summary>
            /// Deletion takes two identifiers, billid and BID, and returns the business layer's
            /// int.
            /// </summary>
            public int PreBillDelete(string billid, string BID)
            {
                return bll.PreBillDelete(billid, BID);
            }
            #endregion
	}
	#endregion
}
