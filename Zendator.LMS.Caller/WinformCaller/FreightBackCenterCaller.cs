/*
 * Runs three FreightBackCenter actions in process. BaseLocalService receives the BLL
 * FreightBackCenter from BLLFactory, and bll keeps a typed reference for the calls it lacks. JJSQ,
 * QRQS and FZXZ each forward their arguments and return the business layer's bool.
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
	using FreightBackCenter = Zendator.LMS.BLL.FreightBackCenter;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// FreightBackCenter调用类,该类是本地类。 
		/// </summary>
		public class FreightBackCenterCaller : BaseLocalService<FreightBackCenterInfo>,IFreightBackCenterService
		{
			private FreightBackCenter bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public FreightBackCenterCaller():base(BLLFactory<FreightBackCenter>.Instance)
			{
				// A baseBLL of another type makes this as cast yield null, and the three methods
				// would then fail on first use.
				bll = baseBLL as FreightBackCenter;
			}

            #region 自定义方法
            public bool JJSQ(string billid, FreightDirectsInfo directs, Dictionary<string, string> dict)
            {
                // JJSQ takes a single billid and no event record, unlike the two methods below.
                return bll.JJSQ(billid, directs, dict);
            }
            public bool QRQS(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict)
            {
                // QRQS and FZXZ share one signature: billids, directs record, event record and
                // dictionary. They differ only in the business method reached.
                return bll.QRQS(billids, directs, eventinfo, dict);
            }
            public bool FZXZ(string billids, FreightDirectsInfo directs, FreightEventInfo eventinfo, Dictionary<string, string> dict)
            {
                return bll.FZXZ(billids, directs, eventinfo, dict);
            }
            #endregion
	}
	#endregion
}
