/*
 * Implements IRouterZDStationService over the local RouterZDStation BLL: the factory instance goes
 * to BaseLocalService, and AddRouterZD and UpdateRouterZD send the record to it through bll.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 终点中转站表调用方法(BLL)
	/// </summary>
	public class RouterZDStationCaller : BaseLocalService<RouterZDStationInfo>, IRouterZDStationService
	{
	   private Zendator.LMS.BLL.RouterZDStation bll = null;
	   public RouterZDStationCaller():base(BLLFactory<Zendator.LMS.BLL.RouterZDStation>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.RouterZDStation;
        }
		/// <summary>
		/// Returns the BLL's string for an add, while UpdateRouterZD below returns its bool, so
		/// callers test the two results differently.
		/// </summary>
		public string AddRouterZD(RouterZDStationInfo info)
		{
		    return bll.AddRouterZD(info);
		}	
		public bool UpdateRouterZD(RouterZDStationInfo info)
		{
		    return bll.UpdateRouterZD(info);
		}	
	}
}
