/*
 * Exposes HQRemarklModel records in process through the inherited BaseLocalService methods alone.
 * The constructor passes in the BLLFactory instance.
 */
namespace Zendator.LMS.WinformCaller
{
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using HQRemarklModel = Zendator.LMS.BLL.HQRemarklModel;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// HQRemarklModel调用类,该类是本地类。 
		/// </summary>
		public class HQRemarklModelCaller : BaseLocalService<HQRemarklModelInfo>,IHQRemarklModelService
		{
			private HQRemarklModel bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public HQRemarklModelCaller():base(BLLFactory<HQRemarklModel>.Instance)
			{
				// as yields null instead of throwing if baseBLL is another type; bll is not read
				// anywhere here.
				bll = baseBLL as HQRemarklModel;
			}

			#region 以下是公关方法
			#endregion
	}
	#endregion
}
