using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// 货物丢失申请表的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface ILostListService : IBaseService<LostListInfo>
    {
        /// <summary>
        /// 货物丢失处理
        /// </summary>
        [OperationContract]
        int BillLost(string Id, LostListInfo info, FreightEventInfo evenInfo, string type);
    }
}
