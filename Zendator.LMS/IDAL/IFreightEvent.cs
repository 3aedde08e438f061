using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：FreightEvent（FreightEventInfo）操作接口
    /// </summary>
    public interface IFreightEvent : IBaseDAL<FreightEventInfo>
    {
    }
}
