using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// OperFeeInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IOperFeeService : IBaseService<OperFeeInfo>
    {
    }
}
