using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：UserStationRelation（UserStationRelationInfo）操作接口
    /// </summary>
    public interface IUserStationRelation : IBaseDAL<UserStationRelationInfo>
    {
    }
}
