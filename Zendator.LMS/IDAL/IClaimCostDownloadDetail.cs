using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ClaimCostDownloadDetail（ClaimCostDownloadDetailInfo）操作接口
    /// </summary>
    public interface IClaimCostDownloadDetail : IBaseDAL<ClaimCostDownloadDetailInfo>
    {
    }
}
