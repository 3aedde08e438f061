using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 各站收支成本表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface ISWSStationRatioService : IBaseService<SWSStationRatioInfo>
    {
          #region 获取收支各站成本
        /// <summary>
          /// 获取收支各站成本
        /// </summary>
        [OperationContract]
        DataTable GetSWSStationRatio(string SWCostType, string StationID);
        #endregion

        #region 各站成本费用批量设置
        /// <summary>
        /// 各站成本费用批量设置
        /// </summary>
        [OperationContract]
        bool SetSWSStationRatio(string SWCostType,string endstation, List<SWSStationRatioInfo> list);
        #endregion

    }
}
