using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// ThirdFeeBackNew_CZInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IThirdFeeBackNew_CZService : IBaseService<ThirdFeeBackNew_CZInfo>
    {
    }
}
