using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：StocktakingDetail（StocktakingDetailInfo）操作接口
    /// </summary>
    public interface IStocktakingDetail : IBaseDAL<StocktakingDetailInfo>
    {
    }
}
