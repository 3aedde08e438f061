using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CityInterest（CityInterestInfo）操作接口
    /// </summary>
    public interface ICityInterest : IBaseDAL<CityInterestInfo>
    {
    }
}
