/*
 * Serves GlobalDiscountSet records locally. Only the inherited BaseLocalService operations exist,
 * built on the BLLFactory instance passed in by the constructor.
 */
namespace Zendator.LMS.WinformCaller
{
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using GlobalDiscountSet = Zendator.LMS.BLL.GlobalDiscountSet;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// GlobalDiscountSet调用类,该类是本地类。 
		/// </summary>
		public class GlobalDiscountSetCaller : BaseLocalService<GlobalDiscountSetInfo>,IGlobalDiscountSetService
		{
			private GlobalDiscountSet bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public GlobalDiscountSetCaller():base(BLLFactory<GlobalDiscountSet>.Instance)
			{
				// Stays null if baseBLL is another type; no member here reads it.
				bll = baseBLL as GlobalDiscountSet;
			}

			#region 以下是公关方法
			#endregion
	}
	#endregion
}
