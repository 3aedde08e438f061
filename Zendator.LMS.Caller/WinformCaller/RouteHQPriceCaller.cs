/*
 * Provides IRouteHQPriceService locally by passing the RouteHQPrice BLL from BLLFactory to the
 * base class and holding it again as bll.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 路由总部线路表调用方法(BLL)
	/// </summary>
	public class RouteHQPriceCaller : BaseLocalService<RouteHQPriceInfo>, IRouteHQPriceService
	{
	   private Zendator.LMS.BLL.RouteHQPrice bll = null;
	   public RouteHQPriceCaller():base(BLLFactory<Zendator.LMS.BLL.RouteHQPrice>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.RouteHQPrice;
        }
	}
}
