using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// WX_App_UserInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IWX_App_UserService : IBaseService<WX_App_UserInfo>
    {
    }
}
