/*
 * Serves freight return applications locally. The constructor passes the BLL FreightBackApply
 * instance from BLLFactory to BaseLocalService and keeps it typed in bll. Both custom methods
 * forward to it and return its int result.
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
	using FreightBackApply = Zendator.LMS.BLL.FreightBackApply;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// FreightBackApply调用类,该类是本地类。 
		/// </summary>
		public class FreightBackApplyCaller : BaseLocalService<FreightBackApplyInfo>,IFreightBackApplyService
		{
			private FreightBackApply bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public FreightBackApplyCaller():base(BLLFactory<FreightBackApply>.Instance)
			{
				// Uses as, so a baseBLL of any other type leaves bll null.
				bll = baseBLL as FreightBackApply;
			}

            public int FreightBackApplyUpdate(FreightBackApplyInfo info)
            {
                return bll.FreightBackApplyUpdate(info);
            }

            /// <summary>
            /// The dictionary, event record, application and type string are all handed over
            /// unchanged, in the same order.
            /// </summary>
            public int BackApplyDeal(Dictionary<string, string> dict, FreightEventInfo evenInfo, FreightBackApplyInfo info, string type)
            {
                return bll.BackApplyDeal(dict, evenInfo, info, type);
            }
	}
	#endregion
}
