/*
 * Declares the WCF contract for goods classes, adding a tree read to the base service.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 运货类型表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IGoodsClassService : IBaseService<GoodsClassInfo>
    {
        /// <summary>
        /// Returns GoodsClassNodeInfo nodes rather than the base entity type.
        /// </summary>
        [OperationContract]
        List<GoodsClassNodeInfo> GetTree();
    }
}
