using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：PreCommisionDataFin（PreCommisionDataFinInfo）操作接口
    /// </summary>
    public interface IPreCommisionDataFin : IBaseDAL<PreCommisionDataFinInfo>
    {
    }
}
