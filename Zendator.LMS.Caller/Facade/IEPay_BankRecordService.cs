using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// EPay_BankRecordInfo 的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IEPay_BankRecordService : IBaseService<EPay_BankRecordInfo>
    {
    }
}
