using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 库存冻结表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IHQStockFreezeService : IBaseService<HQStockFreezeInfo>
    {
        /// <summary>
        /// 冻结处理
        /// </summary>
        [OperationContract]
        int HqGoodFreeze(HQStockFreezeInfo info, FreightDirectsInfo directs);

        /// <summary>
        /// 冻结处理
        /// </summary>
        [OperationContract]
        int HqGoodFreezeBatch(HQStockFreezeInfo info, FreightDirectsInfo directs, string ids, string BelongHQName);

        /// <summary>
        /// 添加冻结
        /// </summary>
        [OperationContract]
        bool AddGoodFreeze(int pkid, string[] values,FreightDirectsInfo directs);

        /// <summary>
        /// 修改冻结
        /// </summary>
        [OperationContract]
        bool EditGoodFreeze(int pkid, string[] values, FreightDirectsInfo directs);

        /// <summary>
        /// 解除冻结
        /// </summary>
        [OperationContract]
        bool UndoFreezeBatch(string pkids, string[] values, FreightDirectsInfo directs);
    }
}
