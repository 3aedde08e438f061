using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：StationRelation（StationRelationInfo）操作接口
    /// </summary>
    public interface IStationRelation : IBaseDAL<StationRelationInfo>
    {
    }
}
