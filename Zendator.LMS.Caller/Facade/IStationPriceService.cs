using System.Collections.Generic;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Data;
using Zendator.LMS.DALSQL;

namespace Zendator.LMS.Facade
{
      /// <summary>
       /// 各站点价格表的服务接口(ServiceContract)
      /// </summary>
    [ServiceContract]
    public interface IStationPriceService : IBaseService<StationPriceInfo>
    {
        #region 各站点价格维护列表
        /// <summary>
        /// 各站点价格维护列表
        /// </summary>
        [OperationContract]
        DataTable GetStationPrice(string EndStationID, string Stationtype, string EBelong, string IsOutSide, string strType);
        #endregion

        #region 各站点价格批量设置
        /// <summary>
        ///  各站点价格批量设置
        /// </summary>
        [OperationContract]
        bool SetStationPrice(List<StationPriceInfo> list, string strType);
        #endregion

    }
}
