/*
 * Serves HQStockCancel records locally with only the BaseLocalService operations. The constructor
 * wires in the BLLFactory instance.
 */
namespace Zendator.LMS.WinformCaller
{
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using HQStockCancel = Zendator.LMS.BLL.HQStockCancel;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// HQStockCancel调用类,该类是本地类。 
		/// </summary>
		public class HQStockCancelCaller : BaseLocalService<HQStockCancelInfo>,IHQStockCancelService
		{
			private HQStockCancel bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public HQStockCancelCaller():base(BLLFactory<HQStockCancel>.Instance)
			{
				// The cast uses as and so gives null on a mismatch; nothing below reads bll.
				bll = baseBLL as HQStockCancel;
			}

			#region 以下是公关方法
			#endregion
	}
	#endregion
}
