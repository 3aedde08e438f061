/*
 * Declares the WCF contract for router end stations, with its own add and update.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 路由表终点站点表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IRouterZDStationService : IBaseService<RouterZDStationInfo>
    {
        /// <summary>
        /// Add returns a string, while update returns a bool.
        /// </summary>
        [OperationContract]
        string AddRouterZD(RouterZDStationInfo info);

        [OperationContract]
        bool UpdateRouterZD(RouterZDStationInfo info);
    }
}
