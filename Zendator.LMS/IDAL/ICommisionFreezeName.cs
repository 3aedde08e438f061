using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CommisionFreezeName（CommisionFreezeNameInfo）操作接口
    /// </summary>
    public interface ICommisionFreezeName : IBaseDAL<CommisionFreezeNameInfo>
    {
    }
}
