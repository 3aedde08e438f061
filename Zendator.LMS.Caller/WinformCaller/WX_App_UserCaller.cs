/*
 * Implements IWX_App_UserService for WX_App_UserInfo records. The constructor hands the
 * WX_App_User object from BLLFactory to the BaseLocalService base and keeps a typed reference.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// APPÓÃ»§±í
    /// </summary>
    public class WX_App_UserCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<WX_App_UserInfo>, IWX_App_UserService
    {
        private WX_App_User bll = null;
        public WX_App_UserCaller()
            : base(BLLFactory<WX_App_User>.Instance)
        {
            bll = baseBLL as WX_App_User;
        }
    }
}
