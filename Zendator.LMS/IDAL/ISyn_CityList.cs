using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：Syn_CityList（Syn_CityListInfo）操作接口
    /// </summary>
    public interface ISyn_CityList : IBaseDAL<Syn_CityListInfo>
    {
    }
}
