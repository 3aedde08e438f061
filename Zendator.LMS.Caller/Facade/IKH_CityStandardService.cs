using Zendator.LMS.Entity;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.Facade
{
    /// <summary>
    /// 同城站点任务表的服务接口(ServiceContract)
    /// </summary>
    [ServiceContract]
    public interface IKH_CityStandardService : IBaseService<KH_CityStandardInfo>
    {
        /// <summary>
        /// 同城站点任务列表
        /// </summary>
        [OperationContract]
        DataTable GetCityStandard(string StationID, string Stype, string EBelong, string year);
        #region 设置同城站点任务列表
        /// <summary>
        ///  设置同城站点任务列表
        /// </summary>
        [OperationContract]
        bool SetStationTask(List<KH_CityStandardInfo> list);
        #endregion
    }
}
