using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CityAccount（CityAccountInfo）操作接口
    /// </summary>
    public interface ICityAccount : IBaseDAL<CityAccountInfo>
    {
    }
}
