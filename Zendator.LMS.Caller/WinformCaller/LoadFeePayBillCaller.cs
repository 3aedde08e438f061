/*
 * Provides LoadFeePayBill access locally through BaseLocalService alone. The constructor supplies
 * the BLLFactory instance, and no custom methods are added.
 */
namespace Zendator.LMS.WinformCaller
{
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using LoadFeePayBill = Zendator.LMS.BLL.LoadFeePayBill;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// LoadFeePayBill调用类,该类是本地类。 
		/// </summary>
		public class LoadFeePayBillCaller : BaseLocalService<LoadFeePayBillInfo>,ILoadFeePayBillService
		{
			private LoadFeePayBill bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public LoadFeePayBillCaller():base(BLLFactory<LoadFeePayBill>.Instance)
			{
				// Null if baseBLL is another type; bll is not read by this class.
				bll = baseBLL as LoadFeePayBill;
			}
	}
	#endregion
}
