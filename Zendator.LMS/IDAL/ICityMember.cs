using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：CityMember（CityMemberInfo）操作接口
    /// </summary>
    public interface ICityMember : IBaseDAL<CityMemberInfo>
    {
    }
}
