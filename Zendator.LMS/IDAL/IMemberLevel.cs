using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：MemberLevel（MemberLevelInfo）操作接口
    /// </summary>
    public interface IMemberLevel : IBaseDAL<MemberLevelInfo>
    {
    }
}
