using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// FreightAddMemoInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IFreightAddMemoService : IBaseService<FreightAddMemoInfo>
    {
    }
}
