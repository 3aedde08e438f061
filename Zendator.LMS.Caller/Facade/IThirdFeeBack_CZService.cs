using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// ThirdFeeBack_CZInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IThirdFeeBack_CZService : IBaseService<ThirdFeeBack_CZInfo>
    {
    }
}
