using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：SWYJSet（SWYJSetInfo）操作接口
    /// </summary>
    public interface ISWYJSet : IBaseDAL<SWYJSetInfo>
    {
    }
}
