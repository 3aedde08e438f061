/*
 * Serves IInterestService in process, as the local counterpart of the WCF InterestCaller in
 * ServiceCaller. Only BaseLocalService members over the BLLFactory instance are offered.
 */
namespace Zendator.LMS.WinformCaller
{
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using Interest = Zendator.LMS.BLL.Interest;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// Interest调用类,该类是本地类。 
		/// </summary>
		public class InterestCaller : BaseLocalService<InterestInfo>,IInterestService
		{
			private Interest bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public InterestCaller():base(BLLFactory<Interest>.Instance)
			{
				// as yields null on a type mismatch; no member here reads bll.
				bll = baseBLL as Interest;
			}

			#region 以下是公关方法
			#endregion
	}
	#endregion
}
