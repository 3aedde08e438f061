using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using System.Data;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    /// <summary>
    /// 各站点价格表的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IStationPrice2023Service : IBaseService<StationPrice2023Info>
    {
        #region 批量导入各站点价格
        /// <summary>
        /// 批量导入各站点价格
        /// </summary>
        /// <param name="dt">导入数据</param>
        ///<param name="userName">导入人</param>
        /// <returns></returns>
        [OperationContract]
        string ImportWDCB2023(DataTable dt, string userName, string type);
        #endregion

        #region 各站点价格维护列表
        /// <summary>
        /// 各站点价格维护列表
        /// </summary>
        [OperationContract]
        DataTable GetStationPrice2023(string EndStationID, string Stationtype, string EBelong, string IsOutSide, string strType, string isvalid);
        #endregion
    }
}
