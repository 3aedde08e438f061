/*
 * Declares the WCF contract for logistics enterprises, adding deletion by enterprise code.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// 物流企业服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface ILogisticsEnterpriseService : IBaseService<LogisticsEnterpriseInfo>
    {
        /// <summary>
        /// Returns a string rather than a bool.
        /// </summary>
        [OperationContract]
        string DeleteEnterprise(string enterpriseCode);
    }
}
