using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：Interest（InterestInfo）操作接口
    /// </summary>
    public interface IInterest : IBaseDAL<InterestInfo>
    {
    }
}
