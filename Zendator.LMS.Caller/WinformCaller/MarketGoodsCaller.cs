/*
 * Supplies IMarketGoodsService in-process by handing the BLLFactory MarketGoods instance to
 * BaseLocalService; the class adds no members beyond keeping a typed bll reference to that
 * instance.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 市场部关联货物表调用方法(BLL)
	/// </summary>
	public class MarketGoodsCaller : BaseLocalService<MarketGoodsInfo>, IMarketGoodsService
	{
	   private Zendator.LMS.BLL.MarketGoods bll = null;
	   public MarketGoodsCaller():base(BLLFactory<Zendator.LMS.BLL.MarketGoods>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.MarketGoods;
        }
	}
}
