using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：SWSpecialBasePriceRatio（SWSpecialBasePriceRatioInfo）操作接口
    /// </summary>
    public interface ISWSpecialBasePriceRatio : IBaseDAL<SWSpecialBasePriceRatioInfo>
    {
    }
}
