using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CityCategroyNew（CityCategroyNewInfo）操作接口
    /// </summary>
    public interface ICityCategroyNew : IBaseDAL<CityCategroyNewInfo>
    {
    }
}
