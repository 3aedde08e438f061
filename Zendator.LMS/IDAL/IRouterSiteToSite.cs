using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：RouterSiteToSite（RouterSiteToSiteInfo）操作接口
    /// </summary>
    public interface IRouterSiteToSite : IBaseDAL<RouterSiteToSiteInfo>
    {
    }
}
