using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：MarketSurvey（MarketSurveyInfo）操作接口
    /// </summary>
    public interface IMarketSurvey : IBaseDAL<MarketSurveyInfo>
    {
    }
}
