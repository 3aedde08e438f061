using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：PopMessage（PopMessageInfo）操作接口
    /// </summary>
    public interface IPopMessage : IBaseDAL<PopMessageInfo>
    {
    }
}
