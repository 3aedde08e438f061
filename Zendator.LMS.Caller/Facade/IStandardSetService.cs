/*
 * Declares the WCF contract for standard settings, adding one batch write.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 标准设置的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IStandardSetService : IBaseService<StandardSetInfo>
    {
        /// <summary>
        /// IsInsert is sent with the whole list, so a single operation covers both insert and
        /// update.
        /// </summary>
        [OperationContract]
        bool InsertOrUpdateSet(List<StandardSetInfo> list,bool IsInsert);
    }
}
