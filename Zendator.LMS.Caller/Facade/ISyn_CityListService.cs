using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// Syn_CityListInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface ISyn_CityListService : IBaseService<Syn_CityListInfo>
    {
    }
}
