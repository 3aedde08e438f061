using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ClaimsDetail（ClaimsDetailInfo）操作接口
    /// </summary>
    public interface IClaimsDetail : IBaseDAL<ClaimsDetailInfo>
    {
    }
}
