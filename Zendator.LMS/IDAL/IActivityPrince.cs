using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：ActivityPrince（ActivityPrinceInfo）操作接口
    /// </summary>
    public interface IActivityPrince : IBaseDAL<ActivityPrinceInfo>
    {
    }
}
