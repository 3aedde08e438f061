using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：StationVoteResult（StationVoteResultInfo）操作接口
    /// </summary>
    public interface IStationVoteResult : IBaseDAL<StationVoteResultInfo>
    {
    }
}
