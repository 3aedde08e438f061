using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// StationFillManPrice2023Info 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IStationFillManPrice2023Service : IBaseService<StationFillManPrice2023Info>
    {
    }
}
