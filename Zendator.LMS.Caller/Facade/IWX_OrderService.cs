using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// WX_OrderInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IWX_OrderService : IBaseService<WX_OrderInfo>
    {
    }
}
