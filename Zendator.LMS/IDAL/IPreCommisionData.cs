using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：PreCommisionData（PreCommisionDataInfo）操作接口
    /// </summary>
    public interface IPreCommisionData : IBaseDAL<PreCommisionDataInfo>
    {
    }
}
