using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// StationPriceRouter2023Info 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IStationPriceRouter2023Service : IBaseService<StationPriceRouter2023Info>
    {
    }
}
