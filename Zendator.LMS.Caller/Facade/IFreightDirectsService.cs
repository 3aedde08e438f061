using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// FreightDirectsInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IFreightDirectsService : IBaseService<FreightDirectsInfo>
    {
    }
}
