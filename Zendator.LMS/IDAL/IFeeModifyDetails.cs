using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：FeeModifyDetails（FeeModifyDetailsInfo）操作接口
    /// </summary>
    public interface IFeeModifyDetails : IBaseDAL<FeeModifyDetailsInfo>
    {
    }
}
