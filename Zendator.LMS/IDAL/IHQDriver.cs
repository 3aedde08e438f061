using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：HQDriver（HQDriverInfo）操作接口
    /// </summary>
    public interface IHQDriver : IBaseDAL<HQDriverInfo>
    {
    }
}
