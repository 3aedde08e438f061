using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ThirdAllocation（ThirdAllocationInfo）操作接口
    /// </summary>
    public interface IThirdAllocation : IBaseDAL<ThirdAllocationInfo>
    {
    }
}
