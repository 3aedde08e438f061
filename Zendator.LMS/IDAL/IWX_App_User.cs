using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
    /// <summary>
    /// 说明：WX_App_User（WX_App_UserInfo）操作接口
    /// </summary>
    public interface IWX_App_User : IBaseDAL<WX_App_UserInfo>
    {
    }
}
