using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：FreightDifference（FreightDifferenceInfo）操作接口
    /// </summary>
    public interface IFreightDifference : IBaseDAL<FreightDifferenceInfo>
    {
    }
}
