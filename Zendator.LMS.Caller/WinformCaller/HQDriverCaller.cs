/*
 * Runs HQDriver operations in process using only BaseLocalService members. The BLLFactory instance
 * is supplied by the constructor.
 */
namespace Zendator.LMS.WinformCaller
{
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using HQDriver = Zendator.LMS.BLL.HQDriver;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// HQDriver调用类,该类是本地类。 
		/// </summary>
		public class HQDriverCaller : BaseLocalService<HQDriverInfo>,IHQDriverService
		{
			private HQDriver bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public HQDriverCaller():base(BLLFactory<HQDriver>.Instance)
			{
				// The as cast leaves bll null on a type mismatch; no method in this class uses it.
				bll = baseBLL as HQDriver;
			}

			#region 以下是公关方法
			#endregion
	}
	#endregion
}
