using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 客户常寄地址表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IReceiverService : IBaseService<ReceiverInfo>
    {

        /// <summary>
        /// 删除客户常寄地址表的一个电话
        /// </summary>
        [OperationContract]
        bool DeleteTel(string Id,string EndStation, string Tel);
    }
}
