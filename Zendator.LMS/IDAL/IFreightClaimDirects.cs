using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：FreightClaimDirects（FreightClaimDirectsInfo）操作接口
    /// </summary>
    public interface IFreightClaimDirects : IBaseDAL<FreightClaimDirectsInfo>
    {
    }
}
