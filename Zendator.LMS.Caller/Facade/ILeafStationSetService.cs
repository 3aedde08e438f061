using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 叶子站点的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface ILeafStationSetService : IBaseService<LeafStationSetInfo>
    {
        /// <summary>
        /// 叶子站点批量设置
        /// </summary>
        [OperationContract]
        bool SetLeafStationSet(List<LeafStationSetInfo> list);


    }
}
