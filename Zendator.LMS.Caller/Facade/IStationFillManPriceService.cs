using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 各站点返款费表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IStationFillManPriceService : IBaseService<StationFillManPriceInfo>
    {
        #region 各站点返款费列表
        /// <summary>
        /// 各站点返款费列表
        /// </summary>
        [OperationContract]
        DataTable GetStationFillManPrice(string StartStationID, string CostFPType, string IsValid);
        #endregion

        #region 各站点返款费批量设置
        /// <summary>
        ///  各站点返款费批量设置
        /// </summary>
        [OperationContract]
        bool SetStationFillManPrice(List<StationFillManPriceInfo> list);
        #endregion
    }
}
