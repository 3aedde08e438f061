/*
 * Handles HQ stock freezes in process. The constructor hands the BLL HQStockFreeze from BLLFactory
 * to BaseLocalService and keeps it as bll. The single, batch, add, edit and undo methods forward
 * their arguments unchanged. Every method takes a FreightDirectsInfo record alongside its other
 * arguments.
 */
namespace Zendator.LMS.WinformCaller
{
	using MELNEMEX.Framework.ControlUtil;
	using MELNEMEX.Framework.ControlUtil.Facade;
	using Zendator.LMS.Entity;
	using Zendator.LMS.Facade;
	using Zendator.LMS.BLL;
	using Zendator.LMS.DALSQL;
	using HQStockFreeze = Zendator.LMS.BLL.HQStockFreeze;
	#region  Service接口 自动产生程序 
		/// <summary>
		/// HQStockFreeze调用类,该类是本地类。 
		/// </summary>
		public class HQStockFreezeCaller : BaseLocalService<HQStockFreezeInfo>,IHQStockFreezeService
		{
			private HQStockFreeze bll = null;
	
			/// <summary>
			/// 构造函数。
			/// </summary>
			/// 
			public HQStockFreezeCaller():base(BLLFactory<HQStockFreeze>.Instance)
			{
				// bll is null if baseBLL is not an HQStockFreeze, because the cast uses as.
				bll = baseBLL as HQStockFreeze;
			}

            public int HqGoodFreeze(HQStockFreezeInfo info, FreightDirectsInfo directs)
            {
                return bll.HqGoodFreeze(info, directs);
            }

            /// <summary>
            /// Adds an ids string and BelongHQName to the single-freeze arguments; the int result
            /// is returned unchanged.
            /// </summary>
            public int HqGoodFreezeBatch(HQStockFreezeInfo info, FreightDirectsInfo directs, string ids, string BelongHQName)
            {
                return bll.HqGoodFreezeBatch(info, directs, ids, BelongHQName);
            }

            /// <summary>
            /// Add and Edit share one signature, an int pkid plus a string array, and differ only
            /// in the business method called.
            /// </summary>
            public bool AddGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs)
            {
                return bll.AddGoodFreeze(pkid, values, directs);
            }

            public bool EditGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs)
            {
                return bll.EditGoodFreeze(pkid, values, directs);
            }

            public bool UndoFreezeBatch(string pkids, string[] values, FreightDirectsInfo directs)
            {
                // Takes a pkids string rather than an int, and forwards the values array by
                // reference.
                return bll.UndoFreezeBatch(pkids, values, directs);
            }
	}
	#endregion
}
