/*
 * Local RouterSiteToSiteInfo service: the RouterSiteToSite object from BLLFactory goes to
 * BaseLocalService, which supplies every member, and is also kept typed in bll.
 */
using Zendator.LMS.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// 类RouterSiteToSite。
    /// </summary>
    public class RouterSiteToSiteCaller : BaseLocalService<RouterSiteToSiteInfo>, IRouterSiteToSiteService
    {
        private RouterSiteToSite bll = null;

        public RouterSiteToSiteCaller()
            : base(BLLFactory<RouterSiteToSite>.Instance)
        {
            this.bll = baseBLL as RouterSiteToSite;
        }
    }
}
