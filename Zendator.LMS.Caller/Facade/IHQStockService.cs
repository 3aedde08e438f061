using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// HQStockInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IHQStockService : IBaseService<HQStockInfo>
    {
    }
}
