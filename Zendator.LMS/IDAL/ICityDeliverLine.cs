using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CityDeliverLine（CityDeliverLineInfo）操作接口
    /// </summary>
    public interface ICityDeliverLine : IBaseDAL<CityDeliverLineInfo>
    {
    }
}
