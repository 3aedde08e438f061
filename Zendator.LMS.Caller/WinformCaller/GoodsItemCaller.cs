/*
 * Provides GoodsItem access locally through the inherited BaseLocalService operations only. The
 * BLLFactory instance is handed over by the constructor.
 */
namespace Zendator.LMS.WinformCaller
{
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using GoodsItem = Zendator.LMS.BLL.GoodsItem;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// GoodsItem调用类,该类是本地类。 
		/// </summary>
		public class GoodsItemCaller : BaseLocalService<GoodsItemInfo>,IGoodsItemService
		{
			private GoodsItem bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public GoodsItemCaller():base(BLLFactory<GoodsItem>.Instance)
			{
				// Assigned via as, so it is null if baseBLL is another type; nothing here reads
				// it.
				bll = baseBLL as GoodsItem;
			}

			#region 以下是公关方法
			#endregion
	}
	#endregion
}
