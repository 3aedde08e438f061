/*
 * Provides IMarketSurveyService locally. The MarketSurvey BLL from BLLFactory goes to the base
 * class, and the constructor body keeps a typed bll reference to it.
 */
using Zendator.LMS.Entity;
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.WinformCaller
{
	/// <summary>
	/// 市场调查回访表调用方法(BLL)
	/// </summary>
	public class MarketSurveyCaller : BaseLocalService<MarketSurveyInfo>, IMarketSurveyService
	{
	   private Zendator.LMS.BLL.MarketSurvey bll = null;
	   public MarketSurveyCaller():base(BLLFactory<Zendator.LMS.BLL.MarketSurvey>.Instance)
        {
        bll = baseBLL as Zendator.LMS.BLL.MarketSurvey;
        }
	}
}
