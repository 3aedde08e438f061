/*
 * Provides FreightClaimDirects access in process. Everything callable comes from BaseLocalService,
 * fed with the BLLFactory instance in the constructor. No custom methods are added.
 */
namespace Zendator.LMS.WinformCaller
{
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using FreightClaimDirects = Zendator.LMS.BLL.FreightClaimDirects;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// FreightClaimDirects调用类,该类是本地类。 
		/// </summary>
		public class FreightClaimDirectsCaller : BaseLocalService<FreightClaimDirectsInfo>,IFreightClaimDirectsService
		{
			private FreightClaimDirects bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public FreightClaimDirectsCaller():base(BLLFactory<FreightClaimDirects>.Instance)
			{
				// bll is set here but not read by any member of this class.
				bll = baseBLL as FreightClaimDirects;
			}
	}
	#endregion
}
