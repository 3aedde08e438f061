using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：PreAllocationData（PreAllocationDataInfo）操作接口
    /// </summary>
    public interface IPreAllocationData : IBaseDAL<PreAllocationDataInfo>
    {
    }
}
