using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：MemberSName（MemberSNameInfo）操作接口
    /// </summary>
    public interface IMemberSName : IBaseDAL<MemberSNameInfo>
    {
    }
}
