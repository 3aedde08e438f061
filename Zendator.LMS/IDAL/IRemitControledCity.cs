using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：RemitControledCity（RemitControledCityInfo）操作接口
    /// </summary>
    public interface IRemitControledCity : IBaseDAL<RemitControledCityInfo>
    {
    }
}
