using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：MemberRelation（MemberRelationInfo）操作接口
    /// </summary>
    public interface IMemberRelation : IBaseDAL<MemberRelationInfo>
    {
    }
}
